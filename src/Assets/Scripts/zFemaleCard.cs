/*
 * Configures one female 3D model for a model-viewer app: it writes settings into static ModelCard
 * fields and fills UI Text labels that it finds by GameObject name. get_main_menu_info sets
 * app-wide flags, the title and the credits. load_model_default_info sets pose, camera, lighting,
 * skin slots and bones. load_animations_skins_backgrounds_and_labels fills the animation, skin,
 * scenery and face-expression lists. The fill routines share the counter c, resetting it to 0 and
 * using it as the next slot index, so the UI labels they need must already be in the scene. Only
 * model id 0 has data here, and the static persistant field keeps one instance across scene loads.
 */
using UnityEngine.UI;
using UnityEngine;

public class zFemaleCard : MonoBehaviour
{
    /// <summary>
    /// Single shared instance, set by the first object whose Awake runs and read by other code
    /// through zFemaleCard.persistant.
    /// </summary>
    public static zFemaleCard persistant;
    /// <summary>
    /// Write cursor shared by the label-filling helpers. Each loader resets it to 0 and each helper
    /// call writes slot c and then increments it, so after a loader it equals the number of entries
    /// written.
    /// </summary>
    int c;
    /// <summary>
    /// A const is copied into any code that reads it at compile time, so changing the value needs
    /// those callers rebuilt as well.
    /// </summary>
    public const string iap_full_version = "YOUR_IAP_PRODUCT_ID";

