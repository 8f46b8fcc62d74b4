/*
 * Configures a single rhinoceros model the same way the raptor card does. Fixed values are written
 * into ModelCard statics, one instance persists across scenes through persistant, and the counter
 * c ties the animation list to its lbl_anim_ labels. This card differs in its menu text, prefab,
 * camera, its 15 clips, its 29-bone rig and its seven-platform scene list. It also calls
 * disable_all_skin_buttons_we_dont_need from inside the skin loader rather than from
 * load_animations_skins_backgrounds_and_labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class zRhinoCard : MonoBehaviour {

	/// <summary>
	/// Holds the first instance that reaches Awake; any duplicate destroys its own GameObject.
	/// </summary>
	public static zRhinoCard persistant;
	
	/// <summary>
	/// Shared index for the animation naming sequence; once that sequence finishes, it holds the
	/// number of named clips, 15.
	/// </summary>
	int c = 0;
	public const string iap_full_version = "com.mivomex.rhinocerosmannequin.fullversion";
	
	// Use this for initialization
	void Awake () {
		if (!persistant) {
			persistant = this;
		} else {
			Destroy (gameObject);
		}
		DontDestroyOnLoad (gameObject); 
	}
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Same app-level setup as the raptor card; the single prefab entry at index 0 matches the one
	/// model id handled below.
	/// </summary>
	public void get_main_menu_info() {

		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;
		
		ModelCard.uses_water = true;
		
		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;
		
		ModelCard.app_title = "Rhinoceros Mannequin";
		ModelCard.app_description = "Poseable 3D Rhino for Drawing.";
		ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_rhinoceros";
		
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Rhino!";
		
		ModelCard.model_prefab_name = new string[1];
		ModelCard.model_prefab_name [0] = "Models/" + "3dx_rhino";
		
		ModelCard.credit_start (15);
		ModelCard.credit_add ("Rhinoceros", "4toon Studios", "https://www.assetstore.unity3d.com/#!/content/22032?aid=AFFILIATE_ID", 90f, 90f, "Materials_Models/Thumbs/" + "" + "img_thumb_rhino_1");
		
		// Filled between credit_start and credit_end, as in the raptor card.
		load_background_and_platform_options_of_africa ();
		
		ModelCard.credit_end ();
	}
	
	/// <summary>
	/// Only id 0 has rhino values; any other id goes to ModelCard.load_default_values.
	/// </summary>
	public void load_model_default_info(int model_id) {
		switch ( model_id ) {
		case 0:
			ModelCard.model_name = "Rhinoceros";
			
			ModelCard.starting_position = new Vector3 (0f, 0f, 0f);
			ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0f, -90f, 0f));
			
			ModelCard.default_camera_position = new Vector3 (-6.160f, 1.310f, 3.265f);
			ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (3.627f, 118.571f, 0f));
			ModelCard.default_camera_fov = 22.06f;
			
			// Only the skin showcase camera is set in this case.
			ModelCard.camera_showcase_skin (new Vector3 (-49.7f, 25.4f, 31.2f), Quaternion.Euler (new Vector3 (23.082f, 122.252f, 0f)), 1.54f);
			
			ModelCard.uses_skin_option_1 = true;
			ModelCard.skin_option_1_label_name = "Skin";
			ModelCard.default_skin_option_1 = 1;
			ModelCard.skin_option_1_bodypart_name = new string[1];
			// One body-part name, matching the one-row material table built in
			// load_skin_options_of_4toon_rhino.
			ModelCard.skin_option_1_bodypart_name [0] = "Rhimno_SHP";
			
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;
			
			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 2;
			ModelCard.default_background = 23;
			
			ModelCard.default_light_0_intensity = 1.35f;
			ModelCard.default_light_1_intensity = 0f;
			ModelCard.default_light_2_intensity = 0f;
			ModelCard.default_light_3_intensity = 0f;
			
			set_body_part_names_and_order_of_4toon_rhino ();
			break;
		default:
			ModelCard.load_default_values();
			break;
		}
	}
	
	/// <summary>
	/// Only id 0 loads anything; other ids leave the lists unchanged.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id) {
		switch ( model_id ) {
		case 0:
			load_button_names_and_animations_of_4toon_rhino();
			load_skin_options_of_4toon_rhino ();
			load_background_and_platform_options_of_africa ();
			break;
		}
	}
	
	
	/// <summary>
	/// Nine material paths in a single row, with thumbnails from the img_thumb_rhino_ prefix, the
	/// same prefix used for the credit thumbnail. The skin buttons are trimmed only after the
	/// materials and thumbnails have both been loaded.
	/// </summary>
	public static void load_skin_options_of_4toon_rhino () {
		ModelCard.skin_option_1_materials = new string[1, 9];
		ModelCard.skin_option_1_materials [0, 0] = "Materials_Models/" + "mat_rhino_default";
		ModelCard.skin_option_1_materials [0, 1] = "Materials_Models/" + "mat_rhino_normal";
		ModelCard.skin_option_1_materials [0, 2] = "Materials_Models/" + "mat_rhino_dirt";
		ModelCard.skin_option_1_materials [0, 3] = "Materials_Models/" + "mat_rhino_dusty";
		ModelCard.skin_option_1_materials [0, 4] = "Materials_Models/" + "mat_rhino_blue";
		ModelCard.skin_option_1_materials [0, 5] = "Materials_Models/" + "mat_rhino_purp";
		ModelCard.skin_option_1_materials [0, 6] = "Materials_Models/" + "mat_rhino_stone";
		ModelCard.skin_option_1_materials [0, 7] = "Materials_Models/" + "mat_rhino_gold";
		ModelCard.skin_option_1_materials [0, 8] = "Materials_Models/" + "mat_rhino_silhouette";
		ModelCard.load_skin_1_thumbs ("img_thumb_rhino_");
		ModelCard.disable_all_skin_buttons_we_dont_need ();
	}
	
	/// <summary>
	/// The count passed to each begin call equals the entries that follow: 7 platforms, 5 sprite
	/// backgrounds and 3 skyboxes.
	/// </summary>
	public static void load_background_and_platform_options_of_africa () {
		
		ModelCard.set_platform_begin (7);
		ModelCard.set_platform ("water");
		ModelCard.set_platform ("grass");
		ModelCard.set_platform ("dirt");
		ModelCard.set_platform ("hardwood");
		ModelCard.set_platform ("tile");
		ModelCard.set_platform ("crackedearth");
		ModelCard.set_platform ("mud");
		ModelCard.set_platform_end ();
		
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
	}
	
	void load_button_names_and_animations_of_4toon_rhino() {
		
		// number_of_clips is set first and the array is sized from it, so the two always agree;
		// the 15 calls below fill indexes 0 to 14.
		ModelCard.number_of_clips = 15;
		ModelCard.animation_name = new string[ModelCard.number_of_clips];
		
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// Reset because the field keeps its value between runs, and the first call must write
		// index 0.
		c = 0;
		set_ani_name_label ("Idle", "Idle");
		set_ani_name_label ("Walk", "Walk");
		set_ani_name_label ("Run", "Run");		
		
		set_ani_name_label ("Run Attack", "Run Attack");
		set_ani_name_label ("Attack Head Left", "Attack Left");
		set_ani_name_label ("Attack Head Right", "Attack Right");
		
		set_ani_name_label ("Ready", "Ready");
		set_ani_name_label ("Eating", "Eating 1");
		set_ani_name_label ("Idle Eating", "Eating 2");			
		
		set_ani_name_label ("Lie Down", "Lie Down");
		set_ani_name_label ("Wake Up", "Get Up");
		set_ani_name_label ("Walk Sniffing", "Walk Sniffing");

		set_ani_name_label ("Walk Back", "Walk Back");
		set_ani_name_label ("Death", "Death 1");
		set_ani_name_label ("Death 01", "Death 2");
		
		// c is 15 here, so buttons from index 15 onward are passed on.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}
	
	/// <summary>
	/// Writes animation_name[c], sets the lbl_anim_ label text for that index and advances c, so an
	/// active label object must exist for every index from 0 to 14.
	/// </summary>
	void set_ani_name_label (string code_name, string label_name) {
		
		ModelCard.animation_name [c] = code_name;
		GameObject.Find ("lbl_anim_" + c).GetComponent<Text> ().text = label_name;
		c++;
	}

	void set_body_part_names_and_order_of_4toon_rhino() {

		// The count 29 equals the number of set_bone calls that follow.
		ModelCard.number_of_bones (29);
		ModelCard.body_origin_index = 1;
		ModelCard.set_bone ("spine1_loResSpine1", 				"Pelvis", 					1,0,2,-1);
		ModelCard.set_bone ("spine1_loResSpine2", 				"Back", 					1,0,2,-1);
		ModelCard.set_bone ("spine1_loResSpine3", 				"Shoulder Girdle", 			1,0,2,-1);
		ModelCard.set_bone ("head1_neck", 						"Neck", 					1,0,2,-1);
		ModelCard.set_bone ("head1_head", 						"Head", 					0,1,2,-1);
		ModelCard.set_bone ("Ear_Left", 						"Left Ear", 				2,0,1,-1);
		ModelCard.set_bone ("Ear_Right", 						"Right Ear", 				2,0,1,-1);
		ModelCard.set_bone ("Jaw", 								"Jaw", 						2,0,1, 3);
		ModelCard.set_bone ("leftLeg1_LoResUpperLeg", 			"Left Clavicle", 			0,1,2,-1);
		ModelCard.set_bone ("leftLeg1_LoResLowerLeg", 			"Left Shoulder", 			0,1,2,-1);
		ModelCard.set_bone ("leftLeg1_LoResFoot", 				"Left Elbow", 				0,1,2, 1);
		ModelCard.set_bone ("leftLeg1_LoResToe", 				"Left Foot", 				0,1,2,-1);
		ModelCard.set_bone ("rightLeg1_LoResUpperLeg", 			"Right Clavicle", 			0,1,2,-1);
		ModelCard.set_bone ("rightLeg1_LoResLowerLeg", 			"Right Shoulder", 			0,1,2,-1);
		ModelCard.set_bone ("rightLeg1_LoResFoot", 				"Right Elbow", 				0,1,2, 1);
		ModelCard.set_bone ("rightLeg1_LoResToe", 				"Right Foot", 				0,1,2,-1);
		ModelCard.set_bone ("leftLeg2_LoResUpperLeg", 			"Left Thigh", 				0,1,2,-1);
		ModelCard.set_bone ("leftLeg2_LoResLowerLeg", 			"Left Knee", 				0,1,2, 1);
		ModelCard.set_bone ("leftLeg2_LoResFoot", 				"Left Ankle", 				0,1,2,-1);
		ModelCard.set_bone ("leftLeg2_LoResToe", 				"Left Foot", 				0,1,2,-1);
		ModelCard.set_bone ("rightLeg2_LoResUpperLeg", 			"Right Thigh", 				0,1,2,-1);
		ModelCard.set_bone ("rightLeg2_LoResLowerLeg", 			"Right Knee", 				0,1,2, 1);
		ModelCard.set_bone ("rightLeg2_LoResFoot", 				"Right Ankle", 				0,1,2,-1);
		ModelCard.set_bone ("rightLeg2_LoResToe", 				"Right Foot", 				0,1,2,-1);
		ModelCard.set_bone ("spine1_loResPelvis", 				"Tail Base", 				1,0,2,-1);
		ModelCard.set_bone ("tail1_Joint1", 					"Tail 1", 					1,2,0,-1);
		ModelCard.set_bone ("tail1_Joint2", 					"Tail 2", 					1,2,0,-1);
		ModelCard.set_bone ("tail1_Joint3", 					"Tail 3", 					1,2,0,-1);
		ModelCard.set_bone ("tail1_Joint4", 					"Tail 4", 					1,2,0,-1);
	}
}
