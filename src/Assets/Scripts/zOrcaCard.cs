/*
 * Supplies the orca data for a shared model viewer by writing titles, prefab paths, camera and
 * light defaults, skin material paths, platform and background names, animation lists and bone
 * tables into static members and helper calls on ModelCard, and by relabelling animation buttons
 * in the scene. get_main_menu_info fills the menu-level data, while load_model_default_info and
 * load_animations_skins_backgrounds_and_labels fill everything tied to one chosen model index.
 * Index 0 means the female orca and 1 the male in every switch, array slot and select button, so
 * adding a model means extending all of them together. One instance is kept across scene loads
 * through the static persistant reference. The private counter c is shared between the animation
 * loaders and set_ani_name_label, so each loader resets it before writing its first label.
 */
using UnityEngine;
using UnityEngine.UI;

public class zOrcaCard : MonoBehaviour
{
	//Declare Public/Persistant Classes
	public static zOrcaCard persistant;
	//Declare Private Variables
	private int c;
	//Declare In-App Purchase Markets/SKU's
	public const string iap_full_version = "com.mivomex.orcamannequin.fullversion";

	/// <summary>
	/// Keeps the first instance as persistant and destroys any later copy, so only one card
	/// survives; the Unity bool test on persistant is false both for null and for an already
	/// destroyed object.
	/// </summary>
	void Awake()
	{
		if(!persistant)
		{
			persistant = this;
		}
		else
		{
			Destroy(gameObject);
		}
		DontDestroyOnLoad(gameObject);
	}
	/// <summary>
	/// Start and Update are empty, so all work happens only when another script calls the public
	/// methods.
	/// </summary>
	void Start()
	{
	}
	void Update()
	{
	}