    /// <summary>
    /// Unity calls Awake before Start on each instance, so persistant is already set when other
    /// objects' Start methods run.
    /// </summary>
    void Awake()
    {
        // Unity overloads the bool test on UnityEngine.Object, so a destroyed instance also counts
        // as false here and the next object to wake takes over.
        if (!persistant)
        {
            persistant = this;
        }
        else
        {
            // Destroy is deferred to the end of the frame, so the duplicate still finishes this
            // Awake.
            Destroy(gameObject);
        }
        // Keeps the surviving object, and the persistant reference with it, alive when a new scene
        // loads instead of being rebuilt per scene.
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    
    /// <summary>
    /// Sets the app-level data that the main menu reads: feature flags, title, description, the
    /// model list and the credits. It does not touch any per-model data.
    /// </summary>
    public void get_main_menu_info()
    {

        // Only the stored flags are set here. What each one enables is decided wherever ModelCard
        // reads them.
        ModelCard.contains_in_app_purchases = true;
        ModelCard.activate_split_test = false;
        ModelCard.contains_trial = false;
        ModelCard.uses_water = true;
        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;

        ModelCard.app_title = "Female Mannequin";
        ModelCard.app_description = "Adjustable 3D Female Model for Drawing.";
        ModelCard.app_purchase_product = "Model_Resources/0000000000000000000";

        // Must agree with the length of model_prefab_name. With 1 model, the only valid id is 0,
        // which is the one id the loaders below handle.
        ModelCard.number_of_models = 1;
        ModelCard.choose_model_screen_title = "Choose a Human!";
        // A path relative to a Resources folder, so the prefab must sit under Resources/Models
        // with this exact name.
        ModelCard.model_prefab_name = new string[1] {
      "Models/3dx_britney"
    };
        // The credits block opens with 15, and credit_end closes it after one credit_add and the
        // scenery loader. Keep that begin/add/end order when adding credits.
        ModelCard.credit_start(15);
        ModelCard.credit_add("Human Female", "CREATOR", "https://assetstore.unity.com/packages/3d/characters/humanoids/britney-human-female-58766?aid=YOUR_AFFILIATE_ID", 90f, 90f, "Model_Resources/icon_512_trex");
        // Called between credit_start and credit_end. It is also called again from
        // load_animations_skins_backgrounds_and_labels, so the same scenery set is loaded on both
        // paths.
        load_background_and_platform_options_of_humans();
        ModelCard.credit_end();
    }

    /// <summary>
    /// Fills the per-model defaults for model_id. Id 0 gets explicit values and every other id goes
    /// to ModelCard.load_default_values. Nothing here reads from the scene, so it can run before
    /// the model's UI exists.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        // 0 is the only id with data. Adding a model means adding a branch here and in
        // load_animations_skins_backgrounds_and_labels, and raising number_of_models.
        if (model_id == 0)
        {
            ModelCard.model_name = "Female Mannequin";

            // The 0.07 lift on Y and the 180 degree turn about Y below set where the model stands
            // and which way it faces when it first spawns.
            ModelCard.starting_position = new Vector3(0f, 0.07f, 0f);
            ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));
            // The camera position, rotation and field of view together decide how the model is
            // framed by default. Changing one usually means retuning the other two.
            ModelCard.default_camera_position = new Vector3(-3.14f, 1.95f, -6.05f);
            ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.5f, 27.7f, 0f));
            ModelCard.default_camera_fov = 26.7f;

            ModelCard.uses_skin_option_1 = true;
            // A column index into the 7 columns of skin_option_1_materials, so it must stay in
            // 0..6. With 4, each row starts on its fifth entry, for example the _baw body material
            // on row 0.
            ModelCard.default_skin_option_1 = 4;
            // Has 16 entries, the same as the number of rows in skin_option_1_materials, so entry
            // i lines up with row i. Repeated names such as BodyUpGeo1 and ShirtWhole each get
            // their own row, so removing a name here shifts every later row out of line.
            ModelCard.skin_option_1_bodypart_name = new string[16]
                    {
                        "BodyDownGeo1",
                        "BodyUpGeo1",
                        "BodyUpGeo1",
                        "eyes1",
                        "hair",
                        "hairBackside",
                        "knot",
                        "topTeeth01",
                        "btmTeeth01",
                        "ShirtWhole",
                        "ShirtWhole",
                        "ShirtWhole",
                        "ShirtWholeBackface",
                        "ShirtWholeBackface",
                        "ShirtWholeBackface",
                        "Jeans01"
                    };
            ModelCard.uses_adjustable_features = true;
            // Together with number_of_free_animations below, this is a count of list entries
            // rather than an index.
            ModelCard.number_of_free_adjustable_features = 5;
            // The face-expression sliders act on this part name, so it must match a part in the
            // model prefab.
            ModelCard.adjustable_features_bodypart_name = "BodyUpGeo1";
            ModelCard.uses_skin_option_2 = false;
            ModelCard.uses_skin_option_3 = false;

            ModelCard.uses_platform_options = true;
            // The default platform and background are indexes into the lists that
            // load_background_and_platform_options_of_humans registers in call order.
            ModelCard.default_platform = 2;
            ModelCard.adjustable_features_label_name = "Face Expressions";
            ModelCard.default_background = 2;

            // Only the first light is lit by default. The other three start at 0 intensity.
            ModelCard.default_light_0_intensity = 0.81f;
            ModelCard.default_light_1_intensity = 0f;
            ModelCard.default_light_2_intensity = 0f;
            ModelCard.default_light_3_intensity = 0f;

            ModelCard.number_of_free_animations = 5;
            // Bone setup runs last in this branch, after all the scalar defaults are set.
            set_body_part_names_and_order_of_human_female();
        }
        else
        {
            // Reached for any id other than 0, including negative ids. No bone setup runs on this
            // path.
            ModelCard.load_default_values();
        }

    }




    /// <summary>
    /// Fills the lists that need UI objects to exist: animation names, skin materials, scenery and
    /// face-expression sliders. Only model 0 has data, and other ids leave every list as it was.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        if (model_id == 0)
        {
            // Runs first, so A_Game_Loop.persistant must already exist, because the loader writes
            // to it.
            load_button_names_and_animations_of_human_female();
            load_skin_options_of_human_female();
            load_background_and_platform_options_of_humans();

            // Runs last. It resets c to 0 itself, so it does not depend on where the animation
            // loader left c.
            load_adjustable_features_of_female();
        }
        else
        {

        }

    }

    /// <summary>
    /// Fills 19 slider slots. Display slot k shows a label and stores the feature id that the
    /// slider drives, so display order can differ from id order. For example, slot 0 is "Surprised"
    /// and drives id 15, and slot 11 is "Brow Up Left" and drives id 0.
    /// </summary>
    void load_adjustable_features_of_female()
    {
        c = 0;
        // GameObject.Find returns null when no active object has this name, so a missing label
        // throws NullReferenceException at GetComponent.
        GameObject.Find("lbl_adjustable_features").GetComponent<Text>().text = ModelCard.adjustable_features_label_name;
        // The arrays are sized to the 19 calls below. A 20th call without growing them throws
        // IndexOutOfRangeException at index 19.
        ModelCard.adjustable_feature_label = new string[19];
        ModelCard.adjustable_feature_id = new int[19];
        // Across the 19 calls, the ids cover 0..18 with each used once. Keep the ids distinct so
        // that no feature goes without a slider.
        set_adjustable_features_label_name("Surprised", 15);
        set_adjustable_features_label_name("Ecstatic", 16);
        set_adjustable_features_label_name("Angry", 13);
        set_adjustable_features_label_name("Smile", 12);
        set_adjustable_features_label_name("Mouth Smile", 10);
        set_adjustable_features_label_name("Curious", 18);
        set_adjustable_features_label_name("Eyes Closed", 11);
        set_adjustable_features_label_name("Eyes Squint", 6);
        set_adjustable_features_label_name("Squint Left Eye", 4);
        set_adjustable_features_label_name("Squint Right Eye", 5);
        set_adjustable_features_label_name("Brows Up", 9);
        set_adjustable_features_label_name("Brow Up Left", 0);
        set_adjustable_features_label_name("Brow Up Right", 1);
        set_adjustable_features_label_name("Brows Frown", 7);
        set_adjustable_features_label_name("Mouth Sides Inward", 2);
        set_adjustable_features_label_name("Mouth Frown", 3);
        set_adjustable_features_label_name("Mouth Angry", 8);
        set_adjustable_features_label_name("Scared", 17);
        set_adjustable_features_label_name("Frown", 14);
        // The literal 19 has to equal the number of calls above. Unlike the animation loader, it
        // does not read c, so adding a feature means updating the array sizes and this number
        // together.
        ModelCard.disable_the_rest_of_adjustable_features_buttons_starting_with(19);
    }
    /// <summary>
    /// Writes slot c of both parallel arrays, sets the matching lbl_adjf_c label, clears its value
    /// label to an empty string, and then advances c.
    /// </summary>
    void set_adjustable_features_label_name(string label_name, int feature_id)
    {
        ModelCard.adjustable_feature_label[c] = label_name;
        ModelCard.adjustable_feature_id[c] = feature_id;
        // Names are built from c, so the scene needs lbl_adjf_0 up to lbl_adjf_18 and the matching
        // lbl_adjf_value_ objects. A missing one throws at GetComponent.
        GameObject.Find("lbl_adjf_" + c).GetComponent<Text>().text = label_name;
        GameObject.Find("lbl_adjf_value_" + c).GetComponent<Text>().text = "";
        c++;
    }
    /// <summary>
    /// Static, so it can run without an instance. Row i of the table goes with part name i in
    /// skin_option_1_bodypart_name, and column j is skin choice j. The last column is the
    /// silhouette material for most rows, and some rows use the transparent material in every
    /// column. Each path is relative to a Resources folder.
    /// </summary>
    public static void load_skin_options_of_human_female()
    {
        // Both dimensions are fixed by the initializer: 16 rows, each with exactly 7 entries. C#
        // rejects a rectangular initializer with uneven rows, so every added skin needs a new
        // entry in all 16 rows.
        ModelCard.skin_option_1_materials = new string[16, 7]
        {
            { "Materials_Models/mat_britney_body_mannequin"

                            ,"Materials_Models/mat_britney_body_light"
                             ,"Materials_Models/mat_britney_body_tanned"
                            ,"Materials_Models/mat_britney_body_black"
                            ,"Materials_Models/mat_britney_body_baw"
            ,"Materials_Models/mat_britney_body_gold"
                ,"Materials_Models/mat_silhouette"
            },
                     { "Materials_Models/mat_britney_body_mannequin"

                            ,"Materials_Models/mat_britney_body_light"
                             ,"Materials_Models/mat_britney_body_tanned"
                            ,"Materials_Models/mat_britney_body_black"
                            ,"Materials_Models/mat_britney_body_baw"
            ,"Materials_Models/mat_britney_body_gold"
                ,"Materials_Models/mat_silhouette"
            },
              { "Materials_Models/mat_britney_lashes"

                            ,"Materials_Models/mat_britney_lashes"
                             ,"Materials_Models/mat_britney_lashes"
                            ,"Materials_Models/mat_britney_lashes"
                            ,"Materials_Models/mat_britney_lashes"
            ,"Materials_Models/mat_britney_lashes"
                ,"Materials_Models/mat_silhouette"
            },
                       { "Materials_Models/mat_britney_eye_baw"

                            ,"Materials_Models/mat_britney_eye_blue"
                             ,"Materials_Models/mat_britney_eye_blue"
                            ,"Materials_Models/mat_britney_eye_brown"
                            ,"Materials_Models/mat_britney_eye_baw"
            ,"Materials_Models/mat_britney_eye_gold"
                ,"Materials_Models/mat_silhouette"
            },
                  { "Materials_Models/mat_britney_hair_mannequin"

                            ,"Materials_Models/mat_britney_hair_blonde"
                             ,"Materials_Models/mat_britney_hair_brown"
                            ,"Materials_Models/mat_britney_hair_black"
                            ,"Materials_Models/mat_britney_hair_mannequin"
            ,"Materials_Models/mat_britney_hair_gold"
                ,"Materials_Models/mat_silhouette"
            },
                         { "Materials_Models/mat_britney_hair_mannequin"

                            ,"Materials_Models/mat_britney_hair_blonde"
                             ,"Materials_Models/mat_britney_hair_brown"
                            ,"Materials_Models/mat_britney_hair_black"
                            ,"Materials_Models/mat_britney_hair_mannequin"
            ,"Materials_Models/mat_britney_hair_gold"
                ,"Materials_Models/mat_silhouette"
            },
                { "Materials_Models/mat_britney_knot"

                            ,"Materials_Models/mat_britney_knot"
                             ,"Materials_Models/mat_britney_knot"
                            ,"Materials_Models/mat_britney_knot"
                            ,"Materials_Models/mat_britney_knot"
            ,"Materials_Models/mat_britney_gold"
                ,"Materials_Models/mat_silhouette"
            },
              { "Materials_Models/mat_britney_teeth_mannequin"
                            ,"Materials_Models/mat_britney_teeth"
                             ,"Materials_Models/mat_britney_teeth"
                            ,"Materials_Models/mat_britney_teeth"
                            ,"Materials_Models/mat_britney_teeth_baw"
                    ,"Materials_Models/mat_britney_teeth_gold"
                ,"Materials_Models/mat_silhouette"
            },
                { "Materials_Models/mat_britney_teeth_mannequin"
                            ,"Materials_Models/mat_britney_teeth"
                             ,"Materials_Models/mat_britney_teeth"
                            ,"Materials_Models/mat_britney_teeth"
                            ,"Materials_Models/mat_britney_teeth_baw"
                    ,"Materials_Models/mat_britney_teeth_gold"
                ,"Materials_Models/mat_silhouette"
            },
            { "Materials_Models/mat_britney_clothes_buttons_white"

                            ,"Materials_Models/mat_britney_clothes_buttons_white"
                             ,"Materials_Models/mat_britney_clothes_buttons_white"
                            ,"Materials_Models/mat_britney_clothes_buttons_white"
                            ,"Materials_Models/mat_britney_clothes_buttons_white" ,
                            "Materials_Models/mat_britney_gold",
                            "Materials_Models/mat_silhouette"
            },
                        { "Materials_Models/mat_transparent"

                            ,"Materials_Models/mat_transparent"
                             ,"Materials_Models/mat_transparent"
                            ,"Materials_Models/mat_transparent"
                            ,"Materials_Models/mat_transparent",
                            "Materials_Models/mat_transparent",
                            "Materials_Models/mat_transparent"
            },
                        { "Materials_Models/mat_britney_clothes_shirt_mannequin"

                            ,"Materials_Models/mat_britney_clothes_shirt"
                             ,"Materials_Models/mat_britney_clothes_shirt"
                            ,"Materials_Models/mat_britney_clothes_shirt"
                            ,"Materials_Models/mat_britney_clothes_shirt_baw" ,
                            "Materials_Models/mat_britney_clothes_shirt_gold",
                            "Materials_Models/mat_silhouette"
            },
            { "Materials_Models/mat_transparent"

                            ,"Materials_Models/mat_transparent"
                             ,"Materials_Models/mat_transparent"
                            ,"Materials_Models/mat_transparent"
                            ,"Materials_Models/mat_transparent",
                "Materials_Models/mat_transparent",
                "Materials_Models/mat_transparent"
            },
                        { "Materials_Models/mat_britney_clothes_buttons_white"

                            ,"Materials_Models/mat_britney_clothes_buttons_white"
                             ,"Materials_Models/mat_britney_clothes_buttons_white"
                            ,"Materials_Models/mat_britney_clothes_buttons_white"
                            ,"Materials_Models/mat_britney_clothes_buttons_white"
            ,"Materials_Models/mat_britney_gold",
                "Materials_Models/mat_silhouette"
            },
                        { "Materials_Models/mat_britney_clothes_shirt_mannequin"

                            ,"Materials_Models/mat_britney_clothes_shirt"
                             ,"Materials_Models/mat_britney_clothes_shirt"
                            ,"Materials_Models/mat_britney_clothes_shirt"
                            ,"Materials_Models/mat_britney_clothes_shirt_baw" ,
                            "Materials_Models/mat_britney_clothes_shirt_gold",
                            "Materials_Models/mat_silhouette"
            },
                                    { "Materials_Models/mat_britney_clothes_jeans_mannequin"

                            ,"Materials_Models/mat_britney_clothes_jeans"
                             ,"Materials_Models/mat_britney_clothes_jeans"
                            ,"Materials_Models/mat_britney_clothes_jeans"
                            ,"Materials_Models/mat_britney_clothes_jeans_baw",
                            "Materials_Models/mat_britney_clothes_jeans_gold",
                                "Materials_Models/mat_silhouette"
            }
        };

        // The thumbnails are looked up by this name prefix, which is used exactly as given.
        ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");
        ModelCard.disable_all_skin_buttons_we_dont_need();
    }

    /// <summary>
    /// Static and shared by both the menu path and the per-model path. Each group passes a count to
    /// its begin call, registers exactly that many entries in order, and then calls end: 5
    /// platforms, 4 background images and 3 skyboxes.
    /// </summary>
    public static void load_background_and_platform_options_of_humans()
    {
        // The count must match the set_platform calls that follow. Add or remove a platform and
        // this number changes with it.
        ModelCard.set_platform_begin(5);
        ModelCard.set_platform("grass");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("sand");

        ModelCard.set_platform_end();

        // Background sprites and skyboxes are registered as two separate groups, each with its own
        // begin count.
        ModelCard.set_background_sprite_begin(4);

        ModelCard.set_background_image("cloudysky");
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("beach");
        ModelCard.set_background_sprite_end();

        ModelCard.set_background_skybox_begin(3);
        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox_end();
    }

    /// <summary>
    /// Registers 107 clips in display order. Each call stores the clip name at slot c and labels
    /// button c. The clip names must match the clip names in the model exactly, including their
    /// spelling, because they are stored verbatim.
    /// </summary>
    void load_button_names_and_animations_of_human_female()
    {
        // The array size and number_of_clips are both 107, which matches the set_ani_name_label
        // calls below. Adding a clip without raising both throws IndexOutOfRangeException at slot
        // 107.
        ModelCard.animation_name = new string[107];

        ModelCard.number_of_clips = 107;
        // Resets playback on the shared game loop to clip 0, which is "M_walk", at frame 0.17.
        // This throws NullReferenceException if A_Game_Loop.persistant is not set yet.
        A_Game_Loop.persistant.animation_frame = 0.17f;
        A_Game_Loop.persistant.animation_current_clip = 0;
        // Must be reset, because c may still hold a count from an earlier loader.
        c = 0;
        set_ani_name_label("M_walk", "Walk");
        set_ani_name_label("RM_walk_turn_left_90", "Walk Left");
        set_ani_name_label("RM_walk_turn_right_90", "Walk Right");
        set_ani_name_label("M_Strife_leftt", "Walk Strafe Left");
        set_ani_name_label("M_Strife_right", "Walk Strafe Right");
        set_ani_name_label("M_Walking_back_A", "Walk Back 1");
        set_ani_name_label("M_Walking_back_B", "Walk Back 2");
        set_ani_name_label("M_Walking_With_Tourch", "Walk with Torch");
        set_ani_name_label("S_Hurray", "Cheer");
        set_ani_name_label("S_Greeting", "Wave");
        set_ani_name_label("S_Talking_A", "Talk 1");
        set_ani_name_label("S_Talking_B", "Talk 2");
        set_ani_name_label("S_salute_A", "Salute 1");
        set_ani_name_label("S_salute_B", "Salute 2");
        set_ani_name_label("S_Bowing", "Bow");
        set_ani_name_label("S_Explanation", "Explain");
        set_ani_name_label("S_yawn", "Yawn");
        set_ani_name_label("S_Reject", "Reject");
        set_ani_name_label("S_anger", "Anger");
        set_ani_name_label("M_Combat_general_mode", "Fight Ready");
        set_ani_name_label("S_Say_No", "Say No");
        set_ani_name_label("S_Thinking", "Thinking");
        set_ani_name_label("S_Shrugs", "Shrug");
        set_ani_name_label("S_warning", "Warn");
        set_ani_name_label("S_waving", "Dismiss");
        set_ani_name_label("S_Kiss", "Blow Kiss");
        set_ani_name_label("S_arm_kick_right", "Punch");
        set_ani_name_label("S_Prayer", "Pray 1");
        set_ani_name_label("S_Pray_A", "Pray 2");
        set_ani_name_label("S_Desperation", "Desperation");
        set_ani_name_label("S_Disappoined", "Disappointed");
        set_ani_name_label("S_boring", "Bored");
        set_ani_name_label("M_Run", "Run");
        set_ani_name_label("RM_Run_Turn_Left_90", "Run Turn Left");
        set_ani_name_label("RM_Run_Turn_Right_90", "Run Turn Right");
        set_ani_name_label("M_strafe_run_left", "Run Strafe Left");
        set_ani_name_label("M_strafe_run_right", "Run Strafe Right");
        set_ani_name_label("S_IDLE", "Stand Idle");
        set_ani_name_label("S_IDLE_A", "Cross Arms");
        set_ani_name_label("S_IDLE_B", "Hands on Hip");
        set_ani_name_label("S_IDLE_C", "Stand Guard");
        set_ani_name_label("S_IDLE_D", "Hands Together");
        set_ani_name_label("S_Turn_Left_90t", "Turn Left");
        set_ani_name_label("S_Turn_Right_90t", "Turn Right");
        set_ani_name_label("S_Looking_around", "Look Around");
        set_ani_name_label("S_pointing_A", "Pointing");
        set_ani_name_label("S_Eating", "Eat");
        set_ani_name_label("S_Drinking", "Drink");
        set_ani_name_label("S_Jump_standing", "Standing Jump");
        set_ani_name_label("M_Jump_Walking", "Walking Jump");
        set_ani_name_label("M_Dodge_Jump_Right_2X", "Dodge Right");
        set_ani_name_label("M_Dodge_Jump_Left_2X", "Dodge Left");
        set_ani_name_label("M_Backflip", "Backflip");
        set_ani_name_label("M_Jump_down", "Jump Down");
        set_ani_name_label("M_Jump_runing_a", "Running Jump 1");
        set_ani_name_label("M_Run_Jump", "Running Jump 2");
        set_ani_name_label("M_Jumping-jack", "Jumping Jack");
        set_ani_name_label("S_push_up_01", "Push Ups");
        set_ani_name_label("M_Push_Object", "Push Object");
        set_ani_name_label("S_Digging_A", "Swing Axe");
        set_ani_name_label("S_Digging_B", "Shoveling");
        set_ani_name_label("S_From_Idle_To_Crouch", "Crouch Down");
        set_ani_name_label("S_Crouching", "Crouch");
        set_ani_name_label("M_Sneaking", "Sneak");
        set_ani_name_label("M_Crawling", "Crawl");
        set_ani_name_label("M_passing_under_obstacles", "Run Under Obstacle");
        set_ani_name_label("M_Roll_forward", "Roll Forward");
        set_ani_name_label("M_Roll_left", "Roll Left");
        set_ani_name_label("M_Roll_right", "Roll Right");
        set_ani_name_label("M_Roll_back", "Roll Back");
        set_ani_name_label("M_Climbing_wall", "Climb Wall");
        set_ani_name_label("M_Climbing_abyss_idle", "Climb Hang");
        set_ani_name_label("M_Climbing_abyss_left", "Climb Left");
        set_ani_name_label("M_Climbing_abyss_right", "Climb Right");
        set_ani_name_label("M_Climbing_ladder_down", "Climb Ladder Down");
        set_ani_name_label("M_Climbing_ladder_up", "Climb Ladder Up");
        set_ani_name_label("RM_Climbing_Leader_Finish", "Climb Finish");
        set_ani_name_label("M_Climbing_rope", "Climb Rope");
        set_ani_name_label("M_falling_down", "Fall");
        set_ani_name_label("M_fly_forward", "Fly");
        set_ani_name_label("M_fly_left", "Fly Left");
        set_ani_name_label("M_fly_right", "Fly Right");
        set_ani_name_label("M_Swimming_Crawl", "Swim");
        set_ani_name_label("M_Swiming_OnPlace", "Swim Idle");
        set_ani_name_label("M_Swiming_Left", "Swim Left");
        set_ani_name_label("M_Swiming_right", "Swim Right");
        set_ani_name_label("M_Swiming_Back", "Swim Back");
        set_ani_name_label("M_Swiming_Breaststroke", "Swim Breaststroke");
        set_ani_name_label("S_Use_object", "Pick Item");
        set_ani_name_label("S_making_item", "Using Item");
        set_ani_name_label("S_Panhandle", "Recieve Item");
        set_ani_name_label("S_Tracking", "Looking for Item");
        set_ani_name_label("S_Pick_object", "Pick up Item");
        set_ani_name_label("S_Throwing", "Throw Item");
        set_ani_name_label("S_sit_down", "Sit Down");
        set_ani_name_label("S_Sitting", "Sit");
        set_ani_name_label("S_Sitinhg_Talking_A", "Sit and Talk");
        set_ani_name_label("S_Stretching", "Stretch");
        set_ani_name_label("S_Going_asleep", "Go to Sleep");
        set_ani_name_label("S_Sleeping", "Sleeping");
        set_ani_name_label("S_Waking_up", "Wake Up");
        set_ani_name_label("S_Hit_from_front", "Pushed");
        set_ani_name_label("S_Hit_from_left", "Pushed Left");
        set_ani_name_label("S_Hit_from_righ", "Pushed Right");
        set_ani_name_label("S_Hit_from_back", "Pushed Forward");
        set_ani_name_label("S_Dying_A", "Death 1");
        set_ani_name_label("S_Dying_B", "Death 2");

        // Passes c, which is 107 after the calls above, so the first unused button index follows
        // the list automatically.
        ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }

    /// <summary>
    /// Stores the clip name at slot c, sets the text of the UI object lbl_anim_c, and then advances
    /// c. The scene therefore needs lbl_anim_0 through lbl_anim_106.
    /// </summary>
    void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[c] = code_name;
        GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
        c++;
    }
    /// <summary>
    /// Registers the posable bones. Each call passes the bone's transform name, its UI label, three
    /// axis indexes and one further value. Left and right limbs use identical arguments, so the two
    /// sides are configured the same way.
    /// </summary>
    void set_body_part_names_and_order_of_human_female()
    {
        // 57 is the exact number of set_bone calls: 11 for the torso and head, 4 for each leg, and
        // 19 for each arm (clavicle, shoulder, elbow, wrist and 15 finger joints).
        ModelCard.number_of_bones(57);
        // In call order, position 2 is Chest_M, counting Root_M as 0. Reordering the first three
        // calls changes which bone sits at that position.
        ModelCard.body_origin_index = 2;
        //Name, Label ,Rotate X, Rotate Z, Rotate Y Axis Value

        ModelCard.set_bone("Root_M", "Pelvis", 0, 2, 1, -1);
        ModelCard.set_bone("Spine1_M", "Lower Back", 0, 2, 1, -1);
        ModelCard.set_bone("Chest_M", "Mid Back", 0, 2, 1, -1);
        ModelCard.set_bone("Breast_L", "Left Breast", 2, 0, 1, -1);
        ModelCard.set_bone("Breast_R", "Right Breast", 2, 0, 1, -1);
        ModelCard.set_bone("Neck_M", "Neck", 0, 2, 1, -1);
        ModelCard.set_bone("Head_M", "Head", 0, 2, 1, -1);
        // The jaw and the ankles pass their axis indexes in a different order from most bones.
        ModelCard.set_bone("Jaw_M", "Jaw", 1, 2, 0, 2);
        ModelCard.set_bone("Ponytail", "Ponytail", 1, 0, 2, -1);
        ModelCard.set_bone("Eye_L", "Left Eye", 0, 2, 1, -1);
        ModelCard.set_bone("Eye_R", "Right Eye", 0, 2, 1, -1);

        ModelCard.set_bone("Hip_L", "Left Hip", 0, 2, 1, -1);
        ModelCard.set_bone("Knee_L", "Left Knee", 0, 2, 1, 2);
        ModelCard.set_bone("Ankle_L", "Left Ankle", 1, 2, 0, -1);
        ModelCard.set_bone("Toes_L", "Left Toes", 0, 2, 1, 2);

        ModelCard.set_bone("Hip_R", "Right Hip", 0, 2, 1, -1);
        ModelCard.set_bone("Knee_R", "Right Knee", 0, 2, 1, 2);
        ModelCard.set_bone("Ankle_R", "Right Ankle", 1, 2, 0, -1);
        ModelCard.set_bone("Toes_R", "Right Toes", 0, 2, 1, 2);

        ModelCard.set_bone("Scapula_L", "Left Clavicle", 1, 0, 2, -1);
        // Both shoulders pass 0, 1, 1, unlike the other arm bones.
        ModelCard.set_bone("Shoulder_L", "Left Shoulder", 0, 1, 1, -1);
        ModelCard.set_bone("Elbow_L", "Left Elbow", 0, 2, 1, 2);
        ModelCard.set_bone("Wrist_L", "Left Wrist", 0, 1, 2, -1);
        // Left-hand fingers share their labels with the right-hand fingers, so only the bone name
        // tells the two sides apart.
        ModelCard.set_bone("ThumbFinger1_L", "Thumb Knuckle", 0, 1, 2, 1);
        ModelCard.set_bone("ThumbFinger2_L", "Thumb Mid", 0, 1, 2, 1);
        ModelCard.set_bone("ThumbFinger3_L", "Thumb Tip", 0, 1, 2, 1);
        ModelCard.set_bone("IndexFinger1_L", "Index Knuckle", 0, 1, 2, 1);
        ModelCard.set_bone("IndexFinger2_L", "Index Mid", 0, 1, 2, 1);
        ModelCard.set_bone("IndexFinger3_L", "Index Tip", 0, 1, 2, 1);
        ModelCard.set_bone("MiddleFinger1_L", "Middle Knuckle", 0, 1, 2, 1);
        ModelCard.set_bone("MiddleFinger2_L", "Middle Mid", 0, 1, 2, 1);
        ModelCard.set_bone("MiddleFinger3_L", "Middle Tip", 0, 1, 2, 1);
        ModelCard.set_bone("RingFinger1_L", "Ring Knuckle", 0, 1, 2, 1);
        ModelCard.set_bone("RingFinger2_L", "Ring Mid", 0, 1, 2, 1);
        ModelCard.set_bone("RingFinger3_L", "Ring Tip", 0, 1, 2, 1);
        ModelCard.set_bone("PinkyFinger1_L", "Small Knuckle", 0, 1, 2, 1);
        ModelCard.set_bone("PinkyFinger2_L", "Small Mid", 0, 1, 2, 1);
        ModelCard.set_bone("PinkyFinger3_L", "Small Tip", 0, 1, 2, 1);

        ModelCard.set_bone("Scapula_R", "Right Clavicle", 1, 0, 2, -1);
        ModelCard.set_bone("Shoulder_R", "Right Shoulder", 0, 1, 1, -1);
        ModelCard.set_bone("Elbow_R", "Right Elbow", 0, 2, 1, 2);
        ModelCard.set_bone("Wrist_R", "Right Wrist", 0, 1, 2, -1);
        ModelCard.set_bone("ThumbFinger1_R", "Thumb Knuckle", 0, 1, 2, 1);
        ModelCard.set_bone("ThumbFinger2_R", "Thumb Mid", 0, 1, 2, 1);
        ModelCard.set_bone("ThumbFinger3_R", "Thumb Tip", 0, 1, 2, 1);
        ModelCard.set_bone("IndexFinger1_R", "Index Knuckle", 0, 1, 2, 1);
        ModelCard.set_bone("IndexFinger2_R", "Index Mid", 0, 1, 2, 1);
        ModelCard.set_bone("IndexFinger3_R", "Index Tip", 0, 1, 2, 1);
        ModelCard.set_bone("MiddleFinger1_R", "Middle Knuckle", 0, 1, 2, 1);
        ModelCard.set_bone("MiddleFinger2_R", "Middle Mid", 0, 1, 2, 1);
        ModelCard.set_bone("MiddleFinger3_R", "Middle Tip", 0, 1, 2, 1);
        ModelCard.set_bone("RingFinger1_R", "Ring Knuckle", 0, 1, 2, 1);
        ModelCard.set_bone("RingFinger2_R", "Ring Mid", 0, 1, 2, 1);
        ModelCard.set_bone("RingFinger3_R", "Ring Tip", 0, 1, 2, 1);
        ModelCard.set_bone("PinkyFinger1_R", "Small Knuckle", 0, 1, 2, 1);
        ModelCard.set_bone("PinkyFinger2_R", "Small Mid", 0, 1, 2, 1);
        ModelCard.set_bone("PinkyFinger3_R", "Small Tip", 0, 1, 2, 1);

    }
}
