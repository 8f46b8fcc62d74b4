/*
 * Supplies the Stegosaurus configuration for the shared ModelCard class: it fills ModelCard's
 * static fields and calls its registration helpers. One instance persists across scenes through
 * the static persistant field. get_main_menu_info prepares app settings, credits and scene
 * options. load_model_default_info(0) sets camera, skins, lights and a 33-bone rig.
 * load_animations_skins_backgrounds_and_labels(0) writes 39 clip names into labels, builds a
 * 12-column material table and registers scene options again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Security.Cryptography;
using UnityEngine.Purchasing;


/// <summary>
/// Keeps only the label counter c as instance state; all configuration is written into ModelCard
/// and A_Game_Loop.
/// </summary>
public class zStegosaurusCard : MonoBehaviour
{

    /// <summary>
    /// Assigned by the first Awake to run; any later instance destroys its own GameObject.
    /// </summary>
    public static zStegosaurusCard persistant;

    /// <summary>
    /// Constant product identifier for the full-version purchase, readable without an instance.
    /// </summary>
    public const string iap_full_version = "com.mivomex.stegosaurusmannequin.fullversion";

    /// <summary>
    /// Shared index for set_ani_name_label, reset to 0 before the labels are written. When the last
    /// label is done it holds the clip count, which is then passed on.
    /// </summary>
    int c;

    void Awake () {
		// The overloaded Unity bool test counts a destroyed card as absent, so a new card takes
		// its place.
		if (!persistant) {
			persistant = this;
		} else {
			Destroy(gameObject);
		}
		// Stops the GameObject from being unloaded when another scene loads.
		DontDestroyOnLoad(gameObject);
	}


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update(){
	}


	/// <summary>
	/// Run before model selection. number_of_models is 1, and model_prefab_name has one entry at
	/// index 0; the two must stay in step.
	/// </summary>
	public void get_main_menu_info(){
		ModelCard.contains_in_app_purchases             = true;
		ModelCard.activate_split_test                   = false;
		ModelCard.contains_trial                        = false;

		ModelCard.uses_water                            = true;

		ModelCard.uses_skin_showcase                    = true;
		ModelCard.uses_animation_showcase               = true;

		ModelCard.app_title                             = "Stegosaurus Mannequin";
		ModelCard.app_description                      = "Adjustable 3D Stegosaurus for Artists.";
		ModelCard.app_purchase_product                  = "Model_Resources/purchase_product_512_stegosaurus";

		ModelCard.number_of_models                      = 1; // Remember to change this value if adding or subtracting models.
		ModelCard.choose_model_screen_title             = "Choose a Stegosaurus!";

		ModelCard.model_prefab_name			            = new string[1];
        ModelCard.model_prefab_name[0] = "Models/3dx_Stegosaurus";


		ModelCard.credit_start(15); // The very first string you need to start to credit all the models used in this app.

		// Unity Asset Store Model
		// Exporter
		// Link
		// Scale
		// Height
		// Thumbnail
		ModelCard.credit_add("Stegosaurus",    
                     "Brightfell Works", 
                     "https://assetstore.unity.com/packages/3d/dinosaur-stegosaurus-full-71622?aid=YOUR_AFFILIATE_ID", 
                     90, 
                     90, 
                     "Materials_Models/Thumbs/img_thumb_stego_4");

		// Registers the platform and background lists before credit_end. The same method runs
		// again in load_animations_skins_backgrounds_and_labels.
		load_background_and_platform_options_of_dinosaurs();

		ModelCard.credit_end(); // This is used to set the final row position of the credits.
	}


	/// <summary>
	/// model_id 0 loads the hand-set Stegosaurus values; every other id goes to
	/// ModelCard.load_default_values instead.
	/// </summary>
	public void load_model_default_info(int model_id){

		switch(model_id){

		    case 0: // Stego

			ModelCard.model_name                = "Stegosaurus";

			ModelCard.starting_position         = new Vector3 (0f,0f,0f);   // The position we want our model to be instantiated
			ModelCard.starting_rotation         = Quaternion.Euler(new Vector3 (0f,-90f,0f)); // The starting rotation for our model.

			// Euler angles in degrees: about 121.3 degrees of yaw and a 2.7 degree downward pitch,
			// with a 15.96 degree field of view.
			ModelCard.default_camera_position   = new Vector3 (-8.5f,1.465f, 4.99f);
			ModelCard.default_camera_rotation   = Quaternion.Euler(new Vector3(2.700f, 121.346f, 0.000f));
			ModelCard.default_camera_fov        = 15.96f;

			ModelCard.camera_showcase_animations(new Vector3 (-49.7f,25.4f,31.2f), Quaternion.Euler(new Vector3 (22.936f, 121.785f, 0f)),3.5f);
			// Unlike the animation showcase, the skin showcase uses its own position and yaw. Its
			// last argument is 1.5, while the animation showcase uses 3.5.
			ModelCard.camera_showcase_skin(new Vector3 (-47f,24.7f,49f),Quaternion.Euler(new Vector3 (19.392f, 135.972f, 0f)),1.5f);


			// Skins: Materials 

			// Skin 1
			//----------------
			ModelCard.uses_skin_option_1                = true;
			ModelCard.default_skin_option_1             = 1; 

            // One body-part name, matching the one row of the material table built by
            // load_skin_options_of_stegosaurus.
            ModelCard.skin_option_1_bodypart_name = new string[1];
            ModelCard.skin_option_1_bodypart_name[0] = "Stegosaurus_SHP";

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
			// std_options.water and s_options.spotlight match names registered by
			// load_background_and_platform_options_of_dinosaurs.
			ModelCard.default_background    = s_options.spotlight;

			// Light 0 is the only light with a nonzero starting intensity.
			ModelCard.default_light_0_intensity = 1.247592f;
			ModelCard.default_light_1_intensity = 0.000000f;
			ModelCard.default_light_2_intensity = 0.000000f;
			ModelCard.default_light_3_intensity = 0.000000f;

			// Rig
			set_body_part_names_and_order_of_stegosaurus();

			break;

		    default:

		    ModelCard.load_default_values();

		    break;
		}

	}

	/// <summary>
	/// Labels and clips first, then materials, then scene options, then disabling unused skin
	/// buttons. Any model_id but 0 leaves everything unchanged because the switch has no default.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id){

		switch(model_id){

		case 0: // Stego

			load_button_names_and_animations_of_stegosaurus();

			load_skin_options_of_stegosaurus();

			load_background_and_platform_options_of_dinosaurs();

			ModelCard.disable_all_skin_buttons_we_dont_need();

		break;

		}

	}


	/// <summary>
	/// Builds a 1 by 12 table: row 0 is the single body part, and columns 0 to 11 are material
	/// paths. Thumbnails are then loaded with the img_thumb_stego_ prefix.
	/// </summary>
	public static void load_skin_options_of_stegosaurus()
	{
			// Skin 1 Materials:
			ModelCard.skin_option_1_materials                   = new string[1, 12];

			// Original
			ModelCard.skin_option_1_materials[0,0]              = "Materials_Models/mat_stegosaurus_mannequin";
			ModelCard.skin_option_1_materials[0,1]              = "Materials_Models/mat_stegosaurus_1";
			ModelCard.skin_option_1_materials[0,2]              = "Materials_Models/mat_stegosaurus_2";
			ModelCard.skin_option_1_materials[0,3]              = "Materials_Models/mat_stegosaurus_3";
			ModelCard.skin_option_1_materials[0,4]              = "Materials_Models/mat_stegosaurus_4";
			ModelCard.skin_option_1_materials[0,5]              = "Materials_Models/mat_stegosaurus_5";
			ModelCard.skin_option_1_materials[0,6]              = "Materials_Models/mat_stegosaurus_6";
			ModelCard.skin_option_1_materials[0,7]              = "Materials_Models/mat_stegosaurus_7";
			ModelCard.skin_option_1_materials[0,8]              = "Materials_Models/mat_stegosaurus_8";
			ModelCard.skin_option_1_materials[0,9]              = "Materials_Models/mat_stegosaurus_9";
			// Column 10 holds the gold material and column 11 the silhouette; numbered skins fill
			// columns 1 to 9 after the mannequin in column 0.
			ModelCard.skin_option_1_materials[0,10]              = "Materials_Models/mat_stegosaurus_gold";
			ModelCard.skin_option_1_materials[0,11]              = "Materials_Models/mat_silhouette";

			ModelCard.load_skin_1_thumbs("img_thumb_stego_");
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

		// Closes a run of eight set_platform calls, the same count passed to set_platform_begin.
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


		// Five images were added, matching set_background_sprite_begin(5).
		ModelCard.set_background_sprite_end();

		ModelCard.set_background_skybox_begin(3);
		// Basic Blue
		ModelCard.set_background_skybox("basic_blue"); 
		// Green
		ModelCard.set_background_skybox("basic_grass"); 
		// Sand
		ModelCard.set_background_skybox("basic_sand"); 

		// Three skyboxes were added, matching set_background_skybox_begin(3).
		ModelCard.set_background_skybox_end();

	}




	void load_button_names_and_animations_of_stegosaurus(){


			// Animations
			ModelCard.animation_name                    = new string[39]; // edit this int when adding animations
			// 39 slots for 39 set_ani_name_label calls; adding a clip without raising both values
			// overflows animation_name.
			ModelCard.number_of_clips                   = 39;             // Number of Animations

			// Start Animation So We can See it...
			A_Game_Loop.persistant.animation_frame      = 0.031f;
			// Depends on A_Game_Loop.persistant being set already; if it is not, this throws
			// NullReferenceException.
			A_Game_Loop.persistant.animation_current_clip=animations.idle;

			c=0;
			// The first argument is the clip name stored in animation_name, and the second is only
			// display text. Here "Bind Pose" is shown as "Scan", so the two may differ freely.
			set_ani_name_label ("Bind Pose","Scan");
			set_ani_name_label ("Idle","Idle");
			set_ani_name_label ("Turn Left","Turn Left");
			set_ani_name_label ("Turn Right","Turn Right");
			set_ani_name_label ("Walk","Walk");
			set_ani_name_label ("Walk Smell","Walk Smell");
			set_ani_name_label ("Walk Look Left Right","Walk Look Around");
			set_ani_name_label ("Walk Look Left","Walk Look Left");
			set_ani_name_label ("Walk Back","Walk Back");
			set_ani_name_label ("Run","Run");
			set_ani_name_label ("Run Look Left Right","Run Look Around");
			set_ani_name_label ("Run Look Left","Run Look Left");
			set_ani_name_label ("Run Look Right","Run Look Right");
			set_ani_name_label ("Strafe Left","Strafe Left");
			set_ani_name_label ("Strafe Right","Strafe Right");
			set_ani_name_label ("Jumping","Jumping");
			set_ani_name_label ("Swiming","Swimming");
			set_ani_name_label ("Start Eating","Start Eating");
			set_ani_name_label ("Eating","Eat");
			set_ani_name_label ("End Eating","End Eating");
			set_ani_name_label ("Start Stunding Eating","Start Standing");
			set_ani_name_label ("Stunding Eating","Standing Eating");
			set_ani_name_label ("End Stunding Eating","End Standing");
			set_ani_name_label ("Fight Idle 01","Roar");
			set_ani_name_label ("Fight Idle","Stomp Ground");
			set_ani_name_label ("Attack Front Legs","Attack Front Legs");
			set_ani_name_label ("Attack Tail Left Side","Attack Tail Left");
			set_ani_name_label ("Attack Tail Right Side","Attack Tail Right");
			set_ani_name_label ("Hit Left","Hit Right");
			set_ani_name_label ("Hit Right","Hit Left");
			set_ani_name_label ("Hit Front","Hit Front");
			set_ani_name_label ("Hit Back","Hit Back");
			set_ani_name_label ("Attack Left Leg","Attack Left Leg");
			set_ani_name_label ("Attack Right Leg","Attack Right Leg");
			set_ani_name_label ("Start Sleeping","Start Sleeping");
			set_ani_name_label ("Sleeping","Sleeping");
			set_ani_name_label ("End Sleeping","Wake Up");
			set_ani_name_label ("Death 01","Death 1");
			set_ani_name_label ("Death","Death 2");
            
		    // c is 39 here, the index of the first label that received no clip.
		    ModelCard.disable_the_rest_of_buttons_starting_with(c);

	}

	/// <summary>
	/// Writes code_name into animation_name[c], sets the text of the object named lbl_anim_ plus c,
	/// then advances c; for example, call 10 targets lbl_anim_9. A label that GameObject.Find
	/// cannot find yields null, and GetComponent then throws.
	/// </summary>
	void set_ani_name_label(string code_name, string label_name){
	    ModelCard.animation_name[c] = code_name;
	    GameObject.Find("lbl_anim_"+c).GetComponent<Text>().text = label_name;
	    c++;
	}

	/// <summary>
	/// Bones are registered in the order listed; the 33 set_bone calls match number_of_bones(33).
	/// </summary>
	void set_body_part_names_and_order_of_stegosaurus(){

			// Skin Body Parts
			// Lists in order body from top to tail.
			ModelCard.number_of_bones(33); // edit this int when adding bones
			ModelCard.body_origin_index = 2; // The parent bone, basically the mesh group name. 

			ModelCard.set_bone("Stegozaur_ROOTSHJnt","Pelvis",1,2, 0,-3);
			ModelCard.set_bone("Stegozaur_Spine_01SHJnt","Spine 1",1,2, 0,-1);
			ModelCard.set_bone("Stegozaur_Spine_02SHJnt","Spine 2",1,2, 0,-1);
			ModelCard.set_bone("Stegozaur_Spine_TopSHJnt","Shoulder Girdle",1,2, 0,-1);
			ModelCard.set_bone("Stegozaur_Neck_01SHJnt","Neck Base",1,2, 0,-1);
			ModelCard.set_bone("Stegozaur_Neck_02SHJnt","Neck",1,2, 0,-1);
			ModelCard.set_bone("Stegozaur_Neck_TopSHJnt","Head",0,2, 1,-1);
			ModelCard.set_bone("Stegozaur_Head_JawSHJnt","Jaw",0,2, 1,5);
			ModelCard.set_bone("Stegozaur_l_Clavicle_AuxSHJnt","Left Clavicle",1,2, 0,-1);
			ModelCard.set_bone("Stegozaur_l_FrontLeg_HipSHJnt","Left Shoulder",0,1, 2,-1);
			ModelCard.set_bone("Stegozaur_l_FrontLeg_KneeSHJnt","Left Elbow",0,1, 2,1);
			ModelCard.set_bone("Stegozaur_l_FrontLeg_AnkleSHJnt","Left Wrist",0,1, 2,-1);
			ModelCard.set_bone("Stegozaur_l_FrontLeg_BallSHJnt","Left Fingers",0,2, 1,-1);
			ModelCard.set_bone("Stegozaur_r_Clavicle_AuxSHJnt","Right Clavicle",1,2, 0,-1);
			ModelCard.set_bone("Stegozaur_r_FrontLeg_HipSHJnt","Right Shoulder",0,1, 2,-1);
			ModelCard.set_bone("Stegozaur_r_FrontLeg_KneeSHJnt","Right Elbow",0,1, 2,1);
			ModelCard.set_bone("Stegozaur_r_FrontLeg_AnkleSHJnt","Right Wrist",0,1, 2,-1);
			ModelCard.set_bone("Stegozaur_r_FrontLeg_BallSHJnt","Right Fingers",0,2, 1,-1);
			ModelCard.set_bone("Stegozaur_l_HindLeg_HipSHJnt","Left Hip",0,1, 2,-1);
			ModelCard.set_bone("Stegozaur_l_HindLeg_Knee1SHJnt","Left Knee",0,1, 2,1);
			ModelCard.set_bone("Stegozaur_l_HindLeg_Knee2SHJnt","Left Ankle",0,1, 2,-1);
			ModelCard.set_bone("Stegozaur_l_HindLeg_AnkleSHJnt","Left Toes",2,0, 1,-1);
			ModelCard.set_bone("Stegozaur_r_HindLeg_HipSHJnt","Right Hip",0,1, 2,-1);
			ModelCard.set_bone("Stegozaur_r_HindLeg_Knee1SHJnt","Right Knee",0,1, 2,1);
			ModelCard.set_bone("Stegozaur_r_HindLeg_Knee2SHJnt","Right Ankle",0,1, 2,-1);
			ModelCard.set_bone("Stegozaur_r_HindLeg_AnkleSHJnt","Right Toes",2,0, 1,-1);
			ModelCard.set_bone("Stegozaur_Tail_01_01SHJnt","Tail Base",1,2, 0,-1);
			ModelCard.set_bone("Stegozaur_Tail_01_02SHJnt","Tail 1",1,2, 0,-1);
			ModelCard.set_bone("Stegozaur_Tail_01_03SHJnt","Tail 2",1,2, 0,-1);
			ModelCard.set_bone("Stegozaur_Tail_01_04SHJnt","Tail 3",1,2, 0,-1);
			ModelCard.set_bone("Stegozaur_Tail_01_05SHJnt","Tail 4",0,2, 1,-1);
			ModelCard.set_bone("Stegozaur_Tail_01_06SHJnt","Tail 5",0,2, 1,-1);
			// Last of the 33 entries; a new bone needs both a set_bone call and a higher count.
			ModelCard.set_bone("Stegozaur_Tail_01_07SHJnt","Tail Spikes",0,2, 1,-1);
	}


} // End of Card Class
