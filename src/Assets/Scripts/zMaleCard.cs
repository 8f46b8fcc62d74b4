/*
 * Supplies the configuration for one male model by writing values into ModelCard's static fields
 * and calling its setup helpers in a fixed order. A single instance is kept across scene loads
 * through the static persistant reference, which Awake sets. get_main_menu_info fills the app-wide
 * flags, titles, the one model prefab path and the credits. load_model_default_info then sets the
 * camera, lighting, skin defaults and the 56-bone list for a model id.
 * load_animations_skins_backgrounds_and_labels fills the clip names and their on-screen labels,
 * the skin material table and the platform and background choices. Only model id 0 has data: other
 * ids fall back to ModelCard.load_default_values or change nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class zMaleCard : MonoBehaviour
{
    /// <summary>
    /// Holds the first instance to wake. Any later instance destroys its own GameObject in Awake,
    /// so code that reaches through this field finds a single holder.
    /// </summary>
    public static zMaleCard persistant;
    /// <summary>
    /// Shared cursor for set_ani_name_label. It indexes both ModelCard.animation_name and the
    /// "lbl_anim_" label names. It is reset to 0 before the clip list and ends at the number of
    /// clips written, which then marks the first button to disable.
    /// </summary>
    int c;

    public const string iap_full_version = "com.example.malemannequin.fullversion";

    void Awake()
    {
        // Unity's bool conversion on a UnityEngine.Object treats a destroyed object as false, as
        // well as null. A holder that has been destroyed therefore lets the next instance take its
        // place.
        if (!persistant)
        {
            persistant = this;
        }
        else
        {
            // Destroy is deferred to the end of the frame, so the rest of this Awake still runs on
            // the duplicate.
            Destroy(this.gameObject);
        }
        // Keeps the GameObject alive across scene loads, which is what keeps persistant valid
        // after the first scene.
        DontDestroyOnLoad(this.gameObject);
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void get_main_menu_info()
    {
        ModelCard.contains_in_app_purchases = true;
        ModelCard.activate_split_test = false;
        ModelCard.contains_trial = false;
        ModelCard.uses_water = true;
        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;

        ModelCard.app_title = "Male Mannequin";
        ModelCard.app_description = "Adjustable 3D Male Model for Drawing.";
        ModelCard.app_purchase_product = "Model_Resources/0000000000000000000";

        ModelCard.number_of_models = 1;
        ModelCard.choose_model_screen_title = "Choose a Human!";
        // The array is sized from number_of_models, so with a count of 1 only index 0 exists.
        // Adding a model means raising the count before this allocation and then filling the new
        // slot.
        ModelCard.model_prefab_name = new string[ModelCard.number_of_models];
        ModelCard.model_prefab_name[0] = "Models/3dx_adam";

        ModelCard.credit_start(15);
        ModelCard.credit_add("Human Male", "CREATOR", "https://assetstore.unity.com/packages/3d/animations/hero-general-animation-collection-5988?aid=AFFILIATE_ID", 90, 90, "Model_Resources/icon_512_trex");

        // This call sits between credit_start and credit_end, so platform and background setup
        // happens inside that bracket. load_animations_skins_backgrounds_and_labels calls the same
        // loader again for model 0.
        load_background_and_platform_options_of_humans();

        ModelCard.credit_end();
    }

    public void load_model_default_info(int model_id)
    {
        // Only case 0 is configured. Any other id resets through ModelCard.load_default_values and
        // skips the bone setup.
        switch (model_id)
        {
            case 0:
                ModelCard.model_name = "Male Mannequin";
                ModelCard.starting_position = new Vector3(0, 0.07f, 0);
                // Euler(0, -180, 0) yaws the model half a turn about the vertical axis and leaves
                // pitch and roll at zero.
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180f, 0f));
                ModelCard.default_camera_position = new Vector3(-3.14f, 1.95f, -6.05f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.5f, 27.7f, 0)); ;
                ModelCard.default_camera_fov = 26.7f;

                ModelCard.uses_skin_option_1 = true;
                // The value 4 lies within the eight material columns, 0 to 7, filled by
                // load_skin_options_of_human_male. At column 4 those rows hold the blackandwhite
                // body and head materials and the mannequin eye material.
                ModelCard.default_skin_option_1 = 4;
                // Three entries, matching the three rows of skin_option_1_materials; all three
                // carry the same name.
                ModelCard.skin_option_1_bodypart_name = new string[3] { "MOUNTAIN_DRAGON", "MOUNTAIN_DRAGON", "MOUNTAIN_DRAGON" };
                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;
                ModelCard.uses_platform_options = true;
                ModelCard.default_platform = 2;
                ModelCard.default_background = 2;
                ModelCard.default_light_0_intensity = 0.81f;
                ModelCard.default_light_1_intensity = 0f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;

                ModelCard.number_of_free_animations = 5;

                set_body_part_names_and_order_of_human_male();
                break;
            default:
                ModelCard.load_default_values();
                break;
        }
    }

    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        // Only id 0 loads anything. Other ids leave the clip names, labels, skins and backgrounds
        // as they were.
        switch (model_id)
        {
            case 0:
                load_button_names_and_animations_of_human_male();
                load_skin_options_of_human_male();
                // This is the same loader get_main_menu_info calls, so it rebuilds the platform
                // and background lists with the same entries.
                load_background_and_platform_options_of_humans();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Static because it touches only ModelCard. The animation loader is an instance method because
    /// it needs the cursor c.
    /// </summary>
    public static void load_skin_options_of_human_male()
    {
        // Rows follow the material paths: row 0 is body, row 1 head, row 2 eyes. The eight columns
        // are the skin choices. Each row index pairs with the same index in
        // skin_option_1_bodypart_name, set to three entries in load_model_default_info.
        ModelCard.skin_option_1_materials = new string[3, 8];
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_adam_body_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_adam_body_light";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_adam_body_tanned";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_adam_body_black";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_adam_body_blackandwhite";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_adam_body_metallic";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_adam_body_gold";
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_silhouette";
        ModelCard.skin_option_1_materials[1, 0] = "Materials_Models/mat_adam_head_mannequin";
        ModelCard.skin_option_1_materials[1, 1] = "Materials_Models/mat_adam_head_light";
        ModelCard.skin_option_1_materials[1, 2] = "Materials_Models/mat_adam_head_tanned";
        ModelCard.skin_option_1_materials[1, 3] = "Materials_Models/mat_adam_head_black";
        ModelCard.skin_option_1_materials[1, 4] = "Materials_Models/mat_adam_head_blackandwhite";
        ModelCard.skin_option_1_materials[1, 5] = "Materials_Models/mat_adam_head_metallic";
        ModelCard.skin_option_1_materials[1, 6] = "Materials_Models/mat_adam_head_gold";
        ModelCard.skin_option_1_materials[1, 7] = "Materials_Models/mat_silhouette";
        // The eye row reuses materials. Columns 1 and 2 share the light eye material and columns 0
        // and 4 share the mannequin one. Columns 5 and 6 take the head's metallic and gold
        // materials. Column 7 holds the same silhouette material in every row.
        ModelCard.skin_option_1_materials[2, 0] = "Materials_Models/mat_adam_eyes_mannequin";
        ModelCard.skin_option_1_materials[2, 1] = "Materials_Models/mat_adam_eyes_light";
        ModelCard.skin_option_1_materials[2, 2] = "Materials_Models/mat_adam_eyes_light";
        ModelCard.skin_option_1_materials[2, 3] = "Materials_Models/mat_adam_eyes_black";
        ModelCard.skin_option_1_materials[2, 4] = "Materials_Models/mat_adam_eyes_mannequin";
        ModelCard.skin_option_1_materials[2, 5] = "Materials_Models/mat_adam_head_metallic";
        ModelCard.skin_option_1_materials[2, 6] = "Materials_Models/mat_adam_head_gold";
        ModelCard.skin_option_1_materials[2, 7] = "Materials_Models/mat_silhouette";
        // Load Thumbnails
        ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");
        // Runs only after the whole table and the thumbnails are set.
        ModelCard.disable_all_skin_buttons_we_dont_need();
    }

    /// <summary>
    /// Each begin call gets the number of entries set before its matching end: 4 platforms, 3
    /// background sprites and 3 skyboxes. Adding or removing an entry means changing that count
    /// too. Static, so get_main_menu_info can call it before any model is chosen.
    /// </summary>
    public static void load_background_and_platform_options_of_humans()
    {
        // Platform options
        ModelCard.set_platform_begin(4);
        ModelCard.set_platform("grass");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform_end();
        // Background sprites
        ModelCard.set_background_sprite_begin(3);
        ModelCard.set_background_image("cloudysky");
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_sprite_end();
        // Background skyboxes
        ModelCard.set_background_skybox_begin(3);
        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox_end();
    }

    /// <summary>
    /// Instance method because it advances the field c through every set_ani_name_label call.
    /// </summary>
    void load_button_names_and_animations_of_human_male()
    {
        // *****************************************
        //           Set number of clips
        // *****************************************
        ModelCard.animation_name = new string[107];
        // The array above and number_of_clips are both 107, the exact number of set_ani_name_label
        // calls below. One more call without raising both would throw IndexOutOfRangeException at
        // animation_name[c].
        ModelCard.number_of_clips = 107;
        // Needs A_Game_Loop.persistant to exist already, or these writes throw
        // NullReferenceException. Playback is pointed back at clip 0, so the previous model's clip
        // index can't run past the new list.
        A_Game_Loop.persistant.animation_frame = 0.031f;
        A_Game_Loop.persistant.animation_current_clip = 0;
        // The reset makes the first name land at index 0 on lbl_anim_0. Calling the method again
        // starts over instead of writing past the end.
        c = 0;

        // *****************************************
        //           Rename all animation buttons
        // *****************************************
        set_ani_name_label("S_Hurray", "Cheer");
        // A call's position sets both its clip index and the label it writes. S_Hurray above is
        // index 0 on lbl_anim_0, this one is index 1 on lbl_anim_1, and the last, S_Dying_B, is
        // index 106 on lbl_anim_106. Reordering lines reorders the buttons.
        set_ani_name_label("S_Greeting", "Wave");
        set_ani_name_label("S_Kiss", "Blow Kiss");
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
        set_ani_name_label("S_arm_kick_right", "Punch");
        set_ani_name_label("S_Prayer", "Pray 1");
        set_ani_name_label("S_Pray_A", "Pray 2");
        set_ani_name_label("S_Desperation", "Desperation");
        set_ani_name_label("S_Disappoined", "Disappointed");
        set_ani_name_label("S_boring", "Bored");
        set_ani_name_label("M_walk", "Walk");
        set_ani_name_label("RM_walk_turn_left_90", "Walk Left");
        set_ani_name_label("RM_walk_turn_right_90", "Walk Right");
        set_ani_name_label("M_Strife_left", "Walk Strafe Left");
        set_ani_name_label("M_Strife_right", "Walk Strafe Right");
        set_ani_name_label("M_Walking_back_A", "Walk Back 1");
        set_ani_name_label("M_Walking_back_B", "Walk Back 2");
        set_ani_name_label("M_Walking_With_Tourch", "Walk with Torch");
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
        set_ani_name_label("S_Sitting_Talking_A", "Sit and Talk");
        set_ani_name_label("S_Stretching", "Stretch");
        set_ani_name_label("S_Going_asleep", "Go to Sleep");
        set_ani_name_label("S_Sleeping", "Sleeping");
        set_ani_name_label("S_Waking_up", "Wake Up");
        set_ani_name_label("S_Hit_from_front", "Pushed");
        set_ani_name_label("S_Hit_from_left", "Pushed Left");
        set_ani_name_label("S_Hit_from_right", "Pushed Right");
        set_ani_name_label("S_Hit_from_back", "Pushed Forward");
        set_ani_name_label("S_Dying_A", "Death 1");
        set_ani_name_label("S_Dying_B", "Death 2");

        // After the 107 calls, c is 107, so every button from index 107 on is passed to ModelCard
        // to disable.
        ModelCard.disable_the_rest_of_buttons_starting_with(this.c);
    }

    /// <summary>
    /// Stores the clip code name at index c and writes the display text to the UI Text on the
    /// GameObject named "lbl_anim_" plus c. It then advances c. GameObject.Find returns only active
    /// objects and gives null when none match. A missing or inactive label therefore throws at
    /// GetComponent before c advances.
    /// </summary>
    void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[c] = code_name;
        GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
        c++;
    }

    /// <summary>
    /// Exactly 56 set_bone calls follow, matching number_of_bones(56). That is 5 for pelvis to
    /// head, 5 for face, 4 per leg and 19 per arm including the fingers. Adding or removing a bone
    /// means changing that count.
    /// </summary>
    void set_body_part_names_and_order_of_human_male()
    {
        ModelCard.number_of_bones(56);
        ModelCard.body_origin_index = 2;

        // The first argument must match a transform name in the model prefab. The second is the
        // label shown for that bone.
        ModelCard.set_bone("Bip01 Pelvis", "Pelvis", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01 Spine", "Lower Back", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01 Spine1", "Mid Back", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01 Neck", "Neck", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01 Head", "Head", 0, 2, 1, -1);

        ModelCard.set_bone("Bip01 zJaw", "Jaw", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 zeye_left", "Left Eyelid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 zeye_right", "Right Eyelid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 zz_eye_left_lookAt", "Left Eye", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01 zz_eye_right_lookA", "Right Eye", 0, 2, 1, -1);

        ModelCard.set_bone("Bip01 L Thigh", "Left Hip", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01 L Calf", "Left Knee", 0, 2, 1, 2);
        // The ankle rows pass the three middle integers as 1, 2, 0, and the clavicle rows pass
        // them as 1, 0, 2. Most other bones use 0, 2, 1.
        ModelCard.set_bone("Bip01 L Foot", "Left Ankle", 1, 2, 0, -1);
        ModelCard.set_bone("Bip01 L Toe0", "Left Toes", 0, 2, 1, 2);

        ModelCard.set_bone("Bip01 R Thigh", "Right Hip", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01 R Calf", "Right Knee", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Foot", "Right Ankle", 1, 2, 0, -1);
        ModelCard.set_bone("Bip01 R Toe0", "Right Toes", 0, 2, 1, 2);

        ModelCard.set_bone("Bip01 L Clavicle", "Left Clavicle", 1, 0, 2, -1);
        ModelCard.set_bone("Bip01 L UpperArm", "Left Shoulder", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01 L Forearm", "Left Elbow", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Hand", "Left Wrist", 0, 2, 1, -1);
        // Finger labels carry no side, so left and right fingers share labels such as "Thumb
        // Knuckle". Only the first argument, the transform name, tells them apart.
        ModelCard.set_bone("Bip01 L Finger0", "Thumb Knuckle", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger01", "Thumb Mid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger02", "Thumb Tip", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger1", "Index Knuckle", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger11", "Index Mid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger12", "Index Tip", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger2", "Middle Knuckle", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger21", "Middle Mid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger22", "Middle Tip", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger3", "Ring Knuckle", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger31", "Ring Mid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger32", "Ring Tip", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger4", "Small Knuckle", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger41", "Small Mid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 L Finger42", "Small Tip", 0, 2, 1, 2);

        // The right arm repeats the left arm's 19 entries in the same order, so matching bones sit
        // exactly 20 calls apart in the list.
        ModelCard.set_bone("Bip01 R Clavicle", "Right Clavicle", 1, 0, 2, -1);
        ModelCard.set_bone("Bip01 R UpperArm", "Right Shoulder", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01 R Forearm", "Right Elbow", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Hand", "Right Wrist", 0, 2, 1, -1);
        ModelCard.set_bone("Bip01 R Finger0", "Thumb Knuckle", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger01", "Thumb Mid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger02", "Thumb Tip", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger1", "Index Knuckle", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger11", "Index Mid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger12", "Index Tip", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger2", "Middle Knuckle", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger21", "Middle Mid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger22", "Middle Tip", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger3", "Ring Knuckle", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger31", "Ring Mid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger32", "Ring Tip", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger4", "Small Knuckle", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger41", "Small Mid", 0, 2, 1, 2);
        ModelCard.set_bone("Bip01 R Finger42", "Small Tip", 0, 2, 1, 2);
    }





}
