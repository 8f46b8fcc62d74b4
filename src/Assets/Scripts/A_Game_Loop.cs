using UnityEngine;
using UnityEngine.UI;

public partial class A_Game_Loop : MonoBehaviour {

    //for the whole game
    public static A_Game_Loop persistant;                                                   //the instance of this class
    private BodyMove player;                                                                //the _player_'s body
    private CamControl cam_control;                                                         //the camera's controller          
    private LightControl light_control_0, light_control_1, light_control_2, light_control_3;//All game lights, all four
    public GameObject model_origin;                                                         //where to center around when there are no joints present
    private GridControl cam_draw;                                                           //the physical drawing surface (we're using a 3D cube 3DWallz)
    private GameObject cam;                                                                 //main camera
    public int selected_model_id;                                                           //so the other scenes (character selection) don't get collected and can be referenced to load the proper model here
    public bool player_loaded;                                                              //setting this to true after the model has loaded prevents the post-load run of method for player = null

    //controls
    private float initial_touch_x, initial_touch_y, touch_x, touch_y, touch_previous_x, touch_previous_y, touch_x_change, touch_y_change;
    private float initial_touch_two_x, initial_touch_two_y, touch_two_x, touch_two_y, touch_two_previous_x, touch_two_previous_y, touch_two_x_change, touch_two_y_change, touch_two_new_distance, touch_two_previous_distance, touch_two_change_in_distance;
    private bool touch_released = true;

    //for the menus and the mannequin
    public string player_name;
    private float fps_touch_down;
    public bool model_edit_mode;                                                            //state of editing mode (invert this when it's pressed in the menus)
    public int what_is_selected;                                                            //holds state for the buttons to use to manipulate the model

    //for control of game state
    public const int STATE_NOTHING_SELECTED = 0;
    public const int STATE_ADJUSTING_MODEL = 1;
    public const int STATE_ROTATING_JOINT = 3;
    public const int STATE_CAMERA_PAN = 4;                                                  //Legacy Control Scheme
    public const int STATE_CAMERA_ROTATE = 5;                                               //Legacy Control Scheme
    public const int STATE_CAMERA_FOV = 6;                                                  //Legacy Control Scheme
    public const int STATE_CAMERA_ANGLE = 7;                                                //Legacy Control Scheme
    public const int STATE_CAMERA_SPIN = 8;                                                 //Legacy Control Scheme
    public const int STATE_CAMERA_DISTANCE = 9;                                             //Legacy Control Scheme
    public const int STATE_ADJUSTING_SELECTED = 10;
    public const int STATE_DRAWING = 11;
    public const int STATE_SAVING_SCENE = 12;
    public const int STATE_SAVING_SCREENSHOT = 13;
    public const int STATE_EXITING_TO_MAIN_MENU = 14;
    public const int STATE_SPEED_CONTROL = 15;
    public const int STATE_SCROLLING = 16;
    public const int STATE_CHANGE_COLORS = 17;
    public const int STATE_FPS_MENU = 18;
    public const int STATE_IN_APP_PURCHASE_MENU = 19;
    public const int STATE_OPTIONS_MENU = 20;
    public const int STATE_LIMB_ROLL = 21;
    public const int STATE_ADJUSTING_FEATURES = 22;
    public const int STATE_SHOWCASE_ANIMATIONS = 23;
    public const int STATE_SHOWCASE_SKINS = 24;
    /// <summary>
    /// The game opens in model-adjusting mode rather than with nothing selected.
    /// </summary>
    public int current_game_state = STATE_ADJUSTING_MODEL;
    private string minSec;

    //for keeping track of animations
    public int animating_model;
    /// <summary>
    /// Replaced in Start by ModelCard.default_animation_speed.
    /// </summary>
    public float animation_speed = 0.3f;                                                    //speed of the currently loaded mocap animation
    public float animation_frame;                                                           //the frame of the animation currently displayed
    public int animation_total_clips = 1;                                                   //How many mocap animations there are (all have a default)
    public int animation_current_clip;                                                      //the index in animation_number_of_loops and animation_name that is currently loaded (mocap)
    public bool animation_is_playing;                                                       //the state of it playing (touch to start or stop, or even be advanced frame-by-frame)
    public bool animation_is_looping;                                                       //if it loops, or stops and stays on the last frame
    public string[] animation_name;                                                         //holds all the loadable names not necessarily the same index because they can change the order they show up
    public int[] animation_number_of_loops;                                                 //holds all the indexes of the animation in the file (which matches animation_name with any order)
    public float animation_scroll_position = 1.0f;                                          //the current scrolling point in the animation menu

