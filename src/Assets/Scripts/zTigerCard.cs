/*
 * Holds the per-app data for a tiger drawing-mannequin build and pushes it into the static fields
 * and helper calls of ModelCard. get_main_menu_info fills the menu pages. load_model_default_info
 * and then load_animations_skins_backgrounds_and_labels fill in the chosen model, picked by its
 * index (0 or 1). The animation helpers share the instance counter c, so each one resets it, fills
 * consecutive slots and hands the final count on. Several steps look up scene objects by name with
 * GameObject.Find, so they only work while those UI objects exist and are active.
 */
using UnityEngine;
using UnityEngine.UI;

public class zTigerCard : MonoBehaviour {

	/// <summary>
	/// Set by the first instance to run Awake; later instances are destroyed, so other scripts
	/// reach this one copy through the static field.
	/// </summary>
	public static zTigerCard persistant; //so we can reference this script from the other scripts
    /// <summary>
    /// Next free slot for set_ani_name_label: it indexes both ModelCard.animation_name and the
    /// lbl_anim_N label names, and after a full fill it equals the number of clips set.
    /// </summary>
    int c; //for counting the animation button

    /// <summary>
    /// A const, so any code that reads it gets the string value built in at compile time.
    /// </summary>
    public const string iap_full_version = "com.mivomex.tigermannequin.fullversion";
    
    /// <summary>
    /// The copy that becomes persistant survives scene loads, so the data calls below can be made
    /// from any later scene through it.
    /// </summary>
    void Awake () {
        if(!persistant) { persistant = this; }
        else { Destroy(gameObject); }
        DontDestroyOnLoad(gameObject);
    }

    void Start () {

    }

	void Update () {
       
	}

    /// <summary>
    /// Fills the three menu pages in order: feature flags, then page 1 text, then the model
    /// choices, then the credits. Page 2 looks up grid_model_content_size by name, so that object
    /// must be present and active when this runs, or GetComponent is called on null and throws.
    /// </summary>
    public void get_main_menu_info() {
        ModelCard.contains_in_app_purchases = true;
        ModelCard.activate_split_test = false;
        ModelCard.contains_trial = false;
        ModelCard.uses_water = true;
        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;

        //page 1
        ModelCard.app_title = "Tiger Mannequin";
        ModelCard.app_description = "Adjustable 3D Tigers for Drawing";
        ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_tiger";

        //page 2
        ModelCard.number_of_models = 2;
        ModelCard.choose_model_screen_title = "Choose a Tiger!";
        // The array length matches number_of_models (2), and both slots are filled, so index 0 and
        // index 1 line up with the model ids used by the model_select_add calls and by the switch
        // statements below.
        ModelCard.model_prefab_name = new string[2];
        ModelCard.model_prefab_name[0] = "Models/3dx_asian_tiger";
        ModelCard.model_prefab_name[1] = "Models/3dx_bengal_tiger";
        // RectOffset takes left, right, top, bottom, so this sets 150 left, 15 right, 2 top and 5
        // bottom padding on the horizontal model grid.
        GameObject.Find("grid_model_content_size").GetComponent<HorizontalLayoutGroup>().padding = new RectOffset(150, 15, 2, 5);
        // The model id given first here is the same id later passed to load_model_default_info and
        // load_animations_skins_backgrounds_and_labels.
        ModelCard.model_select_add(0, "Asian Tiger", "Model_Resources/img_choose_tiger_0", 250, new Vector2(200, 120));
        ModelCard.model_select_add(1, "Bengal Tiger", "Model_Resources/img_choose_tiger_1", 250, new Vector2(200, 120));
        ModelCard.disable_the_rest_of_model_select_buttons();

        //page 3
        ModelCard.credit_start(15);
        // Each credit passes a title, an author, a link, a width and height (150 by 90), and a
        // thumbnail path that reuses the model-select image of the matching model.
        ModelCard.credit_add("Tiger", "4toon Studios", "https://www.assetstore.unity3d.com/#!/content/49994?aid=AFFILIATE_ID", 150, 90, "Model_Resources/img_choose_tiger_0");
        ModelCard.credit_add("Bengal Tiger", "Techarts", "https://www.highend3d.com/3d-model/tiger-3d-model-83488", 150, 90, "Model_Resources/img_choose_tiger_1");
        // The jungle platform and background lists are loaded here between credit_start and
        // credit_end, and again each time a model's options are loaded.
        load_background_and_platform_options_of_jungle();
        ModelCard.credit_end();
    }

