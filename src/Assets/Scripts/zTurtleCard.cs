using UnityEngine;
using UnityEngine.UI;
using System.Runtime.Serialization.Formatters.Binary;

/// <summary>
/// Writes the turtle app's menu, model, skin, animation, background and bone data into ModelCard's
/// static fields. One instance is kept across scenes through persistant.
/// </summary>
public class zTurtleCard : MonoBehaviour {

    /// <summary>
    /// Static handle to the kept instance, set in Awake; a later duplicate never overwrites it.
    /// </summary>
    public static zTurtleCard persistant;
    /// <summary>
    /// Running index shared by the animation loaders and set_ani_name_label. It is instance state,
    /// so those loaders are instance methods while the skin and background loaders can stay static.
    /// </summary>
    int c;
    /// <summary>
    /// Public constant so purchase code can refer to the full version through one shared
    /// identifier; it is used as written, so any change has to match the product id the store
    /// expects.
    /// </summary>
    public const string iap_full_version = "com.mivomex.turtlemannequin.fullversion";

    void Awake () {
        // Unity's bool test on an Object is false both for null and for a destroyed instance, so a
        // card that was destroyed earlier is replaced by this one.
        if (!persistant) {
            persistant = this;
        } else {
            // Destroy is deferred to the end of the frame, so this duplicate still runs the line
            // below before it is removed.
            Destroy (gameObject);
        }
        // Keeps the object through scene loads so persistant does not turn into a destroyed
        // reference when a new scene opens.
        DontDestroyOnLoad (gameObject);
    }
	// Use this for initialization
	void Start () {
	
	}
    // Update is called once per frame
    void Update () {
	
	}
    /// <summary>
    /// Fills ModelCard's menu data for the turtle app: flags, titles, four models, credits and the
    /// shared platform and background lists. Every target is static, so these values stay until
    /// something overwrites them.
    /// </summary>
    public void get_main_menu_info () {
        ModelCard.contains_in_app_purchases = true;
        ModelCard.activate_split_test = false;
        ModelCard.contains_trial = false;
        ModelCard.uses_water=true;
        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;
        ModelCard.app_title = "Turtle Mannequin";
        ModelCard.app_subject = "Turtles";
        ModelCard.app_description = "Adjustable 3D Turtles for Artists.";
        ModelCard.app_purchase_product = "Model_Resources/img_purchase_product_512_turtle";
        //**************** Model Selection **************//
        ModelCard.number_of_models = 4;
        ModelCard.choose_model_screen_title = "Choose a Turtle!";
        // Size 4 matches number_of_models. Indices 0 to 3 here must line up with the
        // model_select_add indices and with the case labels in load_model_default_info and
        // load_animations_skins_backgrounds_and_labels.
        ModelCard.model_prefab_name = new string[4];
        ModelCard.model_prefab_name[0] = "Models/3dx_GreenSeaTurtle";
        ModelCard.model_prefab_name[1] = "Models/3dx_PondTurtle";
        ModelCard.model_prefab_name[2] = "Models/3dx_AlligatorSnappingTurtle";
        ModelCard.model_prefab_name[3] = "Models/3dx_LoggerheadSeaturtle";
        //green sea turtle button
        ModelCard.model_select_add(0, "Green Sea Turtle", "Model_Resources/img_modelselect_greenseaturtle", 220, new Vector2(180, 108));
        //pond turtle button
        ModelCard.model_select_add(1, "Pond Turtle",    "Model_Resources/img_modelselect_pondturtle", 220, new Vector2(180, 108));
        //alligator snapping turtle button
        ModelCard.model_select_add(2, "Alligator Snapping Turtle", "Model_Resources/img_modelselect_snappingturtle", 220, new Vector2(180, 108));
        //loggerhead sea turtle button
        ModelCard.model_select_add(3, "Loggerhead Sea Turtle", "Model_Resources/img_modelselect_loggerhead", 220, new Vector2(180, 108));
        //disable
        ModelCard.disable_the_rest_of_model_select_buttons();
        //credit start loop 15
        ModelCard.credit_start(15);
        // Credits are added in their own order, loggerhead first, not in model index order. Each
        // entry carries its own thumbnail path, so no index ties a credit to model_prefab_name.
        ModelCard.credit_add("Loggerhead Sea Turtle", "Hana Ishikawa", "https://assetstore.unity.com/packages/3d/characters/animals/animals-pack?aid=AFFILIATE_ID", 150, 90, "Model_Resources/img_modelselect_loggerhead");
        ModelCard.credit_add("Pond Turtle", "Hana Ishikawa", "https://assetstore.unity.com/packages/3d/characters/animals/animals-pack?aid=AFFILIATE_ID", 150, 90, "Model_Resources/img_modelselect_pondturtle");
        ModelCard.credit_add("Alligator Snapping Turtle", "Hana Ishikawa", "https://assetstore.unity.com/packages/3d/characters/animals/animals-pack?aid=AFFILIATE_ID", 150, 90, "Model_Resources/img_modelselect_snappingturtle");
        // The background and platform lists load after the last credit and before credit_end
        // closes the block opened by credit_start(15); keep that call between the two.
        ModelCard.credit_add("Green Sea Turtle", "Hana Ishikawa", "https://assetstore.unity.com/packages/3d/characters/animals/animals-pack?aid=AFFILIATE_ID", 150, 90, "Model_Resources/img_modelselect_greenseaturtle");
        //load backgrounds and platforms
        load_background_and_platform_options_of_turtles();
        //end credit loop
        ModelCard.credit_end();
    }
    /// <summary>
    /// Resets the shared camera, light, skin and water defaults, then applies the overrides for
    /// model_id 0 to 3. Any other id goes to ModelCard.load_default_values and skips the model name
    /// and the bone table setup done here.
    /// </summary>
    public void load_model_default_info (int model_id) {
        //default setup for models.
        ModelCard.starting_position = new Vector3(0f, 0f, 0f);
        // A -90 degree turn around Y for every model; no case in the switch changes the starting
        // pose.
        ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -90f, 0f));
        //default lighting, equipment and camera settings.
        ModelCard.default_camera_position = new Vector3(-9.51f, 2.86f, 5.78f);
        ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(12.109f, 121.497f, 0f));
        ModelCard.default_camera_fov = 13.87f;
                                     
        // Default showcase camera. Models 0 and 3 replace it inside the switch with X and Y angles
        // of 23.583 and 122.263 instead of 23.374 and 122.266; models 1 and 2 keep this one.
        ModelCard.camera_showcase_skin(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(23.374f, 122.266f, 0f)), 1.54f);
                                     
        // Only light 0 starts lit, at 1.25; the three equipment lights start at 0.
        ModelCard.default_light_0_intensity = 1.25f;    //barn doors        //lighting
        ModelCard.default_light_1_intensity = 0f;       //point light       //equipment
        ModelCard.default_light_2_intensity = 0f;       //area light        //equipment
        ModelCard.default_light_3_intensity = 0f;       //spot light        //equipment
        //skin 1 animation options
        ModelCard.uses_skin_option_1 = true;            //skin 1 options
        // 3 is the column commented matte in every load_skin_options_ list. If the columns are
        // reordered there, this value needs to follow.
        ModelCard.default_skin_option_1 = 3;
        // Three free choices out of the ten columns each load_skin_options_ method fills.
        ModelCard.number_of_free_skin_option_1 = 3;     //three free
        //skin 2 animation options
        ModelCard.uses_skin_option_2 = false;           //skin 2 options
        //skin 3 animation options
        ModelCard.uses_skin_option_3 = false;           //skin 3 options
        //platform options
        ModelCard.uses_platform_options = true;
        ModelCard.uses_water = true;
        //start water is initially off, camera can not safely go underneath
        ModelCard.initial_water_is_on = false;  
        //load specific model's info
        switch (model_id) {
            case 0: //green sea turtle
                ModelCard.model_name = "Green Sea Turtle";
                // One body part name, matching the single row of the skin_option_1_materials array
                // built for each model.
                ModelCard.skin_option_1_bodypart_name = new string[1];
                ModelCard.skin_option_1_bodypart_name[0] = "GreenSeaTurtleLOD0";
                 ModelCard.camera_showcase_skin(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(23.583f,122.263f, 0f)), 1.54f);
                //platform & background options
                ModelCard.default_platform = -1;
                // The two sea turtles, 0 and 3, share platform -1 and background 24; the pond and
                // snapping turtles each use their own values.
                ModelCard.default_background = 24;
                //set body part names
                set_body_part_names_and_order_of_green_sea_turtle();
            break;
            case 1: //pond turtle
                ModelCard.model_name = "Pond Turtle";
                ModelCard.skin_option_1_bodypart_name = new string[1];
                ModelCard.skin_option_1_bodypart_name[0] = "ChinesePondTurtleMiddlePoly";
                //platform & background options
                ModelCard.default_platform = 7;
                ModelCard.default_background = 23;
                 //set body part names
                set_body_part_names_and_order_of_pond_turtle();
            break;
            case 2: //alligator snapping turtle
                ModelCard.model_name = "Alligator Snapping Turtle";
                ModelCard.skin_option_1_bodypart_name = new string[1];
                ModelCard.skin_option_1_bodypart_name[0] = "AlligatorSnaoppingTurtleLOD0";
                //platform & background options
                ModelCard.default_platform = 6;
                ModelCard.default_background = 25;
                //set body part names
                set_body_part_names_and_order_of_alligator_snapping_turtle();
            break;
            case 3: //Loggerhead Sea Turtle
                ModelCard.model_name = "Loggerhead Sea Turtle";
                ModelCard.skin_option_1_bodypart_name = new string[1];
                ModelCard.skin_option_1_bodypart_name[0] = "LoggerHeadSeaTurtle";

                ModelCard.camera_showcase_skin(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(23.583f,122.263f, 0f)), 1.54f);
                
                //platform & background options
                ModelCard.default_platform = -1;
                ModelCard.default_background = 24;
                //set body part names
                set_body_part_names_and_order_of_loggerhead_sea_turtle();
            break;
            default: ModelCard.load_default_values (); break;
        }//end of switch statement
    }//end of method
    /// <summary>
    /// Per-model UI load for ids 0 to 3. Both sea turtles use one animation list but have separate
    /// skin materials. An unknown id loads no animations or skins, yet the background and
    /// skin-button steps after the switch still run.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels (int model_id) {
        switch (model_id) {
            case 0:
                load_button_names_and_animations_of_sea_turtles ();
                load_skin_options_of_green_sea_turtle();
            break;
            case 1:
                load_button_names_and_animations_of_pond_turtle ();
                load_skin_options_of_pond_turtle();
            break;
            case 2:
                load_button_names_and_animations_of_alligator_snapping_turtle ();
                load_skin_options_of_alligator_snapping_turtle();
            break;
            case 3:
                load_button_names_and_animations_of_sea_turtles ();
                load_skin_options_of_loggerhead_sea_turtle();
            break;
            default: break;
        }//end of switch statement
        // Runs for every id after the switch, repeating the platform and background setup already
        // done in get_main_menu_info.
        load_background_and_platform_options_of_turtles(); 
        // Last step, so it runs after the skin material list for this model has been filled in the
        // switch.
        ModelCard.disable_all_skin_buttons_we_dont_need();
    }//end of method
    /// <summary>
    /// Ten columns in a fixed order used by all four skin loaders: 0 model mannequin, 1 shared
    /// smooth, 2 shared toon, 3 matte, 4 wet, 5 albedo, 6 model toon, 7 unlit, 8 metallic, 9 shared
    /// silhouette. The order has to stay the same across models because default_skin_option_1 is a
    /// column number, not a name. The single row matches the one entry in
    /// skin_option_1_bodypart_name.
    /// </summary>
    public static void load_skin_options_of_alligator_snapping_turtle () {
        //skin 1
        ModelCard.skin_option_1_materials = new string[1, 10];
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/Turtles/AlligatorSnappingTurtle/mat_alligatorsnappingturtle_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_smooth";      //smooth
        // The shared toon column differs by model: mat_toon_2 here, mat_toon_3 for both sea
        // turtles and mat_toon_1 for the pond turtle.
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_toon_2";      //toon
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/Turtles/AlligatorSnappingTurtle/mat_alligatorsnappingturtle";    //matte
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/Turtles/AlligatorSnappingTurtle/mat_alligatorsnappingturtle_wet";  //wet
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/Turtles/AlligatorSnappingTurtle/mat_alligatorsnappingturtle_albedo";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/Turtles/AlligatorSnappingTurtle/mat_alligatorsnappingturtle_toon";     //toon
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/Turtles/AlligatorSnappingTurtle/mat_alligatorsnappingturtle_unlit";    //unlit
        ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/Turtles/AlligatorSnappingTurtle/mat_alligatorsnappingturtle_metallic";
        ModelCard.skin_option_1_materials[0, 9] = "Materials_Models/mat_silhouette";   //silhouette
        // The thumbnail prefix does not follow the material folder name (snappingturtle and
        // AlligatorSnappingTurtle), so the two are renamed independently.
        ModelCard.load_skin_1_thumbs ("img_thumb_snappingturtle_");
    }//end of method
    /// <summary>
    /// Same column layout as the snapping turtle loader; the shared toon column uses mat_toon_3.
    /// </summary>
    public static void load_skin_options_of_green_sea_turtle () {
        //skin 1
        ModelCard.skin_option_1_materials = new string[1, 10];
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/Turtles/GreenSeaturtle/mat_greenseaturtle_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_smooth";      //smooth
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_toon_3";      //toon
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/Turtles/GreenSeaturtle/mat_greenseaturtle";    //matte
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/Turtles/GreenSeaturtle/mat_greenseaturtle_wet";  //wet
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/Turtles/GreenSeaturtle/mat_greenseaturtle_albedo";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/Turtles/GreenSeaturtle/mat_greenseaturtle_toon";     //toon
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/Turtles/GreenSeaturtle/mat_greenseaturtle_unlit";    //unlit
        ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/Turtles/GreenSeaturtle/mat_greenseaturtle_metallic";
        ModelCard.skin_option_1_materials[0, 9] = "Materials_Models/mat_silhouette";   //silhouette
        ModelCard.load_skin_1_thumbs ("img_thumb_greenseaturtle_");
    }//end of method
    /// <summary>
    /// Same column layout as the snapping turtle loader; the shared toon column uses mat_toon_3, as
    /// for the green sea turtle.
    /// </summary>
    public static void load_skin_options_of_loggerhead_sea_turtle () {
        //skin 1
        ModelCard.skin_option_1_materials = new string[1, 10];
        // The folder is LoggerheadSeaturtle but the file names use the mat_loggerseaturtle prefix;
        // both parts of each path have to match the assets as they are named.
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/Turtles/LoggerheadSeaturtle/mat_loggerseaturtle_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_smooth";      //smooth
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_toon_3";      //toon
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/Turtles/LoggerheadSeaturtle/mat_loggerseaturtle";    //matte
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/Turtles/LoggerheadSeaturtle/mat_loggerseaturtle_wet";  //wet
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/Turtles/LoggerheadSeaturtle/mat_loggerseaturtle_albedo";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/Turtles/LoggerheadSeaturtle/mat_loggerseaturtle_toon";     //toon
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/Turtles/LoggerheadSeaturtle/mat_loggerseaturtle_unlit";    //unlit
        ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/Turtles/LoggerheadSeaturtle/mat_loggerseaturtle_metallic";
        ModelCard.skin_option_1_materials[0, 9] = "Materials_Models/mat_silhouette";   //silhouette
        ModelCard.load_skin_1_thumbs ("img_thumb_loggerhead_");
    }//end of method
    /// <summary>
    /// Same column layout as the snapping turtle loader; the shared toon column uses mat_toon_1.
    /// </summary>
    public static void load_skin_options_of_pond_turtle () {
        //skin 1
        ModelCard.skin_option_1_materials = new string[1, 10];
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/Turtles/PondTurtle/mat_pondturtle_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_smooth";      //smooth
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_toon_1";      //toon
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/Turtles/PondTurtle/mat_pondturtle";    //matte
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/Turtles/PondTurtle/mat_pondturtle_wet";  //wet
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/Turtles/PondTurtle/mat_pondturtle_albedo";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/Turtles/PondTurtle/mat_pondturtle_toon";     //toon
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/Turtles/PondTurtle/mat_pondturtle_unlit";    //unlit
        ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/Turtles/PondTurtle/mat_pondturtle_metallic";
        ModelCard.skin_option_1_materials[0, 9] = "Materials_Models/mat_silhouette";   //silhouette
        ModelCard.load_skin_1_thumbs ("img_thumb_pondturtle_");
    }//end of method
    /// <summary>
    /// Called from get_main_menu_info and again after each model load. Each begin count must equal
    /// the number of add calls before its end: 8 platforms, 6 sprite backgrounds and 3 skyboxes.
    /// </summary>
    public static void load_background_and_platform_options_of_turtles () {
        //for turtles start, so you dont just see just water forever
        ModelCard.set_platform_begin (8);
        ModelCard.set_platform ("water");
        //here is the list of floor platforms we are using.
        ModelCard.set_platform ("hardwood");
        ModelCard.set_platform ("tile");
        ModelCard.set_platform ("dirt");
        ModelCard.set_platform ("crackedearth");
        ModelCard.set_platform ("mud");
        ModelCard.set_platform ("rocky");
        ModelCard.set_platform ("sand");
        ModelCard.set_platform_end ();
        //r.1
        ModelCard.set_background_sprite_begin (6);
        ModelCard.set_background_image ("cloudysky");
        ModelCard.set_background_image ("space");
        ModelCard.set_background_image ("spotlight");
        ModelCard.set_background_image ("3dbeach");         //beach
        ModelCard.set_background_image ("shallowcoral");    //can go under water
        ModelCard.set_background_image ("panama");          //can go under water

        ModelCard.set_background_sprite_end ();
        //r.2
        ModelCard.set_background_skybox_begin (3);
        ModelCard.set_background_skybox ("basic_blue");
        ModelCard.set_background_skybox ("basic_grass");
        ModelCard.set_background_skybox ("basic_sand");
        ModelCard.set_background_skybox_end ();
    }//end of method
    /// <summary>
    /// Snapping turtle clip list. Array size, number_of_clips and the number of set_ani_name_label
    /// calls must all agree; c ends at 47, which becomes the first button disabled.
    /// </summary>
    void load_button_names_and_animations_of_alligator_snapping_turtle () {
        //create array of names for buttons
        ModelCard.animation_name = new string[47];
        //enable buttons for number of clips
        ModelCard.number_of_clips = 47;
		// Playback is reset before the list is rebuilt. Clip 0 exists in every list, while an
		// index kept from a longer list, for example clip 40 of the 47 snapping turtle clips,
		// would be out of range for the 27-clip sea turtle list.
		A_Game_Loop.persistant.animation_frame = 0.5f;
        A_Game_Loop.persistant.animation_current_clip = 0;
		//start at zero, increment
        c = 0;
        // 47 calls follow, one per slot of the array sized above, so adding or removing a clip
        // means changing both 47s.
        set_ani_name_label ("Idle1", "Idle 1");
        set_ani_name_label ("WalkForward", "Walk Forward");
        set_ani_name_label ("WalkLeft", "Walk Left");
        set_ani_name_label ("WalkRight", "Walk Right");
        set_ani_name_label ("WalkBack", "Walk Back");
        set_ani_name_label ("TurnRight", "Turn Right");
        set_ani_name_label ("TurnLeft", "Turn Left");
        set_ani_name_label ("SwimDown", "Swim Down");
        set_ani_name_label ("SwimForward", "Swim Forward");
        set_ani_name_label ("SwimLeft", "Swim Left");
        set_ani_name_label ("SwimRight", "Swim Right");
        set_ani_name_label ("SwimUp", "Swim Up");
        set_ani_name_label ("CrouchIdle", "Crouch Idle");
        set_ani_name_label ("CrouchBiteDown", "Crouch Bite Down");
        set_ani_name_label ("CrouchEatLoop", "Crouch Eat Loop");
        set_ani_name_label ("CrouhEat", "Crouch Eat");
        set_ani_name_label ("BiteDown", "Bite Down");
        set_ani_name_label ("Eat", "Eat");
        set_ani_name_label ("EatLoop", "Eat Loop");
        set_ani_name_label ("SideStepLeft", "Side Step Left");
        set_ani_name_label ("SideStepRight", "Side Step Right");
        set_ani_name_label ("SitDown", "Sit Down");
        set_ani_name_label ("StandUp", "Stand Up");
        set_ani_name_label ("CrouchWalkForward", "Crouch Walk Forward");
        set_ani_name_label ("CrouchWalkLeft", "Crouch Walk Left");
        set_ani_name_label ("CrouchWalkRight", "Crouch Walk Right");
        set_ani_name_label ("CrouchWalkBack", "Crouch Walk Back");
        set_ani_name_label ("CrouchTurnLeft", "Crouch Turn Left");
        set_ani_name_label ("CrouchTurnRight", "Crouch Turn Right");
        set_ani_name_label ("CrouchAmbush", "Crouch Ambush");
        set_ani_name_label ("CrouchAttack", "Crouch Attack");
        set_ani_name_label ("CrouchBite", "Crouch Bite");
        set_ani_name_label ("CrouchClawAttack", "Crouch Claw Attack");
        set_ani_name_label ("CrouchHit", "Crouch Hit");
        set_ani_name_label ("CrouchWalkAttack", "Crouch Walk Attack");
        set_ani_name_label ("CrouchWalkHit", "Crouch Walk Hit");
        set_ani_name_label ("CrouchWalkClawAttack", "Crouch Walk Claw Attack");
        set_ani_name_label ("ClawAttack", "Claw Attack");
        set_ani_name_label ("WalkAttack", "Walk Attack");
        set_ani_name_label ("WalkClawAttack", "Walk Claw Attack");
        set_ani_name_label ("WalkHit", "Walk Hit");
        set_ani_name_label ("Ambush", "Ambush");
        set_ani_name_label ("Attack", "Attack");
        set_ani_name_label ("Bite", "Bite");
        set_ani_name_label ("Hit", "Hit");
        set_ani_name_label ("Down", "Down");
        set_ani_name_label ("Rebirth", "Rebirth");

        //disable the rest
        ModelCard.disable_the_rest_of_buttons_starting_with (c);
    }//end of method
    /// <summary>
    /// Shared by models 0 and 3, so a clip added here shows up for both sea turtles.
    /// </summary>
    void load_button_names_and_animations_of_sea_turtles () {
        //create array of names for buttons
        ModelCard.animation_name = new string[27];
        //enable buttons for number of clips
        ModelCard.number_of_clips = 27;
		A_Game_Loop.persistant.animation_frame = 0.5f;
        A_Game_Loop.persistant.animation_current_clip = 0;
		//start at zero, increment
        c = 0;

        // 27 calls follow, matching the array size and number_of_clips set above.
        set_ani_name_label ("Idle", "Idle");
        set_ani_name_label ("WalkForward", "Walk Forward");
        set_ani_name_label ("WalkLeft", "Walk Left");
        set_ani_name_label ("WalkRight", "Walk Right");
        set_ani_name_label ("WalkBack", "Walk Back");
        set_ani_name_label ("Bite", "Bite");
        set_ani_name_label ("Chewing", "Chewing");
        set_ani_name_label ("Sleep", "Sleep");
        set_ani_name_label ("Attack", "Attack");
        set_ani_name_label ("Hit", "Hit");
        set_ani_name_label ("SwimIdle", "Swim Idle");
        set_ani_name_label ("SwimForward", "Swim Forward");
        set_ani_name_label ("SwimLeft", "Swim Left");
        set_ani_name_label ("SwimRight", "Swim Right");
        set_ani_name_label ("SwimUp", "Swim Up");
        set_ani_name_label ("SwimDown", "Swim Down");
        set_ani_name_label ("SwimDownBank", "Swim Down Bank");
        set_ani_name_label ("SwimLeftBank", "Swim Left Bank");
        set_ani_name_label ("SwimRightBank", "Swim Right Bank");
        set_ani_name_label ("SwimUpBank", "Swim Up Bank");
        set_ani_name_label ("SwimAttack", "Swim Attack");
        set_ani_name_label ("SwimHit", "Swim Hit");
        set_ani_name_label ("LandDeath", "Land Death");
        set_ani_name_label ("LandRebirth", "Land Rebirth");
        set_ani_name_label ("SwimDeath", "Swim Death");
        set_ani_name_label ("Float", "Float");
        set_ani_name_label ("SwimRebirth", "Swim Rebirth");

        //disable the rest
        ModelCard.disable_the_rest_of_buttons_starting_with (c);
    }//end of method
    /// <summary>
    /// Pond turtle clip list. Array size, number_of_clips and the number of set_ani_name_label
    /// calls must all agree at 39.
    /// </summary>
    void load_button_names_and_animations_of_pond_turtle () {
        //create array of names for buttons
        ModelCard.animation_name = new string[39];
        //enable buttons for number of clips
        ModelCard.number_of_clips = 39;
		A_Game_Loop.persistant.animation_frame = 0.5f;
        A_Game_Loop.persistant.animation_current_clip = 0;
		//start at zero, increment
        c = 0;
        // 39 calls follow, matching the array size and number_of_clips set above.
        set_ani_name_label ("Idle", "Idle");
        set_ani_name_label ("WalkForward", "Walk Forward");
        set_ani_name_label ("WalkLeft", "Walk Left");
        set_ani_name_label ("WalkRight", "Walk Right");
        set_ani_name_label ("WalkBack", "Walk Back");
        set_ani_name_label ("TurnLeft", "Turn Left");
        set_ani_name_label ("TurnRight", "Turn Right");
        set_ani_name_label ("CrouchIdle", "Crouch Idle");
        set_ani_name_label ("CrouchWalkForward", "Crouch Walk Forward");
        set_ani_name_label ("CrouchWalkLeft", "Crouch Walk Left");
        set_ani_name_label ("CrouchWalkRight", "Crouch Walk Right");
        set_ani_name_label ("CrouchTurnLeft", "Crouch Turn Left");
        set_ani_name_label ("CrouchTurnRight", "Crouch Turn Right");
        set_ani_name_label ("CrouchWalkBack", "Crouch Walk Back");
        set_ani_name_label ("Swim", "Swim");
        set_ani_name_label ("SwimLeft", "Swim Left");
        set_ani_name_label ("SwimRight", "Swim Right");
        // The code name and the label differ here: the clip is BiteDown but the button reads Bite.
        set_ani_name_label ("BiteDown", "Bite");
        set_ani_name_label ("Eat", "Eat");
        set_ani_name_label ("Chewing", "Chewing");
        set_ani_name_label ("Close", "Close");
        set_ani_name_label ("Open", "Open");
        set_ani_name_label ("CrouchBite", "Crouch Bite");
        set_ani_name_label ("CrouchEat", "Crouch Eat");
        set_ani_name_label ("CrouchChewing", "Crouch Chewing");
        set_ani_name_label ("CrouchClose", "Crouch Close");
        set_ani_name_label ("CrouchOpen", "Crouch Open");
        // Only the label is shortened; the code name keeps the PondTurtle prefix.
        set_ani_name_label ("PondTurtleDefenseStart", "Defense Start");
        set_ani_name_label ("PondTurtleDefenseEnd", "Defense End");
        set_ani_name_label ("Hit", "Hit");
        set_ani_name_label ("Attack", "Attack");
        set_ani_name_label ("WalkAttack", "Walk Attack");
        set_ani_name_label ("WalkHit", "Walk Hit");
        set_ani_name_label ("CrouchHit", "Crouch Hit");
        set_ani_name_label ("CrouchAttack", "Crouch Attack");
        set_ani_name_label ("CrouchWalkAttack", "Crouch Walk Attack");
        set_ani_name_label ("CrouchWalkHit", "Crouch Walk Hit");
        set_ani_name_label ("Death", "Death");
        set_ani_name_label ("Rebirth", "Rebirth");

        //disable the rest
        ModelCard.disable_the_rest_of_buttons_starting_with (c);
    }//end of method
    /// <summary>
    /// Writes one animation entry at the running index c and then advances it. The caller must
    /// reset c to 0 first and size ModelCard.animation_name to at least the number of calls,
    /// otherwise animation_name[c] throws IndexOutOfRangeException. The scene must hold a
    /// GameObject named "lbl_anim_" plus the index (lbl_anim_0, lbl_anim_1, and so on) with a Text
    /// component; if Find returns null, GetComponent throws NullReferenceException.
    /// </summary>
    void set_ani_name_label (string code_name, string label_name) {
        //set button for animation name
        ModelCard.animation_name[c] = code_name;
        //check if label needs to be pretty
        if (label_name != "00000000000") {
            //set label
	        GameObject.Find ("lbl_anim_" + c).GetComponent<Text> ().text = label_name;
        } else {
            //default to label being the code name
	        GameObject.Find ("lbl_anim_" + c).GetComponent<Text> ().text = code_name;
        }
        //count buttons as you go
        c++;
    }//end of method
    //******************** Body Part Names Are Below This Point ***********************************//
    void set_body_part_names_and_order_of_alligator_snapping_turtle () {
        //body part setup: 47 bones
        ModelCard.number_of_bones (47); 
        //located at Pelvis (Center of Mass)
        ModelCard.body_origin_index = 0;     
        //link format: ("bone title on spine/heirarchy", "BodyPart Name", axis_pos, axis_poslbl, axis_neg, axis_neglbl)

        //index,  bone,   name,   axis_pos, axis_poslbl, axis_neg, axis_neglbl      //Old Axis -> New Axis
        ModelCard.set_bone ("Pelvis",   "Pelvis",       2, 0, 1, -1);               //y  -> z
        //0
        ModelCard.set_bone ("Neck.1",   "Neck Base",    1, 2, 0, -3);               //x  -> -y
        //1
        ModelCard.set_bone ("Neck.2",    "Neck",        1, 2, 0, -3);               //x  -> -y
        //2
        ModelCard.set_bone ("Head",     "Head",         1, 2, 0, -1);               //x  -> y
        //3
        ModelCard.set_bone ("Jaw",      "Jaw",          0, 2, 1, 2);               //-x  -> y
        //4
        ModelCard.set_bone ("Tongue.1", "Tongue Base",  1, 2, 0, -1);               //x  -> y
        //5
        ModelCard.set_bone ("Tongue.2", "Tongue Back Tip", 1, 2, 0, -1);            //x  -> y
        //6
        ModelCard.set_bone ("Tongue.3", "Tongue Front Tip", 1, 2, 0, -1);           //x  -> y
        //7
        ModelCard.set_bone ("EyeParent_L",  "Left Eye",  1, 0, 2, -1);               //z  -> -z
        //8
        ModelCard.set_bone ("EyeParent_R",  "Right Eye", 1, 0, 2, -1);               //z  -> -z
        //9
        ModelCard.set_bone ("Clavicle_L",   "Left Clavicle", 1, 2, 0, -1);           //x  -> y
        //10
        ModelCard.set_bone ("UpperArm_L",   "Left Shoulder", 1, 2, 0, -1);           //x  -> y
        //20
        ModelCard.set_bone ("Forearm_L",   "Left Elbow", 1, 2, 0, 2);               //-x  -> y
        //30
        ModelCard.set_bone ("Hand_L",      "Left Hand", 1, 2, 0, -1);               //x  -> y
        //40
        ModelCard.set_bone ("Finger_L.0",  "Toe 1", 1, 2, 0, -1);               //x  -> y
        //50
        ModelCard.set_bone ("Finger_L.1",  "Toe 2", 1, 2, 0, -1);               //x  -> y
        //60
        ModelCard.set_bone ("Finger_L.2",  "Toe 3", 1, 2, 0, -1);               //x  -> y
        //70
        ModelCard.set_bone ("Finger_L.3",  "Toe 4", 1, 2, 0, -1);               //x  -> y
        //80
        ModelCard.set_bone ("Finger_L.4",  "Toe 5", 1, 2, 0, -1);               //x  -> y
        //90
        ModelCard.set_bone ("Clavicle_R",  "Right Clavicle", 1, 2, 0, -1);      //x  -> y
        //11
        ModelCard.set_bone ("UpperArm_R",  "Right Shoulder", 1, 2, 0, -1);      //x  -> y
        //21
        ModelCard.set_bone ("Forearm_R",   "Right Elbow", 1, 2, 0, 5);          //-x  -> -x
        //31
        ModelCard.set_bone ("Hand_R",      "Right Hand", 1, 2, 0, -1);          //x  -> y
        //41
        ModelCard.set_bone ("Finger_R.0",  "Toe 1", 1, 2, 0, -1);          //x  -> y
        //51
        ModelCard.set_bone ("Finger_R.1",  "Toe 2", 1, 2, 0, -1);          //x  -> y
        //61
        ModelCard.set_bone ("Finger_R.2",  "Toe 3", 1, 2, 0, -1);          //x  -> y
        //71
        ModelCard.set_bone ("Finger_R.3",  "Toe 4", 1, 2, 0, -1);          //x  -> y
        //81
        ModelCard.set_bone ("Finger_R.4",  "Toe 5", 1, 2, 0, -1);          //x  -> y
        //91
        ModelCard.set_bone ("Thigh_L",     "Left Thigh", 1, 2, 0, -1);              //x  -> y
        //12
        ModelCard.set_bone ("Calf_L",      "Left Knee", 1, 2, 0, 2);                //-x  -> y
        //22
        ModelCard.set_bone ("Foot_L",      "Left Foot", 1, 2, 0, -1);               //x  -> y
        //32
        ModelCard.set_bone ("Toe_L..2",     "Toe 1", 1, 0, 2, -1);               //z  -> z
        //42
        ModelCard.set_bone ("Toe_L.0",     "Toe 2", 1, 0, 2, -1);               //z  -> z
        //52
        ModelCard.set_bone ("Toe_L.001",     "Toe 3", 1, 0, 2, -1);               //z  -> z
        //62
        ModelCard.set_bone ("Toe_L.3",     "Toe 4", 1, 0, 2, -1);               //z  -> z
        //72
        ModelCard.set_bone ("Toe_L.4",     "Toe 5", 1, 0, 2, -1);               //z  -> z
        //82
        ModelCard.set_bone ("Thigh_R",     "Right Thigh", 1, 2, 0, -1);              //x  -> y
        //13
        ModelCard.set_bone ("Calf_R",      "Right Knee", 1, 2, 0, 2);          //-x  -> y
        //23
        ModelCard.set_bone ("Foot_R",      "Right Foot", 1, 2, 0, -1);          //x  -> y
        //33
        ModelCard.set_bone ("Toe_R.0",     "Toe 1", 1, 0, 2, -1);               //z  -> z
        //43
        ModelCard.set_bone ("Toe_R.1",     "Toe 2", 1, 0, 2, -1);               //z  -> z
        //53
        ModelCard.set_bone ("Toe_R.2",     "Toe 3", 1, 0, 2, -1);               //z  -> z
        //63
        ModelCard.set_bone ("Toe_R.3",     "Toe 4", 1, 0, 2, -1);               //z  -> z
        //73
        ModelCard.set_bone ("Toe_R.4",     "Toe 5", 1, 0, 2, -1);          //z  -> z
        //83
        ModelCard.set_bone ("Tail.1",      "Tail Base", 1, 2, 0, -1);          //x  -> y
        //14
        ModelCard.set_bone ("Tail.2",      "Tail Mid", 1, 2, 0, -1);          //x  -> y
        //24
        ModelCard.set_bone ("Tail.3",      "Tail Tip", 1, 2, 0, -1);          //x  -> y
        //34
        //index,  bone,   name,   axis_pos, axis_poslbl, axis_neg, axis_neglbl
    }//end of method
    /// <summary>
    /// 40 set_bone calls for number_of_bones(40): 13 for pelvis, neck, head, tongue and eyes, 8 per
    /// front flipper, 5 per hind flipper and 1 tail. set_bone takes no index, so call order is what
    /// tells entries apart, and Pelvis stays first to line up with body_origin_index = 0. The //n
    /// comments between calls do not follow call order; 9 comes right after 6.
    /// </summary>
    void set_body_part_names_and_order_of_green_sea_turtle () {
        //body part setup: 40 bones
        ModelCard.number_of_bones (40); 
        //located at Pelvis (Center of Mass)
        ModelCard.body_origin_index = 0;     
        //link format: ("bone title on spine/heirarchy", "BodyPart Name", axis_pos, axis_poslbl, axis_neg, axis_neglbl)

        //index,  bone,   name,   axis_pos, axis_poslbl, axis_neg, axis_neglbl      //Old Axis -> New Axis
        ModelCard.set_bone ("Pelvis",       "Pelvis",                2, 0, 1, -1);     //y -> z
        //0
        ModelCard.set_bone ("Neck.1",       "Neck Base",            1, 2, 0, -3);      //x -> -y
        //1
        ModelCard.set_bone ("Neck.2",       "Neck Mid",             1, 2, 0, -3);      //x -> -y
        //2
        ModelCard.set_bone ("Head",         "Head",                 0, 1, 2, -1);      //z -> x
        //3
        ModelCard.set_bone ("Jaw",          "Jaw",                  0, 2, 1, 2);       //-z -> y
        //4
        ModelCard.set_bone ("Tongue.1",     "Tongue Base",          0, 2, 1, -1);      //z -> y
        //5
        ModelCard.set_bone ("Tongue.3",     "Tongue Tip",           0, 2, 1, -1);      //z -> y
        //6
        ModelCard.set_bone ("Eye_L",        "Left Eye",              1, 0, 2, -1);      //y -> -z
        //9
        ModelCard.set_bone ("Eye_R",       "Right Eye",             1, 0, 2, -1);      //y -> -z
        //10
        ModelCard.set_bone ("FirstEyelid_L","Top Eyelid",           2, 0, 1, -1);          //x -> -z
        //11
        ModelCard.set_bone ("FirstEyelid_R","Top Eyelid",           2, 0, 1, -1);          //x -> -z
        //12
        ModelCard.set_bone ("SecondEyelid_L","Bottom Eyelid",       2, 0, 1, -1);          //x -> -z
        //13
        ModelCard.set_bone ("SecondEyelid_R","Bottom Eyelid",       2, 0, 1, -1);          //x -> -z
        //14
        ModelCard.set_bone ("UpperArm_L",  "Left Shoulder",         1, 0, 2, -1);          //z -> -z
        //15
        ModelCard.set_bone ("Forearm_L",  "Left Elbow",             1, 0, 2, -1);          //z -> -z
        //20
        ModelCard.set_bone ("Forearm_L.001", "Fin 1",               2, 0, 1, -1);          //x -> z
        //30
        ModelCard.set_bone ("Hand_L",     "Left Hand",              1, 0, 2, -1);          //z -> -z
        //40
        ModelCard.set_bone ("Finger_L.0", "Left Fingers",           1, 0, 2, -1);          //z -> -z
        //50
        ModelCard.set_bone ("Finger_L.001","Fin 4",                 2, 0, 1, -1);          //x -> z
        //60
        ModelCard.set_bone ("Finger_L.002","Fin 3",                 2, 0, 1, -1);          //x -> z
        //70
        ModelCard.set_bone ("Hand_L.001",   "Fin 2",                2, 0, 1, -1);          //x -> z
        //80
        ModelCard.set_bone ("UpperArm_R",   "Right Shoulder",       1, 0, 2, -1);          //z -> -z
        //21
        ModelCard.set_bone ("Forearm_R",    "Right Elbow",          1, 0, 2, -1);          //z -> -z
        //31
        ModelCard.set_bone ("Forearm_R.001","Fin 1",                2, 0, 1, -1);          //x -> z
        //41
        ModelCard.set_bone ("Hand_R",       "Right Hand",           1, 0, 2, -1);          //z -> -z
        //51
        ModelCard.set_bone ("Finger_R.0",   "Right Fingers",        1, 0, 2, -1);          //z -> -z
        //61
        ModelCard.set_bone ("Finger_R.001",   "Fin 4",               2, 0, 1, -1);          //x -> z
        //71
        ModelCard.set_bone ("Finger_R.002",   "Fin 3",               2, 0, 1, -1);          //x -> z
        //81
        ModelCard.set_bone ("Hand_R.001",   "Fin 2",                2, 0, 1, -1);          //x -> z
        //91
        ModelCard.set_bone ("Calf_L",       "Left Leg",             1, 2, 0, -1);          //x -> y
        //22
        ModelCard.set_bone ("Calf_L.001",   "Fin 1",                2, 0, 1, -1);          //x -> z
        //32
        ModelCard.set_bone ("Foot_L",       "Left Flipper",         1, 0, 2, -1);          //z -> -z
        //42
        ModelCard.set_bone ("Foot_L.001",   "Fin 2",                2, 0, 1, -1);          //x -> z
        //52
        ModelCard.set_bone ("Toe_L.3",      "Fin 3",                2, 0, 1, -1);          //x -> z
        //62
        ModelCard.set_bone ("Calf_R",       "Right Leg",            1, 2, 0, -1);          //x -> y
        //23
        ModelCard.set_bone ("Calf_R.001",   "Fin 1",                2, 0, 1, -1);          //x -> z
        //33
        ModelCard.set_bone ("Foot_R",       "Right Flipper",        1, 0, 2, -1);          //z -> -z
        //43
        ModelCard.set_bone ("Foot_R.001",   "Fin 2",                2, 0, 1, -1);          //x -> z
        //53
        ModelCard.set_bone ("Toe_R.3",      "Fin 3",                2, 0, 1, -1);          //x -> z
        //63
        ModelCard.set_bone ("Tail.1",       "Tail",                 1, 2, 0, -1);          //x -> y
        //18
        //index,  bone,   name,   axis_pos, axis_poslbl, axis_neg, axis_neglbl
    }//end of method
    /// <summary>
    /// Same 40 bones, labels and axis arguments as the green sea turtle table, call for call.
    /// Nothing shares the two tables, so an edit to one has to be copied to the other by hand.
    /// </summary>
    void set_body_part_names_and_order_of_loggerhead_sea_turtle () {
        //body part setup: 40 bones
        ModelCard.number_of_bones (40); 
        //located at Pelvis (Center of Mass)
        ModelCard.body_origin_index = 0;     
        //link format: ("bone title on spine/heirarchy", "BodyPart Name", axis_pos, axis_poslbl, axis_neg, axis_neglbl)
                                                                       //Old Axis -> New Axis
        ModelCard.set_bone ("Pelvis",       "Pelvis",                2, 0, 1, -1);     //y -> z
        //0
        ModelCard.set_bone ("Neck.1",       "Neck Base",            1, 2, 0, -3);      //x -> -y
        //1
        ModelCard.set_bone ("Neck.2",       "Neck Mid",             1, 2, 0, -3);      //x -> -y
        //2
        ModelCard.set_bone ("Head",         "Head",                 0, 1, 2, -1);      //z -> x
        //3
        ModelCard.set_bone ("Jaw",          "Jaw",                  0, 2, 1, 2);       //-z -> y
        //4
        ModelCard.set_bone ("Tongue.1",     "Tongue Base",          0, 2, 1, -1);      //z -> y
        //5
        ModelCard.set_bone ("Tongue.3",     "Tongue Tip",           0, 2, 1, -1);      //z -> y
        //6
        ModelCard.set_bone ("Eye_L",        "Left Eye",              1, 0, 2, -1);      //y -> -z
        //9
        ModelCard.set_bone ("Eye_R",       "Right Eye",             1, 0, 2, -1);      //y -> -z
        //10
        ModelCard.set_bone ("FirstEyelid_L","Top Eyelid",           2, 0, 1, -1);          //x -> -z
        //11
        ModelCard.set_bone ("FirstEyelid_R","Top Eyelid",           2, 0, 1, -1);          //x -> -z
        //12
        ModelCard.set_bone ("SecondEyelid_L","Bottom Eyelid",       2, 0, 1, -1);          //x -> -z
        //13
        ModelCard.set_bone ("SecondEyelid_R","Bottom Eyelid",       2, 0, 1, -1);          //x -> -z
        //14
        ModelCard.set_bone ("UpperArm_L",  "Left Shoulder",         1, 0, 2, -1);          //z -> -z
        //15
        ModelCard.set_bone ("Forearm_L",  "Left Elbow",             1, 0, 2, -1);          //z -> -z
        //20
        ModelCard.set_bone ("Forearm_L.001", "Fin 1",               2, 0, 1, -1);          //x -> z
        //30
        ModelCard.set_bone ("Hand_L",     "Left Hand",              1, 0, 2, -1);          //z -> -z
        //40
        ModelCard.set_bone ("Finger_L.0", "Left Fingers",           1, 0, 2, -1);          //z -> -z
        //50
        ModelCard.set_bone ("Finger_L.001","Fin 4",                 2, 0, 1, -1);          //x -> z
        //60
        ModelCard.set_bone ("Finger_L.002","Fin 3",                 2, 0, 1, -1);          //x -> z
        //70
        ModelCard.set_bone ("Hand_L.001",   "Fin 2",                2, 0, 1, -1);          //x -> z
        //80
        ModelCard.set_bone ("UpperArm_R",   "Right Shoulder",       1, 0, 2, -1);          //z -> -z
        //21
        ModelCard.set_bone ("Forearm_R",    "Right Elbow",          1, 0, 2, -1);          //z -> -z
        //31
        ModelCard.set_bone ("Forearm_R.001","Fin 1",                2, 0, 1, -1);          //x -> z
        //41
        ModelCard.set_bone ("Hand_R",       "Right Hand",           1, 0, 2, -1);          //z -> -z
        //51
        ModelCard.set_bone ("Finger_R.0",   "Right Fingers",        1, 0, 2, -1);          //z -> -z
        //61
        ModelCard.set_bone ("Finger_R.001",   "Fin 4",               2, 0, 1, -1);          //x -> z
        //71
        ModelCard.set_bone ("Finger_R.002",   "Fin 3",               2, 0, 1, -1);          //x -> z
        //81
        ModelCard.set_bone ("Hand_R.001",   "Fin 2",                2, 0, 1, -1);          //x -> z
        //91
        ModelCard.set_bone ("Calf_L",       "Left Leg",             1, 2, 0, -1);          //x -> y
        //22
        ModelCard.set_bone ("Calf_L.001",   "Fin 1",                2, 0, 1, -1);          //x -> z
        //32
        ModelCard.set_bone ("Foot_L",       "Left Flipper",         1, 0, 2, -1);          //z -> -z
        //42
        ModelCard.set_bone ("Foot_L.001",   "Fin 2",                2, 0, 1, -1);          //x -> z
        //52
        ModelCard.set_bone ("Toe_L.3",      "Fin 3",                2, 0, 1, -1);          //x -> z
        //62
        ModelCard.set_bone ("Calf_R",       "Right Leg",            1, 2, 0, -1);          //x -> y
        //23
        ModelCard.set_bone ("Calf_R.001",   "Fin 1",                2, 0, 1, -1);          //x -> z
        //33
        ModelCard.set_bone ("Foot_R",       "Right Flipper",        1, 0, 2, -1);          //z -> -z
        //43
        ModelCard.set_bone ("Foot_R.001",   "Fin 2",                2, 0, 1, -1);          //x -> z
        //53
        ModelCard.set_bone ("Toe_R.3",      "Fin 3",                2, 0, 1, -1);          //x -> z
        //63
        ModelCard.set_bone ("Tail.1",       "Tail",                 1, 2, 0, -1);          //x -> y
        //18
        //index,  bone,   name,   axis_pos, axis_poslbl, axis_neg, axis_neglbl
    }//end of method
    /// <summary>
    /// 49 set_bone calls for number_of_bones(49): 13 for pelvis, neck, head, tongue and eyes, 2
    /// chest bones, 9 per front limb, 7 per hind limb and 2 tail bones. Pelvis stays first so
    /// body_origin_index = 0 lines up with it. Adding or removing a call means changing the count
    /// passed to number_of_bones.
    /// </summary>
    void set_body_part_names_and_order_of_pond_turtle () {
        //body part setup: 49 bones
        ModelCard.number_of_bones (49); 
        //located at Pelvis (Center of Mass)
        ModelCard.body_origin_index = 0;     
        //link format: ("bone title on spine/heirarchy", "BodyPart Name", axis_pos, axis_poslbl, axis_neg, axis_neglbl)

        //index,  bone,   name,   axis_pos, axis_poslbl, axis_neg, axis_neglbl      //New Axis -> Old Axis
        ModelCard.set_bone ("Pelvis",   "Pelvis",       2, 0, 1, -1);               //y  -> z
        //0
        ModelCard.set_bone ("Neck.1",   "Neck Base",    1, 2, 0, -3);               //x  -> -y
        //1
        ModelCard.set_bone ("Neck.2",    "Neck",        1, 2, 0, -3);               //x  -> -y
        //2
        ModelCard.set_bone ("Head",     "Head",         0, 1, 2, -1);               //z  -> x
        //3
        ModelCard.set_bone ("Jaw",      "Jaw",          0, 2, 1, 2);               //-z  -> y
        //4
        ModelCard.set_bone ("Tongue.1", "Tongue Base",  0, 2, 1, -1);               //z  -> y
        //5
        ModelCard.set_bone ("Tongue.3", "Tongue Tip",   0, 2, 1, -1);               //z  -> y
        //7
        ModelCard.set_bone ("Eye_L",  "Left Eye",  1, 0, 2, -1);               //y  -> -z
        //9
        ModelCard.set_bone ("Eye_R", "Right Eye", 1, 0, 2, -1);               //y  -> -z
        //10
        ModelCard.set_bone ("FirstEyelid_L","Top Eyelid", 2, 0, 1, -1);          //x  -> -z
        //11
        ModelCard.set_bone ("FirstEyelid_R","Top Eyelid", 2, 0, 1, -1);          //x  -> -z
        //12
        ModelCard.set_bone ("SecondEyelid_L","Bottom Eyelid", 2, 0, 1, -1);          //x  -> -z
        //13
        ModelCard.set_bone ("SecondEyelid_R","Bottom Eyelid", 2, 0, 1, -1);          //x  -> -z
        //14
        ModelCard.set_bone ("pectoral",     "Chest",                0, 2, 1, 2);    //-z -> y
        //15
        ModelCard.set_bone ("pectoral.001", "Belly",                0, 2, 1, 2);    //-z -> y
        //16
        ModelCard.set_bone ("Clavicle_L",   "Left Clavicle", 1, 0, 2, -1);           //z -> -z
        //17
        ModelCard.set_bone ("UpperArm_L",   "Left Shoulder", 1, 2, 0, -1);           //x -> y
        //20
        ModelCard.set_bone ("Forearm_L",    "Left Elbow", 1, 2, 0, 2);               //-x  -> y
        //30
        ModelCard.set_bone ("Hand_L",      "Left Hand", 1, 2, 0, -1);               //x -> y
        //40
        ModelCard.set_bone ("Finger_L.0",  "Toe 1", 1, 2, 0, -1);               //x -> y
        //50
        ModelCard.set_bone ("Finger_L.1",  "Toe 2", 1, 2, 0, -1);               //x -> y
        //60
        ModelCard.set_bone ("Finger_L.2",  "Toe 3", 1, 2, 0, -1);               //x -> y
        //70
        ModelCard.set_bone ("Finger_L.3",  "Toe 4", 1, 2, 0, -1);               //x -> y
        //80
        ModelCard.set_bone ("Finger_L.4",  "Toe 5", 1, 2, 0, -1);               //x -> y
        //90
        ModelCard.set_bone ("Clavicle_R",  "Right Clavicle", 1, 0, 2, -1);      //z -> -z
        //18
        ModelCard.set_bone ("UpperArm_R",  "Right Shoulder", 1, 2, 0, -1);      //x -> y
        //21
        ModelCard.set_bone ("Forearm_R",   "Right Elbow", 1, 2, 0, 2);          //-x  -> y
        //31
        ModelCard.set_bone ("Hand_R",      "Right Hand", 1, 2, 0, -1);          //x -> y
        //41
        ModelCard.set_bone ("Finger_R.0",  "Toe 1", 1, 2, 0, -1);          //x -> y
        //51
        ModelCard.set_bone ("Finger_R.1",  "Toe 2", 1, 2, 0, -1);          //x -> y
        //61
        ModelCard.set_bone ("Finger_R.2",  "Toe 3", 1, 2, 0, -1);          //x -> y
        //71
        ModelCard.set_bone ("Finger_R.3",  "Toe 4", 1, 2, 0, -1);          //x -> y
        //81
        ModelCard.set_bone ("Finger_R.4",  "Toe 5", 1, 2, 0, -1);          //x -> y
        //91
        ModelCard.set_bone ("Thigh_L",     "Left Thigh", 1, 2, 0, -1);              //x -> y
        //12
        ModelCard.set_bone ("Calf_L",      "Left Knee", 1, 2, 0, 2);                //-x  -> y
        //22
        ModelCard.set_bone ("Foot_L",      "Left Foot", 1, 2, 0, -1);               //x -> y
        //32
        ModelCard.set_bone ("Toe_L.0",     "Toe 1", 1, 0, 2, -1);               //z -> -z
        //42
        ModelCard.set_bone ("Toe_L.1",     "Toe 2", 1, 0, 2, -1);               //z -> -z
        //52
        ModelCard.set_bone ("Toe_L.2",     "Toe 3", 1, 0, 2, -1);               //z -> -z
        //62
        ModelCard.set_bone ("Toe_L.3",     "Toe 4", 1, 0, 2, -1);               //z -> -z
        //72
        ModelCard.set_bone ("Thigh_R",     "Right Thigh", 1, 2, 0, -1);              //x -> y
        //13
        ModelCard.set_bone ("Calf_R",      "Right Knee", 1, 2, 0, 2);          //-x  -> y
        //23
        ModelCard.set_bone ("Foot_R",      "Right Foot", 1, 2, 0, -1);          //x -> y
        //33
        ModelCard.set_bone ("Toe_R.0",     "Toe 1", 1, 0, 2, -1);               //z -> -z
        //43
        ModelCard.set_bone ("Toe_R.1",     "Toe 2", 1, 0, 2, -1);               //z -> -z
        //53
        ModelCard.set_bone ("Toe_R.2",     "Toe 3", 1, 0, 2, -1);               //z -> -z
        //63
        ModelCard.set_bone ("Toe_R.3",     "Toe 4", 1, 0, 2, -1);               //z -> -z
        //73
        ModelCard.set_bone ("Tail.1",      "Tail Base", 1, 2, 0, -1);          //x -> y
        //14
        ModelCard.set_bone ("Tail.2",      "Tail", 1, 2, 0, -1);          //x -> y
        //24
        //index,  bone,   name,   axis_pos, axis_poslbl, axis_neg, axis_neglbl
    }//end of method
}//end of zTurtleCard class