    //for adjusting features
    public int current_joint_type;                                                          //type of joint we're currently adjusting
    public bool adjust_type_switch;                                                         //if true, switched to edit size instead of angle (used by finger adjusting in BodyMove)
    public int currently_adjusting_feature;                                                 //prevents multiple buttons from being pressed at once
    public float adjustable_features_scroll_position = 1.0f;                                //the scroll value for the items in the adjustable features menu. Loaded in on start

    //for keeping track of file saving
    public bool temporarily_saved_camera;                                                   //when loading, if a file was not found for the character, camera settings are left the same (this should No Longer happen)
    public float tempsave_animation_frame;                                                  //animation during file saving
    public int tempsave_animation_current_clip;                                             //also during file saving

    //for moving and color select menus
    public float selection_info_time;                                                       //time to display message
    public string selection_info_message = "Selection Info";                                //message to display
    public bool mouse_hold_message;                                                         //did the first mouse_hold_message this session. Show the first one and not other until simulated restart
    public int color_picker_menu;                                                           //joint or light in the color-changer menu
    public float color_h, color_s, color_v;                                                 //current color state of the "changer" when app needs a change (all three are 0 at start-up, but the app needs a refresh of color right away)
    public bool color_change_menu_open;                                                     //used to separate the color menu stuff from the main menu stuff (but maybe not used anymore..they're more animation states)
    public bool set_initial_hue_slider, set_initial_saturation_slider, set_initial_value_slider; //don't mess with these, they work as intended for adjusting the sliders to "where they're suppose to" when menus are recalled
    public Color color_previous = Color.yellow, color_new = Color.blue, color_temp = Color.green, color_full_saturation = Color.blue, color_hue = Color.blue, color_value = Color.blue;
    public float color_brightness;                                                          //0 is too dark, 1 is too light

    //appearance menus
    public int current_skin_option_1;                                                       //skin the user had selected when the menus are pushed up (option 1 or 1,2 and 3)
    public bool skin_option_1_menu_is_open;                                                 //any of these three "open" states turns off "new" and "previous" indications in the menu
    public int current_skin_option_2;           
    public bool skin_option_2_menu_is_open;
    public int current_skin_option_3;
    public bool skin_option_3_menu_is_open;
    public bool skin_option_upgrade_is_open;
    public int current_platform;                                                            //state of the platform
    public bool background_menu_is_open, background_color_menu_is_open, platform_menu_is_open;//more for keeping track of the menus between saves so the app can relaunch in the same state when a file was saved
    private bool joint_menu_is_open;                                                       
    public bool joint_blue_is_on = false;                                                   //for red/blue colors for left/right joints
    public bool joint_yellow_is_on = true;                                                  //for whether yellow should be displayed. If it is off, currently for animation
    public bool link_model_to_platform_is_on=true;                                          //Platorm adjusts simulatneously with body
    public Sprite sprite_checkmark;                                                         //when these two are shown together, they form a single indication for the state (sprites yet to be created)
    public Sprite sprite_x;
    public bool water_is_on;                                                                //whe manipulating the platform, show the water control sliders
    public bool platform_is_on;                                                             //If false, it can be removed to have the mannequin appear to be floating in space
    public int current_platform_id;                                                         //matches the MY_platforms prefab index
    public int currently_selected_platform_type;                                            //toggles between colors of available platforms (TexturePalette)

    //for maintaining the scene
    public int current_background = 1;                                                      //0=background, 1=color of background (full color picker), 2=don't use?
    public Color current_background_color = Color.blue;            
    public Color previous_background_color = Color.blue;                                    //for manipulating the background color
    public float current_background_hue, current_background_saturation, current_background_value;
    public float previous_background_hue, previous_background_saturation, previous_background_value;
    public int grid_state;                                                                  //what color the walls are (on, off, blue)
    public int show_joints_state;                                                           //which joints are being shown (selected, all or none)

    //frame rates
    public int fps_touching = 30, fps_notouching = 30, fps_current = 30;                    //for keeping an efficient frame rate

    //for the animated buttons
    public bool usertappedabutton;                                                          //STOPS the frame rate adjuster when the finger is held down and activates some...I don't know
    private bool userinitialmouse;
    /// <summary>
    /// Measured in seconds of deltaTime; crossing 5 triggers the button hiding in Update.
    /// </summary>
    private float drawing_buttons_count = 0;                                                //controls a serirs of "hide until touched" riddled actions in the UI. If the timer gets past 5, then we can turn on the "hide until touched" buttons because no action has occurred in 5 seconds
    /// <summary>
    /// Only set to true in the idle check, and that check skips the hide once this is already true.
    /// </summary>
    private bool hidden_buttons;                                                            //state of those "hide until touch" buttons. Don't mess with hidden_buttons, StallDrawButtons() does all the dirty work if you decide you need to change it.

