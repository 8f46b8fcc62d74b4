/*
 * Supplies the Brown Bear data for the shared ModelCard configuration through the same member
 * layout as the other model cards. One persistent instance writes menu text, the prefab path,
 * credits, camera and light defaults, fur skins, 18 animation labels, forest backdrops and a
 * 61-bone rig table into ModelCard statics. get_main_menu_info sets the menu data.
 * load_model_default_info and load_animations_skins_backgrounds_and_labels take a model id, and
 * only id 0 loads bear data. Unlike the Ankylosaurus card, the skin loader itself disables the
 * unused skin buttons, and the loaders here are instance methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class zBearCard : MonoBehaviour
{
    /// <summary>
    /// Filled by the first Awake, so other code can reach the bear card without a scene reference.
    /// </summary>
    public static zBearCard persistant;

    /// <summary>
    /// A compile-time constant, so readers keep the value they were built with.
    /// </summary>
    public const string iap_full_version = "com.mivomex.bearmannequin.fullversion";



    /// <summary>
    /// The first instance becomes persistant and a later copy destroys its own GameObject.
    /// DontDestroyOnLoad keeps the survivor alive through scene changes.
    /// </summary>
    void Awake()
    {
        if (!persistant)
        {
            persistant = this;       //I'm the boss!
        }

        else
        {
            Destroy(gameObject);     //No, I'm the boss!
        }

        DontDestroyOnLoad(gameObject);
    }

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}




	/// <summary>
	/// Writes only ModelCard statics, and it sets app_subject as well as the title and description.
	/// </summary>
	public void get_main_menu_info()
    {
		ModelCard.contains_in_app_purchases = true;
        ModelCard.activate_split_test = false;
        ModelCard.contains_trial = false;
        ModelCard.uses_water = true;
        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;



		ModelCard.app_title = "Bear Mannequin";
		ModelCard.app_subject = "Bear";
		ModelCard.app_description = "Adjustable 3D Bear for Artists.";



		//only if iap
		ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_bear"; 



		
		// model_prefab_name is sized from number_of_models, so each index up to that count needs a
		// prefab path on the following lines.
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Bear!";

		
		ModelCard.model_prefab_name = new string[ModelCard.number_of_models];
		ModelCard.model_prefab_name[0] = "Models/3dx_brownbear";



// The forest backdrop loader runs between credit_start and credit_end, after the single model
// credit.
ModelCard.credit_start(15);
ModelCard.credit_add("Brown Bear", "Example Artist", "https://www.assetstore.unity3d.com/#!/content/69149?aid=YOUR_AFFILIATE_ID", 90, 90, "Materials_Models/Thumbs/img_thumb_bear_1");
load_background_and_platform_options_of_forest();
ModelCard.credit_end();


    }

	/// <summary>
	/// Id 0 applies the bear defaults and bone table. Any other id goes to
	/// ModelCard.load_default_values.
	/// </summary>
	public void load_model_default_info(int model_id)
	{
		switch (model_id)
        {
		case 0: //brown
			{
				//string to show to player in disclosure model panel
				ModelCard.model_name = "Brown Bear" ;


				//used to change the model design in game edit view
				ModelCard.starting_position = new Vector3(0, 0, 0);
				// The model starts a quarter turn about the vertical axis, the same as the
				// Ankylosaurus card.
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -90, 0));



				//Used for camera reset
				ModelCard.default_camera_position = new Vector3(-4.964f, 1.25f, 3.39f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(4.728f, 126.01f, 0) );
				ModelCard.default_camera_fov = 23.38f;

				 
				//Used by Start Slide Show, must have all 3 attributes
				//if don't wish to use skip putting this line in for the 3 attributs.
				ModelCard.camera_showcase_animations(new Vector3(-49.7f,25.4f, 31.2f), Quaternion.Euler(new Vector3(23.084f, 121.612f, 0)), 3.5f );
                // The skin shot sits closer than the animation shot: about (-30, 16, 19) against
                // (-50, 25, 31).
                ModelCard.camera_showcase_skin(new Vector3(-30.4f, 15.6f, 19.1f), Quaternion.Euler(new Vector3(22.78f, 122.618f, 0)), 1.4f);

				
				
				//Skin Option 1
				//needed for activating In Game UI buttons for skins
										ModelCard.uses_skin_option_1 = true;
										// The skin slot label is set to "Fur". The Ankylosaurus
										// card does not set skin_option_1_label_name.
										ModelCard.skin_option_1_label_name = "Fur"; 

										//only if uses_skin_option_1 = true
										//used by character to determine which material to apply first
										ModelCard.default_skin_option_1 = 1;

										//only if uses_skin_option_1 = true
										ModelCard.skin_option_1_bodypart_name = new string[] { "BearMiddlePoly" };






				//Skin Option 2

				ModelCard.uses_skin_option_2 = false;





                //Skin Option 3
				//not currently used at this time
				ModelCard.uses_skin_option_3 = false;


                
				//Platform            
				ModelCard.uses_platform_options = true;
				// The default platform and background numbers are the same as the Ankylosaurus
				// card's, 5 and 23.
				ModelCard.default_platform = 5;  



				//Background
				ModelCard.default_background = 23;




				//Light
				ModelCard.default_light_0_intensity = 1.45f;
				// Only light 0 is lit, at 1.45. The rest are set to 0.
				ModelCard.default_light_1_intensity = 0;
				ModelCard.default_light_2_intensity = 0;
				ModelCard.default_light_3_intensity = 0;
    


				//Bodypart list, default order of rotations, and points of origin (rotations always rotate around origin axis)
				set_body_part_names_and_order_of_js_bear();





				// The bone table is the last step of case 0.
				break;
			}
		default: //load blank
			{
				ModelCard.load_default_values();


				break;
			}
		}



	}

	/// <summary>
	/// For id 0 it loads animations, then skins, then backdrops. Skin-button disabling happens
	/// inside load_skin_options_of_js_bear, and other ids do nothing.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
		switch (model_id)
        {
		case 0: //brown
			{

				//Animation Buttons, Animations, and Speeds  
				load_button_names_and_animations_of_js_bear();



				//Skins
				load_skin_options_of_js_bear();



				//Background and Platform Backgrounds
				load_background_and_platform_options_of_forest();







				break;
			}
		default:
			{
				break;
			}
		}
	}








	/// <summary>
	/// Builds one row of eight material paths, indices 0 to 7, all filled. It then loads the
	/// thumbnails with the img_thumb_bear_ prefix and hides unneeded skin buttons, so the buttons
	/// are updated only after the thumbnails are set.
	/// </summary>
	void load_skin_options_of_js_bear()
	{



		//SKIN 1

		//If do not use skins, skip!
		ModelCard.skin_option_1_materials = new string[1, 8];



		ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_bear_default";
		ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_bear_normal";

		ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_bear_polar";
		ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_bear_blueice";
		ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_bear_blackandwhite";

		ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_bear_stone"; 

		ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_bear_gold";

		ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_bear_silhouette";


                ModelCard.load_skin_1_thumbs("img_thumb_bear_");
                ModelCard.disable_all_skin_buttons_we_dont_need();




	}




	/// <summary>
	/// Same three begin/add/end groups as the dinosaur loader, with counts 8, 5 and 3 matching
	/// their entries. It swaps in rocky and mud platforms and two forest-themed images.
	/// </summary>
	void load_background_and_platform_options_of_forest()
	{


		ModelCard.set_platform_begin(8);
		ModelCard.set_platform("water");
		ModelCard.set_platform("grass");
		ModelCard.set_platform("dirt");
		ModelCard.set_platform("hardwood");
		ModelCard.set_platform("tile");
		ModelCard.set_platform("rocky");
		ModelCard.set_platform("mud");
		ModelCard.set_platform("roots");
		ModelCard.set_platform_end();



		ModelCard.set_background_sprite_begin(5);
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("arolla_pine_mountain");
		ModelCard.set_background_image("wolfsklamm_forest");


		ModelCard.set_background_sprite_end();


		ModelCard.set_background_skybox_begin(3);
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");
		ModelCard.set_background_skybox_end();


	}




	/// <summary>
	/// This cursor is shared with set_ani_name_label and gives both the next animation_name slot
	/// and the lbl_anim_ suffix.
	/// </summary>
	int current_ani_button = 0;
	void load_button_names_and_animations_of_js_bear()
	{

        // Both 18s must equal the set_ani_name_label calls below, or an added clip throws
        // IndexOutOfRangeException.
        ModelCard.animation_name = new string[18];
        ModelCard.number_of_clips = 18;
        // Needs A_Game_Loop.persistant to exist already. It resets playback to clip 0 before the
        // names change.
        A_Game_Loop.persistant.animation_frame = 0.031f;
        A_Game_Loop.persistant.animation_current_clip = 0;

        // Reset so a repeated call overwrites from slot 0.
        current_ani_button = 0;
        set_ani_name_label("Idle", "Idle");

        set_ani_name_label("WalkForward", "Walk");
        set_ani_name_label("RunForward", "Run");

        set_ani_name_label("Attack", "Attack");
        set_ani_name_label("WalkAttack", "Walk Attack");
        set_ani_name_label("RunAttack", "Run Attack");

        set_ani_name_label("TurnLeft", "Turn Left");
        set_ani_name_label("TurnRight", "Turn Right");

        set_ani_name_label("WalkLeft", "Walk Left");
        set_ani_name_label("WalkRight", "Walk Right");
        set_ani_name_label("RunLeft", "Run Left");
        set_ani_name_label("RunRight", "Run Right");

        set_ani_name_label("StandUp", "Stand Up");
        set_ani_name_label("StandIdle", "Standing");
        set_ani_name_label("StandAttack", "Stand Attack");
        set_ani_name_label("SwimForward", "Swim");
        set_ani_name_label("Rebirth", "Laying Get Up");
        set_ani_name_label("Death", "Death");

        // After 18 labels the cursor is 18, so label buttons from index 18 onward are disabled.
        ModelCard.disable_the_rest_of_buttons_starting_with(current_ani_button);



    }



    /// <summary>
    /// Writes the clip name into the current slot, sets the Text on lbl_anim_N, then advances. A
    /// missing or inactive label object makes GameObject.Find return null and GetComponent throw.
    /// </summary>
    void set_ani_name_label(string code_name, string label_name)
    {
				ModelCard.animation_name[current_ani_button] = code_name;
        GameObject.Find("lbl_anim_" + current_ani_button).GetComponent<Text>().text = label_name;
        current_ani_button += 1;

    }


	/// <summary>
	/// The 61 passed to number_of_bones equals the set_bone calls that follow. Each call gives a
	/// rig bone name, a display label, three axis indices and a final value, which is -1 for most
	/// bones.
	/// </summary>
	void set_body_part_names_and_order_of_js_bear()
	{
		ModelCard.number_of_bones(61);
		ModelCard.body_origin_index = 2;//0 left, 1 right 2 bottom

		ModelCard.set_bone("Pelvis", "Spine Base", 1, 0, 2, -3);

		ModelCard.set_bone("Spine.1", "Lower Back", 1, 0, 2, -1);
		ModelCard.set_bone("Spine.2", "Mid Back", 1, 0, 2, -1);
		ModelCard.set_bone("Spine.3", "Shoulder Girdle", 1, 0, 2, -1);

		ModelCard.set_bone("Neck.1", "Neck 1", 1, 0, 2, -1);
		ModelCard.set_bone("Neck.2", "Neck 2", 1, 0, 2, -1);
		ModelCard.set_bone("Head", "Head", 1, 0, 2, -1);

		// The jaw uses axis order 2, 0, 1 with final value 3, while the lips and tongue keep -1.
		ModelCard.set_bone("Joe", "Jaw", 2, 0, 1, 3);

		ModelCard.set_bone("Joe_L", "Jaw Left Lip", 1, 2, 0, -1);
		ModelCard.set_bone("Joe_R", "Jaw Right Lip", 1, 2, 0, -1);
		ModelCard.set_bone("Mouth_L", "Mouth Left Lip", 1, 2, 0, -1);
		ModelCard.set_bone("Mouth_R", "Mouth Right Lip", 1, 2, 0, -1);

		ModelCard.set_bone("Tongue.1", "Tongue Back", 2, 0, 1, -1);
		ModelCard.set_bone("Tongue.2", "Tongue Mid", 2, 0, 1, -1);
		ModelCard.set_bone("Tongue.003", "Tongue Tip", 2, 0, 1, -1);

		ModelCard.set_bone("Ear_L", "Left Ear", 2, 0, 0, -1);
		ModelCard.set_bone("Ear_R", "Right Ear", 2, 0, 0, -1);

		ModelCard.set_bone("Eye_L", "Left Eye", 1, 0, 2, -1);
		ModelCard.set_bone("Eye_R", "Right Eye", 1, 0, 2, -1);

		ModelCard.set_bone("LowerEyelid_L", "Left Lower Eyelid", 2, 1, 0, -1);
		ModelCard.set_bone("LowerEyelid_R", "Right Lower Eyelid", 0, 1, 2, -1);

		ModelCard.set_bone("UpperEyelid_L", "Left Upper Eyelid", 2, 1, 0, -1);
		ModelCard.set_bone("UpperEyelid_R", "Right Upper Eyelid", 0, 1, 2, -1);

		ModelCard.set_bone("Clavicle_L", "Left Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone("UpperArm_L", "Left Shoulder", 1, 0, 2, -1);
		// The elbows use final value 0 and the knees use 3, unlike the Ankylosaurus card's 1 for
		// both.
		ModelCard.set_bone("Forearm_L", "Left Elbow", 1, 0, 2, 0);
		ModelCard.set_bone("Hand_L", "Left Paw", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.00_L", "Left Toe 1", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.3_L", "Left Toe 4", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.4_L", "Left Toe 5", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.10_L", "Left Toe 2", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.20_L", "Left Toe 3", 1, 0, 2, -1);

		ModelCard.set_bone("Clavicle_R", "Right Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone("UpperArm_R", "Right Shoulder", 1, 0, 2, -1);
		ModelCard.set_bone("Forearm_R", "Right Elbow", 1, 0, 2, 0);
		ModelCard.set_bone("Hand_R", "Right Paw", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.00_R", "Right Toe 1", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.3_R", "Right Toe 4", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.4_R", "Right Toe 5", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.10_R", "Right Toe 2", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.20_R", "Right Toe 3", 1, 0, 2, -1);

		ModelCard.set_bone("Thigh_L", "Left Thigh", 1, 0, 2, -1);
		ModelCard.set_bone("Calf_L", "Left Knee", 1, 0, 2, 3);
		ModelCard.set_bone("HorseLink_L", "Left Ankle", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.0_L", "Left Toe 1", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.1_L", "Left Toe 2", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.2_L", "Left Toe 3", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.3_L", "Left Toe 4", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.4_L", "Left Toe 5", 1, 0, 2, -1);

		ModelCard.set_bone("Thigh_R", "Right Thigh", 1, 0, 2, -1);
		ModelCard.set_bone("Calf_R", "Right Knee", 1, 0, 2, 3);
		ModelCard.set_bone("HorseLink_R", "Right Ankle", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.0_R", "Right Toe 1", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.1_R", "Right Toe 2", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.2_R", "Right Toe 3", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.3_R", "Right Toe 4", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.4_R", "Right Toe 5", 1, 0, 2, -1);

		ModelCard.set_bone("Tail", "Tail Base", 1, 0, 2, -1);
		ModelCard.set_bone("Tail.001", "Tail Tip", 1, 0, 2, -1);

		// The two belly bones use different final values, -2 and -3, and the pelvis uses -3 as
		// well.
		ModelCard.set_bone("Belly_L", "Left Belly", 0, 2, 1, -2);
		ModelCard.set_bone("Belly_R", "Right Belly", 0, 2, 1, -3);
	}

}
