/*
 * Spawns one posable model and moves the scene's state into and out of the shared Game.current
 * record. On Start, LoadSceneData reads the model id from Game.current and spawns that model's
 * prefab. It then either restores a saved record or applies the ModelCard defaults. A saved record
 * covers transforms, camera, four lights, background, platform, water, skins, features and the
 * animation pose. SaveScene and SaveRecent rebuild Game.current, fill it through
 * save_all_player_data, and start a coroutine that hides the GUI, captures the frame as a 200x100
 * JPG thumbnail and then restores the GUI. A_Game_Loop.persistant holds the scene-wide display and
 * UI state that both directions read and write, and ModelCard must be loaded for the current model
 * before its static fields are read.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;

public class Gameplay : MonoBehaviour
{
    //Player Globals
    bool[] bGameBtnState;
    /// <summary>
    /// The spawned model instance; it is null until Start has run, and every save, screenshot and
    /// name path reads it.
    /// </summary>
    GameObject player;
    /// <summary>
    /// Four scene lights set in the Inspector; load and save reach their Light and LightControl
    /// components through GetComponent, so each object needs both.
    /// </summary>
    public GameObject obj_light_0;
    public GameObject obj_light_1;
    public GameObject obj_light_2;
    public GameObject obj_light_3;
    /// <summary>
    /// The model id captured at load; SaveScene, SaveRecent and the version upgrade use it to build
    /// a new Character after Game.current has been replaced.
    /// </summary>
    public int current_model_type;
    public GameObject model_origin;
    /// <summary>
    /// Both are looked up by object name in LoadSceneData, which replaces any value assigned in the
    /// Inspector.
    /// </summary>
    public GameObject playerPlatform;
    public GameObject playerWater;

    /// <summary>
    /// Cached BodyMove of the spawned model, used by the animation coroutines and the screenshot
    /// coroutine.
    /// </summary>
    BodyMove bodymove;
    /// <summary>
    /// Scratch outputs for Color.RGBToHSV when saving lights; only hue and saturation go into the
    /// record.
    /// </summary>
    float temp_h, temp_s, temp_v;
    public string user_input_name;
    /// <summary>
    /// Both textures are created and destroyed inside each run of CaptureScreenShotAtEndOfFrame.
    /// </summary>
    private Texture2D temporary_screenshot, thumbnail_texture;
    private string test_path;
    int thumbnail_width, thumbnail_height;
    /// <summary>
    /// Source pixels per thumbnail pixel along each axis, recomputed from the screen size on every
    /// capture.
    /// </summary>
    float thumbnail_multiplier_width, thumbnail_multiplier_height;
    
  
    void Start()
    {
        LoadSceneData();
    }

    void LoadSceneData() {
        // An out-of-range id falls back to model 0; with 5 models, id 7 becomes 0 before any
        // ModelCard table is indexed.
        if (Game.current.model.model_id >= ModelCard.number_of_models) {
            Game.current.model.model_id = 0;
        }
        // The card must be loaded first, because the prefab name, start pose and every uses_ flag
        // read below come from it.
        ModelCard.load_model_card_information(Game.current.model.model_id);
        ModelCard.load_button_names_and_animations(Game.current.model.model_id);

        // The instance is named "model" plus the id, so id 3 gives "model3", which SendPlayerName
        // returns and PlayerExists receives.
        player = Instantiate(Resources.Load(ModelCard.model_prefab_name[Game.current.model.model_id]), ModelCard.starting_position, ModelCard.starting_rotation) as GameObject;
        player.name = "model" + Game.current.model.model_id;
        Game.current.model.name_of_model = ModelCard.model_name;
        
        current_model_type = Game.current.model.model_id;

        bodymove = player.GetComponent<BodyMove>();
        // Bone references are set here, before any skin, feature or bone-rotation call below reads
        // them.
        player.GetComponent<BodyMove>().set_all_bone_references();

        A_Game_Loop.persistant.PlayerExists(player.name);
        
        // Found by object name; the saved branch and the water calls below need an object called
        // exactly "Main Camera" that has Camera and CamControl components.
        GameObject mainCam = GameObject.Find("Main Camera");
        playerPlatform = GameObject.Find("env_platform_origin");
        playerWater = GameObject.Find("env_water_square");
        

        // A record that has been saved restores the whole scene from Game.current; otherwise the
        // card defaults are used.
        if (Game.current.has_been_saved) {
            // Each saved vector is a three-float array in x, y, z order, as save_all_player_data
            // writes it.
            player.transform.position = new Vector3(Game.current.model.characterPos[0], Game.current.model.characterPos[1], Game.current.model.characterPos[2]);
            player.transform.rotation = Quaternion.Euler(new Vector3(Game.current.model.characterRot[0], Game.current.model.characterRot[1], Game.current.model.characterRot[2]));
            player.transform.localScale = new Vector3(Game.current.model.characterScale[0], Game.current.model.characterScale[1], Game.current.model.characterScale[2]);

            mainCam.transform.position = new Vector3(Game.current.cam.camPos[0], Game.current.cam.camPos[1], Game.current.cam.camPos[2]);
            mainCam.transform.rotation = Quaternion.Euler(new Vector3(Game.current.cam.camRot[0], Game.current.cam.camRot[1], Game.current.cam.camRot[2]));
            mainCam.GetComponent<Camera>().fieldOfView = Game.current.cam.fFieldofView;

            obj_light_0.transform.rotation = Quaternion.Euler(new Vector3(Game.current.light_0.lightRot[0], Game.current.light_0.lightRot[1], Game.current.light_0.lightRot[2]));
            obj_light_0.GetComponent<Light>().intensity = Game.current.light_0.light_intensity;
            // Only hue and saturation are stored, so color value is fixed at 1 and brightness
            // comes from the intensity restored just above.
            obj_light_0.GetComponent<Light>().color = Color.HSVToRGB(Game.current.light_0.light_h, Game.current.light_0.light_s, 1f);
            obj_light_0.GetComponent<LightControl>().loaded_model = true;
            obj_light_1.transform.rotation = Quaternion.Euler(new Vector3(Game.current.light_1.lightRot[0], Game.current.light_1.lightRot[1], Game.current.light_1.lightRot[2]));
            obj_light_1.GetComponent<Light>().intensity = Game.current.light_1.light_intensity;
            obj_light_1.GetComponent<Light>().color = Color.HSVToRGB(Game.current.light_1.light_h, Game.current.light_1.light_s, 1f);
            obj_light_1.GetComponent<LightControl>().loaded_model = true;
            obj_light_2.transform.rotation = Quaternion.Euler(new Vector3(Game.current.light_2.lightRot[0], Game.current.light_2.lightRot[1], Game.current.light_2.lightRot[2]));
            obj_light_2.GetComponent<Light>().intensity = Game.current.light_2.light_intensity;
            obj_light_2.GetComponent<Light>().color = Color.HSVToRGB(Game.current.light_2.light_h, Game.current.light_2.light_s, 1f);
            obj_light_2.GetComponent<LightControl>().loaded_model = true;
            obj_light_3.transform.rotation = Quaternion.Euler(new Vector3(Game.current.light_3.lightRot[0], Game.current.light_3.lightRot[1], Game.current.light_3.lightRot[2]));
            obj_light_3.GetComponent<Light>().intensity = Game.current.light_3.light_intensity;
            obj_light_3.GetComponent<Light>().color = Color.HSVToRGB(Game.current.light_3.light_h, Game.current.light_3.light_s, 1f);
            obj_light_3.GetComponent<LightControl>().loaded_model = true;

            A_Game_Loop.persistant.grid_button(false, Game.current.grid);
            A_Game_Loop.persistant.show_joints_state = Game.current.joints;

            A_Game_Loop.persistant.current_background_hue = Game.current.background_color_h;
            A_Game_Loop.persistant.current_background_saturation = Game.current.background_color_s;
            A_Game_Loop.persistant.current_background_value = Game.current.background_color_v;
            // The background color is rebuilt from the three stored HSV parts before
            // set_background applies the saved background.
            A_Game_Loop.persistant.current_background_color = Color.HSVToRGB(A_Game_Loop.persistant.current_background_hue, A_Game_Loop.persistant.current_background_saturation, A_Game_Loop.persistant.current_background_value);
            A_Game_Loop.persistant.set_background(Game.current.background);

            // A skin option is applied only when the model's card declares it, so models without
            // that option ignore the stored index.
            if (ModelCard.uses_skin_option_1) {
                player.GetComponent<BodyMove>().change_skin_option_1(true, Game.current.skin_option_1);
            }
            if (ModelCard.uses_skin_option_2) {
                player.GetComponent<BodyMove>().change_skin_option_2(true, Game.current.skin_option_2);
            }
            if (ModelCard.uses_skin_option_3) {
                player.GetComponent<BodyMove>().change_skin_option_3(true, Game.current.skin_option_3);
            }
            if(ModelCard.uses_adjustable_features){
                player.GetComponent<BodyMove>().load_adjustable_features(Game.current.model.adjustable_feature_value);
            }

            // Platform -1 is passed when the card has no platform options; the fresh branch does
            // the same.
            if (ModelCard.uses_platform_options) {
                A_Game_Loop.persistant.set_platform(Game.current.platform, false);
            } else {
                A_Game_Loop.persistant.set_platform(-1, false);
            }

            A_Game_Loop.persistant.PlayerExists(player.name);

            A_Game_Loop.persistant.animation_current_clip = Game.current.animation_current_clip;
            A_Game_Loop.persistant.animation_frame = Game.current.animation_frame;

            // Only records with version above 1 hold water and platform transforms. Water is
            // switched on only when that holds, the card uses platforms and water, and the record
            // says water is on; every other path switches it off.
            if (Game.current.version_number > 1) {
                playerWater.transform.position = new Vector3(Game.current.waterPos[0], Game.current.waterPos[1], Game.current.waterPos[2]);
                playerPlatform.transform.position = new Vector3(Game.current.platformPos[0], Game.current.platformPos[1], Game.current.platformPos[2]);
                playerPlatform.transform.rotation = Quaternion.Euler(new Vector3(Game.current.platformRot[0], Game.current.platformRot[1], Game.current.platformRot[2]));

                if (ModelCard.uses_platform_options) {
                    if (ModelCard.uses_water) {
                        if (Game.current.water_is_on) {
                            mainCam.GetComponent<CamControl>().enable_water();
                        }
                        else {
                            mainCam.GetComponent<CamControl>().disable_water();
                        }
                    }
                    else {
                        mainCam.GetComponent<CamControl>().disable_water();
                    }
                }
                else {
                    mainCam.GetComponent<CamControl>().disable_water();
                }
            }
            else {
                mainCam.GetComponent<CamControl>().disable_water();
            }

            // Restoring the pose needs a frame to pass, so bone data is loaded in a coroutine
            // after the Animator has posed the model.
            StartCoroutine(load_animation_then_bone_rotations()); // this enables then disables, and re-draws. 

        } 
        else {
            // A fresh record gets its bone arrays sized to the model's bone count here, before any
            // save copies bones into them.
            Game.current.model.initialize_bones(Game.current.model.number_of_bones);

            // A fresh scene is named after the model until a save replaces that name.
            Game.current.users_game_name = Game.current.model.name_of_model;
            A_Game_Loop.persistant.player_name = Game.current.users_game_name;
            A_Game_Loop.persistant.PlayerExists(player.name);
            Camera.main.transform.position = ModelCard.default_camera_position;
            Camera.main.transform.rotation = ModelCard.default_camera_rotation;
            Camera.main.GetComponent<Camera>().fieldOfView = ModelCard.default_camera_fov;

            obj_light_0.GetComponent<Light>().intensity = ModelCard.default_light_0_intensity;
            obj_light_0.GetComponent<LightControl>().update_light_color();
            obj_light_0.GetComponent<LightControl>().show(false);
            obj_light_1.GetComponent<Light>().intensity = ModelCard.default_light_1_intensity;
            obj_light_1.GetComponent<LightControl>().update_light_color();
            obj_light_1.GetComponent<LightControl>().show(false);
            obj_light_2.GetComponent<Light>().intensity = ModelCard.default_light_2_intensity;
            obj_light_2.GetComponent<LightControl>().update_light_color();
            obj_light_2.GetComponent<LightControl>().show(false);
            obj_light_3.GetComponent<Light>().intensity = ModelCard.default_light_3_intensity;
            obj_light_3.GetComponent<LightControl>().update_light_color();
            obj_light_3.GetComponent<LightControl>().show(false);

            // With in-app skins locked, every used skin option is set to index 0 instead of the
            // card defaults.
            if (ModelCard.in_app_purchase_skins_are_unlocked) {
                if (ModelCard.uses_skin_option_1) {
                    player.GetComponent<BodyMove>().change_skin_option_1(true, ModelCard.default_skin_option_1);
                }
                if (ModelCard.uses_skin_option_2) {
                    player.GetComponent<BodyMove>().change_skin_option_2(true, ModelCard.default_skin_option_2);
                }
                if (ModelCard.uses_skin_option_3) {
                    player.GetComponent<BodyMove>().change_skin_option_3(true, ModelCard.default_skin_option_3);
                }
            }
            else {
                if (ModelCard.uses_skin_option_1) {
                    player.GetComponent<BodyMove>().change_skin_option_1(true, 0);
                }
                if (ModelCard.uses_skin_option_2) {
                    player.GetComponent<BodyMove>().change_skin_option_2(true, 0);
                }
                if (ModelCard.uses_skin_option_3) {
                    player.GetComponent<BodyMove>().change_skin_option_3(true, 0);
                }
            }

            if (ModelCard.uses_adjustable_features) {
                // The record and BodyMove each get one feature slot per label on the card, and
                // every slot starts at 0.
                Game.current.model.initialize_adjustable_features(ModelCard.adjustable_feature_label.Length);
                player.GetComponent<BodyMove>().adjustable_feature_value = new float[ModelCard.adjustable_feature_label.Length];
                for(int i = 0; i < ModelCard.adjustable_feature_label.Length; i++) {
                    player.GetComponent<BodyMove>().adjustable_feature_value[i] = 0;
                }
            }

            if (ModelCard.uses_platform_options) {
                if (ModelCard.uses_water) {
                    // A default platform of 0 on a water model means water on and no platform
                    // (-1); any other default shows that platform and uses the card's initial
                    // water flag.
                    if (ModelCard.default_platform == 0) {
                        mainCam.GetComponent<CamControl>().enable_water();
                        A_Game_Loop.persistant.set_platform(-1, false);
                    }
                    else {
                        A_Game_Loop.persistant.set_platform(ModelCard.default_platform, false);

                        if (ModelCard.initial_water_is_on) {
                            mainCam.GetComponent<CamControl>().enable_water();
                        }
                        else {
                            mainCam.GetComponent<CamControl>().disable_water();
                        }
                    }
                }
                else {
                    A_Game_Loop.persistant.set_platform(ModelCard.default_platform, false);
                    mainCam.GetComponent<CamControl>().disable_water();
                }
            }
            else {
                A_Game_Loop.persistant.set_platform(-1, false);
                mainCam.GetComponent<CamControl>().disable_water();
            }

            A_Game_Loop.persistant.set_background(ModelCard.default_background);

            // Initialize animation states and frames 
            StartCoroutine(set_initial_animation_and_frame());

        }

        // Both branches leave the game in the model-adjusting state.
        A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_MODEL);
    }

    /// <summary>
    /// Plays the saved clip at the saved normalized time and waits for the end of the frame so the
    /// Animator has posed the bones. It then disables the Animator so the saved bone values applied
    /// next are not overwritten.
    /// </summary>
    IEnumerator load_animation_then_bone_rotations() {
        bodymove.anim = bodymove.GetComponent<Animator>();
        bodymove.anim.Play(ModelCard.animation_name[A_Game_Loop.persistant.animation_current_clip], -1, A_Game_Loop.persistant.animation_frame); // first param is layer (-1 is the default for all layers for this am) & second is normalized time (0.0 - 1.0+) which allows to go faster than full animation length 
        Debug.Log("RAN IT");
        yield return new WaitForEndOfFrame();
        Debug.Log("RAN IT");
        bodymove.anim.enabled = false;
        player.GetComponent<BodyMove>().load_all_bone_rotations(Game.current.model.characterBoneRotations);
        // Bone positions exist only in records with version above 1; older records restore
        // rotations only.
        if (Game.current.version_number > 1) {
            player.GetComponent<BodyMove>().load_all_bone_positions(Game.current.model.characterBonePositions);
        }

        // An older record is replaced by a fresh, empty one for the same model after the scene has
        // been loaded from it. The scene keeps what was loaded, and the next save writes the
        // current structure.
        if (Game.current.version_number < ModelCard.current_version_number) { //for if new cam values are added or file structure changes
            Debug.Log("Re-initializing Game() after loading everything into scene.");
            Game.current = new Game();
            Game.current.model = new Character(current_model_type);
            Game.current.cam = new CameraInfo();
            Game.current.light_0 = new SaveLight();
            Game.current.light_1 = new SaveLight();
            Game.current.light_2 = new SaveLight();
            Game.current.light_3 = new SaveLight();
            ModelCard.load_model_card_information(Game.current.model.model_id);
            Game.current.model.initialize_bones(Game.current.model.number_of_bones);
        }
    }

    /// <summary>
    /// Same play, wait and disable sequence as the load path, used for a fresh scene that has no
    /// saved bones to apply.
    /// </summary>
    IEnumerator set_initial_animation_and_frame() {
        bodymove.anim = bodymove.GetComponent<Animator>();
        bodymove.anim.Play(ModelCard.animation_name[A_Game_Loop.persistant.animation_current_clip], -1, A_Game_Loop.persistant.animation_frame); // first param is layer (-1 is the default for all layers for this am) & second is normalized time (0.0 - 1.0+) which allows to go faster than full animation length 
        Debug.Log("RAN IT");
        yield return new WaitForEndOfFrame();
        Debug.Log("RAN IT");
        bodymove.anim.enabled = false;
    }

    /// <summary>
    /// Copies the live scene into Game.current; it expects Game.current with its model, cam and
    /// four lights already allocated and the bone arrays sized, as SaveScene and SaveRecent prepare
    /// them.
    /// </summary>
    public void save_all_player_data() {
        GameObject mainCam = GameObject.Find("Main Camera");

        // Stamping the current version means a later load of this record skips the upgrade in
        // load_animation_then_bone_rotations.
        Game.current.version_number = ModelCard.current_version_number;
        Game.current.users_game_name = Game.current.model.name_of_model + System.DateTime.Now.ToString(" MM/dd/yy");
        // The timestamp uses only underscores and hyphens, and SaveScene passes it to the
        // screenshot coroutine as the thumbnail file name.
        Game.current.save_time_stamp = "Save" + System.DateTime.Now.ToString("_yyyy-MM-dd_") + System.DateTime.Now.ToString("HH-mm-ss");
        Game.current.background = A_Game_Loop.persistant.current_background;
        Game.current.background_color_h = A_Game_Loop.persistant.current_background_hue;
        Game.current.background_color_s = A_Game_Loop.persistant.current_background_saturation;
        Game.current.background_color_v = A_Game_Loop.persistant.current_background_value;
        Game.current.platform = A_Game_Loop.persistant.current_platform_id;

        Game.current.skin_option_1 = A_Game_Loop.persistant.current_skin_option_1;
        Game.current.skin_option_2 = A_Game_Loop.persistant.current_skin_option_2;
        Game.current.skin_option_3 = A_Game_Loop.persistant.current_skin_option_3;

        // Rotations are stored as Euler angles and restored through Quaternion.Euler in
        // LoadSceneData.
        Game.current.model.characterPos = new float[3] { player.transform.position.x, player.transform.position.y, player.transform.position.z };
        Game.current.model.characterRot = new float[3] { player.transform.eulerAngles.x, player.transform.eulerAngles.y, player.transform.eulerAngles.z };
        Game.current.model.characterScale = new float[3] { player.transform.localScale.x, player.transform.localScale.y, player.transform.localScale.z };

        // BodyMove returns one vector per bone; the helpers below copy the first number_of_bones
        // of them into the record's arrays.
        SaveAllBoneRotations(player.GetComponent<BodyMove>().save_bone_rotations());
        SaveAllBonePositions(player.GetComponent<BodyMove>().save_bone_positions());
        if (ModelCard.uses_adjustable_features) {
            Game.current.model.adjustable_feature_value = player.GetComponent<BodyMove>().adjustable_feature_value;
        }

        Game.current.cam.camPos = new float[3] { mainCam.transform.position.x, mainCam.transform.position.y, mainCam.transform.position.z };
        Game.current.cam.camRot = new float[3] { mainCam.transform.eulerAngles.x, mainCam.transform.eulerAngles.y, mainCam.transform.eulerAngles.z };
        Game.current.cam.fFieldofView = mainCam.GetComponent<Camera>().fieldOfView;

        Game.current.light_0.lightRot = new float[3] { obj_light_0.transform.eulerAngles.x, obj_light_0.transform.eulerAngles.y, obj_light_0.transform.eulerAngles.z };
        Game.current.light_0.light_intensity = obj_light_0.GetComponent<Light>().intensity;
        // The value part is read but not stored; LoadSceneData restores color with value 1.
        Color.RGBToHSV(obj_light_0.GetComponent<Light>().color, out temp_h, out temp_s, out temp_v);
        Game.current.light_0.light_h = temp_h;
        Game.current.light_0.light_s = temp_s;
        temp_v = 1f;
        Game.current.light_1.lightRot = new float[3] { obj_light_1.transform.eulerAngles.x, obj_light_1.transform.eulerAngles.y, obj_light_1.transform.eulerAngles.z };
        Game.current.light_1.light_intensity = obj_light_1.GetComponent<Light>().intensity;
        Color.RGBToHSV(obj_light_1.GetComponent<Light>().color, out temp_h, out temp_s, out temp_v);
        Game.current.light_1.light_h = temp_h;
        Game.current.light_1.light_s = temp_s;
        temp_v = 1f;
        Game.current.light_2.lightRot = new float[3] { obj_light_2.transform.eulerAngles.x, obj_light_2.transform.eulerAngles.y, obj_light_2.transform.eulerAngles.z };
        Game.current.light_2.light_intensity = obj_light_2.GetComponent<Light>().intensity;
        Color.RGBToHSV(obj_light_2.GetComponent<Light>().color, out temp_h, out temp_s, out temp_v);
        Game.current.light_2.light_h = temp_h;
        Game.current.light_2.light_s = temp_s;
        temp_v = 1f;
        Game.current.light_3.lightRot = new float[3] { obj_light_3.transform.eulerAngles.x, obj_light_3.transform.eulerAngles.y, obj_light_3.transform.eulerAngles.z };
        Game.current.light_3.light_intensity = obj_light_3.GetComponent<Light>().intensity;
        Color.RGBToHSV(obj_light_3.GetComponent<Light>().color, out temp_h, out temp_s, out temp_v);
        Game.current.light_3.light_h = temp_h;
        Game.current.light_3.light_s = temp_s;
        temp_v = 1f;

        Game.current.grid = A_Game_Loop.persistant.grid_state;
        Game.current.joints = A_Game_Loop.persistant.show_joints_state;
        Game.current.background = A_Game_Loop.persistant.current_background;

        Game.current.animation_current_clip = A_Game_Loop.persistant.animation_current_clip;
        Game.current.animation_frame = A_Game_Loop.persistant.animation_frame;

        // This flag sends the next LoadSceneData of this record down the restore branch.
        Game.current.has_been_saved = true;
        Game.current.water_is_on = A_Game_Loop.persistant.water_is_on;
        Game.current.waterPos = new float[3] { playerWater.transform.position.x, playerWater.transform.position.y, playerWater.transform.position.z };
        Game.current.platformPos = new float[3] { playerPlatform.transform.position.x, playerPlatform.transform.position.y, playerPlatform.transform.position.z };
        Game.current.platformRot = new float[3] { playerPlatform.transform.eulerAngles.x, playerPlatform.transform.eulerAngles.y, playerPlatform.transform.eulerAngles.z };
    }

    /// <summary>
    /// Restores the button set for the current mode once a screenshot is done; edit mode also goes
    /// back to the adjusting state.
    /// </summary>
    public void activate_gui_after_screenshot() {
        if (A_Game_Loop.persistant.model_edit_mode) {
            A_Game_Loop.persistant.activate_edit_mode_buttons();
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_MODEL);
        }
        else {
            A_Game_Loop.persistant.activate_draw_mode_buttons();
        }
    }

    /// <summary>
    /// Saves to a new record. The record is rebuilt, filled and written, and a timestamp-named
    /// thumbnail is captured.
    /// </summary>
    public void SaveScene()
    {
        // A new Game replaces the previous record, so no value from the loaded record carries over
        // unless the scene still shows it.
        Game.current = new Game();
        Game.current.model = new Character(current_model_type);
        Game.current.cam = new CameraInfo();
        Game.current.light_0 = new SaveLight();
        Game.current.light_1 = new SaveLight();
        Game.current.light_2 = new SaveLight();
        Game.current.light_3 = new SaveLight();
        // Reloading the card gives number_of_bones and model_name for this model before the arrays
        // are sized and the name is set.
        ModelCard.load_model_card_information(Game.current.model.model_id);
        Game.current.model.initialize_bones(Game.current.model.number_of_bones);
        Game.current.model.name_of_model = ModelCard.model_name;

        save_all_player_data();
        // The coroutine runs until its first yield now, hiding the GUI and joints; the capture and
        // file writes happen at the end of the frame, after SaveLoad.Save and the rest of this
        // method.
        StartCoroutine(CaptureScreenShotAtEndOfFrame(Game.current.save_time_stamp));
        SaveLoad.Save();
        SaveLoad.SaveRecentAdd();
        A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_MODEL);
        A_Game_Loop.persistant.display_information_notification_message("State Saved!");

        // With save_and_exit set, the save is followed by leaving for the MainMenu scene.
        if (A_Game_Loop.persistant.save_and_exit) {
            A_Game_Loop.persistant.player_loaded = false;
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_MODEL);
            SceneManager.LoadScene("MainMenu");
        }
    }

    /// <summary>
    /// Rebuilds and fills Game.current like SaveScene, but only writes the thumbnail under the
    /// recent name; SaveLoad.Save is not called here.
    /// </summary>
    public void SaveRecent() {
        Game.current = new Game();
        Game.current.model = new Character(current_model_type);
        Game.current.cam = new CameraInfo();
        Game.current.light_0 = new SaveLight();
        Game.current.light_1 = new SaveLight();
        Game.current.light_2 = new SaveLight();
        Game.current.light_3 = new SaveLight();
        ModelCard.load_model_card_information(Game.current.model.model_id);
        Game.current.model.initialize_bones(Game.current.model.number_of_bones);

        save_all_player_data();
        StartCoroutine(CaptureScreenShotAtEndOfFrame("Load_Recent_Thumb"));
        A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_MODEL);
    }

    /// <summary>
    /// Flattens each bone's rotation into row i of the record's two-dimensional array, columns 0 to
    /// 2 holding x, y, z.
    /// </summary>
    void SaveAllBoneRotations(Vector3[] boneRots) {
        Debug.Log("Game.current.model.number_of_bones: " + Game.current.model.number_of_bones + ", Game.current.model.characterBoneRotations.GetLength(0): " + Game.current.model.characterBoneRotations.GetLength(0));
        for (int i = 0; i < Game.current.model.number_of_bones; i++) {
            Game.current.model.characterBoneRotations[i, 0] = boneRots[i].x;
            Game.current.model.characterBoneRotations[i, 1] = boneRots[i].y;
            Game.current.model.characterBoneRotations[i, 2] = boneRots[i].z;
        }
    }

    /// <summary>
    /// Same layout as SaveAllBoneRotations, for bone positions; both loop to the record's bone
    /// count, not to the array length passed in.
    /// </summary>
    void SaveAllBonePositions(Vector3[] bonePots) {
        for (int i = 0; i < Game.current.model.number_of_bones; i++) {
            Game.current.model.characterBonePositions[i, 0] = bonePots[i].x;
            Game.current.model.characterBonePositions[i, 1] = bonePots[i].y;
            Game.current.model.characterBonePositions[i, 2] = bonePots[i].z;
        }
    }
    
    /// <summary>
    /// Fills Game.current and captures the recent thumbnail, registers it as recent, then leaves
    /// for the MainMenu scene.
    /// </summary>
    public void GoBackToMainMenu()
    {
        SaveRecent();
        SaveLoad.SaveRecentAdd();
        A_Game_Loop.persistant.player_loaded = false;
        A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_MODEL);
        SceneManager.LoadScene("MainMenu");
    }

    /// <summary>
    /// Leaves for the MainMenu scene without saving anything.
    /// </summary>
    public void Return2Start() {
        A_Game_Loop.persistant.player_loaded = false;
        A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_MODEL);
        SceneManager.LoadScene("MainMenu");
    }

    /// <summary>
    /// Hides the grid, buttons, joints and model renderer state for the capture, waits for the
    /// frame to finish rendering, then reads the screen. It writes a shrunk copy to the Thumbnails
    /// folder and restores everything it hid.
    /// </summary>
    private IEnumerator CaptureScreenShotAtEndOfFrame(string screenshot_name) {
        GameObject.Find("Cam_ShowGrid").GetComponent<GridControl>().disable_grid_and_screenshot_for_screenshot();
        A_Game_Loop.persistant.deactivate_all_buttons();
        A_Game_Loop.persistant.taking_a_screenshot = true;
        player.GetComponent<BodyMove>().enable_or_disable_model_renderer();
        bodymove.hide_joints_for_screenshot();
        // Waiting for the end of the frame makes ReadPixels see the frame rendered without the GUI
        // that was hidden above.
        yield return new WaitForEndOfFrame();

        thumbnail_width = 200;
        thumbnail_height = 100;
        thumbnail_texture = new Texture2D(thumbnail_width, thumbnail_height);
        temporary_screenshot = new Texture2D(Screen.width, Screen.height);
        temporary_screenshot.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        // On a 1920x1080 screen the steps are 1915/200 = 9.575 and 1075/100 = 10.75. The last
        // samples are x = floor(199*9.575) = 1905 and y = floor(99*10.75) = 1064, so the 5-pixel
        // margin keeps reads inside the screen.
        thumbnail_multiplier_width = (Screen.width - 5f) / thumbnail_width;
        thumbnail_multiplier_height = (Screen.height - 5f) / thumbnail_height;
        // Nearest-pixel sampling into a fixed 200x100 image, so the screen's aspect ratio is not
        // kept.
        for (int i = 0; i < thumbnail_width; i++) {
            for (int j = 0; j < thumbnail_height; j++) {
                thumbnail_texture.SetPixel(i, j, temporary_screenshot.GetPixel(Mathf.FloorToInt(i*thumbnail_multiplier_width), Mathf.FloorToInt(j*thumbnail_multiplier_height)));
            }
        }
        // Apply uploads the pixels set above before the texture is encoded to JPG.
        thumbnail_texture.Apply();

        byte[] bytes = thumbnail_texture.EncodeToJPG();
        string imgPath = Application.persistentDataPath;
        
        if (!Directory.Exists(Application.persistentDataPath + "/Thumbnails/")) {
            Directory.CreateDirectory(Application.persistentDataPath + "/Thumbnails/");
        }
        // A recent-only capture writes one file; a named save writes the named thumbnail and also
        // overwrites the recent thumbnail with the same image.
        if (screenshot_name == "Load_Recent_Thumb") {
            File.WriteAllBytes(imgPath + "/Thumbnails/Load_Recent_Thumb" + ".jpg", bytes);
        }
        else {
            File.WriteAllBytes(imgPath + "/Thumbnails/" + screenshot_name + ".jpg", bytes);
            File.WriteAllBytes(imgPath + "/Thumbnails/Load_Recent_Thumb" + ".jpg", bytes);
        }
        
        DestroyObject(temporary_screenshot);
        DestroyObject(thumbnail_texture);

        // Reverses the hiding steps from the start of the coroutine, then reselects the limb and
        // restores the mode's buttons.
        A_Game_Loop.persistant.taking_a_screenshot = false;
        player.GetComponent<BodyMove>().enable_or_disable_model_renderer();
        GameObject.Find("Cam_ShowGrid").GetComponent<GridControl>().enable_grid_or_screenshot_after_thumbnail();
        bodymove.MarkSelectedLimb();
        activate_gui_after_screenshot();
    }

    void OnApplicationQuit()
    {
    }

    /// <summary>
    /// Returns the instance name set in LoadSceneData, "model" followed by the model id.
    /// </summary>
    public string SendPlayerName() {
        return player.name;
    }

    public void SetBoneTransform() {

    }
}
