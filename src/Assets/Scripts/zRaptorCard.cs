/*
 * Configures a single raptor model by writing fixed values into ModelCard's static fields and
 * making its setup calls. One instance survives scene loads and is reached through persistant.
 * get_main_menu_info fills the app-wide menu and credit data, and load_model_default_info sets the
 * pose, camera, skin, lighting and bone defaults for a model id.
 * load_animations_skins_backgrounds_and_labels then fills the animation, skin and scene lists for
 * that id. The animation step shares the counter c with set_ani_name_label and also writes UI
 * label text and A_Game_Loop state, so those labels and the A_Game_Loop instance must already
 * exist when it runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class zRaptorCard : MonoBehaviour {

	/// <summary>
	/// Set by the first instance that reaches Awake; any later instance destroys its own
	/// GameObject, so other code always reaches the surviving one here.
	/// </summary>
	public static zRaptorCard persistant;

	/// <summary>
	/// Running index shared by load_button_names_and_animations_of_raptor and set_ani_name_label.
	/// It picks both the animation_name slot and the lbl_anim_ label to fill, and afterwards holds
	/// how many clips were named.
	/// </summary>
	int c = 0;
	/// <summary>
	/// Compile-time purchase identifier for the full version; nothing in this class reads it.
	/// </summary>
	public const string iap_full_version = "com.mivomex.raptormannequin.fullversion";

	// Use this for initialization
	void Awake () {
		// Unity's bool conversion treats a destroyed object as false, so a reference left over
		// from a destroyed instance is replaced as well.
		if (!persistant) {
			persistant = this;
		} else {
			Destroy (gameObject);
		}
		// Keeps this object alive across scene loads, so persistant keeps pointing at a live
		// instance.
		DontDestroyOnLoad (gameObject); 
	}
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Fills the app-level fields used before a model is chosen. With number_of_models at 1,
	/// model_prefab_name gets exactly one entry, index 0, which matches the only id handled by the
	/// two model-id methods below.
	/// </summary>
	public void get_main_menu_info() {

		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;

		ModelCard.uses_water = true;

		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;

		ModelCard.app_title = "Raptor Mannequin";
		ModelCard.app_description = "Adjustable 3D Raptor for Artists.";
		ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_raptor";
		
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Raptor!";

		ModelCard.model_prefab_name = new string[1];
		ModelCard.model_prefab_name [0] = "Models/" + "3dx_Raptor";

		// Credit entries are added between credit_start and credit_end, and the platform and
		// background lists are also filled before credit_end runs.
		ModelCard.credit_start (15);
		// The thumbnail name uses the img_skin_thumb_ prefix, the same one
		// load_skin_options_of_raptor passes to load_skin_1_thumbs.
		ModelCard.credit_add ("Raptor", "3dFoin", "https://www.assetstore.unity3d.com/#!/content/42531?aid=AFFILIATE_ID", 90f, 90f, "Materials_Models/Thumbs/" + "" + "img_skin_thumb_1");

		load_background_and_platform_options_of_dinosaurs ();

		ModelCard.credit_end ();
	}
 
	/// <summary>
	/// Only id 0 has raptor values; any other id is handed to ModelCard.load_default_values
	/// instead.
	/// </summary>
	public void load_model_default_info(int model_id) {

		switch ( model_id ) {
		case 0:
			ModelCard.model_name = "Raptor";

			ModelCard.starting_position = new Vector3 (0f, 0f, 0f);
			ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0f, -98f, 0f));

			ModelCard.default_camera_position = new Vector3 (-5.8f, 1.98f, 3.12f);
			ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (10.2f, 118.686f, 0f));
			ModelCard.default_camera_fov = 21.06f;

			// Both showcase cameras share one position and differ only in rotation and in the last
			// argument, 3.5 here against 1 for the skin view.
			ModelCard.camera_showcase_animations (new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(22.900f, 121.790f, 0f)), 3.5f);
			ModelCard.camera_showcase_skin (new Vector3 (-49.7f, 25.4f, 31.2f), Quaternion.Euler (new Vector3 (22.682f, 122.166f, 0f)), 1f);
			
			ModelCard.uses_skin_option_1 = true;
			ModelCard.skin_option_1_label_name = "Skin";
			ModelCard.default_skin_option_1 = 1;
			// One body-part name, matching the single row of the 1 by 9 skin_option_1_materials
			// table built in load_skin_options_of_raptor.
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name [0] = "raptor";

			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;

			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 5;
			ModelCard.default_background = 23;

			// Only light 0 is on by default; lights 1 to 3 start at zero intensity.
			ModelCard.default_light_0_intensity = 1.837439f;
			ModelCard.default_light_1_intensity = 0f;
			ModelCard.default_light_2_intensity = 0f;
			ModelCard.default_light_3_intensity = 0f;

			// Bone setup runs last in this case, after every scalar default has been set.
			set_body_part_names_and_order_of_raptor ();
			break;

		default:
			ModelCard.load_default_values();
			break;
		}
	}

	/// <summary>
	/// Only id 0 is handled; any other id leaves the animation, skin and scene lists as they were.
	/// Skin buttons are trimmed only after the animation, skin and scene lists are all loaded.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id) {
		switch ( model_id ) {
		case 0:
			load_button_names_and_animations_of_raptor();
			load_skin_options_of_raptor ();
			load_background_and_platform_options_of_dinosaurs ();
			
			ModelCard.disable_all_skin_buttons_we_dont_need ();
			break;
		}
	}

	/// <summary>
	/// Builds a 1 by 9 table: one row for the single skin body part and nine material paths. It
	/// then loads thumbnails named from the img_skin_thumb_ prefix. The method is static, so it
	/// needs no instance.
	/// </summary>
	public static void load_skin_options_of_raptor () {
		ModelCard.skin_option_1_materials = new string[1, 9];
		ModelCard.skin_option_1_materials [0, 0] = "Materials_Models/" + "mat_raptor_default";
		ModelCard.skin_option_1_materials [0, 1] = "Materials_Models/" + "mat_raptor_turquoise";
		ModelCard.skin_option_1_materials [0, 2] = "Materials_Models/" + "mat_raptor_red";
		ModelCard.skin_option_1_materials [0, 3] = "Materials_Models/" + "mat_raptor_yellow";
		ModelCard.skin_option_1_materials [0, 4] = "Materials_Models/" + "mat_raptor_green";
		ModelCard.skin_option_1_materials [0, 5] = "Materials_Models/" + "mat_raptor_dark";
		ModelCard.skin_option_1_materials [0, 6] = "Materials_Models/" + "mat_raptor_blackandwhite";
		ModelCard.skin_option_1_materials [0, 7] = "Materials_Models/" + "mat_raptor_gold";
		ModelCard.skin_option_1_materials [0, 8] = "Materials_Models/" + "mat_raptor_silhouette";
		ModelCard.load_skin_1_thumbs ("img_skin_thumb_");
	}

	/// <summary>
	/// Each list follows a begin(count), entries, end pattern, and each count equals the entries
	/// that follow: 8 platforms, 5 sprite backgrounds and 3 skyboxes. Adding an entry means raising
	/// its count too. Both get_main_menu_info and load_animations_skins_backgrounds_and_labels call
	/// this method.
	/// </summary>
	public static void load_background_and_platform_options_of_dinosaurs () {

		ModelCard.set_platform_begin (8);
		ModelCard.set_platform ("water");
		ModelCard.set_platform ("grass");
		ModelCard.set_platform ("dirt");
		ModelCard.set_platform ("hardwood");
		ModelCard.set_platform ("tile");
		ModelCard.set_platform ("crackedearth");
		ModelCard.set_platform ("greyrocks");
		ModelCard.set_platform ("roots");
		ModelCard.set_platform_end ();

		ModelCard.set_background_sprite_begin (5);
		ModelCard.set_background_image ("cloudysky");
		ModelCard.set_background_image ("space");
		ModelCard.set_background_image ("spotlight");
		ModelCard.set_background_image ("pfeiss");
		ModelCard.set_background_image ("redwoods");
		
		ModelCard.set_background_sprite_end ();

		ModelCard.set_background_skybox_begin (3);
		ModelCard.set_background_skybox ("basic_blue");
		ModelCard.set_background_skybox ("basic_grass");
		ModelCard.set_background_skybox ("basic_sand");
		ModelCard.set_background_skybox_end ();
	}
	
	/// <summary>
	/// The array size and number_of_clips are both 14, and exactly 14 set_ani_name_label calls
	/// follow; a fifteenth call would index past the array. The frame and clip on A_Game_Loop are
	/// reset so that playback points at clip 0 of the new list.
	/// </summary>
	void load_button_names_and_animations_of_raptor() {

		ModelCard.animation_name = new string[14];
		ModelCard.number_of_clips = 14;
		
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// Must be reset here because the field keeps its value from any earlier run; without the
		// reset, indexing would start at the old count and overrun the array.
		c = 0;
		set_ani_name_label ("stand", "Stand");
		set_ani_name_label ("walk", "Walk");
		set_ani_name_label ("run", "Run");
		
		set_ani_name_label ("jump", "Jump");
		set_ani_name_label ("roar", "Roar");
		set_ani_name_label ("attack 1", "Attack 1");
		set_ani_name_label ("attack 2", "Attack 2");
		set_ani_name_label ("attack 3", "Attack 3");
		set_ani_name_label ("attack 4", "Attack 4");
		set_ani_name_label ("attack 5", "Attack 5");
		
		set_ani_name_label ("idle", "Idle");
		set_ani_name_label ("hit 1", "Hit 1");
		set_ani_name_label ("hit 2", "Hit 2");
		set_ani_name_label ("death", "Death");
		
		// c is now 14, so buttons from index 14 onward are passed to
		// disable_the_rest_of_buttons_starting_with.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}

	/// <summary>
	/// Writes code_name into animation_name[c], sets the text of the Text component on the object
	/// named lbl_anim_ plus c, then advances c. For example, the third call runs with c at 2, fills
	/// animation_name[2] and labels lbl_anim_2. GameObject.Find returns only active objects, so a
	/// missing or inactive label makes the GetComponent call throw.
	/// </summary>
	void set_ani_name_label (string code_name, string label_name) {

		ModelCard.animation_name [c] = code_name;
		GameObject.Find ("lbl_anim_" + c).GetComponent<Text> ().text = label_name;
		c++;
	}
	
	void set_body_part_names_and_order_of_raptor() {

		// The count 72 equals the number of set_bone calls that follow; keep the two in step when
		// adding or removing bones.
		ModelCard.number_of_bones (72);
		ModelCard.body_origin_index = 2;
		ModelCard.set_bone ("Bip001 Pelvis", 				"Pelvis", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Spine", 				"Lower Back", 			1,2,0,-1);
		ModelCard.set_bone ("Bip001 Spine1", 				"Mid Back", 			1,2,0,-1);
		ModelCard.set_bone ("Bip001 Neck", 					"Neck Base",			1,2,0,-1);
		ModelCard.set_bone ("Bip001 Neck1", 				"Neck 1", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Neck2", 				"Neck 2", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Neck3", 				"Neck 3", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Neck4", 				"Neck 4", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Head", 					"Head", 				0,2,1,-1);
		ModelCard.set_bone ("Bip001 Ponytail1", 			"Jaw", 					0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Clavicle", 			"Left Clavicle", 		0,2,1,-1);
		ModelCard.set_bone ("Bip001 L UpperArm", 			"Left Shoulder", 		0,2,1,-1);
		ModelCard.set_bone ("Bip001 L Forearm", 			"Left Elbow", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Hand", 				"Left Wrist", 			0,2,1,-1);
		ModelCard.set_bone ("Bip001 L Finger2", 			"Left Finger 3a", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Finger21", 			"Left Finger 3b", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Finger22", 			"Left Finger 3c", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Finger1", 			"Left Finger 2a", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Finger11", 			"Left Finger 2b", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Finger12", 			"Left Finger 2c", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Finger0", 			"Left Finger 1a", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Finger01", 			"Left Finger 1b", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Finger02", 			"Left Finger 1c", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Clavicle", 			"Right Clavicle", 		0,2,1,-1);
		ModelCard.set_bone ("Bip001 R UpperArm", 			"Right Shoulder", 		0,2,1,-1);
		ModelCard.set_bone ("Bip001 R Forearm", 			"Right Elbow", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Hand", 				"Right Wrist", 			0,2,1,-1);
		ModelCard.set_bone ("Bip001 R Finger2", 			"Right Finger 3a", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Finger21", 			"Right Finger 3b", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Finger22", 			"Right Finger 3c", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Finger1", 			"Right Finger 2a", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Finger11", 			"Right Finger 2b", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Finger12", 			"Right Finger 2c", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Finger0", 			"Right Finger 1a", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Finger01", 			"Right Finger 1b", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Finger02", 			"Right Finger 1c", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Thigh", 				"Left Thigh", 			0,2,1,-1);
		ModelCard.set_bone ("Bip001 L Calf", 				"Left Knee", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Foot", 				"Left Heel", 			1,2,0, 2);
		ModelCard.set_bone ("Bip001 L Toe2", 				"Left Toe 3a", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Toe21", 				"Left Toe 3b", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Toe22", 				"Left Toe 3c", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Toe1", 				"Left Toe 2a", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Toe11", 				"Left Toe 2b", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Toe12", 				"Left Toe 2c", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Toe0", 				"Left Toe 1a", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Toe01", 				"Left Toe 1b", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 L Toe02", 				"Left Toe 1c", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Thigh", 				"Right Thigh", 			0,2,1,-1);
		ModelCard.set_bone ("Bip001 R Calf", 				"Right Knee", 			0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Foot", 				"Right Heel", 			1,2,0, 2);
		ModelCard.set_bone ("Bip001 R Toe2", 				"Right Toe 3a", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Toe21", 				"Right Toe 3b", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Toe22", 				"Right Toe 3c", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Toe1", 				"Right Toe 2a", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Toe11", 				"Right Toe 2b", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Toe12", 				"Right Toe 2c", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Toe0", 				"Right Toe 1a", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Toe01", 				"Right Toe 1b", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 R Toe02", 				"Right Toe 1c", 		0,2,1, 2);
		ModelCard.set_bone ("Bip001 Tail", 					"Tail Base", 			1,2,0,-1);
		ModelCard.set_bone ("Bip001 Tail1", 				"Tail 1", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Tail2", 				"Tail2", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Tail3", 				"Tail 3", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Tail4", 				"Tail 4", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Tail5", 				"Tail 5", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Tail6", 				"Tail 6", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Tail7", 				"Tail 7", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Tail8", 				"Tail 8", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Tail9", 				"Tail 9", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Tail10", 				"Tail 10", 				1,2,0,-1);
		ModelCard.set_bone ("Bip001 Tail11", 				"Tail Tip", 			1,2,0,-1);
	}


}