    //In App Purchase and Legacy Control Scheme
    public bool adjustable_features_menu_is_on;

    //for saving (use was to have the buttons hide so they wouldn't appear on screen shot rendering..I'm not sure that's working anymore)
    private int save_screenshot_stage;
    private Texture2D blacktex;
    private Texture2D whitetex;
    private string screenshot_source_save_path;
    private string screenshot_source_find_path;
    private string ss_time_stamp;
    private float screenshot_fail_timer;
    public bool save_and_exit;
    private bool screenshot_transparency_toggle;                                                 //turned on for thumbnails and turned off for screenshots
    private bool touch_two_down;
    private int screenshot_save_location_index;
    private string screenshot_save_location;                                                     //where the screenshots are saved to (default is the camera gallery)
    /// <summary>
    /// Starts at 1 alongside the "1000x1000" label, so the multiplier and the button text have to
    /// change together.
    /// </summary>
    private int screenshot_size_multiplier=1;                                                    //resolution of the screenshot taken
    private string screenshot_size_text = "1000x1000";                                           //text on the button in the options menu to adjust resolution
    public float information_notification_time;                                                  //how long to show the "take some more screenshot" notification
    private string screenshot_filename="blank.png";                                              //filename depending on the location to save screenshots to
    public bool taking_a_screenshot;
    

    //for creating character_selection2.unity thumbnails (manneqin visibility, textures and all)
    private Texture2D temporary_screenshot, thumbnail_texture;
    private string test_path;
    private int thumbnail_width, thumbnail_height;
    private float thumbnail_multiplier_width, thumbnail_multiplier_height;

    //for the tutorial learning screen (the screens you see the first time you open a character_selection2.unity thumbnail)
    public bool tutorial_is_on;
    public int tutorial_state;
    public int tutorial_mission = 5;
    /// <summary>
    /// A const can be used as a field initialiser, so the tutorial starts pointing at camera
    /// rotate.
    /// </summary>
    public int tutorial_next = tutorial_state_camera_rotate;
    public float tutorial_float_progress;
    public float tutorial_int_progress;

    //for the tutorial cursor messages
    public const int tutorial_state_begin = 0;
    public const int tutorial_state_camera_rotate = 1;
    public const int tutorial_state_camera_pan = 2;
    public const int tutorial_state_camera_distance = 3;
    public const int tutorial_state_camera_zoom = 4;
    public const int tutorial_state_camera_spin = 5;
    public const int tutorial_state_camera_angle = 6;
    public const int tutorial_state_show_joints = 7;
    public const int tutorial_state_show_unselected_joints = 38;
    public const int tutorial_state_limb_select = 8;
    public const int tutorial_state_limb_angle = 9;
    public const int tutorial_state_limb_rotate = 10;
    public const int tutorial_state_limb_roll = 30;
    public const int tutorial_state_limb_lever = 32;
    public const int tutorial_state_limb_lever_switch = 31;
    public const int tutorial_state_limb_distance = 36;
    public const int tutorial_state_limb_distance_switch = 37;
    public const int tutorial_state_limb_deselect = 11;
    public const int tutorial_state_light_select = 12;
    public const int tutorial_state_light_brightness = 13;
    public const int tutorial_state_light_rotate = 14;
    public const int tutorial_state_light_color = 15;
    public const int tutorial_state_light_sliders = 16;
    public const int tutorial_state_light_new_or_revert = 17;
    public const int tutorial_state_animation_menu = 18;
    public const int tutorial_state_animation_select = 19;
    public const int tutorial_state_animation_speed = 20;
    public const int tutorial_state_animation_playpause = 21;
    public const int tutorial_state_animation_frame = 22;
    public const int tutorial_state_animation_ok_or_cancel = 23;
    public const int tutorial_state_adjustable_features = 33;
    public const int tutorial_state_adjustable_features_adjust = 35;
    public const int tutorial_state_adjustable_features_done = 34;
    public const int tutorial_state_appearance_skin = 24;
    public const int tutorial_state_appearance_background = 26;
    public const int tutorial_state_appearance_platform = 25;
    public const int tutorial_state_appearance_platform_select = 39;
    public const int tutorial_state_appearance_platform_height = 40;
    public const int tutorial_state_appearance_platform_angle_switch = 41;
    public const int tutorial_state_appearance_platform_angle = 42;
    public const int tutorial_state_appearance_platform_water_activate = 43;
    public const int tutorial_state_appearance_platform_water_height = 44;
    public const int tutorial_state_appearance_platform_water_deactivate = 45;
    public const int tutorial_state_appearance_body = 46;
    public const int tutorial_state_appearance_body_height = 47;
    public const int tutorial_state_appearance_body_angle_switch = 48;
    public const int tutorial_state_appearance_body_angle = 49;
    public const int tutorial_state_appearance_body_rotate = 50;
    public const int tutorial_state_appearance_grid = 27;
    public const int tutorial_state_drawedit = 28;
    public const int tutorial_state_finished = 29;

