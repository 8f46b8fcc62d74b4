/*
 * Keeps one model's app-wide settings in static fields and uses them to drive the menu scene's UI.
 * load_main_menu_information runs first: it finds the "Model_info" object, stores it in card,
 * decides purchase and split-test state, and sets the showcase cameras. Per-model data then
 * arrives through SendMessage calls to card, which fill the arrays through begin/add/end helper
 * groups (bones, platforms, backgrounds, credits). Those helpers show, hide, reposition and lock
 * prebuilt buttons by their numbered GameObject names. The purchase methods switch the game
 * between locked and unlocked by changing the unlock flags, the lock icons, PlayerPrefs and the
 * purchase panel labels.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
 
/// <summary>
/// Every member that holds data or does work is static, so values set in one scene remain for the
/// rest of the run; Start and Update are empty, and the component matters only as a script on scene
/// objects.
/// </summary>
public class ModelCard : MonoBehaviour
{
    //app
    public static int current_version_number = 2;
    /// <summary>
    /// Read in load_main_menu_information: false there makes user_bought_full_version true at
    /// startup, true makes it false until a purchase is recorded.
    /// </summary>
    public static bool contains_in_app_purchases = false;
    /// <summary>
    /// Lower bound for disable_the_rest_of_model_select_buttons; model select buttons with an index
    /// at or above this count are hidden.
    /// </summary>
    public static int number_of_models = 1;

    public static string choose_model_screen_title = "Choose A Model!";

    public static string app_website = "http://www.bridaTix.com/";
    public static string app_website_button = "bridaTix.com";
    public static string app_facebook = "https://www.facebook.com/bridaTix/";
    public static string app_website_collection = "http://www.bridaTix.com/collection/";
    public static string app_website_tutorial = "http://www.bridaTix.com/tutorial/";
    public static string app_website_collaborate = "http://www.bridaTix.com/collaborate/";
    public static string app_website_lessons = "http://www.bridaTix.com/drawing-lessons/";
    public static string app_website_community = "http://www.bridaTix.com/community/";
    public static string app_newsletter = "http://www.bridaTix.com/newsletter/";
    public static string app_website_contact = "http://www.bridaTix.com/contact/";
    public static string app_subscription_list = "http://www.bridaTix.com/subscription-list/";
    /// <summary>
    /// Built once at type initialization from the running app's identifier, so it always matches
    /// the installed package.
    /// </summary>
    public static string app_rate = "http://play.google.com/store/apps/details?id=" + Application.identifier;
    
    public static string app_creator_website = "http://creator.example";
    public static string app_save_folder = "/bridaTix";
    public static string save_location_sdcard = "/sdcard";
    /// <summary>
    /// Both folder paths are resolved once, when the class is first used, and are not refreshed
    /// later.
    /// </summary>
    public static string save_location_mydocuments = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
    public static string save_location_mypictures = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);

    //Model
    public static string model_name = "New Model";
    public static string[] model_prefab_name;

    //Credit
    public static string app_title = string.Empty;
    public static string app_subject = string.Empty;
    public static string app_description = string.Empty;

    public static string app_purchase_product = string.Empty;
    public static string app_purchase_salescopy_top = "Unlock all skins and animations with just one purchase!";
    public static string app_purchase_salescopy_bottom = "Expand your reference picture library and creative potential!";

    /// <summary>
    /// These totals must equal the number of numbered buttons placed in the scene; the
    /// disable_the_rest helpers loop from a start index up to each total and call Find on every
    /// name, so a total larger than the scene's count makes Find return null.
    /// </summary>
    public const int number_of_animation_buttons_total = 110;
    public const int number_of_adjustable_features_total = 22;
    public const int number_of_platform_buttons_total = 9;
    public const int number_of_background_image_buttons_total = 6;
    public const int number_of_background_skybox_buttons_total = 5;
    public const int number_of_skin_option_1_buttons_total = 16;
    public const int number_of_skin_option_2_buttons_total = 16;
    public const int number_of_skin_option_3_buttons_total = 16;

    /// <summary>
    /// Size of the model select button row; together with number_of_models it decides how many
    /// buttons stay visible.
    /// </summary>
    public const int number_of_model_select_buttons = 8;
    /// <summary>
    /// Number of prebuilt credit slots; credit_used is sized to this value and credit_end hides
    /// every slot from credit_number up to it.
    /// </summary>
    public const int number_of_customizable_credit_elements_total = 15;

    //Model Unique
    public static bool contains_trial = false;
    public static bool uses_skin_showcase = false;
    public static bool uses_animation_showcase = false;

    public static string showcase_animations_salescopy = string.Empty;
    public static string showcase_skins_salescopy = string.Empty;

    /// <summary>
    /// Skin indices below these counts keep their lock icon hidden in lock_skin_buttons; indices at
    /// or above them show it.
    /// </summary>
    public const int number_of_free_skin_option_2 = 1;
    public const int number_of_free_skin_option_3 = 1;

    public static string[] screenshot_feature_state;

    public static bool displaying_upgrade_options = false;
    public static bool user_bought_full_version = false;

    public static bool user_activated_trial = false;
    /// <summary>
    /// Remaining trial seconds; activate_trial sets it to the duration, and other code counts it
    /// down.
    /// </summary>
    public static float in_app_purchase_trial_time = 0;
    /// <summary>
    /// 300 seconds on devices; load_main_menu_information lowers it to 12 seconds in the editor.
    /// </summary>
    public static float in_app_purchase_trial_time_duration = 300f;

    /// <summary>
    /// Set by update_in_app_purchase_when_trial_time_is_up and cleared straight away there when the
    /// full version is already owned.
    /// </summary>
    public static bool trial_has_just_finished = false;

    public static bool in_app_purchase_game_is_unlocked = false;

    public static bool in_app_purchase_animations_are_unlocked = false;
    public static bool in_app_purchase_adjustable_features_are_unlocked = false;
    public static bool in_app_purchase_skins_are_unlocked = false;

    /// <summary>
    /// Animation buttons with an index below this count stay free when lock_animation_buttons runs.
    /// </summary>
    public static int number_of_free_animations = 2;
    public static int number_of_free_skin_option_1 = 1;
    public static int number_of_free_adjustable_features = 2;

    public static bool lever_axis_flipped;

    /// <summary>
    /// These bone arrays are all created at the same length in number_of_bones and filled slot by
    /// slot by set_bone, so index i refers to the same bone in each array.
    /// </summary>
    public static string[] body_colliders;
    public static string[] body_bones;
    public static string[] body_part_name;

    public static int[] body_part_adjusting_axis;
    public static int[] body_part_default_rotation_axis;
    public static int[] body_part_rolling_axis;
    /// <summary>
    /// Holds -1 for a bone when set_bone is called without a lever axis.
    /// </summary>
    public static int[] body_part_lever_axis;

    public static bool uses_skin_option_1 = false;
    public static bool uses_skin_option_2 = false;
    public static bool uses_skin_option_3 = false;

    public static int default_skin_option_1 = 0;
    public static int default_skin_option_2 = 0;
    public static int default_skin_option_3 = 3;

    /// <summary>
    /// The second dimension (GetLength(1)) is the skin count for each option; locking, unlocking,
    /// thumbnail loading and button hiding all take their loop bounds from it.
    /// </summary>
    public static string[,] skin_option_1_materials;
    public static string[,] skin_option_2_materials;
    public static string[,] skin_option_3_materials;

    public static string[] skin_option_1_bodypart_name;
    public static string[] skin_option_2_bodypart_name;
    public static string[] skin_option_3_bodypart_name;

    public static string skin_option_1_bodypart_2_name;

    public static string skin_option_1_label_name = "Skin";
    public static string skin_option_2_label_name = "Skin";
    public static string skin_option_3_label_name = "Skin";

    public static string adjustable_features_label_name;

    public static bool uses_accessory_options = false;
    public static string[] accessory_id_list;
    public static bool[] accessory_option_is_on;

    public static bool uses_adjustable_features = false;
    public static string adjustable_features_bodypart_name;
    public static float[] adjustable_feature_value;
    public static int[] adjustable_feature_id;
    public static string[] adjustable_feature_label;

    public static bool uses_platform_options = false;
    /// <summary>
    /// Like several defaults here, this value is also written again by load_default_values.
    /// </summary>
    public static int default_platform = 1;
    public static string[] platform_material;
    public static string[] platform_material_name;
    public static string platform_folder_name = "Platforms";
    /// <summary>
    /// set_platform puts this prefix in front of each platform key, so a key such as "grass" is
    /// stored as "mat_floor_grass".
    /// </summary>
    public const string PLATFORM_PREFIX = "mat_floor_";
    public const string PLATFORM_THUMB_PREFIX = "img_thumb_floor_";

    public static bool uses_water = false;
    public static bool initial_water_is_on = false;
    public static int default_background = 23;
    public static string[] background_material_name;
    public static string[] background_sprite_name;
    public static string[] background_material;
    public static string background_folder_name = "Backgrounds";

    public static int number_of_clips;
    public static string[] animation_name;
    public static int[] animation_number_of_loops;

    public static int body_origin_index = 0;

    /// <summary>
    /// load_default_values writes the same starting pose and camera values back, so changes here
    /// must also be made there.
    /// </summary>
    public static Vector3 starting_position = new Vector3(0, 0.03f, 0);
    public static Quaternion starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));

    public static Vector3 default_camera_position = new Vector3(-3.49f, 1.04f, -5.01f);
    public static Quaternion default_camera_rotation = Quaternion.Euler(new Vector3(-1.32f, 39.67f, 0f));
    public static float default_camera_fov = 29.73f;

    /// <summary>
    /// Filled by camera_showcase_animations and camera_showcase_skin, which
    /// load_main_menu_information calls with fixed positions.
    /// </summary>
    public static Vector3 camera_showcase_animations_position;
    public static Quaternion camera_showcase_animations_rotation;
    public static float camera_showcase_animations_fov;

    public static Vector3 camera_showcase_skins_position;
    public static Quaternion camera_showcase_skins_rotation;
    public static float camera_showcase_skins_fov;

    private int button_type;
    private ColorBlock cb;
    private int a;
    /// <summary>
    /// b is the next bone slot that set_bone writes; number_of_bones resets it to 0.
    /// </summary>
    public static int b;
    /// <summary>
    /// c is passed to disable_the_rest_of_buttons_starting_with by set_ani_end as the first
    /// animation button to hide.
    /// </summary>
    public static int c;
    /// <summary>
    /// Next free background location slot; background images and skyboxes above index 2 both take
    /// slots from it, and only set_background_sprite_begin resets it.
    /// </summary>
    public static int bgl;

    /// <summary>
    /// Hint texts shown for touch controls; the ones that start with a newline have no heading of
    /// their own.
    /// </summary>
    public const string camera_roll = "Roll Camera\nTap and Slide Left or Right.";
    public const string camera_rotate = "Rotate Camera\nTap and Slide in any Direction.";
    public const string camera_pan = "Pan Camera\nTap and Slide in any Direction.";

    public const string camera_angle = "Camera Angle\nTap and Slide in any Direction.";
    public const string camera_distance = "Camera Distance\nTap and Slide Up or Down.";
    public const string camera_zoom = "Camera Zoom\nTap and Slide Left or Right.";

    public const string camera_zoom_two_finger = "Camera Zoom";

    public const string selected_angle = "\nTap and Slide in any Direction.";
    public const string selected_limb_lever = "\nTap and Slide Up or Down.";
    public const string selected_limb_distance = "\nTap and Slide Up or Down.";
    public const string selected_rotation = "\nTap and Slide Left or Right.";
    public const string selected_limb_roll = "\nTap and Slide Up or Down.";

    public const string selected_light_angle = " Angle\nTap and Slide in any Direction.";
    public const string selected_light_brightness = " Brightness\nTap and Slide Left or Right.";

    public const string selected_body_spin = "Body Spin\nTap and Slide Up or Down.";
    public const string selected_body_turn = "Body Turn on Platform\nTap and Slide Left or Right.";
    public const string selected_body_turn_freely = "Body Turn Freely\nTap and Slide Left or Right.";

    public const string selected_body_distance = "Body Height\nTap and Slide Up or Down.";
    public const string selected_body_angle = "Body Angle\nTap and Slide in any Direction.";

    public const string selected_platform_angle = "Plaform Angle\nTap and Slide in any Direction.";
    public const string selected_platform_height = "Platform Height\nTap and Slide Up or Down.";

    public const string selected_platform_body_angle = "Plaform + Body Angle\nTap and Slide in any Direction.";
    public const string selected_platform_body_height = "Platform + Body Height\nTap and Slide Up or Down.";

    public const string selected_platform_rotation = "Platform Rotation \nTap and Slide Left or Right.";
    public const string selected_platform_roll = "Plaform Roll\nTap and Slide in any Direction.";
    public const string animation_speed = "\nTap and Slide Left or Right.";
    public const string animation_frame = "\nTap and Slide Left or Right.";

    public const string selected_platform_water_height = "Water Height\nTap and Slide Up or Down.";
    public const string selected_platform_water_body_height = "Water + Body Height\nTap and Slide Up or Down.";

    public const string adjustable_features_info = "\nTap and Slide Left or Right.";

    public static float default_animation_speed = 0.5f;

    public static string screenshot_feature_state_0 = "Fully Adjustable Model";
    public static string screenshot_feature_state_1 = "Use Animations to Easily Get the Position you Want!";
    public static string screenshot_feature_state_2 = "Display a Grid to Help you Draw in Proportion!";
    public static string screenshot_feature_state_3 = "Choose from Many Skin options!";
    public static string screenshot_feature_state_4 = "Choose from Many Platform options!";
    public static string screenshot_feature_state_5 = "Choose from Many Background options!";
    public static string screenshot_feature_state_6 = "Add Water and Control Depth!";
    public static string screenshot_feature_state_7 = "Adjust 4 Light Sources, Brightness, and Colors!";

    /// <summary>
    /// These starting intensities differ from the values load_default_values writes (1, 0, 0, 0),
    /// so the values in use depend on whether that method has been called.
    /// </summary>
    public static float default_light_0_intensity = 2;
    public static float default_light_1_intensity = 0;
    public static float default_light_2_intensity = 0;
    public static float default_light_3_intensity = 0.5f;

    /// <summary>
    /// When true, load_main_menu_information assigns a lasting split-test group and
    /// activate_split_test_changes uses it to show or hide the trial button.
    /// </summary>
    public static bool activate_split_test = false;

    /// <summary>
    /// Set by load_main_menu_information; load_model_card_information and
    /// load_button_names_and_animations send messages to it, so they must run after it.
    /// </summary>
    public static GameObject card;

    private static Dictionary<string, int> an;

    void Start()
    {

    }

    /// <summary>
    /// Must run before the other loaders, because it sets card and iap_full_version and then sends
    /// "get_main_menu_info" so that the receiver can fill the app fields.
    /// </summary>
    public static void load_main_menu_information()
    {
        card = GameObject.Find("Model_info");
        iap_full_version = "com.appsbridatix.camelmannequin.fullversion";
        // SendMessage calls get_main_menu_info on every component of the found object; if that
        // object is absent, card is null and this line throws.
        card.SendMessage("get_main_menu_info");

        if (activate_split_test == true)
        {
            // The group is chosen only once: 0 means unset, and after that the stored 1 or 2 is
            // kept. For example, a first launch on day 15 stores 1 (trial offer) and on day 16
            // stores 2 (regular purchase).
            if (PlayerPrefs.GetInt("split_test", 0) == 0)
            {
                if (System.DateTime.Now.Day % 2 != 0)
                {
                    Debug.Log("Split Test is on. Today's date: " + System.DateTime.Now.Day + " is odd. Activating split test purchase");
                    PlayerPrefs.SetInt("split_test", 1);
                    PlayerPrefs.Save();
                }
                else
                {

                    Debug.Log("Split Test is on. Today's date: " + System.DateTime.Now.Day + " is even. Activating regular purchase");
                    PlayerPrefs.SetInt("split_test", 2);
                    PlayerPrefs.Save();
                }
            }
            else
            {
                Debug.Log("Split Test is on. Already set. Split Test: " + PlayerPrefs.GetInt("split_test", 0));
            }
        }
        else
        {
            Debug.Log("Split Test is off!");
        }

        // A short trial in the editor lets the timeout path be tried within seconds.
        if (Application.isEditor == true)
        {
            in_app_purchase_trial_time_duration = 12f;
        }

        // Starting ownership comes only from whether the app sells anything; a purchase saved
        // under "bought_full_version" is not read in this method.
        if (contains_in_app_purchases == true)
        {
            user_bought_full_version = false;
        }
        else
        {
            user_bought_full_version = true;
        }

        Debug.Log(app_title + " on Android, IAP: " + contains_in_app_purchases + ". Trial: " + contains_trial);

        // Only logs when the purchase script's product constant differs from the id set above;
        // startup goes on either way.
        if (Purchaser.IN_APP_PURCHASE_FULL_VERSION != iap_full_version)
        {
            Debug.Log("ERR: Go into purchase script and switch zmodel reference to full version!");
        }
        Debug.Log(Purchaser.IN_APP_PURCHASE_FULL_VERSION);

        // The two showcase views share a position but use slightly different rotations and fields
        // of view, 3.5 for animations and 1.54 for skins.
        camera_showcase_animations(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(23.084f, 121.612f, 0)), 3.5f);
        camera_showcase_skin(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(22.765f, 121.853f, 0)), 1.54f);

    }

    void Update()
    {

    }

    /// <summary>
    /// Re-applies the unlock state after a purchase or trial start; it never locks anything, so
    /// when both flags are false it does nothing.
    /// </summary>
    public static void update_in_app_purchase_after_action()
    {
        if (user_bought_full_version == true)
        {
            unlock_game();

            // The purchase labels are updated only outside the build-index-0 scene; Find would
            // return null for them where those objects do not exist.
            if (SceneManager.GetActiveScene().buildIndex != 0)
            {
                GameObject.Find("btn_purchase_full_version").GetComponent<Button>().interactable = false;
                GameObject.Find("lbl_purchase_full_version").GetComponent<Text>().text = "Owned";
                GameObject.Find("lbl_purchase_salescopy_title").GetComponent<Text>().text = app_title + " is Unlocked!";
            }
        }

        // A running trial unlocks the same way a purchase does, without changing the purchase
        // labels.
        if (user_activated_trial == true)
        {
            unlock_game();
        }
    }

    /// <summary>
    /// Shows or hides the trial button by both interactable state and scale; scale zero hides it
    /// without deactivating it, so Find can still reach it later.
    /// </summary>
    public static void enable_or_disable_trial()
    {
        if (contains_trial == true)
        {
            GameObject.Find("btn_purchase_trial").GetComponent<Button>().interactable = true;
            GameObject.Find("btn_purchase_trial").transform.localScale = new Vector3(1, 1, 1);
        }
        else
        {
            GameObject.Find("btn_purchase_trial").GetComponent<Button>().interactable = false;
            GameObject.Find("btn_purchase_trial").transform.localScale = Vector3.zero;
        }
    }

    /// <summary>
    /// Runs only with the split test on; group 2 hides the trial button, and any other stored
    /// value, including an unset 0, shows it.
    /// </summary>
    public static void activate_split_test_changes()
    {
        if (activate_split_test == true)
        {
            if (PlayerPrefs.GetInt("split_test", 0) == 2)
            {
                GameObject.Find("btn_purchase_trial").GetComponent<Button>().interactable = false;
                GameObject.Find("btn_purchase_trial").transform.localScale = Vector3.zero;
            }
            else
            {
                GameObject.Find("btn_purchase_trial").GetComponent<Button>().interactable = true;
                GameObject.Find("btn_purchase_trial").transform.localScale = new Vector3(1, 1, 1);
            }
        }
    }

    public static void revert_skins_and_animations_when_user_doesnt_buy_anything()
    {
    }

    public static void update_in_app_purchase_after_checking_server()
    {
    }

    /// <summary>
    /// The flag is persisted before the unlock is applied, so the purchase is recorded even if a
    /// later UI lookup fails.
    /// </summary>
    public static void user_just_bought_full_version()
    {
        user_bought_full_version = true;
        PlayerPrefs.SetInt("bought_full_version", 1);
        PlayerPrefs.Save();
        update_in_app_purchase_after_action();
    }

    /// <summary>
    /// Starts the trial timer, saves "trial_activated", unlocks the game, shows the remaining time
    /// and minimizes the purchase panel.
    /// </summary>
    public static void activate_trial()
    {
        user_activated_trial = true;
        in_app_purchase_trial_time = in_app_purchase_trial_time_duration;

        PlayerPrefs.SetInt("trial_activated", 1);
        PlayerPrefs.Save();

        update_in_app_purchase_after_action();
        // Formats seconds as minutes and zero-padded seconds: 300 gives "5:00" and the 12-second
        // editor trial gives "0:12".
        GameObject.Find("lbl_purchase_trial").GetComponent<Text>().text = string.Format("{0}:{1:00}", (int)in_app_purchase_trial_time / 60, (int)in_app_purchase_trial_time % 60);

        GameObject.Find("pnl_purchase_menu").GetComponent<Purchaser>().minimize_purchase_menu();
    }

    /// <summary>
    /// Ends the trial: it marks the trial button as used and disables it, then either clears the
    /// finished flag for owners or opens the purchase menu and locks the game for everyone else.
    /// </summary>
    public static void update_in_app_purchase_when_trial_time_is_up()
    {
        user_activated_trial = false;
        trial_has_just_finished = true;
        GameObject.Find("lbl_purchase_salescopy_title").GetComponent<Text>().text = "Trial Times Up!";

        GameObject.Find("lbl_purchase_trial").GetComponent<Text>().text = "Used";
        GameObject.Find("btn_purchase_trial").GetComponent<Button>().interactable = false;
        A_Game_Loop.persistant.information_notification_time = -2;

        if (user_bought_full_version == true)
        {
            trial_has_just_finished = false;
        }
        else
        {
            // For users without the full version the purchase menu is opened before locking, so
            // the lock icons are set while the offer is on screen.
            A_Game_Loop.persistant.open_in_app_purchase_menu();
            lock_game();
            update_in_app_purchase_after_action();
        }
    }


    /// <summary>
    /// The four unlock flags are always set, but the lock icons are cleared only once the player is
    /// loaded; before that, load_button_names_and_animations applies the flags when it builds the
    /// buttons.
    /// </summary>
    public static void unlock_game()
    {
        in_app_purchase_game_is_unlocked = true;
        in_app_purchase_animations_are_unlocked = true;
        in_app_purchase_adjustable_features_are_unlocked = true;
        in_app_purchase_skins_are_unlocked = true;

        if (A_Game_Loop.persistant.player_loaded == true)
        {
            unlock_animation_buttons();
            unlock_skin_buttons();
            unlock_adjustable_features();
        }

        displaying_upgrade_options = false;
    }

    /// <summary>
    /// Unlike unlock_game, this updates the icons without checking player_loaded, so the animation,
    /// skin and feature arrays and their lock images must already exist.
    /// </summary>
    public static void lock_game()
    {
        in_app_purchase_game_is_unlocked = false;
        in_app_purchase_animations_are_unlocked = false;
        in_app_purchase_adjustable_features_are_unlocked = false;
        in_app_purchase_skins_are_unlocked = false;

        lock_animation_buttons();
        lock_adjustable_features();
        lock_skin_buttons();

        displaying_upgrade_options = false;
    }

    /// <summary>
    /// Asks the card object to load model_id's defaults through "load_model_default_info", then
    /// copies the skin tab labels it set into the three label texts.
    /// </summary>
    public static void load_model_card_information(int model_id)
    {
        card.SendMessage("load_model_default_info", model_id);

        GameObject.Find("lbl_skin_option_1").GetComponent<Text>().text = skin_option_1_label_name;
        GameObject.Find("lbl_skin_option_2").GetComponent<Text>().text = skin_option_2_label_name;
        GameObject.Find("lbl_skin_option_3").GetComponent<Text>().text = skin_option_3_label_name;
    }
    /// <summary>
    /// Order matters here: the defaults reset the arrays, the card message fills them for model_id,
    /// and only then are the sales texts and lock icons built from the filled arrays.
    /// </summary>
    public static void load_button_names_and_animations(int model_id)
    {

        GameObject.Find("txt_appfolder").GetComponent<Text>().text = app_save_folder;
        // Leaves animation_name as an empty array rather than null, so the Length reads below
        // still work if the card adds no animations.
        load_default_animations_skins_backgrounds();
        card.SendMessage("load_animations_skins_backgrounds_and_labels", model_id);

        // Uses the animation count after loading; for example, 24 loaded clips give "View all 24
        // animations for" followed by the model name.
        showcase_animations_salescopy = "View all animations. Use a list of natural movements and actions that will help you get the pose you want to draw fast! \n\nView all " + animation_name.Length + " animations for " + model_name +"!";
        showcase_skins_salescopy = "Tap to view skins.\n\nUse Skins to achieve a greater level of detail, accuracy, and realism! \n\nView all skins for " + model_name + "!";

        // Feature locks are applied only for models that use adjustable features, because
        // otherwise adjustable_feature_label may not be set.
        if (uses_adjustable_features == true)
        {
            if (in_app_purchase_adjustable_features_are_unlocked == true)
            {
                unlock_adjustable_features();
            }
            else
            {
                lock_adjustable_features();
            }
        }

        if (in_app_purchase_animations_are_unlocked == true)
        {
            unlock_animation_buttons();
        }
        else
        {
            lock_animation_buttons();
        }

        if (in_app_purchase_skins_are_unlocked == true)
        {
            unlock_skin_buttons();
        }
        else
        {
            lock_skin_buttons();
        }
    }

    /// <summary>
    /// Hides a lock icon for each feature label; the count comes from
    /// adjustable_feature_label.Length, not from the button total.
    /// </summary>
    public static void unlock_adjustable_features()
    {
        if (uses_adjustable_features == true)
        {
            for (int i = 0; i < adjustable_feature_label.Length; i += 1)
            {
                GameObject.Find("img_adjf_lock_" + i).GetComponent<Image>().enabled = false;
            }
        }
    }

    /// <summary>
    /// Free features keep no icon and the rest show one; with 2 free and 5 labels, icons 0 and 1
    /// are hidden and icons 2 to 4 are shown.
    /// </summary>
    public static void lock_adjustable_features()
    {
        if (uses_adjustable_features == true)
        {
            for (int i = 0; i < number_of_free_adjustable_features; i += 1)
            {
                GameObject.Find("img_adjf_lock_" + i).GetComponent<Image>().enabled = false;
            }

            for (int i = number_of_free_adjustable_features; i < adjustable_feature_label.Length; i += 1)
            {
                GameObject.Find("img_adjf_lock_" + i).GetComponent<Image>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Hides the lock icon on each loaded animation button, so img_anim_lock_ objects are needed
    /// for indices 0 to Length-1.
    /// </summary>
    public static void unlock_animation_buttons()
    {
        for (int i = 0; i < animation_name.Length; i += 1)
        {
            GameObject.Find("img_anim_lock_" + i).GetComponent<Image>().enabled = false;
        }
    }

    /// <summary>
    /// A model with fewer animations than the free count has all of them free. Otherwise, with 2
    /// free and 10 animations, icons 0 and 1 are hidden and 2 to 9 are shown.
    /// </summary>
    public static void lock_animation_buttons()
    {
        if (animation_name.Length < number_of_free_animations)
        {
            for (int i = 0; i < animation_name.Length; i += 1)
            {
                GameObject.Find("img_anim_lock_" + i).GetComponent<Image>().enabled = false;
            }

            for (int i = animation_name.Length; i < animation_name.Length; i += 1)
            {
                GameObject.Find("img_anim_lock_" + i).GetComponent<Image>().enabled = true;
            }
        }
        else
        {
            for (int i = 0; i < number_of_free_animations; i += 1)
            {
                GameObject.Find("img_anim_lock_" + i).GetComponent<Image>().enabled = false;
            }

            for (int i = number_of_free_animations; i < animation_name.Length; i += 1)
            {
                GameObject.Find("img_anim_lock_" + i).GetComponent<Image>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Each option that is in use has its icons cleared across all its skins; options that are not
    /// in use are skipped, since their materials arrays may not be set.
    /// </summary>
    public static void unlock_skin_buttons()
    {
        if (uses_skin_option_1 == true)
        {
            for (int i = 0; i < skin_option_1_materials.GetLength(1); i += 1)
            {
                Debug.Log("hello " + i);
                GameObject.Find("img_skin_lock_1_" + i).GetComponent<Image>().enabled = false;
            }
        }

        if (uses_skin_option_2 == true)
        {
            for (int i = 0; i < skin_option_2_materials.GetLength(1); i += 1)
            {
                GameObject.Find("img_skin_lock_2_" + i).GetComponent<Image>().enabled = false;
            }
        }

        if (uses_skin_option_3 == true)
        {
            for (int i = 0; i < skin_option_3_materials.GetLength(1); i += 1)
            {
                GameObject.Find("img_skin_lock_3_" + i).GetComponent<Image>().enabled = false;
            }
        }
    }

    /// <summary>
    /// Same free/locked split as the other lock methods; with 1 free skin and 4 materials for
    /// option 1, img_skin_lock_1_0 is hidden and _1 to _3 are shown.
    /// </summary>
    public static void lock_skin_buttons()
    {
        if (uses_skin_option_1 == true)
        {
            for (int i = 0; i < number_of_free_skin_option_1; i += 1)
            {
                GameObject.Find("img_skin_lock_1_" + i).GetComponent<Image>().enabled = false;
            }

            for (int i = number_of_free_skin_option_1; i < skin_option_1_materials.GetLength(1); i += 1)
            {
                GameObject.Find("img_skin_lock_1_" + i).GetComponent<Image>().enabled = true;
            }
        }

        if (uses_skin_option_2 == true)
        {
            for (int i = 0; i < number_of_free_skin_option_2; i += 1)
            {
                GameObject.Find("img_skin_lock_2_" + i).GetComponent<Image>().enabled = false;
            }

            for (int i = number_of_free_skin_option_2; i < skin_option_2_materials.GetLength(1); i += 1)
            {
                GameObject.Find("img_skin_lock_2_" + i).GetComponent<Image>().enabled = true;
            }
        }

        if (uses_skin_option_3 == true)
        {
            for (int i = 0; i < number_of_free_skin_option_3; i += 1)
            {
                GameObject.Find("img_skin_lock_3_" + i).GetComponent<Image>().enabled = false;
            }

            for (int i = number_of_free_skin_option_3; i < skin_option_3_materials.GetLength(1); i += 1)
            {
                GameObject.Find("img_skin_lock_3_" + i).GetComponent<Image>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Hides animation buttons from index c up to the total, so c must hold the number of
    /// animations that are in use before this call.
    /// </summary>
    public static void set_ani_end()
    {
        disable_the_rest_of_buttons_starting_with(c);
    }

    /// <summary>
    /// Must be called before any set_bone: it stores the count on the current model, reallocates
    /// all bone arrays at that size and resets the write index b to 0.
    /// </summary>
    public static void number_of_bones(int num)
    {
        Game.current.model.number_of_bones = num;

        b = 0;
        body_part_name = new string[num];
        body_colliders = new string[num];
        body_bones = new string[num];
        body_part_adjusting_axis = new int[num];
        body_part_default_rotation_axis = new int[num];
        body_part_rolling_axis = new int[num];
        body_part_lever_axis = new int[num];
    }

    /// <summary>
    /// Fills the next bone slot and advances b, so bones take indices in call order; more calls
    /// than the count given to number_of_bones throw an index error. A code name "Spine" gets the
    /// collider name "SpineCollider".
    /// </summary>
    public static void set_bone(string code_name, string label_name, int aligned_axis, int horizontal_axis, int rolling_axis, int lever_axis = -1)
    {
        body_part_name[b] = label_name;
        body_bones[b] = code_name;
        body_colliders[b] = code_name + "Collider";
        body_part_adjusting_axis[b] = aligned_axis;
        body_part_default_rotation_axis[b] = horizontal_axis;
        body_part_rolling_axis[b] = rolling_axis;
        body_part_lever_axis[b] = lever_axis;

        b++;
    }

    /// <summary>
    /// Resets the shared pose, camera, skin, platform, background and light values; it does not
    /// clear the per-model arrays.
    /// </summary>
    public static void load_default_values()
    {
        model_name = "New Model";
        starting_position = new Vector3(0, 0.03f, 0);
        starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));

        default_camera_position = new Vector3(-3.49f, 1.04f, -5.01f);
        default_camera_rotation = Quaternion.Euler(new Vector3(-1.32f, 39.67f, 0));
        default_camera_fov = 29.73f;

        uses_skin_option_1 = false;
        default_skin_option_1 = 0;
        uses_skin_option_2 = false;
        default_skin_option_2 = 0;
        uses_skin_option_3 = false;
        default_skin_option_3 = 3;

        uses_platform_options = true;
        default_platform = 1;

        default_background = 23;

        default_light_0_intensity = 1;
        default_light_1_intensity = 0;
        default_light_2_intensity = 0;
        default_light_3_intensity = 0;
    }

    /// <summary>
    /// Gives the platform and background name lists one empty slot and the animation list zero
    /// entries before a model's own data replaces them.
    /// </summary>
    public static void load_default_animations_skins_backgrounds()
    {        
        platform_material_name = new string[1];
        background_material_name = new string[1];

        animation_name = new string[0];
        number_of_clips = 0;
    }

    /// <summary>
    /// Platform, background image and skybox lists all share the index y: each begin resets it,
    /// each set writes slot y and increments it, and each end hides buttons from y onward. One list
    /// must be finished before the next begins.
    /// </summary>
    public static void set_platform_begin(int i)
    {
        if (SceneManager.GetActiveScene().buildIndex != 0)
        {
            platform_material_name = new string[i];
            y = 0;
        }
    }

    /// <summary>
    /// Also resets bgl and scales the background panel back to 1, so image backgrounds must be
    /// started before skyboxes in order to share the location slots correctly.
    /// </summary>
    public static void set_background_sprite_begin(int i)
    {
        if (SceneManager.GetActiveScene().buildIndex != 0)
        {
            background_sprite_name = new string[i];
            y = 0;

            bgl = 0; //reset bg rec value
            GameObject.Find("pnl_background").GetComponent<RectTransform>().localScale = new Vector3(1,1,1);
        }
    }

    public static void set_background_skybox_begin(int i)
    {
        if (SceneManager.GetActiveScene().buildIndex != 0)
        {
            background_material_name = new string[i];
            y = 0;
        }
    }

    /// <summary>
    /// In any scene with a build index other than 0 this fills the next platform slot and its
    /// thumbnail; in build index 0 the same key is passed to credit_add_common, so one call list
    /// serves both the picker and the credits.
    /// </summary>
    public static void set_platform(string str)
    {
        if (SceneManager.GetActiveScene().buildIndex != 0)
        {
            platform_material_name[y] = PLATFORM_PREFIX + str;
            GameObject.Find("spr_platform_select_" + y).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Platforms/Thumbs/thumb_floor_" + str);
            y++;
        } 
        else
        {
            credit_add_common(str);
        }
    }

    /// <summary>
    /// Shared write index for the platform, background image and skybox lists; begin methods reset
    /// it.
    /// </summary>
    public static int y = 0;
    /// <summary>
    /// Each image also moves its button to the next location marker; the third image (y 2) goes to
    /// obj_bg_location_2 when bgl started at 0.
    /// </summary>
    public static void set_background_image(string str)
    {
        if (SceneManager.GetActiveScene().buildIndex != 0)
        {
            background_sprite_name[y] = "img_background_" + str;
            GameObject.Find("spr_background_sprite_" + y).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Backgrounds/Thumbs/thumb_img_" + str);
            GameObject.Find("btn_background_sprite_" + y).GetComponent<RectTransform>().position = GameObject.Find("obj_bg_location_" + bgl).GetComponent<RectTransform>().position;

            y++;
            bgl++;
        }
        else
        {
            credit_add_common(str);
        }
     
    }

    /// <summary>
    /// The first three skyboxes keep their scene positions; from index 3 onward each is moved to
    /// the next free location after the images. With 2 images, bgl is 2, so skybox 3 goes to
    /// location 2 and skybox 4 to location 3.
    /// </summary>
    public static void set_background_skybox(string str)
    {
        if (SceneManager.GetActiveScene().buildIndex != 0)
        {
            background_material_name[y] = "skybox_" + str;
            GameObject.Find("spr_background_skybox_" + y).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Backgrounds/Thumbs/thumb_skybox_" + str);
            if (y > 2)
            {
                GameObject.Find("btn_background_skybox_" + y).GetComponent<RectTransform>().position = GameObject.Find("obj_bg_location_" + bgl).GetComponent<RectTransform>().position;
                bgl++;
            }
            y++;
        }
        else
        {
            credit_add_common(str);
        }
    }

    /// <summary>
    /// Hides platform buttons from the count just written up to the total; with 4 platforms,
    /// buttons 4 to 8 are hidden.
    /// </summary>
    public static void set_platform_end()
    {
        if (SceneManager.GetActiveScene().buildIndex != 0)
        {
            disable_the_rest_of_platform_buttons_starting_with(y);
        }
    }

    public static void set_background_sprite_end()
    {       
        if (SceneManager.GetActiveScene().buildIndex != 0)
        {
            disable_the_rest_of_background_image_buttons_starting_with(y);
        }
    }

    public static void set_background_skybox_end()
    {
        if (SceneManager.GetActiveScene().buildIndex != 0)
        {
            disable_the_rest_of_background_skybox_buttons_starting_with(y);
        }
    }

    /// <summary>
    /// Linear search over the colliders; a name with no match returns 0, the same result as the
    /// first bone, so callers cannot tell the two apart.
    /// </summary>
    public static int get_selected_body_part(string name_of_collider)
    {
        for (int i = 0; i < Game.current.model.number_of_bones; i += 1)
        {
            if (name_of_collider == body_colliders[i])
            {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// Each disable_the_rest helper deactivates buttons from the given index up to its total.
    /// Deactivated objects are not found by Find, so calling one twice with a lower start makes
    /// Find return null.
    /// </summary>
    public static void disable_the_rest_of_adjustable_features_buttons_starting_with(int button)
    {
        for (int i = button; i < number_of_adjustable_features_total; i = i + 1)
        {
            GameObject.Find("btn_adjf_" + i).SetActive(false);
        }
    }

    public static void disable_the_rest_of_buttons_starting_with(int button)
    {
        for (int i = button; i < number_of_animation_buttons_total; i = i + 1)
        {
            GameObject.Find("btn_anim_" + i).SetActive(false);
        }
    }

    /// <summary>
    /// Options that are in use keep one button per material; options that are not in use start at
    /// 0, which hides all 16 of their buttons.
    /// </summary>
    public static void disable_all_skin_buttons_we_dont_need()
    {
        if (uses_skin_option_1 == true)
        {
            disable_the_rest_of_skin_option_1_buttons_starting_with(skin_option_1_materials.GetLength(1));
        }
        else
        {
            disable_the_rest_of_skin_option_1_buttons_starting_with(0);
        }

        if (uses_skin_option_2 == true)
        {
            disable_the_rest_of_skin_option_2_buttons_starting_with(skin_option_2_materials.GetLength(1));
        }
        else
        {
            disable_the_rest_of_skin_option_2_buttons_starting_with(0);
        }

        if (uses_skin_option_3 == true)
        {
            disable_the_rest_of_skin_option_3_buttons_starting_with(skin_option_3_materials.GetLength(1));
        }
        else
        {
            disable_the_rest_of_skin_option_3_buttons_starting_with(0);
        }
    }

    public static void disable_the_rest_of_skin_option_1_buttons_starting_with(int button)
    {
        for (int i = button; i < number_of_skin_option_1_buttons_total; i = i + 1)
        {
            GameObject.Find("btn_skin_option_1_select_" + i).SetActive(false);
        }
    }

    public static void disable_the_rest_of_skin_option_2_buttons_starting_with(int button)
    {
        for (int i = button; i < number_of_skin_option_2_buttons_total; i = i + 1)
        {
            GameObject.Find("btn_skin_option_2_select_" + i).SetActive(false);
        }
    }

    public static void disable_the_rest_of_skin_option_3_buttons_starting_with(int button)
    {
        for (int i = button; i < number_of_skin_option_3_buttons_total; i = i + 1)
        {
            GameObject.Find("btn_skin_option_3_select_" + i).SetActive(false);
        }
    }

    public static void disable_the_rest_of_platform_buttons_starting_with(int button)
    {
        for (int i = button; i < number_of_platform_buttons_total; i = i + 1)
        {
            GameObject.Find("btn_platform_select_" + i).SetActive(false);
        }
    }

    public static void disable_the_rest_of_background_image_buttons_starting_with(int button)
    {
        for (int i = button; i < number_of_background_image_buttons_total; i = i + 1)
        {
            GameObject.Find("btn_background_sprite_" + i).SetActive(false);
        }
    }

    public static void disable_the_rest_of_background_skybox_buttons_starting_with(int button)
    {
        for (int i = button; i < number_of_background_skybox_buttons_total; i = i + 1)
        {
            GameObject.Find("btn_background_skybox_" + i).SetActive(false);
        }
    }

    /// <summary>
    /// Thumbnail paths join the prefix and the index; a prefix "camel_skin_" loads
    /// "Materials_Models/Thumbs/camel_skin_0", "..._1", and so on up to the material count.
    /// </summary>
    public static void load_skin_1_thumbs(string str)
    {
        for (int i = 0; i < skin_option_1_materials.GetLength(1); i++)
        {
            GameObject.Find("spr_skin_1_select_" + i).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Materials_Models/Thumbs/" + str + i);
        }
    }

    public static void load_skin_2_thumbs(string str)
    {
        for (int i = 0; i < skin_option_2_materials.GetLength(1); i++)
        {
            GameObject.Find("spr_skin_2_select_" + i).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Materials_Models/Thumbs/" + str + i);
        }
    }

    public static void load_skin_3_thumbs(string str)
    {
        for (int i = 0; i < skin_option_3_materials.GetLength(1); i++)
        {
            GameObject.Find("spr_skin_3_select_" + i).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Materials_Models/Thumbs/" + str + i);
        }
    }

    /// <summary>
    /// The credits page state: links per slot, the next slot index, and per-slot usage flags.
    /// </summary>
    public static string[] credit_link;
    public static int credit_number = 0;
    public static bool[] credit_used;

    /// <summary>
    /// credit_link is sized by the argument, while the label and image slots are limited by the
    /// element total; more credit_add calls than the argument throws an index error.
    /// </summary>
    public static void credit_start(int floats_per_credit_page)
    {
        credit_link = new string[floats_per_credit_page];
        credit_used = new bool[number_of_customizable_credit_elements_total];
        credit_number = 0;
    }

    /// <summary>
    /// Fills the next credit slot's label, link and image and then advances credit_number. The type
    /// "x" marks a free-form entry whose artist text is shown as it is, without the standard
    /// attribution lines.
    /// </summary>
    public static void credit_add(string type, string artist, string cg_trader, float panning_x, float panning_y, string img_path)
    {
        if (type != "x")
        {
            GameObject.Find("lbl_credit_" + credit_number).GetComponent<Text>().text = type + "\n\nCreated by: " + artist + "\n\n Please Consult " + artist + " for commercial use.";
        }
        else
        {
            GameObject.Find("lbl_credit_" + credit_number).GetComponent<Text>().text = artist;
        }
        credit_link[credit_number] = cg_trader;

        // The two panning values become the image's width and height; every built-in entry passes
        // 90 by 90.
        GameObject.Find("img_credit_" + credit_number).GetComponent<RectTransform>().sizeDelta = new Vector2(panning_x, panning_y);
        GameObject.Find("img_credit_" + credit_number).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>(img_path);

        credit_number++;
    }

    /// <summary>
    /// Maps a resource key to its credit entry, with thumbnails taken from the platform or
    /// background folders. "water" resizes the water button instead of adding a credit, keys with
    /// empty cases add nothing, and unknown keys only log a warning.
    /// </summary>
    public static void credit_add_common(string common_resource)
    {
        switch (common_resource)
        {
            case "grass":
                credit_add("Painted Grass", "LowlyPoly", "https://www.assetstore.unity3d.com/#!/content/78552?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "mud":
                credit_add("Mud", "Artificial Creations", "https://www.assetstore.unity3d.com/#!/content/32868?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "crackedearth":
                credit_add("Cracked Earth", "Artificial Creations", "https://www.assetstore.unity3d.com/#!/content/32868?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "tile":
                credit_add("Tile", "Mixaill", "https://www.assetstore.unity3d.com/#!/content/71671?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "dirt":
                credit_add("Dirt", "MalberS Animations", "https://www.assetstore.unity3d.com/#!/content/79902?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "sandwhite":
                credit_add("Sand", "Casey Example", "https://assetstore.unity.com/packages/2d/textures-materials/floors/sea-beach-vol-3-materials-photoscanned-94883?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "sandorange":
                credit_add("Yellow/Orange/Red Sand", "Casey Example", "https://assetstore.unity.com/packages/2d/textures-materials/floors/sea-beach-vol-3-materials-photoscanned-94883?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "roots":
                credit_add("Roots", "Artificial Creations", "https://www.assetstore.unity3d.com/#!/content/29432?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "ice":
                credit_add("Ice", "Nature Manufacture", "https://assetstore.unity.com/packages/vfx/shaders/ice-world-83543?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "snow":
                credit_add("Snow", "Nature Manufacture", "https://assetstore.unity.com/packages/2d/textures-materials/floors/winter-ground-pack-54301?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "icebergs":
                credit_add("Icebergs", "Nature Manufacture", "https://assetstore.unity.com/packages/vfx/shaders/ice-world-83543?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "greyrocks":
                credit_add("Stony Ground", "Artificial Creations", "https://www.assetstore.unity3d.com/#!/content/32868?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "rocky":
                credit_add("Rocky Ground", "Artificial Creations", "https://www.assetstore.unity3d.com/#!/content/32868?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "leafy":
                credit_add("x", "Leafy \n\nRepeating texture created from 'Two Green Leaves' from http://www.photos-public-domain.com", "http://www.photos-public-domain.com/2012/04/26/two-green-leaves/", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "deadleaves":
                credit_add("x", "Dead Leaves \n\nRepeating texture created from 'Dead Leaves Texture' from http://www.photos-public-domain.com", "http://www.photos-public-domain.com/2017/05/04/dead-leaves-texture/", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;
            case "bark":
                credit_add("x", "Bark \n\nRepeating texture created from 'Bark Texture' from http://www.photos-public-domain.com", "http://www.photos-public-domain.com/2012/03/05/bark-texture/", 90, 90, "Platforms/Thumbs/thumb_floor_" + common_resource);
                break;

            //Special Case
            case "water":
                // Widens the water effects button to 680 by 111.8 when a model's list includes
                // water.
                GameObject.Find("btn_water_effects").GetComponent<RectTransform>().GetComponent<RectTransform>().sizeDelta = new Vector2(680, 111.8f);
                break;

            //BACKGROUNDS
            case "cloudysky":
                credit_add("Cloudy Sky", "ProAssets", "https://www.assetstore.unity3d.com/#!/content/61217?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "space":
                credit_add("Space", "Robin Demo", "https://www.assetstore.unity3d.com/#!/content/62366?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "sunset":
                credit_add("Sunset", "ProAssets", "https://www.assetstore.unity3d.com/#!/content/61217?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "pfeiss":
                credit_add("Pfeiss", "DiSculpt", "https://www.assetstore.unity3d.com/#!/content/85088?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "mountainforest":
                credit_add("Mountain Forest", "DiSculpt", "https://www.assetstore.unity3d.com/#!/content/85088?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "arolla_pine_mountain":
                credit_add("Arolla Pine Mountain", "DiSculpt", "https://www.assetstore.unity3d.com/#!/content/85088?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "alpenroses":
                credit_add("Alpen Roses", "DiSculpt", "https://www.assetstore.unity3d.com/#!/content/85088?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_skybox_" + common_resource);
                break;
            case "wolfsklamm_forest":
                credit_add("Wolfsklamm Forest", "DiSculpt", "https://www.assetstore.unity3d.com/#!/content/77244?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "muirwood":
                credit_add("Muirwood", "Unity Technologies", "https://www.assetstore.unity3d.com/#!/content/72511?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_skybox_" + common_resource);
                break;

            case "jungle":
                credit_add("Jungle", "ProAssets", "https://www.assetstore.unity3d.com/#!/content/58583?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "sunsetlake":
                credit_add("Sunset Lake", "70:30", "https://www.assetstore.unity3d.com/#!/content/22252?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "sunsetmountain":
                credit_add("Sunset Mountain", "70:30", "https://www.assetstore.unity3d.com/#!/content/22252?aid=AFFILIATE_ID", 90, 90, "Backgrounds/Thumbs/thumb_skybox_" + common_resource);
                break;
            case "leafybranch":
                credit_add("x", "Leafy Branch \n\nBackground is 'Spring Aspen Leaves' from http://www.photos-public-domain.com", "http://www.photos-public-domain.com/2012/04/23/spring-aspen-leaves/", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "leafybrown":
                credit_add("x", "Leafy Brown Leaves \n\nBackground created from 'Leaves Starting to Turn' from http://www.photos-public-domain.com", "http://www.photos-public-domain.com/2010/10/01/leaves-starting-to-turn/", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "rockyriver":
                credit_add("x", "Rocky River \n\nImage by Alex Sample from pexels.com", "https://www.pexels.com/photo/body-of-water-between-green-leaf-trees-709552/", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "pond":
                credit_add("x", "Pond \n\nImage from pexels.com", "https://www.pexels.com/photo/panoramic-photo-of-bushes-near-pond-158361/", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "desertstorm":
                credit_add("x", "Sandy Desert \n\nImage from pexels.com", "https://www.pexels.com/photo/daylight-desert-drought-dry-459319/", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "desertblue":
                credit_add("x", "Desert with Blue Sky \n\nby Pat Demo from pexels.com", "https://www.pexels.com/photo/desert-field-998646/", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            case "pyramids":
                credit_add("x", "Pyramids \n\nby Sam Placeholder from pexels.com", "https://www.pexels.com/photo/brown-camel-931881/", 90, 90, "Backgrounds/Thumbs/thumb_img_" + common_resource);
                break;
            // These keys are known but have no credit, which keeps them out of the default
            // warning.
            case "africa":
                break;
            case "basic_grass":
                break;
            case "basic_blue":
                break;
            case "basic_sand":
                break;

            case "redwoods":
                break;

            case "spotlight":
                break;

            case "hardwood":
                break;

            default:
                Debug.Log("WARNING: RESOURCE: " + common_resource + " Doesnt exist in list!");
                break;
        }
        
    }

    /// <summary>
    /// Hides every credit button from the first unused slot; after 5 credit_add calls, buttons 5 to
    /// 14 are hidden.
    /// </summary>
    public static void credit_end()
    {
        for (int i = credit_number; i < number_of_customizable_credit_elements_total; i = i + 1)
        {
            GameObject.Find("btn_credit_" + i).SetActive(false);
        }
    }

    /// <summary>
    /// Sets up model select button order_id: its layout width, thumbnail size and sprite, and label
    /// text.
    /// </summary>
    public static void model_select_add(int order_id, string model_name, string model_thumb, int button_width, Vector2 img_width_height)
    {
        GameObject.Find("btn_modeloption_" + order_id).GetComponent<LayoutElement>().preferredWidth = button_width;
        GameObject.Find("img_modeloption_thumb_" + order_id).GetComponent<RectTransform>().sizeDelta = img_width_height;
        GameObject.Find("img_modeloption_thumb_" + order_id).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>(model_thumb);
        GameObject.Find("lbl_modeloption_" + order_id).GetComponent<Text>().text = model_name;
    }

    /// <summary>
    /// Hides the model select buttons that have no model; with 1 model, buttons 1 to 7 are
    /// deactivated.
    /// </summary>
    public static void disable_the_rest_of_model_select_buttons()
    {
        for (int i = number_of_models; i < number_of_model_select_buttons; i = i + 1)
        {
            GameObject.Find("btn_modeloption_" + i).SetActive(false);
        }
    }


    /// <summary>
    /// Position and rotation are always stored, but the field of view is replaced only when greater
    /// than 0, so passing 0 keeps the previous value.
    /// </summary>
    public static void camera_showcase_skin (Vector3 pos, Quaternion rot, float fov)
    {
        camera_showcase_skins_position = pos;
        camera_showcase_skins_rotation = rot;

        if (fov > 0)
        {
            camera_showcase_skins_fov = fov;
        }
    }

    /// <summary>
    /// Here the field of view is replaced only when greater than 1, so values of 1 or less keep the
    /// previous one.
    /// </summary>
    public static void camera_showcase_animations(Vector3 pos, Quaternion rot, float fov)
    {
        camera_showcase_animations_position = pos;
        camera_showcase_animations_rotation = rot;

        if (fov > 1)
        {
            camera_showcase_animations_fov = fov;
        }
    }

    /// <summary>
    /// Button tints as RGBA: white at different opacities, 0.5 for normal, menu and disabled, 0.7
    /// for highlighted and selected, 0.3 for model select normal.
    /// </summary>
    public static Color button_normal_color = new Color(1f, 1f, 1f, 0.5f);
    public static Color button_menu_color = new Color(1f, 1f, 1f, 0.5f);
    public static Color button_highlighted_color = new Color(1f, 1f, 1f, 0.7f);
    public static Color button_disabled_color = new Color(1f, 1f, 1f, 0.5f);
    public static Color button_modelselect_normal_color = new Color(1f, 1f, 1f, 0.3f);
    public static Color button_modelselect_selected_color = new Color(1f, 1f, 1f, 0.7f);
    /// <summary>
    /// Product id for the full version; it is empty until load_main_menu_information assigns it.
    /// </summary>
    public static string iap_full_version = string.Empty;
}
