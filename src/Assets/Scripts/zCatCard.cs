/*
 * Supplies the cat-specific setup for a shared poseable-model viewer. It writes app flags, model
 * choices, camera and skin defaults, animation clip names and a 39-joint bone list into
 * ModelCard's static fields and helper calls, and sets two animation fields on
 * A_Game_Loop.persistant. get_main_menu_info fills the main-menu and model-select data. Once a
 * model id is chosen, load_model_default_info sets that model's pose, camera, skin, platform,
 * lighting and bones, and load_animations_skins_backgrounds_and_labels fills clip names, UI
 * labels, materials, platforms and backgrounds. The first instance to wake is stored in persistant
 * and marked to survive scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class zCatCard : MonoBehaviour {

	/// <summary>
	/// Holds the first zCatCard to run Awake; any later copy destroys its own GameObject in Awake.
	/// </summary>
	public static zCatCard persistant;

	/// <summary>
	/// Next free animation slot; load_button_names_and_animations_of_cats resets it and
	/// set_ani_name_label advances it.
	/// </summary>
	int c;

	/// <summary>
	/// Store product identifier strings, public constants for other scripts; nothing in this class
	/// reads them.
	/// </summary>
	public const string iap_full_version = "com.mivomex.catmannequin.fullversion";
	public const string iap_bronze = "com.mivomex.catmannequin.bronze";
	public const string iap_silver = "com.mivomex.catmannequin.silver";
	public const string iap_gold = "com.mivomex.catmannequin.gold";


	void Awake () {
		// Unity's bool check on a UnityEngine.Object is false both before any instance is stored
		// and after that object is destroyed, so a new instance can take over in either case.
		if (!persistant) {
			persistant = this;
		} else {
			Destroy(this.gameObject);
		}

		DontDestroyOnLoad(this.gameObject);
	}


	void Start () {

	}

	void Update () {
	
	}

	/// <summary>
	/// Sets the menu feature flags, title texts, the three selectable cats and the credits list,
	/// all through ModelCard's static state.
	/// </summary>
	public void get_main_menu_info() {
		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;
		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;

		ModelCard.app_title = "Cat Mannequin";
		ModelCard.app_description = "Poseable 3D Cats for Drawing.";
		ModelCard.app_purchase_product = "Model_Resources/0000000000000000000";

		// number_of_models, the length of model_prefab_name and the indices 0-2 passed to
		// model_select_add must agree; adding a fourth cat means extending all three.
		ModelCard.number_of_models = 3;
		ModelCard.choose_model_screen_title = "Choose a Cat!";
		ModelCard.model_prefab_name = new string[3];
		ModelCard.model_prefab_name [0] = "Models/000000000000000";
		ModelCard.model_prefab_name [1] = "Models/000000000000000";
		ModelCard.model_prefab_name [2] = "Models/000000000000000";
		ModelCard.model_select_add (0, "Thin Cat", "Model_Resources/00000000000", 250, new Vector2 (200.0f, 120.0f));
		ModelCard.model_select_add (1, "Normal Cat", "Model_Resources/00000000000", 250, new Vector2 (200.0f, 120.0f));
		ModelCard.model_select_add (2, "Puffy Cat", "Model_Resources/00000000000", 250, new Vector2 (200.0f, 120.0f));
		ModelCard.disable_the_rest_of_model_select_buttons();


		// Credits are opened, filled and closed in that order, and the platform and background
		// lists are loaded between credit_start and credit_end here.
		ModelCard.credit_start(15);
		ModelCard.credit_add ("Cu Cats", "Ts-Time", "https://www.assetstore.unity3d.com/#!/content/26662?aid=YOUR_AFFILIATE_ID", 90.0f, 90.0f, "Model_Resources/000000000000000");
		load_background_and_platform_options_of_pets ();
		ModelCard.credit_end();
	}

	/// <summary>
	/// The three cases differ only in name, default_skin_option_1 (8, 4, 10) and default_platform
	/// (2, 4, 2); any other id falls back to ModelCard.load_default_values.
	/// </summary>
	public void load_model_default_info(int model_id) {

		switch (model_id) {
		case 0:
			ModelCard.model_name =  "Thin Cat";
			ModelCard.starting_position = new Vector3 (0.0f, 0.0f, 0.0f);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3 (0.0f, -180.0f, 0.0f));
			ModelCard.default_camera_position = new Vector3 (-1.96f, 1.02f, -3.65f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3 (3.08f, 27.17f, 0.0f));
			ModelCard.default_camera_fov = 24.8f;
			ModelCard.uses_skin_option_1 = true;
			ModelCard.skin_option_1_label_name = "Fur";
			// The values 8, 4 and 10 across the three cats lie within the 16 material slots (0-15)
			// that load_skin_options_of_cats fills, if read as an index into them.
			ModelCard.default_skin_option_1 = 8;
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name [0] = "000000000000000"; 
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;
			ModelCard.uses_platform_options = true;
			// With platforms added in the order grass, dirt, hardwood, tile, carpet, a zero-based
			// 2 would be hardwood and case 1's 4 would be carpet.
			ModelCard.default_platform = 2;
			ModelCard.default_background = 0;
			break;
		case 1:
			ModelCard.model_name =  "Normal Cat";
			ModelCard.starting_position = new Vector3 (0.0f, 0.0f, 0.0f);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3 (0.0f, -180.0f, 0.0f));
			ModelCard.default_camera_position = new Vector3 (-1.96f, 1.02f, -3.65f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3 (3.08f, 27.17f, 0.0f));
			ModelCard.default_camera_fov = 24.8f;
			ModelCard.uses_skin_option_1 = true;
			ModelCard.skin_option_1_label_name = "Fur";
			ModelCard.default_skin_option_1 = 4;
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name [0] = "000000000000000"; 
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;
			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 4;
			ModelCard.default_background = 0;
			break;
		case 2:
			ModelCard.model_name =  "Puffy Cat";
			ModelCard.starting_position = new Vector3 (0.0f, 0.0f, 0.0f);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3 (0.0f, -180.0f, 0.0f));
			ModelCard.default_camera_position = new Vector3 (-1.96f, 1.02f, -3.65f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3 (3.08f, 27.17f, 0.0f));
			ModelCard.default_camera_fov = 24.8f;
			ModelCard.uses_skin_option_1 = true;
			ModelCard.skin_option_1_label_name = "Fur";
			ModelCard.default_skin_option_1 = 10;
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name [0] = "000000000000000"; 
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;
			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 2;
			ModelCard.default_background = 0;
			break;
		default:
			ModelCard.load_default_values();
			break;
		}
		// Runs for every model_id, unknown ones included, so these four light levels and the cat
		// bone list are assigned after the switch, even after load_default_values.
		ModelCard.default_light_0_intensity = 1.0f;
		ModelCard.default_light_1_intensity = 0.87f;
		ModelCard.default_light_2_intensity = 0.0f;
		ModelCard.default_light_3_intensity = 0.0f;
		set_body_part_names_and_order_of_cats ();
	}

	/// <summary>
	/// Ids 0-2 load the same cat clips and skins; any other id skips both, but the platform and
	/// background lists after the switch load for every id.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id) {
		switch (model_id) {
		case 0:
			load_button_names_and_animations_of_cats ();
			load_skin_options_of_cats ();
			break;
		case 1:
			load_button_names_and_animations_of_cats ();
			load_skin_options_of_cats ();
			break;
		case 2:
			load_button_names_and_animations_of_cats ();
			load_skin_options_of_cats ();
			break;
		default:
			break;
		}
		load_background_and_platform_options_of_pets ();
	}

	/// <summary>
	/// Fills one row of 16 material resource paths, with slot 0 the default material and 1-15 the
	/// cat variants, then loads thumbnails and hides skin buttons once the materials are in place.
	/// </summary>
	public static void load_skin_options_of_cats() {
		ModelCard.skin_option_1_materials = new string[1,16];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_cat_a";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_cat_b";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_cat_c";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_cat_d";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/mat_cat_e";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/mat_cat_f";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/mat_cat_g";
		ModelCard.skin_option_1_materials[0,8] = "Materials_Models/mat_cat_h";
		ModelCard.skin_option_1_materials[0,9] = "Materials_Models/mat_cat_i";
		ModelCard.skin_option_1_materials[0,10] = "Materials_Models/mat_cat_j";
		ModelCard.skin_option_1_materials[0,11] = "Materials_Models/mat_cat_k";
		ModelCard.skin_option_1_materials[0,12] = "Materials_Models/mat_cat_l";
		ModelCard.skin_option_1_materials[0,13] = "Materials_Models/mat_cat_m";
		ModelCard.skin_option_1_materials[0,14] = "Materials_Models/mat_cat_n";
		ModelCard.skin_option_1_materials[0,15] = "Materials_Models/mat_cat_o";
		ModelCard.load_skin_1_thumbs("000000000000000");
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}

	/// <summary>
	/// Each list follows begin(count), one call per entry, then end; set_platform_begin gets 5 for
	/// its five platforms and set_background_sprite_begin gets 4 for its four images.
	/// </summary>
	public static void load_background_and_platform_options_of_pets() {
		ModelCard.set_platform_begin (5);
		ModelCard.set_platform ("grass");
		ModelCard.set_platform ("dirt");
		ModelCard.set_platform ("hardwood");
		ModelCard.set_platform ("tile");
		ModelCard.set_platform ("carpet");
		ModelCard.set_platform_end ();
		
		ModelCard.set_background_sprite_begin (4);
		ModelCard.set_background_image ("cloudysky");
		ModelCard.set_background_image ("space");
		ModelCard.set_background_image ("spotlight");
		ModelCard.set_background_image ("grassandsky");
		ModelCard.set_background_sprite_end ();
		
		ModelCard.set_background_skybox_begin (4);
		ModelCard.set_background_skybox ("basic_blue");
		ModelCard.set_background_skybox ("basic_grass");
		ModelCard.set_background_skybox ("basic_sand");
		ModelCard.set_background_skybox_end ();
	}

	void load_button_names_and_animations_of_cats() {

		// 39 equals the set_ani_name_label calls below (8 + 11 + 8 + 12), so c ends at 39 after
		// filling animation_name[0] to [38]; a new clip needs this raised or its call writes past
		// the array and throws.
		ModelCard.number_of_clips = 39;
		ModelCard.animation_name = new string[ModelCard.number_of_clips];
		// A_Game_Loop.persistant is read before any clip is named, so that instance must already
		// exist when this runs.
		A_Game_Loop.persistant.animation_frame = 0.031f;
		// Counting the calls below from zero, index 26 is B_cry, labelled Sitting Meow.
		A_Game_Loop.persistant.animation_current_clip = 26;
		// Reset on each run, because the method is reached again for every model load and c would
		// otherwise start at 39, past the array end.
		c = 0;

		set_ani_name_label ("idleBreathe", "Idle");
		set_ani_name_label ("A_idle", "Standing");
		set_ani_name_label ("A_walk", "Walking");
		set_ani_name_label ("A_run", "Running");
		set_ani_name_label ("A_jump_start", "Jump Start");
		set_ani_name_label ("A_jump_loop", "In Air");
		set_ani_name_label ("A_jump_end", "Landing");
		set_ani_name_label ("A_swim_walk", "Swimming");

		set_ani_name_label ("AtoC", "Crouch Down");
		set_ani_name_label ("C_idle", "Crouching");
		set_ani_name_label ("AtoB", "Stand to Sit");
		set_ani_name_label ("B_idle", "Sitting");
		set_ani_name_label ("AtoF", "Stand to Laying");
		set_ani_name_label ("F_idle", "Laying Down");
		set_ani_name_label ("E_play","Playing on Back");
		set_ani_name_label ("B_play","Playing Catch");
		set_ani_name_label ("C_play_b","String Toy Trap");
		set_ani_name_label ("C_play","Roll and Swipe");
		set_ani_name_label ("C_wiggle","Ready to Pounce");

		set_ani_name_label ("A_punch_R","Pat Swipe");
		set_ani_name_label ("A_pole_start","Start Scratch");
		set_ani_name_label ("A_pole_loop", "Scratching");
		set_ani_name_label ("A_smell", "Sniff");
		set_ani_name_label ("A_eat", "Eat");
		set_ani_name_label ("A_dig", "Dig");
		set_ani_name_label ("A_cry", "Meow");
		set_ani_name_label ("B_cry", "Sitting Meow");

		set_ani_name_label ("B_picks","Scratch Ear");
		set_ani_name_label ("B_wash","Lick Front Paw");
		set_ani_name_label ("B_wash_b","Lick Back Paw");
		set_ani_name_label ("BtoD","Stand Up");
		set_ani_name_label ("D_idle", "Standing Up");
		set_ani_name_label ("CtoE","Roll Over");
		set_ani_name_label ("E_idle", "Laying on Back");
		set_ani_name_label ("D_chodai","Plead");
		set_ani_name_label ("CtoF","Lay on Side");
		set_ani_name_label ("F_sleep", "Sleep 1");
		set_ani_name_label ("E_sleep", "Sleep 2");
		set_ani_name_label ("C_sleep", "Sleep 3");

		// c is 39 here, the first slot with no clip, so buttons from that index on are passed for
		// disabling.
		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}

		/// <summary>
		/// Stores code_name in animation_name[c], shows label_name on the scene object lbl_anim_c,
		/// then advances c. For example, the first call after the reset writes idleBreathe to slot
		/// 0 and sets lbl_anim_0 to Idle.
		/// </summary>
		void set_ani_name_label(string code_name, string label_name) {
			ModelCard.animation_name [c] = code_name;

			// GameObject.Find returns null when no active object has that name, so a missing or
			// inactive lbl_anim_ label throws here before c is advanced.
			GameObject.Find ("lbl_anim_"+c).GetComponent<Text> ().text = label_name;
			c++;
	}

	/// <summary>
	/// Registers the rig's joints with ModelCard by transform name, each with its on-screen label
	/// and four integer settings.
	/// </summary>
	void set_body_part_names_and_order_of_cats() {

		// 39 equals the set_bone calls that follow (6 + 7 + 5 + 5 + 4 + 4 + 4 + 4).
		ModelCard.number_of_bones(39);
		// Counting set_bone calls from zero, index 2 is cu_cat_spine2_joint, labelled Mid Back.
		ModelCard.body_origin_index = 2;
		// Trunk, head, ear, clavicle, shoulder, elbow, wrist, thigh, knee and ankle joints use 1,
		// 0, 2; jaw, tongue, toe, foot, tail and eyelid joints use 2, 0, 1. The last value is -1
		// except 0 on the jaw, elbows and knees.
		ModelCard.set_bone ("cu_cat_spine_joint", "Pelvis", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_spine1_joint", "Lower Back", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_spine2_joint", "Mid Back", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_spine3_joint", "Shoulder Girdle", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_neck_joint", "Neck 1", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_neck2_joint", "Neck 2", 1, 0, 2, -1);

		ModelCard.set_bone ("cu_cat_head_joint", "Head", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_jaw_joint", "Jaw", 2, 0, 1, 0);
		ModelCard.set_bone ("cu_cat_tongue_joint", "Tongue Back", 2, 0, 1, -1);
		ModelCard.set_bone ("cu_cat_tongue2_joint", "Tongue Mid", 2, 0, 1, -1);
		ModelCard.set_bone ("cu_cat_tongue3_joint", "Tongue Tip", 2, 0, 1, -1);
		ModelCard.set_bone ("cu_cat_L_ear_joint", "Left Ear", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_R_ear_joint", "Right Ear", 1, 0, 2, -1);

		ModelCard.set_bone ("cu_cat_L_shoulder_joint", "Left Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_L_arm_joint", "Left Shoulder", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_L_forearm_joint", "Left Elbow", 1, 0, 2, 0);
		ModelCard.set_bone ("cu_cat_L_hand_joint", "Left Wrist", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_L_finger_joint", "Left Toes", 2, 0, 1, -1);

		ModelCard.set_bone ("cu_cat_R_shoulder_joint", "Right Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_R_arm_joint", "Right Shoulder", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_R_forearm_joint", "Right Elbow", 1, 0, 2, 0);
		ModelCard.set_bone ("cu_cat_R_hand_joint", "Right Wrist", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_R_finger_joint", "Right Toes", 2, 0, 1, -1);

		ModelCard.set_bone ("cu_cat_L_upleg_joint", "Left Thigh", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_L_leg_joint", "Left Knee", 1, 0, 2, 0);
		ModelCard.set_bone ("cu_cat_L_foot_joint", "Left Ankle", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_L_toe_joint", "Left Foot", 2, 0, 1, -1);

		ModelCard.set_bone ("cu_cat_R_upleg_joint", "Right Thigh", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_R_leg_joint", "Right Knee", 1, 0, 2, 0);
		ModelCard.set_bone ("cu_cat_R_foot_joint", "Right Ankle", 1, 0, 2, -1);
		ModelCard.set_bone ("cu_cat_R_toe_joint", "Right Foot", 2, 0, 1, -1);

		ModelCard.set_bone ("cu_cat_tail_joint", "Tail 1", 2, 0, 1, -1);
		ModelCard.set_bone ("cu_cat_tail2_joint", "Tail 2", 2, 0, 1, -1);
		ModelCard.set_bone ("cu_cat_tail3_joint", "Tail 3", 2, 0, 1, -1);
		ModelCard.set_bone ("cu_cat_tail4_joint", "Tail 4", 2, 0, 1, -1);

		ModelCard.set_bone ("cu_cat_L_eye_down_joint", "Left Lower Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("cu_cat_L_eye_up_joint", "Left Upper Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("cu_cat_R_eye_down_joint", "Right Lower Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("cu_cat_R_eye_up_joint", "Right Upper Eyelid", 2, 0, 1, -1);
	}
}
