/*
 * Fills the static ModelCard settings for a single giraffe model: main-menu text and switches,
 * credits, camera and light defaults, skins, animation buttons, platforms, backgrounds and a
 * 37-entry bone list. Each public setup method only writes into ModelCard, taking at most a model
 * id. Model 0 is the only id with its own data, and other ids fall back to
 * ModelCard.load_default_values. The int field c is shared state:
 * load_button_names_and_animations_of_giraffe resets it and set_ani_name_label advances it. One
 * instance is kept across scene loads and is reached through persistant.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.SceneManagement;


/// <summary>
/// Holds no model data of its own beyond the label cursor. Everything it sets lives in static
/// ModelCard members, so running a setup method again reassigns the same fields.
/// </summary>
public class zGiraffeCard : MonoBehaviour {


	//----------------------- variables - components

	public static zGiraffeCard persistant;

	//----------------------- variables - ui

	int c;
	
	//----------------------- variables - biz

	public const string iap_full_version = "com.mivomex.giraffemannequin.fullversion";
	
	


	//------------------------------------------------ unity system functions


	void Awake () {

		// The first card to wake becomes the shared instance. Any later duplicate destroys its own
		// GameObject, so only one stays reachable through persistant.
		if (!persistant) {
			persistant = this;
		} else {
			Destroy (gameObject);
		}
		// Keeps the object alive when SceneManager loads another scene, so persistant does not
		// point at a destroyed card afterwards.
		DontDestroyOnLoad(gameObject);
	}
	
	void Start () {
		
	}
	
	void Update () {
		
	}




	//------------------------------------------------ card setup functions

	public void get_main_menu_info () {


		// App-wide switches. uses_water is set to true here and again in load_model_default_info.
		ModelCard.contains_in_app_purchases			= true;
		ModelCard.activate_split_test				= false;
		ModelCard.contains_trial					= false;
		ModelCard.uses_water						= true;
		ModelCard.uses_skin_showcase				= true;
		ModelCard.uses_animation_showcase			= true;


		ModelCard.app_title				= "Giraffe Mannequin";
		ModelCard.app_subject			= "Giraffe";
		ModelCard.app_description		= "Adjustable 3D Giraffe for Artists";
		ModelCard.app_purchase_product	= "Model_Resources/img_purchase_product_512_giraffe";
		

		// number_of_models and the length of model_prefab_name are both 1, so index 0 is the only
		// prefab and matches the model_id == 0 branches below.
		ModelCard.number_of_models			= 1;
		ModelCard.choose_model_screen_title	= "Choose a Giraffe!";
		
		ModelCard.model_prefab_name = new string [1];
		
		ModelCard.model_prefab_name [0] = "Models/3dx_giraffe";
		


		//------------------------------------------------ credits

		ModelCard.credit_start (floats_per_credit_page:15);
		
		// One credit entry for the single model. Its image path uses the same
		// img_thumb_giraffe_skin_ prefix that load_skin_options_of_giraffe passes to
		// load_skin_1_thumbs, here with the number 3.
		ModelCard.credit_add (
		                      type			:	"Giraffe",
		                      artist		:	"4Toon Studios",
		                      cg_trader		:	"https://assetstore.unity.com/packages/3d/characters/animals/african-animal-giraffe-full-56459?aid=AFFILIATE_ID",
		                      panning_x		:	90,
		                      panning_y		:	90,
		                      img_path		:	"Materials_Models/Thumbs/img_thumb_giraffe_skin_3"
							  );


		// Runs between credit_start and credit_end, so the platform and background lists are
		// registered while the credit block is open. They are registered again later in
		// load_animations_skins_backgrounds_and_labels.
		load_background_and_platform_options_of_africa (); 


		ModelCard.credit_end ();


		//------------------------------------------------ end credits
	}


	/// <summary>
	/// Sets camera, light, skin, platform and water defaults for any model id. It then adds model
	/// 0's name, skin body part, default platform and background, and bone list, or hands any other
	/// id to ModelCard.load_default_values.
	/// </summary>
	public void load_model_default_info (int model_id) {

		ModelCard.starting_position     = new Vector3 (0, 0, 0);
		// Euler angles (0, -90, 0) turn the model -90 degrees about the vertical Y axis and leave
		// the other axes untouched.
		ModelCard.starting_rotation     = Quaternion.Euler (new Vector3 (0, -90, 0));
		
		
		ModelCard.default_camera_position = new Vector3 (-9.51f, 2.28f, 5.78f);
		ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (5.572f, 121.216f, 0));
		ModelCard.default_camera_fov      = 13.87f;

		
		// Adding the zero vector leaves the offset unchanged, so the showcase camera sits at
		// (-49.7, 25.4, 31.2).
		ModelCard.camera_showcase_skin (new Vector3 (0f, 0f, 0f) + new Vector3 (-49.7f, 25.4f, 31.2f),
		                                Quaternion.Euler (new Vector3 (22.196f, 122.077f, 0)),
		                                1f);
		
		
		// Only light 0 is lit by default, at intensity 1. Lights 1 to 3 start at 0.
		ModelCard.default_light_0_intensity = 1;
		ModelCard.default_light_1_intensity = 0;
		ModelCard.default_light_2_intensity = 0;
		ModelCard.default_light_3_intensity = 0;



		// Only the first skin slot is in use; slots 2 and 3 are switched off below.
		ModelCard.uses_skin_option_1     = true;
		ModelCard.default_skin_option_1  = 3;
		
		ModelCard.uses_skin_option_2     = false;

		ModelCard.uses_skin_option_3     = false;

		ModelCard.number_of_free_skin_option_1 = 3;

		
		
		ModelCard.uses_platform_options  = true;

		
		
		// Water is offered but starts switched off.
		ModelCard.uses_water             = true;
		ModelCard.initial_water_is_on    = false;

		if (model_id == 0) {
			
			
			//----------------------- model 0 - init

			ModelCard.model_name = "Giraffe";
			
			// The single body-part name lines up with the single row (index 0) of
			// skin_option_1_materials built in load_skin_options_of_giraffe.
			ModelCard.skin_option_1_bodypart_name = new string [1];
			
			ModelCard.skin_option_1_bodypart_name [0] = "HP_Msh";




			//----------------------- platform

			ModelCard.default_platform = 4; // rock

			

			//----------------------- background
			
			ModelCard.default_background = 23; // cloudy

			
			//----------------------- body parts

			set_body_part_names_and_order_of_giraffe ();
		
			//----------------------- model 0 - end
		
		} else {
			// Any id other than 0 skips the giraffe name, skin part, default platform, default
			// background and bone list.
			ModelCard.load_default_values ();
		}

	}

	/// <summary>
	/// Model 0 gets its animation buttons and skin materials. Every id gets the platform and
	/// background lists. Skin buttons are pruned last, after model 0's materials are in place.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels (int model_id) {
		
		

		if (model_id == 0) {

			// The scene must contain the lbl_anim_ label objects at this point, because each
			// set_ani_name_label call looks one up by name.
			load_button_names_and_animations_of_giraffe ();

			



			load_skin_options_of_giraffe ();



		}


		load_background_and_platform_options_of_africa ();
		


		//----------------------- disable skin buttons we dont need
		
		
		ModelCard.disable_all_skin_buttons_we_dont_need ();


	}
	
	/// <summary>
	/// Builds a 1 by 10 table. Row 0 is the one skin body part, and columns 0 to 9 hold the
	/// material path for each skin choice. Every other material sits under
	/// Materials_Models/Giraffe, while mat_smooth, mat_toon_9 and mat_silhouette are shared paths.
	/// </summary>
	public static void load_skin_options_of_giraffe () {
		
		ModelCard.skin_option_1_materials = new string [1, 10];
		
		ModelCard.skin_option_1_materials [0, 0] = "Materials_Models/Giraffe/mat_giraffe_mannequin";
		ModelCard.skin_option_1_materials [0, 1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials [0, 2] = "Materials_Models/mat_toon_9";
		ModelCard.skin_option_1_materials [0, 3] = "Materials_Models/Giraffe/mat_giraffe";
		ModelCard.skin_option_1_materials [0, 4] = "Materials_Models/Giraffe/mat_giraffe_wet";
		ModelCard.skin_option_1_materials [0, 5] = "Materials_Models/Giraffe/mat_giraffe_albedo";
		ModelCard.skin_option_1_materials [0, 6] = "Materials_Models/Giraffe/mat_giraffe_toon";
		ModelCard.skin_option_1_materials [0, 7] = "Materials_Models/Giraffe/mat_giraffe_unlit";
		ModelCard.skin_option_1_materials [0, 8] = "Materials_Models/Giraffe/mat_giraffe_metallic";
		ModelCard.skin_option_1_materials [0, 9] = "Materials_Models/mat_silhouette";

		ModelCard.load_skin_1_thumbs ("img_thumb_giraffe_skin_");

	}
	
	/// <summary>
	/// Static, and called from both get_main_menu_info and
	/// load_animations_skins_backgrounds_and_labels. Each begin call receives the number of entries
	/// registered before its matching end: 7 platforms, 5 sprites and 3 skyboxes.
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
		
		ModelCard.set_background_sprite_begin (5);
		
		ModelCard.set_background_image ("cloudysky");
		ModelCard.set_background_image ("space");
		ModelCard.set_background_image ("spotlight");
		ModelCard.set_background_image ("africa");
		ModelCard.set_background_image ("savanah");
		
		ModelCard.set_background_sprite_end ();
		
		
		ModelCard.set_background_skybox_begin (3);
		
		ModelCard.set_background_skybox ("basic_blue");
		ModelCard.set_background_skybox ("basic_grass");
		ModelCard.set_background_skybox ("basic_sand");

		ModelCard.set_background_skybox_end ();
		
		//----------------------- end background sprites

	}



	
	//----------------------- animation setup functions

	void load_button_names_and_animations_of_giraffe () {
		
		
		// The array length and number_of_clips are both 21, one slot per set_ani_name_label call
		// below. A 22nd call would index past the array and throw.
		ModelCard.animation_name = new string [21];
		ModelCard.number_of_clips = 21;
		
		
		// Playback is reset to clip 0 at frame 0.5. A_Game_Loop.persistant must already be set, or
		// this line throws a NullReferenceException.
		A_Game_Loop.persistant.animation_frame = 0.5f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		
		// The cursor must start at 0: each call below uses it both as its animation_name slot and
		// as its lbl_anim_ suffix.
		c = 0; 
		// When the label is empty, the code name becomes the button text. "Run" therefore shows as
		// "Run", while "Bind Pose" shows as "Idle".
		set_ani_name_label ("Bind Pose", "Idle");
		set_ani_name_label ("Walk", "Walk");
		set_ani_name_label ("Run", "");
		set_ani_name_label ("Walk Back", "");
		set_ani_name_label ("Eating", "");
		set_ani_name_label ("Start Drinking", "");
		set_ani_name_label ("Drinking", "");
		set_ani_name_label ("End Drinking", "");
		set_ani_name_label ("fight Idle", "Fight Mode");
		set_ani_name_label ("Attack Head", "");
		set_ani_name_label ("Attack Leg Back", "");
		set_ani_name_label ("Attack Legs Front", "");
		set_ani_name_label ("Hit Front", "");
		set_ani_name_label ("Hit Back", "");
		set_ani_name_label ("Hit Left", "");
		set_ani_name_label ("Hit Right", "");
		set_ani_name_label ("Lie Dawn", "Lie Down");
		set_ani_name_label ("Rest", "");
		set_ani_name_label ("Sleeping", "");
		set_ani_name_label ("Death", "");
		set_ani_name_label ("Stand Up", "");
		
		
		
		
		// After 21 calls c is 21, so every button from index 21 onward is passed to ModelCard to
		// disable.
		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}

	/// <summary>
	/// Stores code_name at slot c and sets the text of the object named "lbl_anim_" + c, using
	/// label_name unless it is empty. For example, with c = 8, ("fight Idle", "Fight Mode") stores
	/// "fight Idle" in animation_name[8], shows "Fight Mode" on lbl_anim_8, and leaves c at 9.
	/// GameObject.Find returns null when no object has that name, and GetComponent then throws.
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
	/// Declares 37 bones, then makes exactly 37 set_bone calls in this order: pelvis, spine, neck,
	/// head, jaw, front legs, hind legs, tail. Each call pairs a rig name with a display label and
	/// four integers.
	/// </summary>
	void set_body_part_names_and_order_of_giraffe () {
		
		
		ModelCard.number_of_bones (37);
		
		// Index 0 is the position of the first set_bone call below, the one labelled Pelvis.
		ModelCard.body_origin_index = 0; // ROOTSH, is also the actual spine it turned out, but not sure what the true root of body was, but no worries. This works good.
		
		ModelCard.set_bone ("Giraffe_ROOTSHJnt", "Pelvis", 2, 0, 1, -1);
		ModelCard.set_bone ("Giraffe_Spine_01SHJnt", "Spine 1", 1, 0, 2, -1);
		ModelCard.set_bone ("Giraffe_Spine_02SHJnt", "Spine 2", 1, 0, 2, -1);
		ModelCard.set_bone ("Giraffe_Spine_03SHJnt", "Spine 3", 1, 0, 2, -1);
		ModelCard.set_bone ("Giraffe_Spine_04SHJnt", "Spine 4", 1, 0, 2, -1);
		ModelCard.set_bone ("Giraffe_Spine_TopSHJnt", "Spine 5", 1, 0, 2, -1);

		ModelCard.set_bone ("Giraffe_Neck_01SHJnt", "Neck 1", 1, 0, 2, -1);
		ModelCard.set_bone ("Giraffe_Neck_02SHJnt", "Neck 2", 1, 0, 2, -1);
		ModelCard.set_bone ("Giraffe_Neck_03SHJnt", "Neck 3", 1, 0, 2, -1);
		ModelCard.set_bone ("Giraffe_Neck_04SHJnt", "Neck 4", 1, 0, 2, -1);
		ModelCard.set_bone ("Giraffe_Neck_05SHJnt", "Neck 5", 1, 0, 2, -1);

		// The neck-top joint is the one given the "Head" label.
		ModelCard.set_bone ("Giraffe_Neck_TopSHJnt", "Head", 2, 1, 0, -1);


		ModelCard.set_bone ("Giraffe_Head_JawSHJnt", "Jaw", 2, 0, 1, 3);

		
		ModelCard.set_bone ("Giraffe_l_Clavicle_01_01SHJnt", "Left Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("Giraffe_l_FrontLeg_HipSHJnt", "Left Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone ("Giraffe_l_FrontLeg_KneeSHJnt", "Left Elbow", 0, 1, 2, 1);
		ModelCard.set_bone ("Giraffe_l_FrontLeg_AnkleSHJnt", "Left Wrist", 0, 1, 2, 1);
		ModelCard.set_bone ("Giraffe_l_FrontLeg_BallSHJnt", "Left Foot", 2, 1, 0, 1);
		
		
		ModelCard.set_bone ("Giraffe_r_Clavicle_01_01SHJnt", "Right Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("Giraffe_r_FrontLeg_HipSHJnt", "Right Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone ("Giraffe_r_FrontLeg_KneeSHJnt", "Right Elbow", 0, 1, 2, 1);
		ModelCard.set_bone ("Giraffe_r_FrontLeg_AnkleSHJnt", "Right Wrist", 0, 1, 2, 1);
		ModelCard.set_bone ("Giraffe_r_FrontLeg_BallSHJnt", "Right Foot", 2, 1, 0, 1);


		ModelCard.set_bone ("Giraffe_l_HindLeg_HipSHJnt", "Left Hip", 0, 1, 2, -1);
		ModelCard.set_bone ("Giraffe_l_HindLeg_Knee1SHJnt", "Left Knee", 0, 1, 2, 1);
		ModelCard.set_bone ("Giraffe_l_HindLeg_Knee2SHJnt", "Left Ankle", 0, 1, 2, 1);
		ModelCard.set_bone ("Giraffe_l_HindLeg_AnkleSHJnt", "Left Heel", 0, 1, 2, 1);
		// Display labels repeat: the front and hind foot joints on each side share "Left Foot" or
		// "Right Foot". Only the rig names tell them apart.
		ModelCard.set_bone ("Giraffe_l_HindLeg_BallSHJnt", "Left Foot", 2, 1, 0, 1);


		ModelCard.set_bone ("Giraffe_r_HindLeg_HipSHJnt", "Right Hip", 0, 1, 2, -1);
		ModelCard.set_bone ("Giraffe_r_HindLeg_Knee1SHJnt", "Right Knee", 0, 1, 2, 1);
		ModelCard.set_bone ("Giraffe_r_HindLeg_Knee2SHJnt", "Right Ankle", 0, 1, 2, 1);
		ModelCard.set_bone ("Giraffe_r_HindLeg_AnkleSHJnt", "Right Heel", 0, 1, 2, 1);
		ModelCard.set_bone ("Giraffe_r_HindLeg_BallSHJnt", "Right Foot", 2, 1, 0, 1);


		ModelCard.set_bone ("Giraffe_Tail_01_01SHJnt", "Tail 1", 0, 2, 1, -1);
		ModelCard.set_bone ("Giraffe_Tail_01_02SHJnt", "Tail 2", 0, 2, 1, -1);
		ModelCard.set_bone ("Giraffe_Tail_01_03SHJnt", "Tail 3", 0, 2, 1, -1);
		ModelCard.set_bone ("Giraffe_Tail_01_04SHJnt", "Tail 4", 0, 2, 1, -1);
		
	}



	
}
