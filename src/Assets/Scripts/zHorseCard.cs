using UnityEngine;
using UnityEngine.UI;

/*			ABOUT THIS SCRIPT CLASS

This script is incharge of setting up the app. Such as which information needs load when the app loads in the main menu.
We can also set this to load information when a model is actually loaded.			*/

public class zHorseCard : MonoBehaviour
{
	/// <summary>
	/// This holds the single kept instance. Awake destroys any later copy.
	/// </summary>
	public static zHorseCard persistant;

	/// <summary>
	/// This is the write index for set_ani_name_label. It is reset to 0 right before the clip list.
	/// </summary>
	int c;

	public const string iap_full_version = "com.mivomex.horsemannequin.fullversion";            // SET THIS
	
	// Use this for initialization
	void Awake () 
	{
		// Unity's bool conversion is false for a destroyed object as well as for null, so a fresh
		// instance takes over if the stored one is gone. Otherwise the newcomer is destroyed.
		if (!persistant) persistant = this;
		else Destroy (gameObject);
		
		DontDestroyOnLoad (gameObject);
	}
	
	//**************************************  VARIABLE INITIALIZATION FUNCTIONS  *************************************************
	
	void Start () 
	{
	}

	void Update ()
	{
	}
	
	//During "Choose a Model" screen, we need this information prepared for the next level
	public void get_main_menu_info()
	{
		ModelCard.contains_in_app_purchases = true;     	// SET THIS
		ModelCard.activate_split_test  = false;      		// SET THIS
		ModelCard.contains_trial = false;                 	// SET THIS
		
		ModelCard.uses_water = true;						
		ModelCard.uses_skin_showcase = true;				
		ModelCard.uses_animation_showcase = true;			
		
		ModelCard.app_title = "Horse Mannequin";					// SET THIS
		ModelCard.app_description = "Adjustable 3D Horses for Drawing";                 // SET THIS
		ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_horse";         // SET THIS, 512x512 jpg.  Only for In App Purchases.
		// This count, the length of model_prefab_name and the model_select_add ids must agree.
		// Here that is 3 models in slots 0 to 2.
		ModelCard.number_of_models = 3; 						// SET THIS to how many models in the app

		ModelCard.choose_model_screen_title = "Choose a Horse!";            // SET THIS
		ModelCard.model_prefab_name = new string[3];			// First initialize this.  How many models
		ModelCard.model_prefab_name[0] = "Models/3dx_Arabian";      // SET THIS
        ModelCard.model_prefab_name[1] = "Models/3dx_Thoroughbred";      // SET THIS
        ModelCard.model_prefab_name[2] = "Models/3dx_Clydesdale";      // SET THIS

        //Buttons for the Model Select
        ModelCard.model_select_add(0, "Arabian", "Model_Resources/horse_model_select_arabian", 250, new Vector2(200f,120f));			// SET THIS: label name, and thumb resource
        ModelCard.model_select_add(1, "Thoroughbred", "Model_Resources/horse_model_select_thoroughbred", 250, new Vector2(200f,120f));		// SET THIS
        ModelCard.model_select_add(2, "Clydesdale", "Model_Resources/horse_model_select_clydesdale", 250, new Vector2(200f,120f));		// SET THIS

        //Temporarily start with all buttons disabled
        ModelCard.disable_the_rest_of_model_select_buttons();
		
		//If you used someone else's assets, you have to credit the original creator, this app allows you to do that - SET IF NECESSARY
		ModelCard.credit_start(15);
		ModelCard.credit_add("Horse Anim Set", "MalberS Animations", "https://www.assetstore.unity3d.com/#!/content/79902?aid=YOUR_AFFILIATE_ID", 175f, 90f, "Model_Resources/horse_models_thumb");
		// This also runs from load_animations_skins_backgrounds_and_labels, so the begin counts
		// inside it must match their entries on every call.
		load_background_and_platform_options_of_horse();
        ModelCard.credit_end();
	}

	//**************************************  SET DEFAULT  *************************************************
	//Here is where you can load specific model information.

