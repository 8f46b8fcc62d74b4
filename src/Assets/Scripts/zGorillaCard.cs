/*
 * Fills the static ModelCard settings for a single gorilla model: app text and switches, one
 * credit, camera and light defaults, ten skin materials, nineteen animation buttons, platform and
 * background lists, and a 28-entry bone list. The three public setup methods write only into
 * ModelCard. Model 0 gets gorilla data, and any other id falls back to
 * ModelCard.load_default_values. The cursor field c is reset by
 * load_button_names_and_animations_of_gorilla and advanced by set_ani_name_label. The object
 * survives scene loads, with the first instance held in persistant.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.SceneManagement;


/// <summary>
/// All values it sets live in static ModelCard members; the only instance state is the animation
/// cursor c.
/// </summary>
public class zGorillaCard : MonoBehaviour {


	//----------------------- variables - components

	public static zGorillaCard persistant;

	//----------------------- variables - ui

	int c;
	
	//----------------------- variables - biz

	public const string iap_full_version = "com.mivomex.gorillamannequin.fullversion";
	
	


	//------------------------------------------------ unity system functions


	void Awake () {

		// The first card awakened becomes persistant. A later copy destroys its own GameObject, so
		// two cards never both hold the shared reference.
		if (!persistant) {
			persistant = this;
		} else {
			Destroy (gameObject);
		}
		// The object is kept when a new scene loads, so persistant keeps pointing at a live card.
		DontDestroyOnLoad(gameObject);
	}
	
	void Start () {
		
	}
	
	void Update () {
		
	}




	//------------------------------------------------ card setup functions

	public void get_main_menu_info () {


		ModelCard.contains_in_app_purchases			= true;
		ModelCard.activate_split_test				= false;
		ModelCard.contains_trial					= false;
		ModelCard.uses_water						= true;
		ModelCard.uses_skin_showcase				= true;
		ModelCard.uses_animation_showcase			= true;


		ModelCard.app_title				= "Gorilla Mannequin";
		ModelCard.app_subject			= "Gorilla";
		ModelCard.app_description		= "Adjustable 3D Gorilla for Artists";
		ModelCard.app_purchase_product	= "Model_Resources/img_purchase_product_512_gorilla";
		

		// A single model: model_prefab_name holds one prefab at index 0, matching
		// number_of_models.
		ModelCard.number_of_models			= 1;
		ModelCard.choose_model_screen_title	= "Choose a Gorilla!";
		
		ModelCard.model_prefab_name = new string [1];
		
		ModelCard.model_prefab_name [0] = "Models/3dx_gorilla";
		


		//------------------------------------------------ credits

		ModelCard.credit_start (floats_per_credit_page:15);
		
		// The credit image path shares the img_thumb_skin_gorilla_ prefix later passed to
		// load_skin_1_thumbs, with the number 3 appended.
		ModelCard.credit_add (
		                      type			:	"Gorilla",
		                      artist		:	"4Toon Studios",
		                      cg_trader		:	"https://assetstore.unity.com/packages/3d/african-animal-gorilla-full-62765?aid=AFFILIATE_ID",
		                      panning_x		:	90f,
		                      panning_y		:	90f,
		                      img_path		:	"Materials_Models/Thumbs/img_thumb_skin_gorilla_3"
							  );


		// Registers platforms and backgrounds inside the open credit block, between credit_start
		// and credit_end.
		load_background_and_platform_options_of_africa (); 


		ModelCard.credit_end ();


		//------------------------------------------------ end credits
	}


	/// <summary>
	/// Sets defaults shared by every model id. For id 0 it adds the gorilla name, skin body part,
	/// default platform and background, and bones. Any other id goes to
	/// ModelCard.load_default_values.
	/// </summary>
	public void load_model_default_info (int model_id) {
		
		ModelCard.starting_position     = new Vector3 (0, 0, 0);
		ModelCard.starting_rotation     = Quaternion.Euler (new Vector3 (0, -90, 0));
		
		
		ModelCard.default_camera_position = new Vector3 (-5.7f, 1.769f, 3.54f);
		ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (9.091f, 122.47f, 0));
		ModelCard.default_camera_fov      = 20f;
		
		
		// The zero vector adds nothing, so the showcase camera is placed at (-49.7, 25.4, 31.2).
		ModelCard.camera_showcase_skin (new Vector3 (0f, 0f, 0f) + new Vector3 (-49.7f, 25.4f, 31.2f),
		                                Quaternion.Euler (new Vector3 (22.981f, 122.055f, 0)),
		                                1.54f);
		
		
		// Light 0 starts at full intensity 1; the other three lights start off.
		ModelCard.default_light_0_intensity = 1;
		ModelCard.default_light_1_intensity = 0;
		ModelCard.default_light_2_intensity = 0;
		ModelCard.default_light_3_intensity = 0;
		
		
		
		// Skin slot 1 is the only slot in use.
		ModelCard.uses_skin_option_1     = true;
		ModelCard.default_skin_option_1  = 3;
		
		ModelCard.uses_skin_option_2     = false;

		ModelCard.uses_skin_option_3     = false;

		ModelCard.number_of_free_skin_option_1 = 3;

		
		
		ModelCard.uses_platform_options  = true;

		
		
		ModelCard.uses_water             = true;
		ModelCard.initial_water_is_on    = false;

		// Model 0 first moves its starting position to x = 0.25, replacing the origin assigned
		// above, then sets the rest of its gorilla data.
		if (model_id == 0) {
			
			
			//----------------------- model 0 - init






			ModelCard.starting_position     = new Vector3 (0.25f, 0, 0);


			ModelCard.model_name = "Gorilla";
			
			// One body-part entry, matching row 0 of the 1 by 10 skin_option_1_materials table.
			ModelCard.skin_option_1_bodypart_name = new string [1];
			
			ModelCard.skin_option_1_bodypart_name [0] = "Gorilla_SHP";
			



			//----------------------- platform

			ModelCard.default_platform = 4; // rock




			//----------------------- background
			
			ModelCard.default_background = 23; // cloudy

			
			
			//----------------------- body parts
			
			set_body_part_names_and_order_of_gorilla ();
			
			//----------------------- model 0 - end
			
		} else {
			// Ids other than 0 get no gorilla name, skin part, default platform, default
			// background or bones from this card.
			ModelCard.load_default_values ();
		}
		
	}
	
	/// <summary>
	/// Only model 0 gets animation buttons and skins. The platform and background lists load for
	/// every id, and unused skin buttons are disabled last.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels (int model_id) {
		
		
		
		if (model_id == 0) {
			
			// Needs the lbl_anim_ label objects in the current scene, because set_ani_name_label
			// finds each one by name.
			load_button_names_and_animations_of_gorilla ();
			
			
			
			
			
			
			
			load_skin_options_of_gorilla ();
			
			
			
		}


		load_background_and_platform_options_of_africa ();
		
		
		
		//----------------------- disable skin buttons we dont need
		
		
		ModelCard.disable_all_skin_buttons_we_dont_need ();
		
		
	}
	
	/// <summary>
	/// Row 0 holds the ten material paths for the single skin body part, with columns 0 to 9 as the
	/// skin choices. The thumbnail prefix is then handed to ModelCard.
	/// </summary>
	public static void load_skin_options_of_gorilla () {
		
		ModelCard.skin_option_1_materials = new string [1, 10];
		
		ModelCard.skin_option_1_materials [0, 0] = "Materials_Models/Gorilla/mat_gorilla_mannequin";
		ModelCard.skin_option_1_materials [0, 1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials [0, 2] = "Materials_Models/mat_toon_9";
		ModelCard.skin_option_1_materials [0, 3] = "Materials_Models/Gorilla/mat_gorilla";
		ModelCard.skin_option_1_materials [0, 4] = "Materials_Models/Gorilla/mat_gorilla_wet";
		ModelCard.skin_option_1_materials [0, 5] = "Materials_Models/Gorilla/mat_gorilla_albedo";
		ModelCard.skin_option_1_materials [0, 6] = "Materials_Models/Gorilla/mat_gorilla_toon";
		ModelCard.skin_option_1_materials [0, 7] = "Materials_Models/Gorilla/mat_gorilla_unlit";
		ModelCard.skin_option_1_materials [0, 8] = "Materials_Models/Gorilla/mat_gorilla_metallic";
		ModelCard.skin_option_1_materials [0, 9] = "Materials_Models/mat_silhouette";

		ModelCard.load_skin_1_thumbs ("img_thumb_skin_gorilla_");

	}
	
	/// <summary>
	/// Same layout as the giraffe card, but with 4 background sprites, including "jungle", instead
	/// of 5. Each begin call gets the count of entries registered before its end call.
	/// </summary>
	public static void load_background_and_platform_options_of_africa () {
		
		
		ModelCard.set_platform_begin (7);
		ModelCard.set_platform ("water");
		ModelCard.set_platform ("grass");
		ModelCard.set_platform ("hardwood");
		ModelCard.set_platform ("tile");
		ModelCard.set_platform ("dirt");
		ModelCard.set_platform ("crackedearth");
		ModelCard.set_platform ("mud");
		ModelCard.set_platform_end ();
		
		
		
		
		//----------------------- background sprites
		
		ModelCard.set_background_sprite_begin (4);
		
		ModelCard.set_background_image ("cloudysky");
		ModelCard.set_background_image ("space");
		ModelCard.set_background_image ("spotlight");
		ModelCard.set_background_image ("jungle");
		
		ModelCard.set_background_sprite_end ();
		
		
		ModelCard.set_background_skybox_begin (3);
		
		ModelCard.set_background_skybox ("basic_blue");
		ModelCard.set_background_skybox ("basic_grass");
		ModelCard.set_background_skybox ("basic_sand");
		
		ModelCard.set_background_skybox_end ();
		
		//----------------------- end background sprites
		
	}





	//----------------------- animation setup functions
	
	void load_button_names_and_animations_of_gorilla () {
		
		
		// 19 slots, one for each set_ani_name_label call below. More calls than slots would throw
		// an index error.
		ModelCard.animation_name = new string [19];
		ModelCard.number_of_clips = 19;
		
		
		// Playback restarts at clip 0, frame 0.5. This requires A_Game_Loop.persistant to be set
		// already.
		A_Game_Loop.persistant.animation_frame = 0.5f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		
		// The cursor restarts at 0, so the first call fills slot 0 and lbl_anim_0.
		c = 0; 
		set_ani_name_label ("Idle", "");
		set_ani_name_label ("Idle Seating", "Seated");
		set_ani_name_label ("Idle Standing", "Standing");
		set_ani_name_label ("Walk", "");
		set_ani_name_label ("Run", "");
		set_ani_name_label ("Run Slowly", "");
		set_ani_name_label ("Jump", "");
		set_ani_name_label ("Eating", "");
		set_ani_name_label ("Go To Sleep", "");
		set_ani_name_label ("Sleeping", "");
		set_ani_name_label ("Wake Up", "");
		
		set_ani_name_label ("Fight Idle", "Beat Chest");
		set_ani_name_label ("Fight Idle 01", "Taunt");
		set_ani_name_label ("Attack", "");
		set_ani_name_label ("Attack Box", "");
		set_ani_name_label ("Hit Left", "");
		set_ani_name_label ("Hit Right", "");
		set_ani_name_label ("Death", "");
		
		// This is the 19th call, at c = 18, so "T Pose" appears on lbl_anim_18 and c ends at 19.
		set_ani_name_label ("Bind Pose", "T Pose");
		
		
		
		
		// c is 19 here, so every button from index 19 on is passed to ModelCard to disable.
		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}
	
	/// <summary>
	/// Writes code_name into animation_name[c] and shows label_name, or code_name when the label is
	/// empty, on the object named "lbl_anim_" + c, then advances c. For example, at c = 11, ("Fight
	/// Idle", "Beat Chest") stores "Fight Idle" and shows "Beat Chest" on lbl_anim_11. A missing
	/// label object makes Find return null and GetComponent throw.
	/// </summary>
	void set_ani_name_label (string code_name, string label_name) {
		
		ModelCard.animation_name [c] = code_name;
		
		
		if (label_name != "") {
			GameObject.Find ("lbl_anim_" + c).GetComponent<Text>().text = label_name;
		} else {
			GameObject.Find ("lbl_anim_" + c).GetComponent<Text>().text = code_name;
		}
		
		
		c++;
		
	}

	
	/// <summary>
	/// Declares 28 bones, followed by exactly 28 set_bone calls: pelvis, two spine joints, neck,
	/// head, jaw, then each arm, each leg, and knuckle, finger and toe joints. Each call pairs a
	/// rig name with a display label and four integers.
	/// </summary>
	void set_body_part_names_and_order_of_gorilla () {
		
		
		ModelCard.number_of_bones (28);
		
		// Index 0 is the first set_bone call below.
		ModelCard.body_origin_index = 0; // Hips
		
		ModelCard.set_bone ("Hips", "Pelvis", 1, 0, 2, -1);
		ModelCard.set_bone ("Spine", "Spine 1", 1, 0, 2, -1);
		ModelCard.set_bone ("Spine1", "Spine 2", 1, 0, 2, -1);
		ModelCard.set_bone ("Neck", "Neck", 1, 0, 2, -1);
		ModelCard.set_bone ("Head", "Head", 2, 0, 1, -1);

		ModelCard.set_bone ("jaw", "Jaw", 2, 0, 1, 3);


		ModelCard.set_bone ("LeftShoulder", "Left Clavicle", 1, 2, 0, -1);
		ModelCard.set_bone ("LeftArm", "Left Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone ("LeftForeArm", "Left Elbow", 0, 1, 2, 1);
		ModelCard.set_bone ("LeftHand", "Left Wrist", 0, 2, 1, -1);
		ModelCard.set_bone ("LeftHand_End", "Left Knuckles", 1, 2, 0, 5);
		ModelCard.set_bone ("Left_Finger", "Left Fingers", 1, 2, 0, 2);
		
		ModelCard.set_bone ("RightShoulder", "Right Clavicle", 1, 2, 0, -1);
		ModelCard.set_bone ("RightArm", "Right Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone ("RightForeArm", "Right Elbow", 0, 1, 2, 4);
		ModelCard.set_bone ("RightHand", "Right Wrist", 0, 2, 1, -1);
		ModelCard.set_bone ("RightHand_End", "Right Knuckles", 1, 2, 0, 2);
		// The right-finger joint uses the rig name "joint3" rather than a name matching the left
		// side, so it must be registered under that exact string.
		ModelCard.set_bone ("joint3", "Right Fingers", 1, 2, 0, 5);

		ModelCard.set_bone ("LeftUpLeg", "Left Hip", 1, 0, 2, -1);
		ModelCard.set_bone ("LeftLeg", "Left Knee", 1, 0, 2, 3);
		ModelCard.set_bone ("LeftFoot", "Left Ankle", 2, 0, 1, -1);
		ModelCard.set_bone ("LeftToeBase", "Left Foot", 2, 0, 1, -1);
		ModelCard.set_bone ("LeftToeBase_End", "Left Toes", 1, 0, 2, 3);
		
		ModelCard.set_bone ("RightUpLeg", "Right Hip", 1, 0, 2, -1);
		ModelCard.set_bone ("RightLeg", "Right Knee", 1, 0, 2, 3);
		ModelCard.set_bone ("RightFoot", "Right Ankle", 2, 0, 1, -1);
		ModelCard.set_bone ("RightToeBase", "Right Foot", 2, 0, 1, -1);
		ModelCard.set_bone ("RightToeBase_End", "Right Toes", 1, 0, 2, 3);
		
	}




}