	//Model Card Info
	public void get_main_menu_info()
	{
		//In-App Purchases
		ModelCard.contains_in_app_purchases = true;
		//Testing
		ModelCard.activate_split_test = false;
		//Trial
		ModelCard.contains_trial = false;
		//Models
		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;
		//Receipt
		ModelCard.app_title = "Orca Mannequin";
		// Title, subject, description and purchase image are passed to ModelCard as plain strings;
		// the image is a resource path, not a loaded asset.
		ModelCard.app_subject = "Orca";
		ModelCard.app_description = "Adjustable 3D Killer Whales for Artists";
		ModelCard.app_purchase_product = "Model_Resources/img_purchase_product_512_orca";
		// Must match the two prefab slots and the two select buttons added below.
		ModelCard.number_of_models = 2;

		ModelCard.choose_model_screen_title = "Choose an Orca!";

		//Create Array
		ModelCard.model_prefab_name = new string[2];
		//Load Prefabs
		ModelCard.model_prefab_name[0] = "Models/3dx_femaleorca";
		// Slot order defines the model ids: slot 0 is the female prefab and slot 1 the male,
		// matching case 0 and case 1 in the switches further down.
		ModelCard.model_prefab_name[1] = "Models/3dx_maleorca";

		//Set Spacing Between Model Selection Buttons
		GameObject.Find("grid_model_content_size").GetComponent<HorizontalLayoutGroup>().padding = new RectOffset(150, 15, 2, 5);
		//Load Model Select Buttons
		ModelCard.model_select_add(0, "Female Orca", "Model_Resources/img_modelselect_femaleorca",  250, new Vector2(200, 120));
		// Each call passes a model id, a caption, an image path, a numeric value and a size; the
		// ids must stay 0 and 1 so the buttons map to the prefab slots above.
		ModelCard.model_select_add(1, "Male Orca", "Model_Resources/img_modelselect_maleorca",      250, new Vector2(200, 120));
		//Disable Unused Model Selection Buttons
		ModelCard.disable_the_rest_of_model_select_buttons();

		//Create Credit Button Image Spacer
		ModelCard.credit_start(15);
		//Load Models Credits
		ModelCard.credit_add("Female Orca", "4Toon Studios",      "https://assetstore.unity.com/packages/3d/characters/animal-killer-whale-full-version-112832?aid=YOUR_AFFILIATE_ID",    155, 90, "Model_Resources/img_modelselect_femaleorca");
		// Both credits are added between credit_start and credit_end, and the ocean platform and
		// background lists are filled before credit_end runs.
		ModelCard.credit_add("Male Orca",   "Sample Artist",      "https://sample-artist.example/",                                                    155, 90, "Model_Resources/img_modelselect_maleorca");
		load_background_and_platform_options_of_ocean();
		ModelCard.credit_end();
	}
	/// <summary>
	/// Shared defaults are written first and the switch then overrides per model, so any field set
	/// in a case wins over the line above it.
	/// </summary>
	public void load_model_default_info(int model_id)
	{
		//Orientation
		ModelCard.starting_position = new Vector3(0, 0, 0);
		// A yaw of -90 degrees about the vertical axis turns the model to face sideways relative
		// to its prefab orientation.
		ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -90, 0));
		//Camera
		ModelCard.default_camera_position = new Vector3(-5.406f, 1.685f, 3.07f);
		ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.44f, 120.57f, 0));
		ModelCard.default_camera_fov = 20;
		// Passes a separate camera position, rotation and a numeric value for the skin showcase,
		// independent of the default camera set just above.
		ModelCard.camera_showcase_skin(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(22.981f, 122.055f, 0)), 1.54f);
		//Lights
		ModelCard.default_light_0_intensity = 1;
		// Only light 0 is on by default; the other three start at zero intensity.
		ModelCard.default_light_1_intensity = 0;
		ModelCard.default_light_2_intensity = 0;
		ModelCard.default_light_3_intensity = 0;
		//Skin Option #1
		ModelCard.uses_skin_option_1 = true;
		// Index 3 into skin_option_1_materials selects the "_normal" material for either orca,
		// since both loaders put that material in slot 3.
		ModelCard.default_skin_option_1 = 3;
		//Skin Option #2
		ModelCard.uses_skin_option_2 = false;
		//Skin Option #3
		ModelCard.uses_skin_option_3 = false;
		ModelCard.number_of_free_skin_option_1 = 4;
		//Platform
		ModelCard.uses_platform_options = true;
		// The default platform is left as -1, one less than the first index of the six platform
		// names registered by the ocean loader.
		ModelCard.default_platform = -1;
		//Water
		ModelCard.uses_water = true;
		ModelCard.initial_water_is_on = false;
		//Get Body Parts Of A Model By Model ID
		switch(model_id)
		{
			//Female
			case 0:
				ModelCard.model_name = "Female Orca";
				// The female's x offset is -0.7, versus -0.6 for the male, while the height is the
				// same for both.
				ModelCard.starting_position = new Vector3(-0.7f, 0.8312761f, 0);
				ModelCard.skin_option_1_bodypart_name = new string[1];
				ModelCard.skin_option_1_bodypart_name[0] = "killer_whale_HP";
				// Both models start on background 25.
				ModelCard.default_background = 25;
				// Registers the 25 bone entries, so it has to stay in step with the bone count
				// given inside that method.
				set_body_part_names_and_order_of_femaleorca();
			break;
			//Male
			case 1:
				ModelCard.model_name = "Male Orca";
				ModelCard.starting_position = new Vector3(-0.6f, 0.8312761f, 0);
				// The male keeps the same camera position as the shared default but uses a flatter
				// pitch, a slightly different yaw and a wider field of view.
				ModelCard.default_camera_position = new Vector3(-5.406f, 1.685f, 3.07f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(6.401f, 122.07f, 0));
				ModelCard.default_camera_fov = 21.715f;
				ModelCard.skin_option_1_bodypart_name = new string[1];
				ModelCard.skin_option_1_bodypart_name[0] = "OrcaLOD0";
				ModelCard.default_background = 25;
				set_body_part_names_and_order_of_maleorca();
			break;
			// Any id other than 0 or 1 falls back to ModelCard.load_default_values, after the
			// shared orca values above were already written.
			default:
				ModelCard.load_default_values();
			break;
		}
	}
	/// <summary>
	/// For an unknown id no animation list or skin materials are loaded, but backgrounds, platforms
	/// and the skin button cleanup still run.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
		//Load Animation List
		switch(model_id)
		{
			//Female
			case 0:
				load_button_names_and_animations_of_femaleorca();
				load_skin_options_of_femaleorca();
			break;
			//Male
			case 1:
				load_button_names_and_animations_of_maleorca();
				load_skin_options_of_maleorca();
			break;
			default:
			break;
		}
		// Called for every model id, after the per-model block, so both orcas share one platform
		// and background set.
		load_background_and_platform_options_of_ocean();
		//Disable Skin Buttons When Not In Use
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}
	/// <summary>
	/// Static because it needs no instance state; builds a one-row table of ten material paths, one
	/// row per skin-option-1 body part, matching the one body part name set for each model.
	/// </summary>
	public static void load_skin_options_of_femaleorca()
	{
		ModelCard.skin_option_1_materials = new string [1,10];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/femaleorca/mat_femaleorca_mannequin";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_smooth";
		// Slots 1, 2 and 9 point to shared materials; the female uses mat_toon_35 in slot 2 where
		// the male uses mat_toon_5.
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_toon_35";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/femaleorca/mat_femaleorca_normal";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/femaleorca/mat_femaleorca_wet";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/femaleorca/mat_femaleorca_albedo";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/femaleorca/mat_femaleorca_toon";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/femaleorca/mat_femaleorca_unlit";
		ModelCard.skin_option_1_materials[0,8] = "Materials_Models/femaleorca/mat_femaleorca_metallic";
		ModelCard.skin_option_1_materials[0,9] = "Materials_Models/mat_silhouette";
		// Passes only a name prefix for the thumbnails; the model-specific part of the prefix must
		// match the material folder used above.
		ModelCard.load_skin_1_thumbs("img_thumb_skin_femaleorca_");
	}
	public static void load_skin_options_of_maleorca()
	{
		ModelCard.skin_option_1_materials = new string [1,10];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/maleorca/mat_maleorca_mannequin";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_toon_5";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/maleorca/mat_maleorca_normal";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/maleorca/mat_maleorca_wet";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/maleorca/mat_maleorca_albedo";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/maleorca/mat_maleorca_toon";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/maleorca/mat_maleorca_unlit";
		ModelCard.skin_option_1_materials[0,8] = "Materials_Models/maleorca/mat_maleorca_metallic";
		ModelCard.skin_option_1_materials[0,9] = "Materials_Models/mat_silhouette";
		ModelCard.load_skin_1_thumbs("img_thumb_skin_maleorca_");
	}
	/// <summary>
	/// Platform and background lists each use a begin call with a count, one add call per entry and
	/// an end call; each count equals the number of add calls that follow, 6, 6 and 3.
	/// </summary>
	public static void load_background_and_platform_options_of_ocean()
	{
		//Platform
		ModelCard.set_platform_begin(6);
		ModelCard.set_platform("water");
		ModelCard.set_platform("hardwood");
		ModelCard.set_platform("tile");
		ModelCard.set_platform("sand");
		ModelCard.set_platform("snow");
		ModelCard.set_platform("ice");
		ModelCard.set_platform_end();
		//Background
		ModelCard.set_background_sprite_begin(6);
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("shallowcoral");
		ModelCard.set_background_image("pacific");
		ModelCard.set_background_image("ocean");
		ModelCard.set_background_sprite_end();
		ModelCard.set_background_skybox_begin(3);
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");
		ModelCard.set_background_skybox_end();
	}
	/// <summary>
	/// Instance method because it drives the shared counter c through set_ani_name_label; the array
	/// size 37 and number_of_clips must equal the 37 label calls below, or an index exception
	/// occurs.
	/// </summary>
	private void load_button_names_and_animations_of_femaleorca()
	{
		//Create Array
		ModelCard.animation_name = new string[37];
		ModelCard.number_of_clips = 37;
		// Resets playback on the game loop so the new clip list starts at clip 0 from frame 0.1.
		A_Game_Loop.persistant.animation_frame = 0.1f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		//Button ID
		c = 0;
		//Load Buttons Names
		set_ani_name_label("Swimming 01",       "Floating");
		set_ani_name_label("Swimming",          "Swimming");
		set_ani_name_label("Turn Left",         "");
		set_ani_name_label("Turn Right",        "");
		set_ani_name_label("Swimming Look",     "Floating Look Right");
		set_ani_name_label("Swimming Up",       "");
		set_ani_name_label("Swimming Down",     "");
		set_ani_name_label("Swimming Rising",   "Swimming Spin");
		set_ani_name_label("Swimming Diving",   "Diving Spin");
		set_ani_name_label("Swimming On Back",  "");
		set_ani_name_label("Jumping",           "");
		set_ani_name_label("Jumping High",      "");
		set_ani_name_label("Strafe Left",       "");
		set_ani_name_label("Strafe Right",      "");
		set_ani_name_label("Swimming With Jumping",   "Swimming and Jumping");
		set_ani_name_label("Sault On The Back", "Back Flip");
		set_ani_name_label("Sault On The Front","Front Flip");

		set_ani_name_label("Swimming Vertical",      "Vertical Swimming");
		set_ani_name_label("Eating Vertical",   "Vertical Eating");
		set_ani_name_label("Swimming Back Vertical", "Vertical Backwards");
		set_ani_name_label("Turn Left90 Vertical",   "Vertical Turn Left");
		set_ani_name_label("Turn Left360 Vertical",  "Vertical Turn Left Fast");
		set_ani_name_label("Turn Right90 Vertical",  "Vertical Turn Right");
		set_ani_name_label("Turn Right360 Vertical", "Vertical Turn Right Fast");

		set_ani_name_label("Fight Idle",         "");
		set_ani_name_label("Attack Front Head",  "");
		set_ani_name_label("Attack Left",        "");
		set_ani_name_label("Attack Right",       "");
		set_ani_name_label("Attack Down",        "");
		set_ani_name_label("Hit",                "");
		set_ani_name_label("Hit Front",          "");
		set_ani_name_label("Hit Left",           "");
		set_ani_name_label("Hit Right",          "");
		set_ani_name_label("Death",              "");
		set_ani_name_label("Death01",            "Death 2");
		set_ani_name_label("Death Drifting",     "");
		set_ani_name_label("Bind Pose",          "");

		//Disable the rest
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}
	/// <summary>
	/// Same sequence as the female loader with a 13-entry list; after the last label c is 13, and
	/// that value goes to the disable call.
	/// </summary>
	private void load_button_names_and_animations_of_maleorca()
	{
		//Create Array
		ModelCard.animation_name = new string[13];
		ModelCard.number_of_clips = 13;
		A_Game_Loop.persistant.animation_frame = 0.1f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		//Button ID
		c = 0;
		//Load Buttons Names
		set_ani_name_label("Idle",          "");
		set_ani_name_label("SwimForward",   "Swim Forward");
		set_ani_name_label("SwimLeft",      "Swim Left");
		set_ani_name_label("SwimRight",     "Swim Right");
		set_ani_name_label("SwimUp",        "Swim Up");
		set_ani_name_label("SwimDown",      "Swim Down");
		set_ani_name_label("RollLeft",      "Roll Left");
		set_ani_name_label("RollRight",     "Roll Right");
		set_ani_name_label("Bite",          "");
		set_ani_name_label("Hit",           "");
		set_ani_name_label("Death",         "");
		set_ani_name_label("Float",         "");
		set_ani_name_label("Rebirth",       "");
		//Disable the rest
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}
	/// <summary>
	/// Writes the clip name into animation_name[c] and sets the text of the scene object named
	/// "lbl_anim_" plus c. For example, with c = 2 and ("Turn Left", "") the object lbl_anim_2
	/// shows "Turn Left". Missing label objects make GameObject.Find return null and the call
	/// throws.
	/// </summary>
	private void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[c] = code_name;
		if(label_name != "")
		{
			GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
		}
		else
		{
			GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = code_name;
		}
		//Increase Button ID
		c += 1;
	}
	/// <summary>
	/// Registers 25 bones, the same as the count passed to number_of_bones, each with its rig name,
	/// display label and four numbers; the jaw is the only entry whose last number is not -1.
	/// </summary>
	private void set_body_part_names_and_order_of_femaleorca()
	{
		ModelCard.number_of_bones(25);
		//Order of Body Parts List
		ModelCard.body_origin_index = 15;
		ModelCard.set_bone("Delphin_ROOTSHJnt",            "Orca",   1,2,0,-1);
		ModelCard.set_bone("Delphin_Neck_01SHJnt",         "Neck 1", 1,2,0,-1);
		ModelCard.set_bone("Delphin_Neck_02SHJnt",         "Neck 2", 1,2,0,-1);
		ModelCard.set_bone("Delphin_Neck_TopSHJnt",        "Head",   0,2,1,-1);
		ModelCard.set_bone("Delphin_Head_JawSHJnt",        "Jaw",    0,2,1, 5);
		ModelCard.set_bone("Delphin_l_Front_Fin_01_01SHJnt","Left Flipper Base",0,2,1,-1);
		ModelCard.set_bone("Delphin_l_Front_Fin_01_02SHJnt","Left Flipper Mid", 0,1,2,-1);
		ModelCard.set_bone("Delphin_l_Front_Fin_01_03SHJnt","Left Flipper Tip", 0,1,2,-1);
		ModelCard.set_bone("Delphin_r_Front_Fin_01_01SHJnt","Right Flipper Base",0,2,1,-1);
		ModelCard.set_bone("Delphin_r_Front_Fin_01_02SHJnt","Right Flipper Mid", 0,1,2,-1);
		ModelCard.set_bone("Delphin_r_Front_Fin_01_03SHJnt","Right Flipper Tip", 0,1,2,-1);
		ModelCard.set_bone("Delphin_Tail_01_01SHJnt",      "Spine 1",0,2,1,-1);
		ModelCard.set_bone("Delphin_Tail_01_02SHJnt",      "Spine 2",0,2,1,-1);
		ModelCard.set_bone("Delphin_Tail_01_03SHJnt",      "Spine 3",0,2,1,-1);
		ModelCard.set_bone("Delphin_Tail_01_04SHJnt",      "Spine 4",0,2,1,-1);
		ModelCard.set_bone("Delphin_Tail_01_05SHJnt",      "Spine 5",0,2,1,-1);
		ModelCard.set_bone("Delphin_Tail_01_06SHJnt",      "Tail 1",1,2,0,-1);
		ModelCard.set_bone("Delphin_Tail_01_07SHJnt",      "Tail 2",1,2,0,-1);
		ModelCard.set_bone("Delphin_Tail_01_08SHJnt",      "Tail 3",1,2,0,-1);
		ModelCard.set_bone("Delphin_Tail_01_09SHJnt",      "Tail 4",1,2,0,-1);
		ModelCard.set_bone("Delphin_Tail_01_10SHJnt",      "Tail 5",1,2,0,-1);
		ModelCard.set_bone("Delphin_Tail_01_11SHJnt",      "Tail 6",1,2,0,-1);
		ModelCard.set_bone("Delphin_Tail_01_12SHJnt",      "Tail 7",1,2,0,-1);
		ModelCard.set_bone("Delphin_Tail_01_13SHJnt",      "Tail 8",1,2,0,-1);
		ModelCard.set_bone("Delphin_Tail_01_14SHJnt",      "Tail End",0,2,1,-1);
	}
	/// <summary>
	/// Registers 32 bones, matching the count passed to number_of_bones; as in the female table,
	/// the jaw is the only entry whose last number is not -1, here 2.
	/// </summary>
	private void set_body_part_names_and_order_of_maleorca()
	{
		ModelCard.number_of_bones(32);
		//Order of Body Parts List
		ModelCard.body_origin_index = 3;
		ModelCard.set_bone("Bone.001",        "Orca",1,2,0,-1);
		ModelCard.set_bone("Spine1",          "Spine 1",1,2,0,-1);
		ModelCard.set_bone("Spine2",          "Spine 2",1,2,0,-1);
		ModelCard.set_bone("Spine3",          "Spine 3",1,2,0,-1);
		ModelCard.set_bone("Spine4",          "Tail 1",1,2,0,-1);
		ModelCard.set_bone("Spine5",          "Tail 2",1,2,0,-1);
		ModelCard.set_bone("Tail",            "Tail 3",1,2,0,-1);
		ModelCard.set_bone("Tail.1_L",        "Left Tail Fin 1",2,1,0,-1);
		ModelCard.set_bone("Tail.2_L",        "Left Tail Fin 2",2,1,0,-1);
		ModelCard.set_bone("Tail.1_R",        "Right Tail Fin 1",2,1,0,-1);
		ModelCard.set_bone("Tail.2_R",        "Right Tail Fin 2",2,1,0,-1);
		ModelCard.set_bone("DorsalFin1",      "Dorsal Fin 1",2,1,0,-1);
		ModelCard.set_bone("DorsalFin2",      "Dorsal Fin 2",2,1,0,-1);
		ModelCard.set_bone("PectralFin.1_L",  "Left Pectoral Fin 1",0,1,2,-1);
		ModelCard.set_bone("PectralFin.2_L",  "Left Pectoral Fin 2",2,1,0,-1);
		ModelCard.set_bone("PectralFin.1_R",  "Right Pectoral Fin 1",0,1,2,-1);
		ModelCard.set_bone("PectralFin.2_R",  "Right Pectoral Fin 2",2,1,0,-1);
		ModelCard.set_bone("Neck",            "Neck",1,2,0,-1);
		ModelCard.set_bone("Head",            "Head",2,1,0,-1);
		ModelCard.set_bone("Jaw",             "Jaw",0,2,1,2);
		ModelCard.set_bone("Tongue1",         "Tongue Base",1,2,0,-1);
		ModelCard.set_bone("Tongue2",         "Tongue Tip",0,2,1,-1);
		ModelCard.set_bone("Tongue1_L",       "Tongue Left Side",2,0,1,-1);
		ModelCard.set_bone("Tongue1_R",       "Tongue Right Side",2,0,1,-1);
		ModelCard.set_bone("Eye_L",           "Left Eye",1,0,2,-1);
		ModelCard.set_bone("Eye_R",           "Right Eye",1,0,2,-1);
		ModelCard.set_bone("LowerEyelid_L",   "Lower Eyelid",1,2,0,-1);
		ModelCard.set_bone("LowerEyelid_R",   "Lower Eyelid",1,2,0,-1);
		ModelCard.set_bone("UpperEyelid_L",   "Upper Eyelid",1,2,0,-1);
		ModelCard.set_bone("UpperEyelid_R",   "Upper Eyelid",1,2,0,-1);
		ModelCard.set_bone("Nose",            "Blowhole Front",1,2,0,-1);
		ModelCard.set_bone("Nose.001",        "Blowhole Back",1,2,0,-1);
	}
}