	public void load_model_default_info( int model_id )
	{
		// All three cases share position, camera, showcase and light settings. They differ in
		// model_name, default skin indices, mesh names and default_background (23, 25, 24). The
		// lights are set only inside the cases, so an unknown id gets just load_default_values.
		switch( model_id )
		{
			case 0:

                ModelCard.model_name = "Arabian";		// SET THIS: Directory Structure under Model_Resources for materials, and sound effects, and image buttons.  the name of the folder

                ModelCard.starting_position = new Vector3(0.57f, 0.03f, 0f);                                                    // SET THIS: Position
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -90f, 0f));                                      // SET THIS: Rotation
                ModelCard.default_camera_position = new Vector3(-4.65f, 1.803f, 5.13f);                                         // SET THIS
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(5.072f, 139.42f, 0f));                         // SET THIS
                ModelCard.default_camera_fov = 24.61f;
                ModelCard.camera_showcase_animations(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(22.953f, 121.688f, 0f)), 3.5f);      // SET THIS
                ModelCard.camera_showcase_skin(new Vector3(-30.4f, 15.6f, 19.1f), Quaternion.Euler(new Vector3(22.022f, 122.333f, 0f)), 2f);             // SET THIS

                ModelCard.uses_skin_option_1 = true;		// SET THIS
                ModelCard.skin_option_1_label_name = "Skin";         // SET THIS
                ModelCard.default_skin_option_1 = 1;		// SET THIS
                // This array has length 1, matching the one row of the string[1, 8]
                // skin_option_1_materials array built by the skin loaders.
                ModelCard.skin_option_1_bodypart_name = new string[1];		// SET THIS: how many body parts MATCH Material list
                ModelCard.skin_option_1_bodypart_name[0] = "HorseBig";	// SET THIS: body parts

                ModelCard.uses_skin_option_2 = true;		// SET THIS
                ModelCard.skin_option_2_label_name = "Hair";         // SET THIS
                ModelCard.default_skin_option_2 = 2;		// SET THIS
                // This has length 1 too, matching the single row of skin_option_2_materials.
                ModelCard.skin_option_2_bodypart_name = new string[1];		// SET THIS: how many body parts MATCH Material list
                ModelCard.skin_option_2_bodypart_name[0] = "HorseHair";	// SET THIS: body parts

                ModelCard.uses_skin_option_3 = false;

                ModelCard.uses_platform_options = true;
                ModelCard.default_platform = 2;

                ModelCard.default_background = 23;                                      // SET THIS? Depends on whether or not you have extra background images

                ModelCard.default_light_0_intensity = 1.78f;            // SET THIS
				ModelCard.default_light_1_intensity = 0f;   // We hide all other sources of light
				ModelCard.default_light_2_intensity = 0f;   // We hide all other sources of light
				ModelCard.default_light_3_intensity = 0f;	// We hide all other sources of light
				
				set_body_part_names_and_order_of_animset_horse();	// SET THIS
			break;
			
			case 1:

                ModelCard.model_name = "Thoroughbred";		// SET THIS: Directory Structure under Model_Resources for materials, and sound effects, and image buttons.  the name of the folder

                ModelCard.starting_position = new Vector3(0.57f, 0.03f, 0f);                                                    // SET THIS: Position
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -90f, 0f));                                      // SET THIS: Rotation
                ModelCard.default_camera_position = new Vector3(-4.65f, 1.803f, 5.13f);                                         // SET THIS
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(5.072f, 139.42f, 0f));                         // SET THIS
                ModelCard.default_camera_fov = 24.61f;
                ModelCard.camera_showcase_animations(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(22.953f, 121.688f, 0f)), 3.5f);      // SET THIS
                ModelCard.camera_showcase_skin(new Vector3(-30.4f, 15.6f, 19.1f), Quaternion.Euler(new Vector3(22.022f, 122.333f, 0f)), 2f);             // SET THIS

                ModelCard.uses_skin_option_1 = true;		// SET THIS
                ModelCard.skin_option_1_label_name = "Skin";         // SET THIS
                ModelCard.default_skin_option_1 = 3;		// SET THIS
                ModelCard.skin_option_1_bodypart_name = new string[1];		// SET THIS: how many body parts MATCH Material list
                ModelCard.skin_option_1_bodypart_name[0] = "Horse2";	// SET THIS: body parts

                ModelCard.uses_skin_option_2 = true;		// SET THIS
                ModelCard.skin_option_2_label_name = "Hair";         // SET THIS
                ModelCard.default_skin_option_2 = 2;		// SET THIS
                ModelCard.skin_option_2_bodypart_name = new string[1];		// SET THIS: how many body parts MATCH Material list
                ModelCard.skin_option_2_bodypart_name[0] = "HorseHair";	// SET THIS: body parts

                ModelCard.uses_skin_option_3 = false;

                ModelCard.uses_platform_options = true;
                ModelCard.default_platform = 2;

                ModelCard.default_background = 25;                                      // SET THIS? Depends on whether or not you have extra background images

                ModelCard.default_light_0_intensity = 1.78f;            // SET THIS
                ModelCard.default_light_1_intensity = 0f;   // We hide all other sources of light
                ModelCard.default_light_2_intensity = 0f;   // We hide all other sources of light
                ModelCard.default_light_3_intensity = 0f;	// We hide all other sources of light

                set_body_part_names_and_order_of_animset_horse();	// SET THIS
			break;

			case 2:

                ModelCard.model_name = "Clydesdale";		// SET THIS: Directory Structure under Model_Resources for materials, and sound effects, and image buttons.  the name of the folder

                ModelCard.starting_position = new Vector3(0.57f, 0.03f, 0f);                                                    // SET THIS: Position
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -90f, 0f));                                      // SET THIS: Rotation
                ModelCard.default_camera_position = new Vector3(-4.65f, 1.803f, 5.13f);                                         // SET THIS
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(5.072f, 139.42f, 0f));                         // SET THIS
                ModelCard.default_camera_fov = 24.61f;
                ModelCard.camera_showcase_animations(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(22.953f, 121.688f, 0f)), 3.5f);      // SET THIS
                ModelCard.camera_showcase_skin(new Vector3(-30.4f, 15.6f, 19.1f), Quaternion.Euler(new Vector3(22.022f, 122.333f, 0f)), 2f);             // SET THIS

                ModelCard.uses_skin_option_1 = true;		// SET THIS
                ModelCard.skin_option_1_label_name = "Skin";         // SET THIS
                ModelCard.default_skin_option_1 = 3;		// SET THIS
                ModelCard.skin_option_1_bodypart_name = new string[1];		// SET THIS: how many body parts MATCH Material list
                // Id 2 uses its own mesh, Horse1, and the clydesdale coat set rather than the
                // horse2 one.
                ModelCard.skin_option_1_bodypart_name[0] = "Horse1";	// SET THIS: body parts

                ModelCard.uses_skin_option_2 = true;		// SET THIS
                ModelCard.skin_option_2_label_name = "Hair";         // SET THIS
                ModelCard.default_skin_option_2 = 0;		// SET THIS
                ModelCard.skin_option_2_bodypart_name = new string[1];		// SET THIS: how many body parts MATCH Material list
                ModelCard.skin_option_2_bodypart_name[0] = "HorseHair001";	// SET THIS: body parts

                ModelCard.uses_skin_option_3 = false;

                ModelCard.uses_platform_options = true;
                ModelCard.default_platform = 2;

                ModelCard.default_background = 24;                                      // SET THIS? Depends on whether or not you have extra background images

                ModelCard.default_light_0_intensity = 1.78f;            // SET THIS
                ModelCard.default_light_1_intensity = 0f;   // We hide all other sources of light
                ModelCard.default_light_2_intensity = 0f;   // We hide all other sources of light
                ModelCard.default_light_3_intensity = 0f;	// We hide all other sources of light

                set_body_part_names_and_order_of_animset_horse();	// SET THIS
			break;
			
			default:
				ModelCard.load_default_values();
				break;
		}
	}

	/// <summary>
	/// Here skins load before clips. Ids 0 and 1 share the horse2 coat set, id 2 gets the
	/// clydesdale set, and all three share the hair and clips. The skin-button disabling runs once,
	/// after both skin options are filled. It runs, like the backgrounds, even for an unknown id.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels( int model_id )
	{
		switch( model_id )
		{
			case 0:
				load_skin_options_of_arabian_and_thoroughbred();
				load_skin_options_of_horse_hair();
				load_button_names_and_animations_of_horses();
			break;

			case 1:
				load_skin_options_of_arabian_and_thoroughbred();
				load_skin_options_of_horse_hair();
				load_button_names_and_animations_of_horses();
			break;

			case 2:
				load_skin_options_of_clydesdale();
				load_skin_options_of_horse_hair();
				load_button_names_and_animations_of_horses();
			break;

			default:
				break;
		}

		ModelCard.disable_all_skin_buttons_we_dont_need();
		load_background_and_platform_options_of_horse();
	}

    /// <summary>
    /// The array is one row by eight columns, and all slots 0 to 7 are assigned, so it holds no
    /// null entries. A ninth material needs the second dimension raised as well.
    /// </summary>
    public void load_skin_options_of_arabian_and_thoroughbred()
    {
        // remember to constrain to 8
        ModelCard.skin_option_1_materials = new string[1, 8];
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_horse2_default";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_horse2_brown";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_horse2_light_brown";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_horse2_palomino";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_horse2_white";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_horse2_black";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_horse2_gold";
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_0_silhouette";
        ModelCard.load_skin_1_thumbs("img_thumb_horse2_");
    }

    /// <summary>
    /// These hair materials are shared by all three horses. All eight slots are assigned, and
    /// thumbs come from the img_thumb_horsehair_ prefix.
    /// </summary>
    public void load_skin_options_of_horse_hair()
    {
        // remember to constrain to 8
        ModelCard.skin_option_2_materials = new string[1, 8];
        ModelCard.skin_option_2_materials[0, 0] = "Materials_Models/mat_horsehair_white";
        ModelCard.skin_option_2_materials[0, 1] = "Materials_Models/mat_horsehair_grey";
        ModelCard.skin_option_2_materials[0, 2] = "Materials_Models/mat_horsehair_black";
        ModelCard.skin_option_2_materials[0, 3] = "Materials_Models/mat_horsehair_blonde";
        ModelCard.skin_option_2_materials[0, 4] = "Materials_Models/mat_horsehair_brown";
        ModelCard.skin_option_2_materials[0, 5] = "Materials_Models/mat_horsehair_toon_brown";
        ModelCard.skin_option_2_materials[0, 6] = "Materials_Models/mat_horsehair_gold";
        ModelCard.skin_option_2_materials[0, 7] = "Materials_Models/mat_horsehair_silhouette";
        ModelCard.load_skin_2_thumbs("img_thumb_horsehair_");
    }

    /// <summary>
    /// This uses the same 1 by 8 layout as the horse2 coat set, with mat_0_silhouette in slot 7 of
    /// both.
    /// </summary>
    public void load_skin_options_of_clydesdale()
    {
        // remember to constrain to 8
        ModelCard.skin_option_1_materials = new string[1, 8];
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_clydesdale_default";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_clydesdale_black";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_clydesdale_brown";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_clydesdale_light_brown";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_clydesdale_toon_brown";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_clydesdale_white";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_clydesdale_gold";
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_0_silhouette";
        ModelCard.load_skin_1_thumbs("img_thumb_clydesdale_");
    }

	/// <summary>
	/// Each begin count equals the entries that follow: 8 platforms, 6 background images and 3
	/// skyboxes. Adding an entry means raising the matching count.
	/// </summary>
	void load_background_and_platform_options_of_horse()
	{
		ModelCard.set_platform_begin(8);
		ModelCard.set_platform("water");
		ModelCard.set_platform("grass");
		ModelCard.set_platform("dirt");
		ModelCard.set_platform("hardwood");
		ModelCard.set_platform("tile");
		ModelCard.set_platform("crackedearth");
		ModelCard.set_platform("mud");
		ModelCard.set_platform("roots");
		ModelCard.set_platform_end();

		ModelCard.set_background_sprite_begin(6);
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("texas");
		ModelCard.set_background_image("utah");
		ModelCard.set_background_image("farm");
		ModelCard.set_background_sprite_end();

		ModelCard.set_background_skybox_begin(3);
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");
		ModelCard.set_background_skybox_end();
	}

	void load_button_names_and_animations_of_horses()
	{
		// The array size and number_of_clips are separate literals. Both must equal the 38 labels
		// below, or set_ani_name_label runs past the array.
		ModelCard.animation_name = new string[38];
		ModelCard.number_of_clips = 38;
		A_Game_Loop.persistant.animation_frame = 0.031f;
		// Index 26 in the list below is Idle01, labelled Standing: walking takes 0 to 2, trotting
		// 3 to 6, cantering 7 to 9, galloping 10 to 14, sprinting 15 to 18, and 19 to 25 run from
		// Falling Recover to WalkBack. Inserting a clip before it shifts this value.
		A_Game_Loop.persistant.animation_current_clip = 26;

		c = 0;
		set_ani_name_label("Walking", "Walking");
		set_ani_name_label("Walking Left", "Walking Left");
		set_ani_name_label("Walking Right", "Walking Right");
		set_ani_name_label("Trotting", "Trotting");
		set_ani_name_label("Trotting Left", "Trotting Left");
		set_ani_name_label("Trotting Right", "Trotting Right");
		set_ani_name_label("Trotting Jump", "Trotting Jump");
		set_ani_name_label("Cantering", "Cantering");
		set_ani_name_label("Cantering Left", "Cantering Left");
		set_ani_name_label("Cantering Right", "Cantering Right");
		set_ani_name_label("Galloping", "Galloping");
		set_ani_name_label("Galloping Left", "Galloping Left");
		set_ani_name_label("Galloping Right", "Galloping Right");
		set_ani_name_label("Galloping Jump", "Galloping Jump");
		set_ani_name_label("Galloping Stop", "Galloping Stop");
		set_ani_name_label("Sprinting", "Sprinting");
		set_ani_name_label("Sprinting Left", "Sprinting Left");
		set_ani_name_label("Sprinting Right", "Sprinting Right");
		set_ani_name_label("Sprinting Jump", "Sprinting Jump");
		set_ani_name_label("Falling Recover", "Falling Recover");
		set_ani_name_label("Swimming", "Swimming");
		set_ani_name_label("WalkingDown", "Walking Downhill");
		set_ani_name_label("Idle Decline", "Standing Decline");
		set_ani_name_label("WalkingUp", "Walking Uphill");
		set_ani_name_label("Idle Incline", "Standing Incline");
		set_ani_name_label("WalkBack", "Walking Backwards");
		set_ani_name_label("Idle01", "Standing");
		set_ani_name_label("Idle02 HeadShake", "Stand Head Shake");
		set_ani_name_label("Idle03 Look", "Stand Look Around");
		set_ani_name_label("Idle04 Step", "Stand Stamp");
		set_ani_name_label("Neigh", "Rearing Neigh");
		set_ani_name_label("Sleep Enter", "Go to Sleep");
		set_ani_name_label("Sleep Idle", "Sleeping");
		set_ani_name_label("Eating", "Eating");
		set_ani_name_label("Attack Back Legs", "Back Legs Buck");
		set_ani_name_label("Attack Back Leg", "Back Leg Kick");
		set_ani_name_label("Attack Front Legs", "Front Leg Attack");
		set_ani_name_label("Death", "Death");

		// After the loop, c is 38, the first label slot with no clip.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}

	/// <summary>
	/// This writes the code name and the label at the same index c, then advances c. An active
	/// lbl_anim_&lt;c&gt; object with a Text component must exist for every index from 0 to 37, or
	/// Find returns null and this throws.
	/// </summary>
	void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[c] = code_name;
		GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
		c++;
	}

	public void set_body_part_names_and_order_of_animset_horse ( ) 		// I need to organize names and order - we use this for the materials - "rComplete" option
	{
		// There are 28 set_bone calls below: 8 for the body and head, 4 for each of the four legs,
		// and 4 for the tail, so 8 + 16 + 4 = 28.
		ModelCard.number_of_bones( 28 );   // SET THIS? How many bones are there total under the joints?
		ModelCard.body_origin_index = 1;				// SET THIS? Which bone will use original position.  Since we have to calculate rotation

		// Armature
		ModelCard.set_bone("Horsi_ Pelvis", "Pelvis", 1, 2, 0, -1);
		ModelCard.set_bone("Horsi_ Spine1", "Back", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_ Spine2", "Shoulder Girdle", 1, 2, 0, -1);
		ModelCard.set_bone("Horsi_ Neck1", "Neck", 1, 2, 0, -1);
		ModelCard.set_bone("Horsi_ Head", "Head", 1, 2, 0, -1);
		ModelCard.set_bone("Horsi_Ear L", "Left Ear", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_Ear R", "Right Ear", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_Jaw", "Jaw", 0, 2, 1, 2);

		ModelCard.set_bone("Horsi_ L Clavicle", "Left Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone("Horsi_ L UpperArm", "Left Elbow", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_ L Forearm", "Left Knee", 0, 2, 1, 5);
		ModelCard.set_bone("Horsi_ L Hand", "Left Foot", 0, 2, 1, 5);

		ModelCard.set_bone("Horsi_ R Clavicle", "Right Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone("Horsi_ R UpperArm", "Right Elbow", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_ R Forearm", "Right Knee", 0, 2, 1, 5);
		ModelCard.set_bone("Horsi_ R Hand", "Right Foot", 0, 2, 1, 5);

		ModelCard.set_bone("Horsi_ L Thigh", "Left Hip", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_ L Calf", "Left Stifle", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_ L HorseLink", "Left Hock", 0, 2, 1, 5);
		ModelCard.set_bone("Horsi_ L Foot", "Left Foot", 1, 2, 0, 5);

		ModelCard.set_bone("Horsi_ R Thigh", "Right Hip", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_ R Calf", "Right Stifle", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_ R HorseLink", "Right Hock", 0, 2, 1, 5);
		ModelCard.set_bone("Horsi_ R Foot", "Right Foot", 1, 2, 0, 5);

		ModelCard.set_bone("Horsi_ Tail", "Tail", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_ Tail1", "Tail 1", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_ Tail2", "Tail 2", 0, 2, 1, -1);
		ModelCard.set_bone("Horsi_ Tail3", "Tail 3", 0, 2, 1, -1);
	}
}
