/*
 * Supplies the gecko data for a generic model viewer by writing into the static fields and helpers
 * of ModelCard and A_Game_Loop. get_main_menu_info fills the app-wide menu data, the model-select
 * buttons and the credits. load_model_default_info sets the camera, skin, platform, light and bone
 * defaults for one model id. load_animations_skins_backgrounds_and_labels loads that id's clip
 * names, UI labels, skin materials and scene backgrounds. Model ids 0 and 1 must mean the same
 * model in model_prefab_name, model_select_add and both switches. One instance is kept across
 * scenes through persistant, and its counter c is shared by the animation-label helpers.
 */
using System;
using UnityEngine;

public class zGeckoCard : MonoBehaviour
{
    /// <summary>
    /// Holds the instance that won the check in Awake, so other code can reach this component
    /// without searching the scene.
    /// </summary>
    public static zGeckoCard persistant;

    /// <summary>
    /// Shared write cursor for the animation loaders. Each loader resets it to 0,
    /// set_ani_name_label advances it once per clip, and it ends equal to the number of clips
    /// written.
    /// </summary>
    private int c;

    public const string iap_full_version = "com.mivomex.geckomannequin.fullversion";

    /// <summary>
    /// Unity's implicit bool on UnityEngine.Object is false both for null and for a destroyed
    /// object. A new instance therefore takes over when the earlier one is gone, and any later
    /// duplicate has its whole GameObject destroyed.
    /// </summary>
    private void Awake()
    {
        if (!persistant)
        {
            persistant = this;
        }
        else
        {
            UnityEngine.Object.Destroy(base.gameObject);
        }
        // Runs in both branches, so the kept instance survives scene loads and persistant stays
        // valid in later scenes.
        UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
    }

    private void Start()
    {
    }

    private void Update()
    {
    }
    #region get main menu info section

    /// <summary>
    /// Fills the static menu and model-select data in ModelCard. The order matters here:
    /// number_of_models must be set before the prefab array is allocated, and credits must be
    /// bracketed by credit_start and credit_end.
    /// </summary>
    public void get_main_menu_info()
    {

        ModelCard.contains_in_app_purchases = true;

        ModelCard.activate_split_test = false;

        ModelCard.contains_trial = false;

        ModelCard.uses_water = true;

        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;
        ModelCard.app_title = "Gecko Mannequin";
        ModelCard.app_subject = "Geckos";
        ModelCard.app_description = "Adjustable 3D Geckos for Artists.";
        ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_gecko";
        // Sizes model_prefab_name just below. Indexes 0 and 1 used in this method must stay under
        // it, so adding a model means raising this count first.
        ModelCard.number_of_models = 2;

        /* ****** Model Select Screen ******** */
        ModelCard.choose_model_screen_title = "Choose a Gecko!";
        ModelCard.model_prefab_name = new string[ModelCard.number_of_models];
        ModelCard.model_prefab_name[0] = "Models/3dx_gecko";
        ModelCard.model_prefab_name[1] = "Models/3dx_geckoleaftailed";
        // GameObject.Find returns null when no active object has this name, and the chained
        // GetComponent then throws NullReferenceException. RectOffset takes left, right, top,
        // bottom, so the grid gets 150 on the left, 15 on the right, 2 on top and 5 on the bottom.
        GameObject.Find("grid_model_content_size").GetComponent<UnityEngine.UI.HorizontalLayoutGroup>().padding = new RectOffset(150, 15, 2, 5);
        // The first argument is the slot index. It must match the model_prefab_name index above
        // and the case number in load_model_default_info, so slot 0 is the plain gecko and slot 1
        // the leaf-tailed one.
        ModelCard.model_select_add(0, "Gecko", "Model_Resources/img_choose_gecko", 250, new Vector2(200, 120));
        ModelCard.model_select_add(1, "Leaf-Tailed Gecko", "Model_Resources/img_choose_leaftailedgecko", 250, new Vector2(200, 120));
        // Called after the two used slots are filled, so it acts on whatever select buttons remain
        // past them.
        ModelCard.disable_the_rest_of_model_select_buttons();
        // Opens the credit block that credit_end closes below; every credit_add and the background
        // load sit between the two calls.
        ModelCard.credit_start(15);


        ModelCard.credit_add(
            "Gecko",
            "Alex Modeler",
            "https://models.example/publisher",
            150, 90,
            "Model_Resources/img_choose_gecko"
        );
        ModelCard.credit_add(
            "Leaf-Tailed Gecko",
            "Alex Modeler",
            "https://models.example/publisher",
            150, 90,
            "Model_Resources/img_choose_leaftailedgecko"
        );



        // Loads the shared platform and background lists from the menu path.
        // load_animations_skins_backgrounds_and_labels also reloads them once a model is chosen.
        load_background_and_platform_options_of_geckos();

        ModelCard.credit_end();


    }