    /// <summary>
    /// Kept at 100, well apart from the step numbers 0 to 50.
    /// </summary>
    public const int tutorial_state_end_close_and_save = 100;

    private CaptureAndSave snapShot;

    public bool pre_showcase_state_saved;

    //editor-only marketing screenshot tools
    private string temp_save_marketing_screenshot_location = string.Empty;
    /// <summary>
    /// -1 means no feature panel; the editor keys keep this between -1 and 7.
    /// </summary>
    private int screenshot_feature_state = -1;
    private string temp_string = string.Empty;

    /// <summary>
    /// sets default values for variables and tells device to try to run at run
    /// </summary>
    void Start() {
        // Overrides the 0.3 field initialiser with the shared default from ModelCard.
        this.animation_speed = ModelCard.default_animation_speed;
        this.animation_is_looping = true;
        // Application.targetFrameRate is only honoured when vSyncCount is 0, so this line must
        // stay ahead of setting the target.
        QualitySettings.vSyncCount = 0;
        // Starts at 30, matching the fps_touching, fps_notouching and fps_current defaults.
        Application.targetFrameRate = 30;
    }

    /// <summary>
    /// sets this object in a reference variable and stores it so there is no duplication
    /// </summary>
    void Awake() {
        // Unity's bool test on an Object is false for both null and destroyed objects. The first
        // instance becomes persistant, and any later copy, such as one in a reloaded scene,
        // destroys its own GameObject.
        if (!persistant) {
            persistant = this;
        } else {
            Destroy(gameObject);
        }
        //sets it so the players selections are remembered after they go back to the character_selection2.unity screen
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Main loop for app, checks for inputs and makes the menu's do what is expected
    /// </summary>
    void Update()
    {
        // All touch handling, menus, animation and trial timing wait for the model to load. The
        // editor keys further down run either way.
        if (player_loaded)
        {
            //check for touches
            if (Input.touchCount > 0)
            {
                //If the first touch is initial contact
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    Debug.Log("Android: 1st touch press event");
                    userinitialmouse = true;
                    //use touch_one_x | y and previous_x | y to get the change in touch movement
                    touch_x = Input.GetTouch(0).position.x;
                    touch_previous_x = touch_x;
                    touch_x_change = 0.0f;
                    touch_y = Input.GetTouch(0).position.y;
                    touch_previous_y = touch_y;
                    touch_y_change = 0.0f;
                    mouse_initial_press();
                    // Zeroed on every touch begin and every move, so it only measures time since
                    // the last finger activity.
                    fps_touch_down = 0;

                    //prepare touch two too
                    if (Input.touchCount > 1)
                    {
                        touch_two_x = Input.GetTouch(1).position.x;
                        touch_two_x_change = 0.0f;
                        touch_two_previous_x = touch_two_x;
                        touch_two_y = Input.GetTouch(1).position.y;
                        touch_two_y_change = 0.0f;
                        touch_two_previous_y = touch_two_y;
                        // The pinch baseline is taken now, so the first Moved frame measures
                        // change from where the fingers landed rather than from zero.
                        touch_two_previous_distance = get_distance(touch_x, touch_y, touch_two_x, touch_two_y);
                        touch_two_change_in_distance = 0.0f;

                        userinitialmouse = true;
                        touch_two_down = true;

                    }
                }
                //if first touch is moving or stationary
                if (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(0).phase == TouchPhase.Stationary)
                {
                    //update change
                    touch_x = Input.GetTouch(0).position.x;
                    // Positive when the finger moves left. Dividing by Screen.width makes a
                    // full-width drag worth 400 units on any resolution. For example, on a
                    // 1000-pixel-wide screen, moving from x=500 to x=600 gives (500-600)/1000*400
                    // = -40.
                    touch_x_change = (touch_previous_x - touch_x) / Screen.width * 400f;
                    touch_previous_x = touch_x;
                    //update change
                    touch_y = Input.GetTouch(0).position.y;
                    // Same scaling on the vertical axis: a full-height drag is worth 400 units,
                    // and a downward move gives a positive value because screen y grows upward.
                    // For example, on a 2000-pixel-tall screen, y going from 800 to 700 gives
                    // 100/2000*400 = 20.
                    touch_y_change = (touch_previous_y - touch_y) / Screen.height * 400f;
                    touch_previous_y = touch_y;

                    //reset framerate trick
                    fps_touch_down = 0;
                    mouse_action();
                }

                //if touch 1 is being released at the end of the touch
                if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
                {
                    Debug.Log("1st touch release event");
                    //reset game state
                    //need to adjust touch two before the touch is released that way we don't accidentally call the next if statement
                    if (Input.touchCount > 1) {
                        touch_x = Input.GetTouch(1).position.x;
                        touch_previous_x = touch_x;
                        touch_y = Input.GetTouch(1).position.y;
                        touch_previous_y = touch_y;
                        touch_x_change = 0f;
                        touch_y_change = 0f;
                    }
                    // Lifting the first finger also ends the two-finger gesture, even if the
                    // second finger is still down.
                    touch_two_down = false;
                    mouse_release();
                }
            }
            //this is now dependent on more than one touch being on the screen (we can't have the 2nd finger trying to do things when no other finger is there!)
            if (Input.touchCount > 1)
            {
                //if the second touch is initial contact
                if (Input.GetTouch(1).phase == TouchPhase.Began)
                {
                    Debug.Log("2nd touch press event");
                    userinitialmouse = true;
                    //use touch_one_x | y and previous_x | y to get the change in touch movement
                    touch_two_x = Input.GetTouch(1).position.x;
                    touch_two_previous_x = touch_two_x;
                    touch_two_x_change = 0.0f;
                    touch_two_y = Input.GetTouch(1).position.y;
                    touch_two_previous_y = touch_two_y;
                    touch_two_y_change = 0.0f;

                    // The baseline pairs the new second finger with the first finger's last known
                    // position. Without it, the first pinch frame would compare against a stale
                    // distance from an earlier gesture.
                    touch_two_previous_distance = get_distance(touch_x, touch_y, touch_two_x, touch_two_y);
                    touch_two_change_in_distance = 0.0f;

                    touch_two_down = true;
                }
                //if second touch is moving or stationary
                if (Input.GetTouch(1).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Stationary)
                {
                    //update change
                    touch_two_x = Input.GetTouch(1).position.x;
                    touch_two_x_change = (touch_two_previous_x - touch_two_x) / Screen.width * 400f;
                    touch_two_previous_x = touch_two_x;
                    //update change
                    touch_two_y = Input.GetTouch(1).position.y;
                    touch_two_y_change = (touch_two_previous_y - touch_two_y) / Screen.height * 400f;
                    touch_two_previous_y = touch_two_y;
                    //update change in distance
                    touch_two_new_distance = get_distance(touch_x, touch_y, touch_two_x, touch_two_y);
                    // Positive when the fingers pinch together and negative when they spread. For
                    // example, going from 300 pixels apart to 250 gives 50. This block runs after
                    // the first-finger block, so touch_x and touch_y already hold this frame's
                    // first-finger position.
                    touch_two_change_in_distance = touch_two_previous_distance - touch_two_new_distance;
                    touch_two_previous_distance = touch_two_new_distance;
                }
                //if touch 2 is being released at the end of the touch
                if (Input.GetTouch(1).phase == TouchPhase.Ended || Input.GetTouch(1).phase == TouchPhase.Canceled)
                {
                    Debug.Log("2nd touch release event");
                    //reset game state
                    touch_two_down = false;
                    // Lifting the second finger also calls mouse_release, so a release runs
                    // whichever finger lifts.
                    mouse_release();
                }

            }
            // Idle timer for the "hide until touched" buttons. It only counts while touch_released
            // is set and edit mode is off.
            if (touch_released && !model_edit_mode)
            {
                // While one of the saving, frame-rate, options or purchase menus is showing, the
                // timer is zeroed before each frame's add. It therefore never gets past one
                // frame's deltaTime, and the buttons never hide over those menus.
                if (current_game_state == STATE_SAVING_SCENE)
                {
                    drawing_buttons_count = 0;
                }
                if (current_game_state == STATE_SAVING_SCREENSHOT)
                {
                    drawing_buttons_count = 0;
                }
                if (current_game_state == STATE_FPS_MENU)
                {
                    drawing_buttons_count = 0;
                }
                if (current_game_state == STATE_OPTIONS_MENU)
                {
                    drawing_buttons_count = 0;
                }
                if (current_game_state == STATE_IN_APP_PURCHASE_MENU)
                {
                    drawing_buttons_count = 0;
                }

                // Seconds accumulate from deltaTime, so hiding happens after more than 5 seconds
                // regardless of frame rate. The hidden_buttons latch makes deactivate_all_buttons
                // run once rather than every frame.
                drawing_buttons_count += Time.deltaTime;
                if (drawing_buttons_count > 5 && !hidden_buttons)
                {
                    hidden_buttons = true;
                    deactivate_all_buttons();

                }
            }
            // Any nonzero stage means a screenshot sequence is in progress, and it is advanced one
            // step per frame.
            if (save_screenshot_stage != 0)
            {
                run_screenshot_sequence();
            }
            // Only the value 1 plays the animation; any other value leaves the current frame as it
            // is.
            if (animating_model == 1)
            {
                animation_update();
            }

            // The notification keeps running until its time drops to -1 or below.
            if (information_notification_time > -1.0f)
            {
                run_information_notification_message();
            }
            display_selection_info_message();

            fps_changer();
            // Trial time counts down in real seconds, and the label is rewritten every frame. For
            // example, 125.7 seconds shows "2:05".
            if (ModelCard.user_activated_trial == true)
            {
                ModelCard.in_app_purchase_trial_time -= Time.deltaTime;
                minSec = string.Format("{0}:{1:00}", (int)(ModelCard.in_app_purchase_trial_time / 60), (int)(ModelCard.in_app_purchase_trial_time % 60));
                GameObject.Find("lbl_purchase_trial").GetComponent<Text>().text = minSec;
                // Once the time goes below zero, the label is forced to "0" and the trial-expiry
                // handling in ModelCard runs. That happens on every frame the time stays negative
                // and the trial flag stays set.
                if (ModelCard.in_app_purchase_trial_time < 0)
                {
                    GameObject.Find("lbl_purchase_trial").GetComponent<Text>().text = "0";
                    ModelCard.update_in_app_purchase_when_trial_time_is_up();
                }
            }
        }
        if (Application.isEditor)
        {
            if (Input.GetKeyDown(KeyCode.E))
            {
                // Clamped to the range -1 to 7. Seven is the highest feature panel, and -1 leaves
                // every panel hidden.
                screenshot_feature_state++;
                if (screenshot_feature_state > 7)
                {
                    screenshot_feature_state = 7;
                }
                screenshot_feature_display_refresh();
            }
            if (Input.GetKeyDown(KeyCode.W))
            {
                // The lower bound -1 matches the initial value of screenshot_feature_state,
                // meaning no feature panel is shown.
                screenshot_feature_state--;
                if (screenshot_feature_state < -1)
                {
                    screenshot_feature_state = -1;
                }
                screenshot_feature_display_refresh();
            }
            if (Input.GetKeyDown(KeyCode.S))
            {
                // The folder is named after the current resolution, for example 1280x720. Only the
                // four exact sizes listed get a fixed prefix, and any other size uses the plain
                // width-by-height name.
                temp_save_marketing_screenshot_location = Screen.width.ToString() + "x" + Screen.height.ToString();
                if (Screen.width == 1920 && Screen.height == 1080) { temp_save_marketing_screenshot_location = "1080p_" + Screen.width.ToString() + "x" + Screen.height.ToString(); }
                if (Screen.width == 2208 && Screen.height == 1242) { temp_save_marketing_screenshot_location = "5-5_" + Screen.width.ToString() + "x" + Screen.height.ToString(); }
                if (Screen.width == 2732 && Screen.height == 2048) { temp_save_marketing_screenshot_location = "12-9_" + Screen.width.ToString() + "x" + Screen.height.ToString(); }
                if (Screen.width == 2436 && Screen.height == 1125) { temp_save_marketing_screenshot_location = "5-8_" + Screen.width.ToString() + "x" + Screen.height.ToString(); }

                // Each folder level is created in turn before the capture is requested.
                if (!System.IO.Directory.Exists("C:/Users/Owner/Desktop/Marketing Screenshots/"))
                {
                    System.IO.Directory.CreateDirectory("C:/Users/Owner/Desktop/Marketing Screenshots/");
                }
                if (!System.IO.Directory.Exists("C:/Users/Owner/Desktop/Marketing Screenshots/" + ModelCard.app_title + " Screenshots/"))
                {
                    System.IO.Directory.CreateDirectory("C:/Users/Owner/Desktop/Marketing Screenshots/" + ModelCard.app_title + " Screenshots/");
                }
                if (!System.IO.Directory.Exists("C:/Users/Owner/Desktop/Marketing Screenshots/" + ModelCard.app_title + " Screenshots/" + temp_save_marketing_screenshot_location + "/"))
                {
                    System.IO.Directory.CreateDirectory("C:/Users/Owner/Desktop/Marketing Screenshots/" + ModelCard.app_title + " Screenshots/" + temp_save_marketing_screenshot_location + "/");
                }

                // The file name carries the date and the time to the second, so captures in
                // different seconds never overwrite each other.
                ScreenCapture.CaptureScreenshot("C:/Users/Owner/Desktop/Marketing Screenshots/"+ModelCard.app_title+" Screenshots/"+temp_save_marketing_screenshot_location + "/Screen_" + temp_save_marketing_screenshot_location +System.DateTime.Now.ToString("_yyyy-MM-dd_")+System.DateTime.Now.ToString("HH-mm-ss")+ ".png");
                Debug.Log("C:/Users/Owner/Desktop/Marketing Screenshots/" + ModelCard.app_title + " Screenshots/" + temp_save_marketing_screenshot_location + "/Screen_" + temp_save_marketing_screenshot_location + System.DateTime.Now.ToString("_yyyy-MM-dd_") + System.DateTime.Now.ToString("HH-mm-ss") + ".png");
            }
            if (Input.GetKeyDown(KeyCode.M))
            {
                start_save_thumbnail();
                if (!System.IO.Directory.Exists("F:/Photoshop Files/bridaTix Resources/" + ModelCard.app_title + "/"))
                {
                    System.IO.Directory.CreateDirectory("F:/Photoshop Files/bridaTix Resources/" + ModelCard.app_title + "/");
                }
                if (!System.IO.Directory.Exists("F:/Photoshop Files/bridaTix Resources/" + ModelCard.app_title + "/RawThumbs/"))
                {
                    System.IO.Directory.CreateDirectory("F:/Photoshop Files/bridaTix Resources/" + ModelCard.app_title + "/RawThumbs/");
                }
            }
            if (Input.GetKeyDown(KeyCode.P))
            {
                // Clears the purchase, trial and split-test flags and turns the tutorial back on.
                // PlayerPrefs.Save writes them out at once instead of waiting for a normal quit.
                PlayerPrefs.SetInt("bought_full_version", 0);
                PlayerPrefs.SetInt("bought_subscription", 0);
                PlayerPrefs.SetInt("trial_activated", 0);
                PlayerPrefs.SetInt("split_test", 0);
                PlayerPrefs.SetInt("tutorial_is_on", 1);
                PlayerPrefs.Save();
                Debug.Log("Prefs reset");
            }
            if (Input.GetKeyDown(KeyCode.T))
            {
                // Rotates every bone by 20 in turn. Afterwards selected_limb_index is left on the
                // last bone.
                for (int loop = 0; loop < Game.current.model.number_of_bones; loop++)
                {
                    player.selected_limb_index = loop;
                    Debug.Log(loop + ": " + ModelCard.body_bones[loop]);
                    player.change_limb_rotation(20.0f);
                }
                // Steps through every platform material, which leaves current_platform on the last
                // one.
                for (int loop = 0; loop < ModelCard.platform_material_name.Length; loop++)
                {
                    current_platform = loop;
                    cam_control.set_platform(loop);
                }
                // Steps through background indices 0 to 29.
                for (int loop = 0; loop < 30; loop++)
                {
                    cam_control.change_background(loop);
                }
            }
            if (Input.GetKeyDown(KeyCode.B))
            {
                // GameObject.Find returns null if the purchase panel isn't in the loaded scene, so
                // this key then throws.
                GameObject.Find("pnl_purchase_menu").GetComponent<Purchaser>().BuyFullVersion();
            }
            // W is also handled above, so one press both steps the feature panel back and logs the
            // game state.
            if (Input.GetKeyDown(KeyCode.W))
            {
                show_game_state();
            }

        }
    }

