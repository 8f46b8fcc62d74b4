/*
 * Supplies the Spinosaurus configuration that the shared ModelCard class reads, by writing
 * ModelCard's static fields and calling its registration helpers. One instance survives scene
 * loads and is reached through the static persistant field. get_main_menu_info sets app-level
 * flags, the prefab path, credits and scene options. load_model_default_info(0) sets placement,
 * camera, skin slots, lights and the bone list. load_animations_skins_backgrounds_and_labels(0)
 * then fills animation names and on-screen labels, skin materials and the same scene options. Each
 * count declared up front (models, clips, bones, materials) equals the number of entries written
 * after it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Security.Cryptography;
using UnityEngine.Purchasing;


/// <summary>
/// Holds no model data of its own apart from the label counter c; everything it configures is
/// stored in ModelCard and A_Game_Loop.
/// </summary>
public class zSpinosaurusCard : MonoBehaviour
{

    /// <summary>
    /// Set by the first instance whose Awake runs; later copies are destroyed, so other code
    /// reaches the card through this field.
    /// </summary>
    public static zSpinosaurusCard persistant;

    /// <summary>
    /// A compile-time constant, so it can be read as zSpinosaurusCard.iap_full_version without an
    /// instance.
    /// </summary>
    public const string iap_full_version = "com.mivomex.spinosaurusmannequin.fullversion";

    /// <summary>
    /// Running index shared by set_ani_name_label: it selects both the animation_name slot and the
    /// lbl_anim_ label to fill, and after the last call it equals the number of clips written.
    /// </summary>
    int c;

    void Awake () {
		// Unity's overloaded bool check treats a destroyed object as false, so a card whose object
		// was destroyed is replaced by the new one.
		if (!persistant) {
			persistant = this;
		} else {
			Destroy(gameObject);
		}
		// Keeps the GameObject alive across scene loads, so persistant still points to a live card
		// after a new scene opens.
		DontDestroyOnLoad(gameObject);
	}


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update(){
	}


	/// <summary>
	/// Sets app-wide values before any model is chosen. number_of_models and the length of
	/// model_prefab_name are both 1 and have to agree, because index 0 is the only prefab path.
	/// </summary>
	public void get_main_menu_info(){
		ModelCard.contains_in_app_purchases             = true;
		ModelCard.activate_split_test                   = false;
		ModelCard.contains_trial                        = false;

		ModelCard.uses_water                            = true; // We have this on because of the Spino

		ModelCard.uses_skin_showcase                    = true;
		ModelCard.uses_animation_showcase               = true;

		ModelCard.app_title                             = "Spinosaurus Mannequin";
		ModelCard.app_description                      = "Adjustable 3D Spinosaurus for Artists.";
		ModelCard.app_purchase_product                  = "Model_Resources/purchase_product_512_spinosaurus";

		ModelCard.number_of_models                      = 1; // Remember to change this value if adding or subtracting models.
		ModelCard.choose_model_screen_title             = "Choose a Spinosaurus!";

		ModelCard.model_prefab_name			            = new string[1];
        ModelCard.model_prefab_name[0] = "Models/3dx_Spinosaurus";


		ModelCard.credit_start(15); // The very first string you need to start to credit all the models used in this app.

		// Unity Asset Store Model
		// Exporter
		// Link
		// Scale
		// Height
		// Thumbnail
		ModelCard.credit_add("Spinosaurus",    
                     "Corvin Hale", 
                     "https://assetstore.unity.com/packages/3d/characters/animals/spinosaurus-29029?aid=YOUR_AFFILIATE_ID", 
                     90, 
                     90, 
                     "Materials_Models/Thumbs/img_thumb_skin_6");

		// Platform and background options are registered here, between the credit entry and
		// credit_end. load_animations_skins_backgrounds_and_labels registers the same lists again
		// when a model loads.
		load_background_and_platform_options_of_dinosaurs();

		ModelCard.credit_end(); // This is used to set the final row position of the credits.
	}


	/// <summary>
	/// Only model 0 gets hand-tuned placement, camera, skin and light values. Any other id,
	/// including a negative one, falls through to ModelCard.load_default_values.
	/// </summary>
	public void load_model_default_info(int model_id){

		switch(model_id){

		    case 0: // Spino

			ModelCard.model_name                = "Spinosaurus";

			ModelCard.starting_position         = new Vector3 (0f,0f,0f);   // The position we want our model to be instantiated
			ModelCard.starting_rotation         = Quaternion.Euler(new Vector3 (0f,-90f,0f)); // The starting rotation for our model.

			// Quaternion.Euler takes degrees in x, y, z order. The camera therefore turns about
			// 122.6 degrees around the vertical axis and tilts about 2.3 degrees downward, with an
			// 18.84 degree field of view.
			ModelCard.default_camera_position   = new Vector3 (-7.39f,1.389f, 4.307f);
			ModelCard.default_camera_rotation   = Quaternion.Euler(new Vector3(2.283f, 122.618f, 0.000f));
			ModelCard.default_camera_fov        = 18.840f;

			// Both showcase calls use the same position and nearly the same rotation. The final
			// float argument is 3.5 for animations and 1 for skins.
			ModelCard.camera_showcase_animations(new Vector3 (-49.7f,25.4f,31.2f), Quaternion.Euler(new Vector3 (22.968f, 122.018f, 0f)),3.5f);
			ModelCard.camera_showcase_skin(new Vector3 (-49.7f,25.4f,31.2f),Quaternion.Euler(new Vector3 (22.791f, 122.618f, 0f)),1f);


			// Skins: Materials 

			// Skin 1
			//----------------
			ModelCard.uses_skin_option_1                = true;
			ModelCard.default_skin_option_1             = 1; 
            // A single body-part name, matching the one row of the 1 by 13 material table that
            // load_skin_options_of_triceratops builds.
            ModelCard.skin_option_1_bodypart_name = new string[1];
            ModelCard.skin_option_1_bodypart_name[0] = "SpinosaurusLOD1";

			// Skin 2
			//----------------
			ModelCard.uses_skin_option_2                = false; 

			// Skin 3
			//----------------
			ModelCard.uses_skin_option_3                = false;


			// Platforms
			ModelCard.uses_platform_options = true;

			// Starting Options
			ModelCard.default_platform      = std_options.water;
			// Starting platform and background are chosen from two separate enums, std_options and
			// s_options. Both choices, water and spotlight, are among the names registered by
			// load_background_and_platform_options_of_dinosaurs.
			ModelCard.default_background    = s_options.spotlight;

			// Only light 0 starts lit; lights 1 to 3 start at zero intensity.
			ModelCard.default_light_0_intensity = 1.247592f;
			ModelCard.default_light_1_intensity = 0.000000f;
			ModelCard.default_light_2_intensity = 0.000000f;
			ModelCard.default_light_3_intensity = 0.000000f;

			// Rig
			set_body_part_names_and_order_of_triceratops();

			break;

		    default:

		    ModelCard.load_default_values();

		    break;
		}

	}

	/// <summary>
	/// Runs after a model is picked, in this order: animation labels first, then skin materials,
	/// then scene options, and last the call that disables unneeded skin buttons. A model_id other
	/// than 0 matches no case and changes nothing.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id){

		switch(model_id){

		case 0: // Spino

			load_button_names_and_animations_of_triceratops();

			load_skin_options_of_triceratops();

			load_background_and_platform_options_of_dinosaurs();

			ModelCard.disable_all_skin_buttons_we_dont_need();

		break;

		}

	}


	/// <summary>
	/// Static, so no instance is needed. Fills row 0 (the single body part) with 13 resource paths
	/// in columns 0 to 12, then loads the skin-1 thumbnails using the prefix passed in.
	/// </summary>
	public static void load_skin_options_of_triceratops()
	{
			// Skin 1 Materials:
			ModelCard.skin_option_1_materials                   = new string[1, 13];

			// Model Textures
			ModelCard.skin_option_1_materials[0,0]              = "Materials_Models/mat_spino_mannequin";
			ModelCard.skin_option_1_materials[0,1]              = "Materials_Models/mat_spino_1";
			ModelCard.skin_option_1_materials[0,2]              = "Materials_Models/mat_spino_2";
			ModelCard.skin_option_1_materials[0,3]              = "Materials_Models/mat_spino_3";
			ModelCard.skin_option_1_materials[0,4]              = "Materials_Models/mat_spino_4";
			ModelCard.skin_option_1_materials[0,5]              = "Materials_Models/mat_spino_5";
			ModelCard.skin_option_1_materials[0,6]              = "Materials_Models/mat_spino_6";
			ModelCard.skin_option_1_materials[0,7]              = "Materials_Models/mat_spino_7";
			ModelCard.skin_option_1_materials[0,8]              = "Materials_Models/mat_spino_8";
			ModelCard.skin_option_1_materials[0,9]              = "Materials_Models/mat_spino_9";
			ModelCard.skin_option_1_materials[0,10]             = "Materials_Models/mat_spino_10";
			// Columns 11 and 12 hold the gold and silhouette materials, after the mannequin in
			// column 0 and the numbered skins 1 to 10.
			ModelCard.skin_option_1_materials[0,11]             = "Materials_Models/mat_spino_gold";
			ModelCard.skin_option_1_materials[0,12]             = "Materials_Models/mat_silhouette";

			ModelCard.load_skin_1_thumbs("img_thumb_skin_");
	}


	// Background and Platform Options 
	public static void load_background_and_platform_options_of_dinosaurs(){

		// Adding and subtracting any options here, please keep the options of both 
		// platforms and backgrounds the same.

		// We need to start out option at 8
		ModelCard.set_platform_begin(8);

		// Water
		ModelCard.set_platform("water");

		// Grass
		ModelCard.set_platform("grass");
		// Dirt
		ModelCard.set_platform("dirt");
		// Hardwood
		ModelCard.set_platform("hardwood");
		// Tile
		ModelCard.set_platform("tile");
		// Crackedearth
		ModelCard.set_platform("crackedearth");
		// Greyrocks
		ModelCard.set_platform("greyrocks");
		// Roots
		ModelCard.set_platform("roots");

		// Eight set_platform calls sit between begin and end, the same number as the 8 passed to
		// set_platform_begin.
		ModelCard.set_platform_end(); 

		// Background Skyboxes and Skydomes
		ModelCard.set_background_sprite_begin(5);
		// Cloudy Sky
		ModelCard.set_background_image("cloudysky"); 
		// Space
		ModelCard.set_background_image("space"); 
		// Spotlight
		ModelCard.set_background_image("spotlight"); 
		// Pfeiss
		ModelCard.set_background_image("pfeiss"); 
		// Redwoods
		ModelCard.set_background_image("redwoods"); 


		// Five set_background_image calls, the same number as the 5 passed to
		// set_background_sprite_begin.
		ModelCard.set_background_sprite_end();

		ModelCard.set_background_skybox_begin(3);
		// Basic Blue
		ModelCard.set_background_skybox("basic_blue"); 
		// Green
		ModelCard.set_background_skybox("basic_grass"); 
		// Sand
		ModelCard.set_background_skybox("basic_sand"); 

		// Three skyboxes, the same number as the 3 passed to set_background_skybox_begin.
		ModelCard.set_background_skybox_end();

	}




	void load_button_names_and_animations_of_triceratops(){


			// Animations
			ModelCard.animation_name                    = new string[21]; // edit this int when adding animations
			// Array length and number_of_clips are both 21, the number of set_ani_name_label calls
			// below. One call more than the array holds would throw IndexOutOfRangeException.
			ModelCard.number_of_clips                   = 21;             // Number of Animations

			// Start Animation So We can See it...
			A_Game_Loop.persistant.animation_frame      = 0.031f;
			// A_Game_Loop.persistant must already exist, or this line throws
			// NullReferenceException. The idle clip chosen here is also the first name written, at
			// index 0.
			A_Game_Loop.persistant.animation_current_clip=animations.idle;

			// Resetting c makes every load start again from slot 0 and label lbl_anim_0.
			c=0;
			set_ani_name_label ("idle","Idle");
			set_ani_name_label ("idleLookLeft","Idle Look Left");
			set_ani_name_label ("idleLookRight","Idle Look Right");
			set_ani_name_label ("roar1","Roaring 1");
			set_ani_name_label ("roar2","Roaring 2");
			set_ani_name_label ("threatning","Threaten");
			set_ani_name_label ("eat","Eat");
			set_ani_name_label ("walk","Walk");
			set_ani_name_label ("run","Run");
			set_ani_name_label ("turnLeft","Turn Left");
			set_ani_name_label ("turnRight","Turn Right");
			set_ani_name_label ("headPush","Head Swipe");
			set_ani_name_label ("attackHigh1","High Attack 1");
			set_ani_name_label ("attackHigh2","High Attack 2");
			set_ani_name_label ("attackLow1","Low Attack 1");
			set_ani_name_label ("attackLow2","Low Attack 2");
			set_ani_name_label ("hitChest","Hit Chest");
			set_ani_name_label ("hitHead","Hit Head");
			set_ani_name_label ("stun","Stunned");
			set_ani_name_label ("die1","Death 1");
			set_ani_name_label ("die2","Death 2");
            
		// After the 21 calls above, c is 21, so ModelCard receives 21 as the index of the first
		// unused animation button.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);

	}

	/// <summary>
	/// Stores code_name in animation_name[c] and shows label_name on the UI object named lbl_anim_
	/// plus c; for example, the fourth call fills lbl_anim_3. GameObject.Find returns null for a
	/// missing or inactive label, and GetComponent on that null throws.
	/// </summary>
	void set_ani_name_label(string code_name, string label_name){
	    ModelCard.animation_name[c] = code_name;
	    GameObject.Find("lbl_anim_"+c).GetComponent<Text>().text = label_name;
	    c++;
	}

	/// <summary>
	/// Registers the bones in the order listed. The 61 set_bone calls match the count passed to
	/// number_of_bones.
	/// </summary>
	void set_body_part_names_and_order_of_triceratops(){

			// Skin Body Parts
			// Lists in order body from top to tail.
			ModelCard.number_of_bones(61); // edit this int when adding bones
			ModelCard.body_origin_index = 2; // The parent bone, basically the mesh group name. 

            ModelCard.set_bone("hip","Pelvis",0,2, 1,-3);
            ModelCard.set_bone("spine2","Spine",0,2, 1,-1);
            ModelCard.set_bone("spine3","Shoulder Girdle",1,2, 0,-1);
            ModelCard.set_bone("neck1","Neck Base",0,2, 1,-1);
            ModelCard.set_bone("neck2","Neck",2,0, 1,-1);
            ModelCard.set_bone("head","Head",2,0, 1,-1);
            ModelCard.set_bone("jaw","Jaw",0,2, 1,5);
            ModelCard.set_bone("tongue1","Tongue Base",0,2, 1,-1);
            ModelCard.set_bone("tongue2","Tongue 1",0,2, 1,-1);
            ModelCard.set_bone("tonguet3","Tongue 2",0,2, 1,-1);
            ModelCard.set_bone("tongue4","Tongue 3",0,2, 1,-1);
            ModelCard.set_bone("tongue5","Tongue Tip",0,2, 1,-1);
            ModelCard.set_bone("left_eye","Left Eye",0,2, 1,-1);
            ModelCard.set_bone("right_eye","Right Eye",0,2, 1,-1);
            ModelCard.set_bone("left_arm","Left Shoulder",0,2, 1,-1);
            ModelCard.set_bone("lef_forearm","Left Elbow",0,2, 1,5);
            ModelCard.set_bone("left_hand","Left Wrist",1,0, 2,-1);
            ModelCard.set_bone("left_finger11","Left Finger",0,2, 1,-1);
            ModelCard.set_bone("left_finger12","Left Finger",0,2, 1,5);
            ModelCard.set_bone("left_finger21","Left Finger",0,2, 1,-1);
            ModelCard.set_bone("left_finger22","Left Finger",0,2, 1,5);
            ModelCard.set_bone("left_finger31","Left Finger",0,2, 1,-1);
            ModelCard.set_bone("left_finger32","Left Finger",0,2, 1,5);
            ModelCard.set_bone("right_arm","Right Shoulder",0,2, 1,-1);
            ModelCard.set_bone("lef_forearm 1","Right Elbow",0,2, 1,5);
            ModelCard.set_bone("right_hand","Right Wrist",1,0, 2,-1);
            ModelCard.set_bone("right_finger11","Right Finger",0,2, 1,-1);
            ModelCard.set_bone("right_finger12","Right Finger",0,2, 1,5);
            ModelCard.set_bone("right_finger21","Right Finger",0,2, 1,-1);
            ModelCard.set_bone("right_finger22","Right Finger",0,2, 1,5);
            ModelCard.set_bone("right_finger31","Right Finger",0,2, 1,-1);
            ModelCard.set_bone("right_finger32","Right Finger",0,2, 1,5);
            ModelCard.set_bone("left_leg","Left Thigh",0,2, 1,-1);
            ModelCard.set_bone("left_tibia","Left Knee",0,2, 1,2);
            ModelCard.set_bone("left_ankle","Left Ankle",0,2, 1,-1);
            ModelCard.set_bone("left_feet","Left Toes",0,2, 1,-1);
            ModelCard.set_bone("left_feetFing11","Toe 1",0,2, 1,5);
            ModelCard.set_bone("left_feetFing12","Toe 1 Tip",0,2, 1,5);
            ModelCard.set_bone("left_feetFing21","Toe 2",0,2, 1,5);
            ModelCard.set_bone("left_feetFing22","Toe 2 Tip",0,2, 1,5);
            ModelCard.set_bone("left_feetFing41","Toe 3",0,2, 1,5);
            ModelCard.set_bone("left_feetFing23","Toe 3 Tip",0,2, 1,5);
            ModelCard.set_bone("right_leg","Right Thigh",0,2, 1,-1);
            ModelCard.set_bone("right_tibia","Right Knee",0,2, 1,2);
            ModelCard.set_bone("right_ankle","Right Ankle",0,2, 1,-1);
            ModelCard.set_bone("right_feet","Right Toes",0,2, 1,-1);
            ModelCard.set_bone("right_feetFing11","Toe 1",0,2, 1,5);
            ModelCard.set_bone("right_feetFing12","Toe 1 Tip",0,2, 1,5);
            ModelCard.set_bone("right_feetFing21","Toe 2",0,2, 1,5);
            ModelCard.set_bone("right_feetFing22","Toe 2 Tip",0,2, 1,5);
            ModelCard.set_bone("right_feetFing31","Toe 3",0,2, 1,5);
            ModelCard.set_bone("right_feetFing32","Toe 3 Tip",0,2, 1,5);
            ModelCard.set_bone("Tail1","Tail Base",0,2, 1,-1);
            ModelCard.set_bone("tail2","Tail 1",0,2, 1,-1);
            ModelCard.set_bone("tail3","Tail 2",0,2, 1,-1);
            ModelCard.set_bone("tail4","Tail 3",0,2, 1,-1);
            ModelCard.set_bone("tail5","Tail Tip",0,2, 1,-1);
            // The four sail bones share the argument pattern 2,0, 0,-2, which no other bone in
            // this list uses.
            ModelCard.set_bone("sail1","Spine Fin 1",2,0, 0,-2);
            ModelCard.set_bone("sail3","Spine Fin 2",2,0, 0,-2);
            ModelCard.set_bone("sail5","Spine Fin 3",2,0, 0,-2);
            ModelCard.set_bone("sail6","Spine Fin 4",2,0, 0,-2);
	}


} // End of Card Class