    /// <summary>
    /// Sets the starting pose, camera, skin and light defaults for one model. Ids 0 and 1 get
    /// hand-set values and finish by registering that model's skeleton; any other id falls through
    /// to ModelCard.load_default_values and registers no bones.
    /// </summary>
    public void load_model_default_info(int model_id) {
        switch (model_id) { //the current model we're using.

            case 0:
                ModelCard.model_name = "Asian Tiger";
                ModelCard.starting_position = new Vector3(0f, 0f, 0f);
                // Quaternion.Euler with (0, -90, 0) turns the model -90 degrees about the vertical
                // Y axis; model 1 uses (0, 0, 0) and keeps its imported facing.
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -90f, 0));
                //default camera props
                ModelCard.default_camera_position = new Vector3(-5.670f, 1.75f, 3.65f);
                // Euler angles in degrees: about 7.6 degrees of pitch and about 125.9 degrees of
                // yaw, which together with the position aim the camera at the model placed at the
                // origin.
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(7.644f, 125.86f, 0f));
                ModelCard.default_camera_fov = 23.4f;

                ModelCard.uses_skin_option_1 = true; //in case you have a comparison between a skeleton and muscle layer
                ModelCard.default_skin_option_1 = 1;
                // A one-element array: only the single named mesh takes the option-1 skin
                // materials loaded later.
                ModelCard.skin_option_1_bodypart_name = new string[1] { "Tiger_SHP"};
                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;

                ModelCard.uses_platform_options = true;
                // If platforms are indexed in the order set_platform is called in the jungle
                // loader, 2 selects "dirt", after "water" (0) and "grass" (1).
                ModelCard.default_platform = 2; //<-- must also be the same number as the 0-indexed prefabs
                ModelCard.default_background = 24;
                // Only light 0 is lit by default; lights 1 to 3 start at zero intensity.
                ModelCard.default_light_0_intensity = 1.0f;
                ModelCard.default_light_1_intensity = 0.0f;
                ModelCard.default_light_2_intensity = 0.0f;
                ModelCard.default_light_3_intensity = 0.0f;

                // Called last so the bone table is rebuilt for this model after its other defaults
                // are set.
                set_body_part_names_and_order_of_asian_tiger();
                break;

            case 1:
                ModelCard.model_name = "Bengal Tiger";
                ModelCard.starting_position = new Vector3(0.0f, 0.0f, 0.0f);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, 0, 0));
                //default camera props
                ModelCard.default_camera_position = new Vector3(-5.578f, 1.45f, 4.26f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.833f, 127.931f, 0f));
                ModelCard.default_camera_fov = 25.56f;

                ModelCard.uses_skin_option_1 = true; //in case you have a comparison between a skeleton and muscle layer
                ModelCard.default_skin_option_1 = 1;
                // Model 1's option-1 skin targets this skeleton-named mesh instead of a shape
                // mesh.
                ModelCard.skin_option_1_bodypart_name = new string[1] { "0000_Trans_Tiger_A_Skel" };
                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;

                ModelCard.uses_platform_options = true;
                ModelCard.default_platform = 2; //<-- must also be the same number as the 0-indexed prefabs
                ModelCard.default_background = 24;
                // Model 1 starts with a dimmer main light (0.81) than model 0 (1.0).
                ModelCard.default_light_0_intensity = 0.81f;
                ModelCard.default_light_1_intensity = 0.0f;
                ModelCard.default_light_2_intensity = 0.0f;
                ModelCard.default_light_3_intensity = 0.0f;

                set_body_part_names_and_order_of_techarts_tiger();
                break;

            default:
                ModelCard.load_default_values();
                break;
        }
    }

    /// <summary>
    /// Meant to run for the same model_id as load_model_default_info. Ids 0 and 1 load that model's
    /// animation list and skins; any other id loads neither. In every case it then reloads the
    /// jungle platforms and backgrounds and calls ModelCard.disable_all_skin_buttons_we_dont_need.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id) { //this is where we load our skins
        switch (model_id) { //the current model we're using.

            case 0:
                load_button_names_and_animations_of_4toon_tiger();
                load_skin_options_of_4toon_tiger();
                break;

            case 1:
                load_button_names_and_animations_of_techarts_tiger();
                load_skin_options_of_techarts_tiger();
                break;

            default:
                break;
        }

        load_background_and_platform_options_of_jungle();
        ModelCard.disable_all_skin_buttons_we_dont_need();
    } //end of animation, skin, and background options

    //SKIN OPTIONS HERE
    public static void load_skin_options_of_4toon_tiger() { //this is where our custom skins go
        // A 1 by 6 table: one row for skin option 1 and six columns, one material path per skin
        // button.
        ModelCard.skin_option_1_materials = new string[1, 6];

        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_asian_tiger_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_asian_tiger";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_asian_tiger_white";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_asian_tiger_wet";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_asian_tiger_gold";
        // The sixth skin of this model points to a shared default silhouette material, while the
        // other model uses its own silhouette material.
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_default_silhouette";

        //THIS IS IMPORTANT, IT LOADS THE SKIN THUMBNAILS!
        ModelCard.load_skin_1_thumbs("img_thumb_asian_");
    }

    public static void load_skin_options_of_techarts_tiger() { //this is where our custom skins go
        // Same 1 by 6 layout as the other tiger, so the skin button positions match between the
        // two models.
        ModelCard.skin_option_1_materials = new string[1, 6];

        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_bengal_tiger_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_bengal_tiger";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_bengal_tiger_white";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_bengal_tiger_wet";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_bengal_tiger_gold";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_bengal_tiger_silhouette";

        //THIS IS IMPORTANT, IT LOADS THE SKIN THUMBNAILS!
        ModelCard.load_skin_1_thumbs("img_thumb_bengal_");
    }

    //IT'S A JUNGLE OUT THERE!
    public static void load_background_and_platform_options_of_jungle() {
        //platform number must be same as the model prefab number
        ModelCard.set_platform_begin(6);
        // Each begin call is given the number of entries that follow it: six platforms, six
        // background images and three skyboxes. Adding or removing an entry means changing that
        // count as well.
        ModelCard.set_platform("water"); //platform must be a mesh!
        ModelCard.set_platform("grass");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("crackedearth");
        ModelCard.set_platform_end();

        // Background images are registered as their own begin/end block after the platform block
        // is closed.
        ModelCard.set_background_sprite_begin(6);
        ModelCard.set_background_image("cloudysky"); //background must be an attachment to the mesh
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("africa");
        ModelCard.set_background_image("jungle");
        ModelCard.set_background_image("savanah");
        ModelCard.set_background_sprite_end();

        // Skyboxes form a third block with a count of 3, matching the three calls before
        // set_background_skybox_end.
        ModelCard.set_background_skybox_begin(3);
        ModelCard.set_background_skybox("basic_blue"); // skybox must be a material
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox_end();
    }

    //ANIMATION CLIPS
    void load_button_names_and_animations_of_4toon_tiger() {
        // c runs from 0 to 32 through the 33 calls below, so the array must hold 33 slots; a 34th
        // call would write past the end and throw IndexOutOfRangeException.
        ModelCard.animation_name = new string[33]; //MUST BE SAME NUMBER as "number_of_clips". must begin with 0
        ModelCard.number_of_clips = 33; //same number as "animation_name". must begin with 1.
        // Resets playback on the shared game-loop object to clip 0 at frame 0.5, so
        // A_Game_Loop.persistant must already be set when this runs or it throws a
        // NullReferenceException.
        A_Game_Loop.persistant.animation_frame = 0.5f;
        A_Game_Loop.persistant.animation_current_clip = 0;
        // Without this reset, c would keep the count from the model loaded before and the first
        // clip would land at that index instead of 0.
        c = 0; //yes you must reset this always

        // The first argument is the clip name stored in animation_name, and the second is the text
        // shown on the button. Several clips get display names that differ from their clip names.
        set_ani_name_label("Walk", "Walking");
        set_ani_name_label("Walk Turn Left", "Walking Left");
        set_ani_name_label("Walk Turn Right", "Walking Right");
        set_ani_name_label("Runing Fast", "Running");
        set_ani_name_label("Run Turn Left", "Running Left");
        set_ani_name_label("Run Turn Right", "Running Right");
        set_ani_name_label("Creeping", "Sneaking");
        set_ani_name_label("Jumping", "Jumping");
        set_ani_name_label("Jump UP", "Jump Up");
        set_ani_name_label("Jump Down", "Jump Down");
        set_ani_name_label("Strafe Left", "Strafe Left");
        set_ani_name_label("Strafe Right", "Strafe Right");
        set_ani_name_label("Turn Left", "Turn Left");
        set_ani_name_label("Turn Right", "Turn Right");
        set_ani_name_label("Swimming", "Swimming");
        set_ani_name_label("Hit Back", "Roaring 1");
        set_ani_name_label("Fight Idle", "Roaring 2");
        set_ani_name_label("Trapping", "Roaring 3");
        set_ani_name_label("Attack Jaw", "Bite");
        set_ani_name_label("Seating Attack Paw", "Seated Attack");
        set_ani_name_label("Attack Right Paw", "Swipe");
        set_ani_name_label("Hit Front", "Ready");
        set_ani_name_label("Agresive Eating", "Catch and Eat");
        set_ani_name_label("Idle Seating", "Sitting");
        set_ani_name_label("Start Rest", "Start Rest");
        set_ani_name_label("Rest", "Rest");
        set_ani_name_label("Go To Sleep From Rest", "Go to Sleep");
        set_ani_name_label("Sleeping", "Sleep");
        set_ani_name_label("Start Eating", "Start Eating");
        set_ani_name_label("Eating", "Eating");
        set_ani_name_label("Drinking", "Drinking");
        set_ani_name_label("Lying Eating", "Lying Eating");
        set_ani_name_label("Death 01", "Death");
        
        // c is now 33, the first unused slot, and it is passed on so the buttons from there onward
        // can be turned off.
        ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }

    void load_button_names_and_animations_of_techarts_tiger()
    {
        // Four clips, so c ends at 4, and the buttons from index 4 onward are passed to be
        // disabled.
        ModelCard.animation_name = new string[4]; //MUST BE SAME NUMBER as "number_of_clips". must begin with 0
        ModelCard.number_of_clips = 4; //same number as "animation_name". must begin with 1.
        A_Game_Loop.persistant.animation_frame = 0.5f;
        A_Game_Loop.persistant.animation_current_clip = 0;
        c = 0; //yes you must reset this always

        set_ani_name_label("Idle 1", "Idle 1");
        set_ani_name_label("Idle 2", "Idle 2");
        set_ani_name_label("Roar", "Roar");
        set_ani_name_label("Run", "Run");

        ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }

    /// <summary>
    /// Writes the clip name into slot c, sets the text of the UI label named "lbl_anim_" followed
    /// by c (for example "lbl_anim_0"), then advances c. A missing or inactive label makes
    /// GameObject.Find return null, and the GetComponent call then throws.
    /// </summary>
    void set_ani_name_label(string code_name, string label_name) {
        ModelCard.animation_name[c] = code_name;
        // Only the visible label text changes here; the clip name stored in the array is what is
        // used to pick the animation.
        GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
        c++;
    }

    //BONES / BODY PARTS
    void set_body_part_names_and_order_of_asian_tiger() {
        //IMPORTANT! must be how many bones are in your skeleton!!
        ModelCard.number_of_bones(35);

        //bones / body part selections
        //must have the same number of bones as the above number
        ModelCard.body_origin_index = 3; //must be the number of the start of the root bone. "Pelvis" would begin at 3
        // The first argument is the skeleton's exact transform name and the second is the menu
        // label. The next three numbers are always some ordering of 0, 1 and 2 in this file, and
        // the last is -1 for every bone except one jaw entry on the other model.
        ModelCard.set_bone("Tiger_ROOTSHJnt", "Pelvis", 1, 0, 2, -1); //must be equal to the exact bone/legit body part name of the skeleton. (sorry for hard code)  

        ModelCard.set_bone("Tiger_Spine_01SHJnt", "Spine 1", 1, 0, 2, -1);
        ModelCard.set_bone("Tiger_Spine_02SHJnt", "Spine 2", 1, 0, 2, -1);
        ModelCard.set_bone("Tiger_Spine_03SHJnt", "Spine 3", 1, 0, 2, -1);
        ModelCard.set_bone("Tiger_Spine_04SHJnt", "Spine 4", 1, 0, 2, -1);
        ModelCard.set_bone("Tiger_Spine_TopSHJnt", "Shoulder Girdle", 1, 0, 2, -1);

        ModelCard.set_bone("Tiger_Neck_01SHJnt", "Neck 1", 1, 0, 2, -1);
        ModelCard.set_bone("Tiger_Neck_02SHJnt", "Neck 2", 1, 0, 2, -1);
        // The head and jaw use different orderings of the three numbers than the spine bones
        // around them.
        ModelCard.set_bone("Tiger_Neck_TopSHJnt", "Head", 1, 2, 0, -1);
        ModelCard.set_bone("Tiger_Head_JawSHJnt", "Jaw", 2, 0, 1, -1);

        ModelCard.set_bone("Tiger_l_Clavicle_01_01SHJnt", "Left Clavicle", 1, 0, 2, -1);
        ModelCard.set_bone("Tiger_l_FrontLeg_HipSHJnt", "Left Shoulder", 0, 1, 2, -1);
        ModelCard.set_bone("Tiger_l_FrontLeg_KneeSHJnt", "Left Elbow", 0, 1, 2, -1);
        ModelCard.set_bone("Tiger_l_FrontLeg_AnkleSHJnt", "Left Wrist", 0, 1, 2, -1);
        // The front and hind toe bones share the labels "Left Toes" and "Right Toes"; only the
        // skeleton names passed first tell them apart.
        ModelCard.set_bone("Tiger_l_FrontLeg_BallSHJnt", "Left Toes", 0, 1, 2, -1);

        ModelCard.set_bone("Tiger_r_Clavicle_01_01SHJnt", "Right Clavicle", 1, 0, 2, -1);
        ModelCard.set_bone("Tiger_r_FrontLeg_HipSHJnt", "Right Shoulder", 0, 1, 2, -1);
        ModelCard.set_bone("Tiger_r_FrontLeg_KneeSHJnt", "Right Elbow", 0, 1, 2, -1);
        ModelCard.set_bone("Tiger_r_FrontLeg_AnkleSHJnt", "Right Wrist", 0, 1, 2, -1);
        ModelCard.set_bone("Tiger_r_FrontLeg_BallSHJnt", "Right Toes", 0, 1, 2, -1);

        ModelCard.set_bone("Tiger_l_HindLeg_HipSHJnt", "Left Hip", 0, 1, 2, -1);
        ModelCard.set_bone("Tiger_l_HindLeg_Knee1SHJnt", "Left Knee", 0, 1, 2, -1);
        ModelCard.set_bone("Tiger_l_HindLeg_Knee2SHJnt", "Left Heel", 0, 1, 2, -1);
        // Only the hind paw bones reverse the three numbers to 2, 1, 0 on this skeleton.
        ModelCard.set_bone("Tiger_l_HindLeg_AnkleSHJnt", "Left Paw", 2, 1, 0, -1);  
        ModelCard.set_bone("Tiger_l_HindLeg_BallSHJnt", "Left Toes", 0, 1, 2, -1);

        ModelCard.set_bone("Tiger_r_HindLeg_HipSHJnt", "Right Hip", 0, 1, 2, -1);
        ModelCard.set_bone("Tiger_r_HindLeg_Knee1SHJnt", "Right Knee", 0, 1, 2, -1);
        ModelCard.set_bone("Tiger_r_HindLeg_Knee2SHJnt", "Right Heel", 0, 1, 2, -1);
        ModelCard.set_bone("Tiger_r_HindLeg_AnkleSHJnt", "Right Paw", 2, 1, 0, -1);  
        ModelCard.set_bone("Tiger_r_HindLeg_BallSHJnt", "Right Toes", 0, 1, 2, -1);

        ModelCard.set_bone("Tiger_Tail_01_01SHJnt", "Tail 1", 1, 0, 2, -1);
        ModelCard.set_bone("Tiger_Tail_01_02SHJnt", "Tail 2", 1, 0, 2, -1);
        ModelCard.set_bone("Tiger_Tail_01_03SHJnt", "Tail 3", 1, 0, 2, -1);
        ModelCard.set_bone("Tiger_Tail_01_04SHJnt", "Tail 4", 1, 0, 2, -1);
        ModelCard.set_bone("Tiger_Tail_01_05SHJnt", "Tail 5", 1, 0, 2, -1);
    }

    void set_body_part_names_and_order_of_techarts_tiger()
    {
        //IMPORTANT! must be how many bones are in your skeleton!!
        ModelCard.number_of_bones(32);

        //bones / body part selections
        //must have the same number of bones as the above number
        ModelCard.body_origin_index = 2; //must be the number of the start of the root bone.
        ModelCard.set_bone("Bip01_Pelvis", "Pelvis", 1, 0, 2, -1); //must be equal to the exact bone/legit body part name of the skeleton. (sorry for hard code)  

        ModelCard.set_bone("Bip01_Spine", "Waist", 1, 0, 2, -1);
        ModelCard.set_bone("Bip01_Spine1", "Lower Back", 1, 0, 2, -1);
        ModelCard.set_bone("Bip01_Spine2", "Upper Back", 1, 0, 2, -1);

        ModelCard.set_bone("Bip01_Neck", "Neck", 1, 0, 2, -1);
        ModelCard.set_bone("Bip01_Head", "Head", 2, 0, 1, -1);
        // The bone labeled "Jaw" is the skeleton's Ponytail1 transform, and it is the only bone in
        // this file passed 1 instead of -1 as its last argument.
        ModelCard.set_bone("Bip01_Ponytail1", "Jaw", 0, 1, 2, 1);
        ModelCard.set_bone("Bone_Tongue_01", "Tongue", 0, 1, 2, -1);

        // The hind-leg and clavicle-to-elbow bones of this skeleton use the ordering 0, 2, 1,
        // while the hands and fingers switch back to 0, 1, 2.
        ModelCard.set_bone("Bip01_L_Thigh", "Left Thigh", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_L_Calf", "Left Knee", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_L_HorseLink", "Left Ankle", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_L_Foot", "Left Paw", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_L_Toe0", "Left Toes", 0, 2, 1, -1);

        ModelCard.set_bone("Bip01_R_Thigh", "Right Thigh", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_R_Calf", "Right Knee", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_R_HorseLink", "Right Ankle", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_R_Foot", "Right Paw", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_R_Toe0", "Right Toes", 0, 2, 1, -1);

        ModelCard.set_bone("Bip01_L_Clavicle", "Left Clavicle", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_L_UpperArm", "Left Shoulder", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_L_Forearm", "Left Elbow", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_L_Hand", "Left Paw", 0, 1, 2, -1);
        ModelCard.set_bone("Bip01_L_Finger0", "Left Toes", 0, 1, 2, -1);

        ModelCard.set_bone("Bip01_R_Clavicle", "Right Clavicle", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_R_UpperArm", "Right Shoulder", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_R_Forearm", "Right Elbow", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01_R_Hand", "Right Paw", 0, 1, 2, -1);
        ModelCard.set_bone("Bip01_R_Finger0", "Right Toes", 0, 1, 2, -1);

        // The four tail entries close the table and bring the count to exactly 32.
        ModelCard.set_bone("Bip01_Tail", "Tail Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bip01_Tail1", "Tail 1", 1, 0, 2, -1);
        ModelCard.set_bone("Bip01_Tail2", "Tail 2", 1, 0, 2, -1);
        ModelCard.set_bone("Bip01_Tail3", "Tail 3", 1, 0, 2, -1);
    }
}