    #endregion

    #region load model default info
    /// <summary>
    /// Writes one model's defaults into ModelCard, then builds its bone table. An id other than 0
    /// or 1 falls to load_default_values instead.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        switch (model_id)
        {
            case 0: //----------------------------------- Gecko

                ModelCard.model_name = "Gecko";
                ModelCard.starting_position = new Vector3(0, 0, 0);
                // A yaw of -90 degrees about Y. Both cases use the same start position and
                // rotation, so switching models keeps the model in place.
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -90.0f, 0));
                ModelCard.default_camera_position = new Vector3(-9.73f, 4.00f, 4.9f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(20.2f, 118.61f, 0));
                ModelCard.default_camera_fov = 13.87f;
                // Both models share these showcase camera positions and rotations. Only the
                // default camera rotation, skins, platform, background and light 0 differ between
                // the cases.
                ModelCard.camera_showcase_animations(//-------------------------- animation showcase
                    new Vector3(-49.7f, 25.40f, 31.2f),
                    Quaternion.Euler(new Vector3(23.366f, 121.744f, 0)),
                    3.5f
                );
                ModelCard.camera_showcase_skin(//-------------------------- skin showcase
                    new Vector3(-49.7f, 25.40f, 31.2f),
                    Quaternion.Euler(new Vector3(23.696f, 122.26f, 0)),
                     1.54f
                );
                ModelCard.uses_skin_option_1 = true;
                // The plain gecko gets 2 free skins for option 1 and the leaf-tailed gecko gets 1.
                ModelCard.number_of_free_skin_option_1 = 2; //------------------------------ SKIN OPTION 1
                ModelCard.default_skin_option_1 = 1;
                // One body-part name, which matches the single row allocated for
                // skin_option_1_materials in the skin loaders.
                ModelCard.skin_option_1_bodypart_name = new string[1];
                ModelCard.skin_option_1_bodypart_name[0] = "GeckoMiddlePoly";
                ModelCard.uses_skin_option_2 = false; //------------------------------ SKIN OPTION 2
                ModelCard.uses_skin_option_3 = false;//------------------------------- SKIN OPTION 3
                ModelCard.uses_platform_options = true;
                ModelCard.default_platform = 5; //------------------ PLATFORM OPTIONS
                ModelCard.default_background = 23; //------------------- BACKGROUND OPTIONS
                ModelCard.default_light_0_intensity = 1.3f; //--------------- LIGHT VALUES
                ModelCard.default_light_1_intensity = 0.0f;
                ModelCard.default_light_2_intensity = 0.0f;
                ModelCard.default_light_3_intensity = 0.0f;
                // Runs last in the case, after all scalar defaults are set, and fills 80 bone
                // entries.
                set_body_part_names_and_order_of_gecko();
                break;

            case 1://----------------------------------------- Leaf Tail

                ModelCard.model_name = "Leaf-Tailed Gecko";
                ModelCard.starting_position = new Vector3(0, 0, 0);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -90.0f, 0));
                ModelCard.default_camera_position = new Vector3(-9.73f, 4.00f, 4.9f);
                // The only camera value that differs from case 0: pitch 19.1 and yaw 116.9 instead
                // of 20.2 and 118.61.
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(19.1f, 116.9f, 0));
                ModelCard.default_camera_fov = 13.87f;
                ModelCard.camera_showcase_animations(//-------------------------- animation showcase
                    new Vector3(-49.7f, 25.40f, 31.2f),
                    Quaternion.Euler(new Vector3(23.366f, 121.744f, 0)),
                    3.5f
                );
                ModelCard.camera_showcase_skin(//-------------------------- skin showcase
                    new Vector3(-49.7f, 25.40f, 31.2f),
                    Quaternion.Euler(new Vector3(23.696f, 122.26f, 0)),
                     1.54f
                );
                ModelCard.uses_skin_option_1 = true;
                ModelCard.number_of_free_skin_option_1 = 1; //------------------------------ SKIN OPTION 1
                ModelCard.default_skin_option_1 = 1;
                ModelCard.skin_option_1_bodypart_name = new string[1];
                ModelCard.skin_option_1_bodypart_name[0] = "LeafTailedGeckoMiddlePoly";
                ModelCard.uses_skin_option_2 = false; //------------------------------ SKIN OPTION 2
                ModelCard.uses_skin_option_3 = false;//------------------------------- SKIN OPTION 3
                ModelCard.uses_platform_options = true;
                ModelCard.default_platform = 6; //------------------ PLATFORM OPTIONS
                ModelCard.default_background = 24; //------------------- BACKGROUND OPTIONS
                ModelCard.default_light_0_intensity = 1.35f; //--------------- LIGHT VALUES
                ModelCard.default_light_1_intensity = 0.0f;
                ModelCard.default_light_2_intensity = 0.0f;
                ModelCard.default_light_3_intensity = 0.0f;
                set_body_part_names_and_order_of_leaftailedgecko();
                break;
            // Unknown ids get no bone table from this class; load_default_values fills ModelCard
            // instead.
            default:
                ModelCard.load_default_values();
                break;
        }
    }
    #endregion

    #region load animations, skins, backgrounds, and labels
    /// <summary>
    /// Loads animations and skins for ids 0 and 1 only. Backgrounds and the skin-button cleanup run
    /// for every id, so an unknown id still gets scene options but no clips or skin materials from
    /// this class.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        switch (model_id)
        {
            case 0:
                load_button_names_and_animations_of_gecko();
                load_skin_options_of_gecko();
                break;
            case 1:
                load_button_names_and_animations_of_leaftailedgecko();
                load_skin_options_of_leaftailedgecko();
                break;

            default:
                break;
        }
        // Rebuilds the same platform and background lists loaded in get_main_menu_info, so every
        // model gets all of them.
        load_background_and_platform_options_of_geckos();
        // Runs after the skin loaders, so it sees the material table that was just built.
        ModelCard.disable_all_skin_buttons_we_dont_need();

    }
    #endregion

    #region skins
    public static void load_skin_options_of_gecko()
    {
        // The table is one row by 9 columns: one row per entry in skin_option_1_bodypart_name,
        // with materials at indexes 0 to 8.
        ModelCard.skin_option_1_materials = new string[1, 9];
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_gecko_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_gecko_normal";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_gecko_green";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_gecko_blue";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_gecko_yellow";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_gecko_orange";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_gecko_white";
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_gecko_gold";
        ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/mat_silhouette";
        // The thumbnail prefix is specific to this model; the leaf-tailed loader passes its own.
        ModelCard.load_skin_1_thumbs("thumb_gecko_skin_");
    }
    public static void load_skin_options_of_leaftailedgecko()
    {
        // Same layout as the gecko table, but with 5 materials at indexes 0 to 4.
        ModelCard.skin_option_1_materials = new string[1, 5];
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_leaftailedgecko_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_leaftailedgecko_normal";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_leaftailedgecko_baw";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_leaftailedgecko_gold";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_silhouette";
        ModelCard.load_skin_1_thumbs("thumb_leaftailedgecko_skin_");
    }
    #endregion

    #region load_background and platform options of geckos

    /// <summary>
    /// Each begin call takes the number of entries that follow: 8 platforms, 5 background images
    /// and 3 skyboxes. Adding or removing an entry means changing the matching begin argument.
    /// </summary>
    public static void load_background_and_platform_options_of_geckos()
    {
        ModelCard.set_platform_begin(8);
        ModelCard.set_platform("water");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("crackedearth");

        ModelCard.set_platform("leafy");
        ModelCard.set_platform("deadleaves");
        ModelCard.set_platform("bark");
        ModelCard.set_platform_end();

        ModelCard.set_background_sprite_begin(5);
        ModelCard.set_background_image("cloudysky");
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("leafybranch");
        ModelCard.set_background_image("leafybrown");
        ModelCard.set_background_sprite_end();

        ModelCard.set_background_skybox_begin(3);
        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox_end();

    }

    #endregion

    #region load animations and button names

    /// <summary>
    /// Makes exactly 20 set_ani_name_label calls into an array of 20, so c ends at 20. A 21st call
    /// would throw IndexOutOfRangeException inside set_ani_name_label.
    /// </summary>
    private void load_button_names_and_animations_of_gecko()
    {
        ModelCard.animation_name = new string[20];
        ModelCard.number_of_clips = 20;
        // Resets playback to clip 0 at frame 0.5 before the clip list is replaced, so the player
        // never points past the new list.
        A_Game_Loop.persistant.animation_frame = 0.5f;
        A_Game_Loop.persistant.animation_current_clip = 0;

        c = 0;

        set_ani_name_label("RestPose", "Resting");
        set_ani_name_label("Idle1", "Idle Lick Eye");
        set_ani_name_label("Idle2", "Idle Bask");

        set_ani_name_label("WalkForward", "Walk");
        set_ani_name_label("WalkLeft", "Walk Left");
        set_ani_name_label("WalkRight", "Walk Right");

        set_ani_name_label("RunForward", "Run");
        set_ani_name_label("RunLeft", "Run Left");
        set_ani_name_label("RunRight", "Run Right");

        set_ani_name_label("Jump", "Jump");
        set_ani_name_label("Fall", "Fall");

        set_ani_name_label("LookLeft", "Look Left");
        set_ani_name_label("LookRight", "Look Right");
        set_ani_name_label("LookUp", "Look Up");

        set_ani_name_label("Attack", "Attack");
        set_ani_name_label("AttackJump1", "Attack Jump 1");
        set_ani_name_label("AttackJump2", "Attack Jump 2");
        set_ani_name_label("Hit", "Hit");

        set_ani_name_label("WalkBack", "Walk Back");
        set_ani_name_label("Down", "Fall Down");
        // c is 20 here, so every animation button from index 20 on is disabled.
        ModelCard.disable_the_rest_of_buttons_starting_with(c);

    }


    /// <summary>
    /// The array and number_of_clips are 32, and the calls below number exactly 32, so c ends at
    /// 32.
    /// </summary>
    private void load_button_names_and_animations_of_leaftailedgecko()
    {
        ModelCard.animation_name = new string[32];
        ModelCard.number_of_clips = 32;
        A_Game_Loop.persistant.animation_frame = 0.5f;
        A_Game_Loop.persistant.animation_current_clip = 0;

        c = 0;

        set_ani_name_label("RestPose", "Resting");
        set_ani_name_label("Idle1", "Idle Lick Eye");
        set_ani_name_label("Idle2", "Idle Bask");

        set_ani_name_label("WalkForward", "Walk");
        set_ani_name_label("WalkLeft", "Walk Left");
        set_ani_name_label("WalkRight", "Walk Right");

        set_ani_name_label("RunForward", "Run Forward");
        set_ani_name_label("RunLeft", "Run Left");
        set_ani_name_label("RunRight", "Run Right");

        set_ani_name_label("Up", "Look Up");
        set_ani_name_label("Left", "Look Left");
        set_ani_name_label("Right", "Look Right");

        set_ani_name_label("Attack", "Attack");
        set_ani_name_label("WalkAttack", "Walk Attack");
        set_ani_name_label("RunAttack", "Run Attack");
        set_ani_name_label("JumpAttack1", "Jump Attack 1");
        set_ani_name_label("JumpAttack2", "Jump Attack 2");
        set_ani_name_label("Hit", "Hit");

        set_ani_name_label("Fall", "Fall");
        set_ani_name_label("JumpStart", "Jump");

        set_ani_name_label("WalkHit", "Walk Hit");
        set_ani_name_label("RunHit", "Run Hit");

        set_ani_name_label("WalkHit", "Walk Hit");
        set_ani_name_label("RunHit", "Run Hit");

        set_ani_name_label("WalkBack", "Walk Back");

        set_ani_name_label("WalkBackHit", "Walk Back Hit");
        set_ani_name_label("WalkBackHit2", "Hit Arms Back");
        set_ani_name_label("TurnLeft", "Turn Left");
        set_ani_name_label("TurnRight", "Turn Right");
        set_ani_name_label("WalkBackLeft", "Walk Back Left");
        set_ani_name_label("WalkBackRight", "Walk Back Right");

        set_ani_name_label("Death", "Death");
        // c is 32 here, so buttons from index 32 on are disabled.
        ModelCard.disable_the_rest_of_buttons_starting_with(c);

    }

    /// <summary>
    /// Writes code_name into animation_name[c] and label_name into the Text of the object named
    /// "lbl_anim_" + c, then advances c. For example, the third call of a loader runs with c = 2
    /// and writes animation_name[2] and lbl_anim_2. A label object must exist for every index used,
    /// or GetComponent on the null Find result throws.
    /// </summary>
    private void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[c] = code_name;
        GameObject.Find("lbl_anim_" + c).GetComponent<UnityEngine.UI.Text>().text = label_name;
        c++;
    }

    #endregion

    #region body part names and order
    /// <summary>
    /// Makes 80 set_bone calls to match number_of_bones(80). It uses the same display labels and
    /// numeric arguments as the plain gecko, in the same order, except Tail 2 to Tail Tip, which
    /// pass 2, 0, 1 where the gecko passes 1, 0, 1.
    /// </summary>
    private void set_body_part_names_and_order_of_leaftailedgecko()
    {
        // Must equal the number of set_bone calls that follow.
        ModelCard.number_of_bones(80);
        ModelCard.body_origin_index = 3;

        ModelCard.set_bone("Pelvis", "Pelvis", 1, 0, 2, -1);
        ModelCard.set_bone("Spine_1", "Spine 1", 1, 0, 2, -1);
        ModelCard.set_bone("Spine_2", "Spine 2", 1, 0, 2, -1);
        ModelCard.set_bone("Spine_3", "Spine 3", 1, 0, 2, -1);
        ModelCard.set_bone("Neck_1", "Neck Base", 1, 0, 2, -1);
        ModelCard.set_bone("Neck_2", "Neck", 1, 0, 2, -1);
        ModelCard.set_bone("Head", "Head", 1, 0, 2, -1);
        ModelCard.set_bone("Jaw", "Jaw", 2, 0, 1, 0);

        ModelCard.set_bone("Tongue_1", "Tongue Base", 1, 0, 2, -1);
        ModelCard.set_bone("Tongue_2", "Tongue 1", 1, 0, 2, -3);
        ModelCard.set_bone("Tongue_3", "Tongue 2", 1, 0, 2, -3);
        ModelCard.set_bone("Tongue_4", "Tongue Tip", 1, 0, 2, -1);

        ModelCard.set_bone("UpperEye_L", "Left Eye Lid", 1, 0, 2, -1);
        ModelCard.set_bone("Eye_L", "Left Eye", 1, 0, 2, -1);

        ModelCard.set_bone("UpperEye_R", "Right Eye Lid", 1, 0, 2, -1);
        ModelCard.set_bone("Eye_R", "Right Eye", 1, 0, 2, -1);

        ModelCard.set_bone("Bone.028", "Throwt Size", 1, 0, 2, -2);

        ModelCard.set_bone("UpperArm_L", "Left Shoulder", 1, 0, 2, -1);
        ModelCard.set_bone("Forearm_L", "Left Elbow", 1, 2, 0, 2);
        ModelCard.set_bone("Hand_L", "Left Wrist", 1, 2, 0, -1);
        ModelCard.set_bone("Finger_L.01", "Finger 1 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_L.02", "Finger 1 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_L.11", "Finger 2 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_L.12", "Finger 2 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_L.21", "Finger 3 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_L.22", "Finger 3 Tip ", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_L.31", "Finger 4 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_L.32", "Finger 4 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_L.41", "Finger 5 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_L.42", "Finger 5 Tip", 1, 0, 2, 0);

        ModelCard.set_bone("UpperArm_R", "Right Shoulder", 1, 0, 2, -1);
        ModelCard.set_bone("Forearm_R", "Right Elbow", 1, 2, 0, 2);
        ModelCard.set_bone("Hand_R", "Right Wrist", 1, 2, 0, -1);
        ModelCard.set_bone("Finger_R.01", "Finger 1 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_R.02", "Finger 1 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_R.11", "Finger 2 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_R.12", "Finger 2 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_R.21", "Finger 3 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_R.22", "Finger 3 Tip ", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_R.31", "Finger 4 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_R.32", "Finger 4 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_R.41", "Finger 5 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_R.42", "Finger 5 Tip", 1, 0, 2, 0);

        ModelCard.set_bone("Thigh_L", "Left Hip", 1, 0, 2, -1);
        ModelCard.set_bone("Calf_L", "Left Knee", 1, 2, 0, 2);
        ModelCard.set_bone("Foot_L", "Left Ankle", 1, 2, 0, -1);
        ModelCard.set_bone("Toe_L.01", "Toe 1 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_L.02", "Toe 1 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_L.11", "Toe 2 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_L.12", "Toe 2 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_L.21", "Toe 3 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_L.22", "Toe 3 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_L.31", "Toe 4 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_L.32", "Toe 4 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_L.41", "Toe 5 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_L.42", "Toe 5 Tip", 1, 0, 2, 0);

        ModelCard.set_bone("Thigh_R", "Right Hip", 1, 0, 2, -1);
        ModelCard.set_bone("Calf_R", "Right Knee", 1, 2, 0, 2);
        ModelCard.set_bone("Foot_R", "Right Ankle", 1, 2, 0, -1);
        ModelCard.set_bone("Toe_R.01", "Toe 1 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_R.02", "Toe 1 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_R.11", "Toe 2 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_R.12", "Toe 2 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_R.21", "Toe 3 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_R.22", "Toe 3 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_R.31", "Toe 4 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_R.32", "Toe 4 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_R.41", "Toe 5 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_R.42", "Toe 5 Tip", 1, 0, 2, 0);

        ModelCard.set_bone("Tail_1", "Tail Base", 1, 0, 2, -1);
        ModelCard.set_bone("Tail_2", "Tail 1", 1, 0, 2, -1);
        ModelCard.set_bone("Tail_3", "Tail 2", 2, 0, 1, -1);
        ModelCard.set_bone("Tail_4", "Tail 3", 2, 0, 1, -1);
        ModelCard.set_bone("Tail_5", "Tail 4", 2, 0, 1, -1);
        ModelCard.set_bone("Tail_6", "Tail 5", 2, 0, 1, -1);
        ModelCard.set_bone("Tail_7", "Tail 6", 2, 0, 1, -1);
        ModelCard.set_bone("Tail_8", "Tail Tip", 2, 0, 1, -1);

        ModelCard.set_bone("Breast_L", "Left Belly", 0, 2, 1, -3);
        ModelCard.set_bone("Breast_R", "Right Belly", 0, 2, 1, -2);
        ModelCard.set_bone("Belly", "Belly", 2, 0, 1, -3);
    }

    /// <summary>
    /// The rig's bone names carry numeric suffixes that are not in call order, for example Bone.078
    /// before Bone.029. The body-part list follows the call sequence, not the suffix, and there are
    /// 80 calls to match number_of_bones(80).
    /// </summary>
    private void set_body_part_names_and_order_of_gecko()
    {
        ModelCard.number_of_bones(80);
        ModelCard.body_origin_index = 3;

        ModelCard.set_bone("Bone", "Pelvis", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.001", "Spine 1", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.002", "Spine 2", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.003", "Spine 3", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.004", "Neck Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.005", "Neck", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.006", "Head", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.007", "Jaw", 2, 0, 1, 0);

        ModelCard.set_bone("Bone.008", "Tongue Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.009", "Tongue 1", 1, 0, 2, -3);
        ModelCard.set_bone("Bone.010", "Tongue 2", 1, 0, 2, -3);
        ModelCard.set_bone("Bone.011", "Tongue Tip", 1, 0, 2, -1);

        // The eyelid and eye suffixes jump from 078 to 029, and 079 to 050. A bone keeps its place
        // in the list because of where it is called, not because of its number.
        ModelCard.set_bone("Bone.078", "Left Eyelid", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.029", "Left Eye", 1, 0, 2, -1);

        ModelCard.set_bone("Bone.079", "Right Eyelid", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.050", "Right Eye", 1, 0, 2, -1);

        ModelCard.set_bone("Bone.028", "Throwt Size", 1, 0, 2, -2);

        ModelCard.set_bone("Bone.020", "Left Shoulder", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.021", "Left Elbow", 1, 2, 0, 2);
        ModelCard.set_bone("Bone.022", "Left Wrist", 1, 2, 0, -1);
        ModelCard.set_bone("Bone.023", "Finger 1 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.048", "Finger 1 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.024", "Finger 2 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.047", "Finger 2 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.025", "Finger 3 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.046", "Finger 3 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.026", "Finger 4 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.045", "Finger 4 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.027", "Finger 5 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.044", "Finger 5 Tip", 1, 0, 2, 0);

        ModelCard.set_bone("Bone.051", "Right Shoulder", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.052", "Right Elbow", 1, 2, 0, 2);
        ModelCard.set_bone("Bone.053", "Right Wrist", 1, 2, 0, -1);
        ModelCard.set_bone("Bone.054", "Finger 1 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.055", "Finger 1 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.056", "Finger 2 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.057", "Finger 2 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.058", "Finger 3 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.059", "Finger 3 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.060", "Finger 4 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.061", "Finger 4 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.062", "Finger 5 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.063", "Finger 5 Tip", 1, 0, 2, 0);

        ModelCard.set_bone("Bone.031", "Left Hip", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.032", "Left Knee", 1, 2, 0, 2);
        ModelCard.set_bone("Bone.033", "Left Ankle", 1, 2, 0, -1);
        ModelCard.set_bone("Bone.034", "Toe 1 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.043", "Toe 1 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.035", "Toe 2 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.042", "Toe 2 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.036", "Toe 3 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.041", "Toe 3 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.037", "Toe 4 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.040", "Toe 4 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.038", "Toe 5 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.039", "Toe 5 Tip", 1, 0, 2, 0);

        ModelCard.set_bone("Bone.065", "Right Hip", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.066", "Right Knee", 1, 2, 0, 2);
        ModelCard.set_bone("Bone.067", "Right Ankle", 1, 2, 0, -1);
        ModelCard.set_bone("Bone.068", "Toe 1 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.069", "Toe 1 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.070", "Toe 2 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.071", "Toe 2 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.072", "Toe 3 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.073", "Toe 3 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.074", "Toe 4 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.075", "Toe 4 Tip", 1, 0, 2, 0);
        ModelCard.set_bone("Bone.076", "Toe 5 Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.077", "Toe 5 Tip", 1, 0, 2, 0);

        ModelCard.set_bone("Bone.012", "Tail Base", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.013", "Tail 1", 1, 0, 2, -1);
        ModelCard.set_bone("Bone.014", "Tail 2", 1, 0, 1, -1);
        ModelCard.set_bone("Bone.015", "Tail 3", 1, 0, 1, -1);
        ModelCard.set_bone("Bone.016", "Tail 4", 1, 0, 1, -1);
        ModelCard.set_bone("Bone.017", "Tail 5", 1, 0, 1, -1);
        ModelCard.set_bone("Bone.018", "Tail 6", 1, 0, 1, -1);
        ModelCard.set_bone("Bone.019", "Tail Tip", 1, 0, 1, -1);
        ModelCard.set_bone("Bone.030", "Left Belly", 0, 2, 1, -3);
        ModelCard.set_bone("Bone.064", "Right Belly", 0, 2, 1, -2);
        ModelCard.set_bone("Bone.049", "Belly", 2, 0, 1, -3);
    }
    #endregion

}