    /// <summary>
    /// if the editor, display the screenshot_feature_state values
    /// </summary>
    private void screenshot_feature_display_refresh()
    {
        // Outside the editor, the whole feature panel is collapsed to zero scale.
        if (Application.isEditor)
        {
            // The panel lookups need the scene's UI to be present, which is why this waits for the
            // model to load.
            if (player_loaded)
            {
                GameObject.Find("pnl_screenshot_feature").transform.localScale = new Vector3(1f, 1f, 1f);
                //change the panel here
                GameObject.Find("pnl_screenshot_feature_0").transform.localScale = Vector3.zero;
                GameObject.Find("pnl_screenshot_feature_1").transform.localScale = Vector3.zero;
                GameObject.Find("pnl_screenshot_feature_2").transform.localScale = Vector3.zero;
                GameObject.Find("pnl_screenshot_feature_3").transform.localScale = Vector3.zero;
                GameObject.Find("pnl_screenshot_feature_4").transform.localScale = Vector3.zero;
                GameObject.Find("pnl_screenshot_feature_5").transform.localScale = Vector3.zero;
                GameObject.Find("pnl_screenshot_feature_6").transform.localScale = Vector3.zero;
                GameObject.Find("pnl_screenshot_feature_7").transform.localScale = Vector3.zero;
                // -1 falls to default and leaves all subpanels hidden.
                switch (screenshot_feature_state)
                {
                    case 0:
                        GameObject.Find("pnl_screenshot_feature_0").transform.localScale = new Vector3(1f, 1f, 1f);
                        break;
                    case 1:
                        GameObject.Find("pnl_screenshot_feature_1").transform.localScale = new Vector3(1f, 1f, 1f);
                        break;
                    case 2:
                        GameObject.Find("pnl_screenshot_feature_2").transform.localScale = new Vector3(1f, 1f, 1f);
                        break;
                    case 3:
                        GameObject.Find("pnl_screenshot_feature_3").transform.localScale = new Vector3(1f, 1f, 1f);
                        break;
                    case 4:
                        GameObject.Find("pnl_screenshot_feature_4").transform.localScale = new Vector3(1f, 1f, 1f);
                        break;
                    case 5:
                        GameObject.Find("pnl_screenshot_feature_5").transform.localScale = new Vector3(1f, 1f, 1f);
                        break;
                    case 6:
                        GameObject.Find("pnl_screenshot_feature_6").transform.localScale = new Vector3(1f, 1f, 1f);
                        break;
                    case 7:
                        GameObject.Find("pnl_screenshot_feature_7").transform.localScale = new Vector3(1f, 1f, 1f);
                        break;
                    default:
                        break;
                }
            }
        }
        else
        {
            GameObject.Find("pnl_screenshot_feature").transform.localScale = Vector3.zero;
        }

    }
    /// <summary>
    /// debug tool for checking game states, not used in any other capacity
    /// </summary>
    private void show_game_state()
    {
        // Any value without a named constant, such as 2, reaches default and logs as unidentified.
        switch (current_game_state)
        {
            case STATE_ADJUSTING_MODEL:
                Debug.Log("STATE_ADJUSTING_MODEL");
                break;
            case STATE_NOTHING_SELECTED:
                Debug.Log("STATE_NOTHING_SELECTED");
                break;
            case STATE_ROTATING_JOINT:
                Debug.Log("STATE_ROTATING_JOINT");
                break;
            case STATE_CAMERA_PAN:
                Debug.Log("STATE_CAMERA_PAN");
                break;
            case STATE_CAMERA_ROTATE:
                Debug.Log("STATE_CAMERA_ROTATE");
                break;
            case STATE_CAMERA_FOV:
                Debug.Log("STATE_CAMERA_FOV");
                break;
            case STATE_CAMERA_ANGLE:
                Debug.Log("STATE_CAMERA_ANGLE");
                break;
            case STATE_CAMERA_SPIN:
                Debug.Log("STATE_CAMERA_SPIN");
                break;
            case STATE_CAMERA_DISTANCE:
                Debug.Log("STATE_CAMERA_DISTANCE");
                break;
            case STATE_ADJUSTING_SELECTED:
                Debug.Log("STATE_ADJUSTING_SELECTED");
                break;
            case STATE_DRAWING:
                Debug.Log("STATE_DRAWING");
                break;
            case STATE_SAVING_SCENE:
                Debug.Log("STATE_SAVING_SCENE");
                break;
            case STATE_SAVING_SCREENSHOT:
                Debug.Log("STATE_SAVING_SCREENSHOT");
                break;
            case STATE_EXITING_TO_MAIN_MENU:
                Debug.Log("STATE_EXITING_TO_MAIN_MENU");
                break;
            case STATE_SPEED_CONTROL:
                Debug.Log("STATE_SPEED_CONTROL");
                break;
            case STATE_SCROLLING:
                Debug.Log("STATE_SCROLLING");
                break;
            case STATE_CHANGE_COLORS:
                Debug.Log("STATE_CHANGE_COLORS");
                break;
            case STATE_FPS_MENU:
                Debug.Log("STATE_FPS_MENU");
                break;
            case STATE_IN_APP_PURCHASE_MENU:
                Debug.Log("STATE_IN_APP_PURCHASE_MENU");
                break;
            case STATE_OPTIONS_MENU:
                Debug.Log("STATE_OPTIONS_MENU");
                break;
            case STATE_LIMB_ROLL:
                Debug.Log("STATE_LIMB_ROLL");
                break;
            case STATE_ADJUSTING_FEATURES:
                Debug.Log("STATE_ADJUSTING_FEATURES");
                break;
            case STATE_SHOWCASE_ANIMATIONS:
                Debug.Log("STATE_SHOWCASE_ANIMATIONS");
                break;
            case STATE_SHOWCASE_SKINS:
                Debug.Log("STATE_SHOWCASE_SKINS");
                break;
            default:
                Debug.Log("Unidentified State");
                break;
        }
    }

    /// <summary>
    /// a debug reference, logs the game state when a touch begins
    /// </summary>
    public void mouse_initial_press()
    {
        // Only logs the current game state; it changes nothing.
        show_game_state();
    }
}
