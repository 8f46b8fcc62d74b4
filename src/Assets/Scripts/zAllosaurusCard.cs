/*
 * Fills the static ModelCard settings with everything the viewer needs for a single Allosaurus
 * model: menu text, prefab path, credits, camera framing, skin materials, bone list, platforms,
 * backgrounds and animation clips. get_main_menu_info sets the app-wide fields.
 * load_model_default_info and load_animations_skins_backgrounds_and_labels take a model id, and
 * only id 0 loads anything model-specific. Animation loading also resets playback on
 * A_Game_Loop.persistant and writes to scene labels found by name, so both must exist when it
 * runs. The private counter c is shared by the animation methods and must be reset before each run
 * of label calls.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using System.Collections.Generic;

public class zAllosaurusCard : MonoBehaviour
{
	/// <summary>
	/// Set by the first Awake to run; later copies of the component destroy their own GameObject
	/// instead.
	/// </summary>
	public static zAllosaurusCard persistant;
	public const string iap_full_version = "com.examplestudio.allosaurusmannequin.fullversion";
	/// <summary>
	/// Sets app-level flags and menu strings, then builds the credit list. The platform and
	/// background registration runs between credit_start and credit_end, so those lists are already
	/// filled when the credit block is closed.
	/// </summary>
	public void get_main_menu_info()
	{
		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;
		ModelCard.uses_water = true;

		//Uses Version of App
		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;

		//Menu
		ModelCard.app_title = "Allosaurus Mannequin";
		ModelCard.app_description = "Adjustable 3D Allosaurus for Artists.";
		ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_allosaurus";
		// Kept at 1 to match the one-element model_prefab_name array below, and because the
		// per-model loaders only handle model_id 0.
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Allosaurus!";
		ModelCard.model_prefab_name = new string[1]{
			"Models/3dx_Allosaurus"
		};

		//Credit List
		ModelCard.credit_start (15);
		ModelCard.credit_add ("Allosaurus", "Animation Wizard", "https://assetstore.unity.com/packages/3d/characters/creatures/dinosaur-allosaurus-high-quality-animated-32836?aid=YOUR_AFFILIATE_ID", 90f, 90f, "Materials_Models/Thumbs/img_thumb_allo_1");
		load_background_and_platform_options_of_dinosaurs ();
		ModelCard.credit_end ();
	}

	void Awake ()
	{
		// Unity's bool conversion on a destroyed object is false, so a destroyed instance is
		// replaced by the next one to wake.
		if (!persistant) {
			persistant = this;
		} else {
			Destroy (gameObject);
		}
		// Runs in both branches, so every instance is marked to survive scene loads.
		DontDestroyOnLoad (gameObject);
	}

	/// <summary>
	/// For id 0, sets the spawn pose, camera framing, skin option 1, platform and light defaults,
	/// and finally the bone table. Any other id falls back to ModelCard.load_default_values.
	/// </summary>
	public void load_model_default_info (int model_id)
	{
		if (model_id == 0) {
			ModelCard.model_name = "Allosaurus";
			ModelCard.starting_position = new Vector3 (0, 0, 0);
			// Euler (0, -90, 0) turns the model a quarter turn about the vertical axis.
			ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0, -90, 0));
			ModelCard.default_camera_position = new Vector3 (-7.39f, 1.389f, 4.307f);	
			ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (3.611f, 121.582f, 0f));
			ModelCard.default_camera_fov = 15.96f;
			// Both showcase cameras share one position and differ only slightly in rotation and in
			// the last argument (3.5 here, 1 for the skin showcase).
			ModelCard.camera_showcase_animations (new Vector3 (-49.7f, 25.4f, 31.2f), Quaternion.Euler (new Vector3 (22.968f, 122.018f, 0f)), 3.5f);
			ModelCard.camera_showcase_skin (new Vector3 (-49.7f, 25.4f, 31.2f), Quaternion.Euler (new Vector3 (22.878f, 122.398f, 0f)), 1f);

			ModelCard.uses_skin_option_1 = true;
			ModelCard.default_skin_option_1 = 1;
			// Five mesh names, in the same order as the five rows of skin_option_1_materials:
			// body, left eye, right eye, teeth, tongue. Adding or reordering a mesh means changing
			// that table too.
			ModelCard.skin_option_1_bodypart_name = new string[5] {
				"D:Mesh_Body",
				"D:Mesh_EyeL",
				"D:Mesh_EyeR",
				"D:Mesh_Teeth",
				"D:Mesh_Tounge"
			};
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;

			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 5;
			ModelCard.default_background = 23;
			// Only light 0 is on by default; the other three start at zero intensity.
			ModelCard.default_light_0_intensity = 1.247592f;
			ModelCard.default_light_1_intensity = 0;
			ModelCard.default_light_2_intensity = 0;
			ModelCard.default_light_3_intensity = 0;

			set_body_part_names_and_order_of_allosaurus ();
		} else {
			ModelCard.load_default_values ();
		}
	}
	/// <summary>
	/// Only id 0 is handled. Other ids leave whatever ModelCard already holds.
	/// disable_all_skin_buttons_we_dont_need runs last, after the skin options are loaded.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels (int model_id)
	{
		if (model_id == 0) {
			// Resets A_Game_Loop clip state and relabels the scene's animation buttons, so those
			// objects must already exist.
			load_button_names_and_animations_of_allosaurus ();
			load_skin_options_of_allosaurus ();
			load_background_and_platform_options_of_dinosaurs ();
			ModelCard.disable_all_skin_buttons_we_dont_need ();
		} 
	}
	void Start ()
	{
	}
	void Update ()
	{

	}

	/// <summary>
	/// Builds a 5 × 11 table. Each row is a mesh from skin_option_1_bodypart_name and each column
	/// is one skin. Columns 0, 9 and 10 put the same material on all five meshes. In columns 1 to
	/// 7, the body varies while eyes and mouth keep their own materials. Column 8 uses
	/// mat_allosaurus_6 everywhere.
	/// </summary>
	public static void load_skin_options_of_allosaurus ()
	{
		//First Skin Option

		ModelCard.skin_option_1_materials = new string[5, 11];

		//SKIN #1
		//Body
		ModelCard.skin_option_1_materials [0, 0] = "Materials_Models/mat_allosaurus_mannequin";
		ModelCard.skin_option_1_materials [0, 1] = "Materials_Models/mat_allosaurus_1";
		ModelCard.skin_option_1_materials [0, 2] = "Materials_Models/mat_allosaurus_7";
		ModelCard.skin_option_1_materials [0, 3] = "Materials_Models/mat_allosaurus_2";
		ModelCard.skin_option_1_materials [0, 4] = "Materials_Models/mat_allosaurus_3";
		ModelCard.skin_option_1_materials [0, 5] = "Materials_Models/mat_allosaurus_4";
		ModelCard.skin_option_1_materials [0, 6] = "Materials_Models/mat_allosaurus_5";
		ModelCard.skin_option_1_materials [0, 7] = "Materials_Models/mat_allosaurus_8";
		ModelCard.skin_option_1_materials [0, 8] = "Materials_Models/mat_allosaurus_6";
		ModelCard.skin_option_1_materials [0, 9] = "Materials_Models/mat_allosaurus_gold";
		ModelCard.skin_option_1_materials [0, 10] = "Materials_Models/mat_silhouette";

		//Left
		ModelCard.skin_option_1_materials [1, 0] = "Materials_Models/mat_allosaurus_mannequin";
		ModelCard.skin_option_1_materials [1, 1] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [1, 2] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [1, 3] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [1, 4] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [1, 5] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [1, 6] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [1, 7] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [1, 8] = "Materials_Models/mat_allosaurus_6";
		ModelCard.skin_option_1_materials [1, 9] = "Materials_Models/mat_allosaurus_gold";
		ModelCard.skin_option_1_materials [1, 10] = "Materials_Models/mat_silhouette";

		//Right
		ModelCard.skin_option_1_materials [2, 0] = "Materials_Models/mat_allosaurus_mannequin";
		ModelCard.skin_option_1_materials [2, 1] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [2, 2] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [2, 3] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [2, 4] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [2, 5] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [2, 6] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [2, 7] = "Materials_Models/mat_allosaurus_eyes";
		ModelCard.skin_option_1_materials [2, 8] = "Materials_Models/mat_allosaurus_6";
		ModelCard.skin_option_1_materials [2, 9] = "Materials_Models/mat_allosaurus_gold";
		ModelCard.skin_option_1_materials [2, 10] = "Materials_Models/mat_silhouette";

		//Jaw Array 3
		for (int i = 3; i < 5; i++) {
			ModelCard.skin_option_1_materials [i, 0] = "Materials_Models/mat_allosaurus_mannequin";
			ModelCard.skin_option_1_materials [i, 1] = "Materials_Models/mat_allosaurus_tongue";
			ModelCard.skin_option_1_materials [i, 2] = "Materials_Models/mat_allosaurus_tongue";
			ModelCard.skin_option_1_materials [i, 3] = "Materials_Models/mat_allosaurus_tongue";
			ModelCard.skin_option_1_materials [i, 4] = "Materials_Models/mat_allosaurus_tongue";
			ModelCard.skin_option_1_materials [i, 5] = "Materials_Models/mat_allosaurus_tongue";
			ModelCard.skin_option_1_materials [i, 6] = "Materials_Models/mat_allosaurus_tongue";
			ModelCard.skin_option_1_materials [i, 7] = "Materials_Models/mat_allosaurus_8";
			ModelCard.skin_option_1_materials [i, 8] = "Materials_Models/mat_allosaurus_6";
			ModelCard.skin_option_1_materials [i, 9] = "Materials_Models/mat_allosaurus_gold";
			ModelCard.skin_option_1_materials [i, 10] = "Materials_Models/mat_silhouette";
		}

		// Thumbnails are requested by this prefix; the credit entry uses the same naming with a
		// trailing 1 under Materials_Models/Thumbs.
		ModelCard.load_skin_1_thumbs ("img_thumb_allo_");
	}
	/// <summary>
	/// Each begin call is given the number of entries that follow: 8 platforms, 5 background images
	/// and 4 skyboxes. Adding or removing an entry means updating that count.
	/// </summary>
	public static void load_background_and_platform_options_of_dinosaurs ()
	{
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

		ModelCard.set_background_skybox_begin (4);
		ModelCard.set_background_skybox ("basic_blue");
		ModelCard.set_background_skybox ("basic_grass");
		ModelCard.set_background_skybox ("basic_sand");
		ModelCard.set_background_skybox ("muirwood");
		ModelCard.set_background_skybox_end ();

	}

	//Animations
	private int c;
	/// <summary>
	/// The array size and number_of_clips (both 16) must equal the number of set_ani_name_label
	/// calls. A seventeenth call would index past the end of animation_name. After the 16 calls c
	/// is 16, so buttons from slot 16 onward are disabled.
	/// </summary>
	private void load_button_names_and_animations_of_allosaurus ()
	{
		ModelCard.animation_name = new string[16];
		ModelCard.number_of_clips = 16;	
		// Puts the game loop back on the first clip with this frame value, so playback does not
		// continue from a clip index left over from earlier.
		A_Game_Loop.persistant.animation_frame = (0.031f);
		A_Game_Loop.persistant.animation_current_clip = 0;
		c = 0;
		set_ani_name_label ("idle1", "Idle Breathing");
		set_ani_name_label ("idle2", "Idle Head Shake");
		set_ani_name_label ("roar", "Roar");
		set_ani_name_label ("feeding", "Eat");
		set_ani_name_label ("attack1", "Attack 1");
		set_ani_name_label ("attack2", "Attack 2");
		set_ani_name_label ("walkcycle", "Walk");
		set_ani_name_label ("walkcycle_left", "Walk Left");
		set_ani_name_label ("walkcycle_right", "Walk Right");
		set_ani_name_label ("walkcycle_roar", "Walking Roar");
		set_ani_name_label ("runcycle", "Run");
		set_ani_name_label ("runcycle_left", "Run Left");
		set_ani_name_label ("runcycle_right", "Run Right");
		set_ani_name_label ("runcycle_roar", "Running Roar");
		set_ani_name_label ("dying1", "Side Collapse");
		set_ani_name_label ("dying2", "Forward Collapse");
		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}
	/// <summary>
	/// Stores the clip code name at slot c, writes the label into the Text of the object named
	/// lbl_anim_ plus c, then advances c. For example, the third call (c = 2) fills
	/// animation_name[2] with "roar" and sets lbl_anim_2 to "Roar". GameObject.Find only sees
	/// active objects and returns null when none matches, which makes GetComponent throw.
	/// </summary>
	private void set_ani_name_label (string code_name, string label_name)
	{
		ModelCard.animation_name [c] = code_name;
		GameObject.Find ("lbl_anim_" + c).GetComponent<Text> ().text = label_name;
		c ++;
	}
	private void set_body_part_names_and_order_of_allosaurus ()
	{
		// 76 is exactly the number of set_bone calls below: 24 head and torso, 10 per arm, 12 per
		// leg and 8 tail. Adding or removing a bone means updating this count.
		ModelCard.number_of_bones (76);
		ModelCard.body_origin_index = 3;

		// ANIMATION CODE NAME || LABEL NAME
        ModelCard.set_bone("D:bjHips", "Pelvis", 2, 0, 1, -3);
		ModelCard.set_bone ("D:bjSpineStart", "Spine 1", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjSpine03", "Spine 2", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjSpine05", "Spine 3", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjSpine07", "Spine 4", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjShoulders", "Shoulder Girdle", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjNeckStart", "Neck Base", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjNeck02", "Neck 2", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjNeck04", "Neck 3", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjHead", "Head", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjJaw", "Jaw", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjThroat07", "Throat Size 1", 1, 0, 2, -2);
		ModelCard.set_bone ("D:bjThroat03", "Throat Size 2", 1, 0, 2, -2);
		ModelCard.set_bone ("D:bjToungeStart", "Tongue Base", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjTounge02", "Tongue 1", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjTounge04", "Tongue 2", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjTounge06", "Tongue 3", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjTounge08", "Tongue Tip", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjLeftEye", "Left Eye", 0, 2, 1, -1);
		ModelCard.set_bone ("D:bjLeftEyeLidDown", "Left Lower Eyelid", 1, 2, 0, -2);
		ModelCard.set_bone ("D:bjLeftEyeLidUp", "Left Upper Eyelid", 1, 2, 0, -2);
		ModelCard.set_bone ("D:bjRightEye", "Right Eye", 0, 2, 1, -1);
		ModelCard.set_bone ("D:bjRightEyeLidDown", "Right Lower Eyelid", 1, 2, 0, -2);
		ModelCard.set_bone ("D:bjRightEyeLidUp", "Right Upper Eyelid", 1, 2, 0, -2);

		//Left
		ModelCard.set_bone ("D:bjLeftClavicle", "Left Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjLeftArmUpper", "Left Shoulder", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjLeftArmLower", "Left Elbow", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjLeftHand", "Left Wrist", 2, 0, 1, -1);
		// Finger labels carry no side prefix, so the same label appears for left and right. Only
		// the bone path tells them apart.
		ModelCard.set_bone ("D:bjLeftFingerIndex02", "Inner Knuckle", 2, 0, 1, 0);
		ModelCard.set_bone ("D:bjLeftFingerIndex03", "Inner Claw", 2, 0, 1, 0);
		ModelCard.set_bone ("D:bjLeftFingerMiddle02", "Middle Knuckle", 2, 0, 1, 0);
		ModelCard.set_bone ("D:bjLeftFingerMiddle03", "Middle Claw", 2, 0, 1, 0);
		ModelCard.set_bone ("D:bjLeftFingerPinky02", "Outer Knuckle", 2, 0, 1, 0);
		ModelCard.set_bone ("D:bjLeftFingerPinky03", "Outer Claw", 2, 0, 1, 0);

		//Right
		ModelCard.set_bone ("D:bjRightClavicle", "Right Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjRightArmUpper", "Right Shoulder", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjRightArmLower", "Right Elbow", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjRightHand", "Right Wrist", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjRightFingerIndex02", "Inner Knuckle", 2, 0, 1, 0);
		ModelCard.set_bone ("D:bjRightFingerIndex03", "Inner Claw", 2, 0, 1, 0);
		ModelCard.set_bone ("D:bjRightFingerMiddle02", "Middle Knuckle", 2, 0, 1, 0);
		ModelCard.set_bone ("D:bjRightFingerMiddle03", "Middle Claw", 2, 0, 1, 0);
		ModelCard.set_bone ("D:bjRightFingerPinky02", "Outer Knuckle", 2, 0, 1, 0);
		ModelCard.set_bone ("D:bjRightFingerPinky03", "Outer Claw", 2, 0, 1, 0);

		//Left
		ModelCard.set_bone ("D:bjLeftThigh", "Left Thigh", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjLeftCalf", "Left Knee", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjLeftFoot", "Left Ankle", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjLeftToeMid01", "Left Toes", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjLeftToeInside01", "Inner Toe Base", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjLeftToeInside02", "Inner Toe Mid", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjLeftToeInside03", "Inner Toe Claw", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjLeftToeMid02", "Middle Toe Mid", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjLeftToeMid03", "Middle Toe Claw", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjLeftToeOut01", "Outer Toe Base", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjLeftToeOut02", "Outer Toe Mid", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjLeftToeOut03", "Outer Toe Claw", 2, 0, 1, 3);

		//Right
		ModelCard.set_bone ("D:bjRightThigh", "Right Thigh", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjRightCalf", "Right Knee", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjRightFoot", "Right Ankle", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjRightToeMid01", "Right Toes", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjRightToeInside01", "Inner Toe Base", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjRightToeInside02", "Inner Toe Mid", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjRightToeInside03", "Inner Toe Claw", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjRightToeMid02", "Middle Toe Mid", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjRightToeMid03", "Middle Toe Claw", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjRightToeOut01", "Outer Toe Base", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjRightToeOut02", "Outer Toe Mid", 2, 0, 1, 3);
		ModelCard.set_bone ("D:bjRightToeOut03", "Outer Toe Claw", 2, 0, 1, 3);

		// The first two tail bones use the 1, 0, 2 ordering like the spine; the rest switch to 2,
		// 0, 1.
		ModelCard.set_bone ("D:bjTailStart", "Tail Base", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjTail01", "Tail 1", 1, 0, 2, -1);
		ModelCard.set_bone ("D:bjTail03", "Tail 2", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjTail05", "Tail 3", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjTail07", "Tail 4", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjTail09", "Tail 5", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjTail11", "Tail 6", 2, 0, 1, -1);
		ModelCard.set_bone ("D:bjTail13", "Tail Tip", 2, 0, 1, -1);
		
	}

}
