/*
 * Describes one downloadable model package, a single mountain dragon, by writing its settings into
 * the static fields and helper calls of ModelCard. get_main_menu_info fills menu-level data first.
 * For a chosen model id, load_model_default_info and then
 * load_animations_skins_backgrounds_and_labels fill per-model data. Counts declared up front
 * (array sizes, begin counts, bone and clip totals) must match the entries written after them. One
 * instance survives scene loads through the static persistant reference.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class zDragonCard : MonoBehaviour {
	/// <summary>
	/// Holds the first instance created. Other scripts reach the card through this reference
	/// instead of searching the scene.
	/// </summary>
	public static zDragonCard persistant;
	
	/// <summary>
	/// Public constant product identifier string, exposed so other scripts can refer to the
	/// full-version purchase by one shared name.
	/// </summary>
	public const string iap_full_version = "com.example.dragonmannequin.fullversion";
	
	/// <summary>
	/// Keeps one card alive. The first instance to wake stores itself in persistant. Any later
	/// copy, such as one in a scene loaded again, is destroyed, and Unity removes it at the end of
	/// the frame.
	/// </summary>
	void Awake () {
		if (persistant)
			Destroy (gameObject);
		else
			persistant = this;
		// Runs in both branches. For the kept instance it marks the object to survive scene
		// changes.
		DontDestroyOnLoad (gameObject);
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	//////////////////////////////////////////////////////////////////////////////CARD
	
	public void get_main_menu_info(){
		
		// Menu-level settings only. Per-model values are written later by load_model_default_info
		// for the chosen id.
		ModelCard.contains_in_app_purchases = true;
		
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;
		
		ModelCard.uses_water = true;
		
		ModelCard.uses_skin_showcase = true;    //slowly rotates the current body part
		ModelCard.uses_animation_showcase = true; //camera moves to an awesome animation
		
		ModelCard.app_title = "Dragon Mannequin";
		ModelCard.app_description = "Adjustable 3D Dragon for Artists.";	//for in app purchases
		ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_dragon";
		
		// Must be set before the next allocation, which uses it as the array length. With a value
		// of 1, only index 0 exists.
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Dragon!";       //main screen to select model to select
		
		ModelCard.model_prefab_name = new string[ModelCard.number_of_models];       //the prefab main manne must match in the resources folder
		ModelCard.model_prefab_name [0] = "Models/3dx_mountain_dragon";
		
		
		// Opens a credit block with 15. Everything up to credit_end sits between the two calls,
		// including the background and platform load below.
		ModelCard.credit_start (15);	//for card credit
		ModelCard.credit_add ("Mountain Dragon", "Protofactor", "https://www.assetstore.unity3d.com/#!/content/459?aid=AFFILIATE_ID", 90f, 90f, "Materials_Models/Thumbs/icon_mountain_dragon_3");
		
		// The same loader runs again in load_animations_skins_backgrounds_and_labels for model 0,
		// so these lists are written on both paths.
		load_background_and_platform_options_of_mountain_dragon ();
		
		ModelCard.credit_end ();
	}
	
	/// <summary>
	/// Sets starting pose, camera, skin, platform, background and light defaults for one model id.
	/// Only id 0 has values. Any other id falls back to ModelCard.load_default_values and skips the
	/// bone list.
	/// </summary>
	public void load_model_default_info(int model_id){
		switch (model_id) {
		case 0:
			
			ModelCard.model_name = "Dragon";
			
			ModelCard.starting_position = new Vector3 (0f,0f,0f);        //where model begins in scene, should be (0,0,0) for most props
			// Euler (0, -90, 0) turns the model a quarter turn about the vertical axis before the
			// scene shows it.
			ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0f, -90f, 0f));//turn prop to the left, default values are (0,0,0)
			
			
			ModelCard.default_camera_position = new Vector3 (-5.94f,1.72f,3.36f);        //position in 3d scene
			ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (8.5f, 120.072f, 0f)); //rotation, default is looking straight down z-axis looking towards z- = Quaternion.Euler (0,0,0), left +y, right -y   0
			ModelCard.default_camera_fov = 21.06f;	//camera zoom
			
			//                       animation camera  reset   position and rotation                   zoom
			ModelCard.camera_showcase_animations (new Vector3 (-49.7f,25.4f,31.2f), Quaternion.Euler (new Vector3 (23.084f, 121.612f, 0f)), 3.5f);
			// Same argument order as the animation showcase call above: position, rotation and
			// zoom value. Here they are used when the skin showcase is on.
			ModelCard.camera_showcase_skin        (new Vector3 (-30.4f,15.6f,19.1f), Quaternion.Euler (new Vector3 (23.082f, 122.252f, 0f)), 1.4f);
			
			ModelCard.uses_skin_option_1 = true;		//disable buttons we don't need, anything 1-3
			ModelCard.default_skin_option_1 = 4;
			// Length 1 matches the first dimension of the 1 by 8 skin_option_1_materials array,
			// giving one body part row.
			ModelCard.skin_option_1_bodypart_name = new string[1];  //skins for body parts, list body parts here
			ModelCard.skin_option_1_bodypart_name [0] = "MOUNTAIN_DRAGON";
			
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;
			
			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 5;		//for backgrounds, platorms, draggers, etc...
			
			
			ModelCard.default_background = 23;
			
			ModelCard.default_light_0_intensity = 1f;
			ModelCard.default_light_1_intensity = 0f;
			ModelCard.default_light_2_intensity = 0f;
			ModelCard.default_light_3_intensity = 0f;
			
			// Runs last in case 0, after every scalar default is set. The bone list is rebuilt
			// each time this id is loaded.
			set_body_part_names_and_order_of_mountain_dragon ();
			break;
		default:
			ModelCard.load_default_values ();
			break;
		}
	}
	
	
	/// <summary>
	/// Second per-model step. For id 0 it loads animation labels, skins, then backgrounds and
	/// platforms. For any other id it leaves ModelCard untouched.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id){
		switch (model_id) {
		case 0:
			load_button_names_and_animations_of_mountain_dragon ();
			load_skin_options_of_mountain_dragon ();
			load_background_and_platform_options_of_mountain_dragon ();
			break;
		default:
			break;
		}
	}
	
	/// <summary>
	/// Allocates one row (the MOUNTAIN_DRAGON body part) of eight material resource paths. Row and
	/// column indexes used elsewhere must stay inside [0,0]..[0,7].
	/// </summary>
	void load_skin_options_of_mountain_dragon(){
		ModelCard.skin_option_1_materials = new string[1, 8];
		
		ModelCard.skin_option_1_materials     [0, 0] = "Materials_Models/mat_m_dragon_default";
		ModelCard.skin_option_1_materials     [0, 1] = "Materials_Models/mat_m_dragon_stone";
		ModelCard.skin_option_1_materials     [0, 2] = "Materials_Models/mat_m_dragon_golden";
		ModelCard.skin_option_1_materials     [0, 3] = "Materials_Models/mat_m_dragon_normal";
		ModelCard.skin_option_1_materials     [0, 4] = "Materials_Models/mat_m_dragon_fire";
		ModelCard.skin_option_1_materials     [0, 5] = "Materials_Models/mat_m_dragon_gold";
		ModelCard.skin_option_1_materials     [0, 6] = "Materials_Models/mat_m_dragon_black";
		ModelCard.skin_option_1_materials     [0, 7] = "Materials_Models/mat_m_dragon_blackandwhite";
		
		// Runs after the material table is filled, passing the shared name prefix for the
		// thumbnails.
		ModelCard.load_skin_1_thumbs ("icon_mountain_dragon_");
		
		// Called last, once the skin table and thumbnails are in place.
		ModelCard.disable_all_skin_buttons_we_dont_need ();
	}
	
	/// <summary>
	/// Each begin call takes a count that matches the number of set calls before its matching end
	/// call. Platforms give 8, sprite backgrounds give 5 and skyboxes give 3. Adding an entry
	/// without raising the count breaks that pairing.
	/// </summary>
	void load_background_and_platform_options_of_mountain_dragon(){
		//platforms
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
		
		//backgrounds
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
	/// Running cursor shared by load_button_names_and_animations_of_mountain_dragon and
	/// set_ani_name_label. It gives the next free animation slot and label index.
	/// </summary>
	int c;
	
	/// <summary>
	/// Registers 25 clips in gallery order. Each set_ani_name_label call takes the next index from
	/// c, so clip order here is button order.
	/// </summary>
	void load_button_names_and_animations_of_mountain_dragon(){

		// Array length, number_of_clips and the number of set_ani_name_label calls are all 25. A
		// 26th call would index past the array in set_ani_name_label and throw
		// IndexOutOfRangeException.
		ModelCard.animation_name = new string[25];        //number of animations for the gallery of two columns
		ModelCard.number_of_clips = 25;
		// Needs A_Game_Loop.persistant to exist already, or these writes throw
		// NullReferenceException. They reset playback to clip 0 at frame 0.031.
		A_Game_Loop.persistant.animation_frame = 0.031f;   //initial animation position
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		//start at c = 0
		// id for debugging, label to show in panel to the left of the gallery
		// any animations not used are disabled using ModelCard.disable_the_rest_of_buttons_starting_with(c);
		
		c = 0;                    
		set_ani_name_label ("idleBreathe", "Idle");
		set_ani_name_label ("idleLookAround", "Look Around");
		set_ani_name_label ("walk", "Walk");
		set_ani_name_label ("run", "Run");
		set_ani_name_label ("takeOffToFlyStationary", "Take Flight");
		set_ani_name_label ("FlyStationary", "Fly Stationary");
		set_ani_name_label ("FlyStationarySpitFireBall", "Fly Spit Fire");
		set_ani_name_label ("FlyStationarySpreadFire", "Fly Spread Fire");
		set_ani_name_label ("FlyStationaryToLanding", "Stationary to Landing");
		set_ani_name_label ("FlyStationaryToFall", "Stationary to Fall");
		set_ani_name_label ("takeOffToGlide", "Take off to Glide");
		set_ani_name_label ("glide", "Gliding");
		set_ani_name_label ("flyNormal", "Fly");
		set_ani_name_label ("glidePosToLanding", "Land");
		set_ani_name_label ("bite", "Bite");
		set_ani_name_label ("biteGrabThrow", "Bite Throw");
		set_ani_name_label ("ClawsAttack2HitComboForward", "Claw Attack");
		set_ani_name_label ("spitFireBall", "Spit Fire");
		set_ani_name_label ("spreadFire", "Spread Fire");
		set_ani_name_label ("turn90Left", "Turn Left");
		set_ani_name_label ("turn90Right", "Turn Right");
		set_ani_name_label ("death", "Death");
		set_ani_name_label ("flyNormalToFall", "Fly to Fall");
		set_ani_name_label ("falling", "Falling");
		set_ani_name_label ("deathHitTheGround", "Falling Death");
		
		// After 25 calls c is 25, so buttons from index 25 onward are disabled. With fewer clips
		// listed, the cutoff moves down to match.
		ModelCard.disable_the_rest_of_buttons_starting_with (c);
		
	}
	
	/// <summary>
	/// Writes the code name into slot c and the display label onto the UI object named lbl_anim_
	/// plus c, then advances c. The third call, for example, writes slot 2 and lbl_anim_2. Objects
	/// lbl_anim_0 to lbl_anim_24 must exist and be active with a Text component. Otherwise
	/// GameObject.Find returns null and GetComponent throws.
	/// </summary>
	void set_ani_name_label(string code_name, string label_name){
		
		ModelCard.animation_name [c] = code_name;   //code name, for debugging
		GameObject.Find ("lbl_anim_" + c).GetComponent<Text>().text = label_name;  //this is the label that audiences see on the 2 column gallery
		
		c++;
	}
	
	void set_body_part_names_and_order_of_mountain_dragon(){
		
		// 102 equals the set_bone calls below. Counted from the top, that is 11 spine, neck and
		// head bones, 1 jaw, 16 per arm, 14 per wing, 8 per leg and 14 tail bones. Add or remove a
		// set_bone call and this number must change with it.
		ModelCard.number_of_bones (102);
		// If this counts set_bone calls from zero, 2 is the third call, MOUNTAIN_DRAGON_ Spine1.
		ModelCard.body_origin_index = 2;
		
		// In every call the three middle integers are a rearrangement of 0, 1 and 2. Spine, neck,
		// head, tail and feet use 1,2,0. Limbs and fingers mostly use 0,2,1. The two wing hands
		// use 1,0,2. The last argument is always either -1 or 2.
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Pelvis", "Pelvis",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Spine", "Lower Back",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Spine1", "Mid Back",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Spine2", "Upper Back",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Neck", "Shoulder Girdle",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Neck1", "Neck 1",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Neck2", "Neck 2",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Neck3", "Neck 3",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Neck4", "Neck 4",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Neck5", "Neck 5",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Head", "Head",1,2,0, -1);
		
		// The jaw is given under this bone name with the limb pattern 0,2,1 and a final 2, unlike
		// the 1,2,0 head group above it.
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Ponytail1", "Jaw",0,2,1, 2);
		
		
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Clavicle", "Left Clavicle",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L UpperArm", "Left Shoulder",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Forearm", "Left Elbow",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Hand", "Left Wrist",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger0", "Left Finger 1a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger01", "Left Finger 1b",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger02", "Left Finger 1c",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger1", "Left Finger 2a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger11", "Left Finger 2b",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger12", "Left Finger 2c",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger2", "Left Finger 3a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger21", "Left Finger 3b",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger22", "Left Finger 3c",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger3", "Left Finger 4a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger31", "Left Finger 4b",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Finger32", "Left Finger 4c",0,2,1, 2);
		
		
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Clavicle", "Right Clavicle",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R UpperArm", "Right Shoulder",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Forearm", "Right Elbow",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Hand", "Right Wrist",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger0", "Right Finger 1a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger01", "Right Finger 1b",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger02", "Right Finger 1c",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger1", "Right Finger 2a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger11", "Right Finger 2b",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger12", "Right Finger 2c",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger2", "Right Finger 3a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger21", "Right Finger 3b",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger22", "Right Finger 3c",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger3", "Right Finger 4a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger31", "Right Finger 4b",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Finger32", "Right Finger 4c",0,2,1, 2);
		
		
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_ARM", "Left Wing Shoulder",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FOREARM", "Left Wing Elbow",0,2,1, 2);
		// The left wing hand is one of only two calls using 1,0,2. The right wing hand below is
		// the other.
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_HAND", "Left Wing Hand",1,0,2, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FINGER_A_1", "Left Wing Thumb 1a",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FINGER_A_2", "Left Wing Thumb 1b",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FINGER_B_1", "Left Wing Finger 1a",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FINGER_B_2", "Left Wing Finger 1b",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FINGER_B_3", "Left Wing Finger 1c",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FINGER_C_1", "Left Wing Finger 2a",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FINGER_C_2", "Left Wing Finger 2b",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FINGER_C_3", "Left Wing Finger 2c",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FINGER_D_1", "Left Wing Finger 3a",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FINGER_D_2", "Left Wing Finger 3b",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_L_FINGER_D_3", "Left Wing Finger 3c",0,2,1, -1);
		
		
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_ARM", "Right Wing Shoulder",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FOREARM", "Right Wing Elbow",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_HAND", "Right Wing Hand",1,0,2, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FINGER_A_1", "Right Wing Thumb 1a",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FINGER_A_2", "Right Wing Thumb 1b",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FINGER_B_1", "Right Wing Finger 1a",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FINGER_B_2", "Right Wing Finger 1b",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FINGER_B_3", "Right Wing Finger 1c",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FINGER_C_1", "Right Wing Finger 2a",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FINGER_C_2", "Right Wing Finger 2b",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FINGER_C_3", "Right Wing Finger 2c",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FINGER_D_1", "Right Wing Finger 3a",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FINGER_D_2", "Right Wing Finger 3b",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_WING_R_FINGER_D_3", "Right Wing Finger 3c",0,2,1, -1);
		
		
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Thigh", "Left Thigh",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Calf", "Left Knee",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L HorseLink", "Left Ankle",0,2,1, -1);
		// The foot takes the spine pattern 1,2,0 while the rest of the leg uses 0,2,1. The right
		// foot below matches it.
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Foot", "Left Foot",1,2,0, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Toe1", "Left Thumb a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Toe11", "Left Thumb b",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Toe0", "Left Fingers a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ L Toe01", "Left Fingers b",0,2,1, 2);
		
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Thigh", "Right Thigh",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Calf", "Right Knee",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R HorseLink", "Right Ankle",0,2,1, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Foot", "Right Foot",1,2,0, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Toe1", "Right Thumb a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Toe11", "Right Thumb b",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Toe0", "Right Fingers a",0,2,1, 2);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ R Toe01", "Right Fingers b",0,2,1, 2);
		
		
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail", "Tail Base",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail1", "Tail 1",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail2", "Tail 2",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail3", "Tail 3",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail4", "Tail 4",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail5", "Tail 5",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail6", "Tail 6",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail7", "Tail 7",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail8", "Tail 8",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail9", "Tail 9",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail10", "Tail 10",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail11", "Tail 11",1,2,0, -1);
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail12", "Tail 12",1,2,0, -1);
		// The last of the 14 tail entries, Tail13, is labelled Tail Tip rather than Tail 13. That
		// closes the 102 declared bones.
		ModelCard.set_bone ("MOUNTAIN_DRAGON_ Tail13", "Tail Tip",1,2,0, -1);
	}
	
}
