/*
 * Supplies the crocodile app's settings by writing them into the shared static ModelCard state and
 * into UI objects found by name: menu entries and credits, per-model camera and lighting defaults,
 * skin material tables, animation clip lists with their button labels, bone lists, and the
 * platform and background choices. One instance is kept across scene loads through the static
 * persistant reference. Callers pick a model by id through get_main_menu_info,
 * load_model_default_info and load_animations_skins_backgrounds_and_labels. Ids 0 and 1 must line
 * up across the prefab name array, the menu buttons and both switch statements. The field c is
 * shared state: each animation loader resets it to 0 and set_ani_name_label advances it, so it
 * ends equal to the number of clips written.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Nothing here returns a value, so all of its effect lies in ModelCard's static fields, the UI
/// objects it finds by name, and A_Game_Loop.persistant.
/// </summary>
public class zCrocodileCard : MonoBehaviour
{
    /// <summary>
    /// Static reference to the instance that claimed it first in Awake, readable by any other code
    /// without a scene lookup.
    /// </summary>
    public static zCrocodileCard persistant;

    /// <summary>
    /// Next free slot for set_ani_name_label, used both as the index into ModelCard.animation_name
    /// and as the suffix of the lbl_anim_ object name. It ends at 54 after the list for model 0 and
    /// at 14 after the list for model 1.
    /// </summary>
    int c = 0; // my counter.

    /// <summary>
    /// Product identifier for the full-version in-app purchase, kept public so other code can refer
    /// to it without an instance.
    /// </summary>
    public const string iap_full_version = "com.mivomex.crocodilemannequin.fullversion";

    // Use this for initialization
    void Awake()
    {
        // A UnityEngine.Object converts to false when it is null or destroyed. So the first Awake
        // to run stores itself, and any later copy destroys its own GameObject.
        if (!persistant)
        {
            persistant = this;
        }
        else
        {
            Destroy(gameObject);
        }

        // Keeps the stored instance alive across scene loads, so the static reference stays valid
        // after a scene change.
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
    /// Fills the menu-level settings: feature flags, titles, the model list with its prefab paths
    /// and select buttons, and the credits. grid_model_content_size must be active in the scene
    /// when this runs, because GameObject.Find returns null otherwise and the GetComponent call
    /// then throws.
    /// </summary>
    public void get_main_menu_info()
    {


        // App-wide switches; uses_water is set here and again inside each model case of
        // load_model_default_info.
        ModelCard.contains_in_app_purchases = true;
        ModelCard.activate_split_test = false;

        ModelCard.contains_trial = false;

        ModelCard.uses_water = true;
        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;
        ModelCard.app_title = "Crocodile Mannequin";
        ModelCard.app_subject = "Crocodiles";
        ModelCard.app_description = "Adjustable 3D Crocodiles for Artists.";

        ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_crocodile"; // This image will show up in the app purchase page.

        // number_of_models sizes model_prefab_name just below, so it has to be set first. Its two
        // ids, 0 and 1, are also the switch cases in both per-model loaders.
        ModelCard.number_of_models = 2;

        ModelCard.choose_model_screen_title = "Choose a Crocodile!";

        ModelCard.model_prefab_name = new string[ModelCard.number_of_models];

        ModelCard.model_prefab_name[0] = "Models/3dx_js_crocodile";
        ModelCard.model_prefab_name[1] = "Models/3dx_proto_crocodile";

        // RectOffset takes left, right, top and bottom in that order. This gives the model grid
        // 150 units of left padding, 15 right, 2 top and 5 bottom.
        GameObject.Find("grid_model_content_size").GetComponent<HorizontalLayoutGroup>().padding = new RectOffset(150, 15, 2, 5); // sets the padding of the model grid.

        // Arguments are the model id, a display name, a thumbnail resource path, then a number and
        // a size; both models pass 250 and 200 by 120.
        ModelCard.model_select_add(0, "Nile Crocodile", "Model_Resources/img_thumb_nilecroc", 250, new Vector2(200f, 120f));
        ModelCard.model_select_add(1, "Mugger Crocodile", "Model_Resources/img_thumb_muggercroc", 250, new Vector2(200f, 120f));

        // Runs after both model_select_add calls, so it sees the full set of buttons added above.
        ModelCard.disable_the_rest_of_model_select_buttons();

        // credit_start opens a block that credit_end closes. Each credit_add in between passes a
        // model name, two more strings, the numbers 150 and 90, and the same thumbnail path the
        // select button uses.
        ModelCard.credit_start(15);
        ModelCard.credit_add("Nile Crocodile", "Alex Modeler", "https://assetstore.unity.com/packages/3d/characters/animals/complete-a-modeler-animals-pack-64924?aid=YOUR_AFFILIATE_ID", 150f, 90f, "Model_Resources/img_thumb_nilecroc");
        ModelCard.credit_add("Mugger Crocodile", "Protofactor", "https://assetstore.unity.com/packages/3d/characters/animals/animals-full-pack-5032?aid=YOUR_AFFILIATE_ID", 150f, 90f, "Model_Resources/img_thumb_muggercroc");
        
        // Placed before credit_end, so the platform and background lists are already filled while
        // the menu is showing. load_animations_skins_backgrounds_and_labels loads them again for
        // each model.
        load_background_and_platform_options_of_crocodiles();

        ModelCard.credit_end();
    }

    /// <summary>
    /// Sets the scene defaults for id 0 or 1: name, spawn transform, camera pose and field of view,
    /// skin layout, water and platform flags, default platform and background, light intensities,
    /// and the bone list. Both cases assign the same set of fields. ModelCard's fields are static,
    /// so a new case that skips one leaves the previous model's value in place.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        switch (model_id)
        {
            
            
            
            
            
            case 0: // NILE CROCODILE
                ModelCard.model_name = "Nile Crocodile";
                
                ModelCard.starting_position = new Vector3(0f, 0f, 0f);
                // Euler angles are in degrees, so -90 about Y turns the model a quarter turn.
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -90f, 0f));

                // Default camera pose. Both models share a field of view of 13.87 and differ only
                // slightly in position and rotation.
                ModelCard.default_camera_position = new Vector3(-9.51f, 2.86f, 5.78f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(12.75f, 123.34f, 0f));
                ModelCard.default_camera_fov = 13.87f;

                // Separate camera pose used for the skin showcase, given as position, rotation and
                // a final value of 1.54.
                ModelCard.camera_showcase_skin(new Vector3(-49.70f, 25.40f, 31.20f), Quaternion.Euler(new Vector3(23.374f, 122.266f, 0f)), 1.54f);

                ModelCard.uses_skin_option_1 = true;
                ModelCard.number_of_free_skin_option_1 = 1;
                ModelCard.default_skin_option_1 = 1;
                // Needs one entry per material slot. Its length must equal the first dimension of
                // skin_option_1_materials, which load_skin_options_of_js_crocodile sets to 2.
                ModelCard.skin_option_1_bodypart_name = new string[2]; // number of materials are what is defined here.
                ModelCard.skin_option_1_bodypart_name[0] = "CrocodileMiddlePoly";
                ModelCard.skin_option_1_bodypart_name[1] = "CrocodileMiddlePoly";

                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;

                ModelCard.uses_platform_options = true;
                ModelCard.uses_water = true;

                // Water stays available as an option but starts switched off.
                ModelCard.initial_water_is_on = false;

                ModelCard.default_platform = 6;
                ModelCard.default_background = 23;

                // Only light 0 is on by default, at intensity 1; lights 1 to 3 start at 0.
                ModelCard.default_light_0_intensity = 1f;
                ModelCard.default_light_1_intensity = 0f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;

                // Model 0 uses the 76-bone list; model 1 uses its own 36-bone list.
                set_body_part_names_and_order_of_js_crocodile();

                break;
            
            
            
            
            
            case 1: // MUGGER CROCODILE
                ModelCard.model_name = "Mugger Crocodile";
                
                // The crocodile models are by ProtoFactor
                
                ModelCard.starting_position = new Vector3(0f, 0f, 0f);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -90f, 0f));

                ModelCard.default_camera_position = new Vector3(-10.04f, 2.51f, 5.20f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(9.90f, 120.40f, 0f));
                ModelCard.default_camera_fov = 13.87f;

                ModelCard.camera_showcase_skin(new Vector3(-49.70f, 25.40f, 31.20f), Quaternion.Euler(new Vector3(23.448f, 122.624f, 0f)), 1.54f);

                ModelCard.uses_skin_option_1 = true;
                ModelCard.number_of_free_skin_option_1 = 1;
                ModelCard.default_skin_option_1 = 1;
                // A single material slot, so the materials table for model 1 has a first dimension
                // of 1.
                ModelCard.skin_option_1_bodypart_name = new string[1]; // number of materials are what is defined here.
                ModelCard.skin_option_1_bodypart_name[0] = "SK_Crocodile_LOD0";
                
                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;

                ModelCard.uses_platform_options = true;
                ModelCard.uses_water = true;

                ModelCard.initial_water_is_on = false;

                ModelCard.default_platform = 5;
                ModelCard.default_background = 24;

                ModelCard.default_light_0_intensity = 1f;
                ModelCard.default_light_1_intensity = 0f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;

                set_body_part_names_and_order_of_protofactor_crocodile();

                break;
        
            
            
            
            // Ids other than 0 and 1 go to ModelCard.load_default_values, so no crocodile-specific
            // values are set.
            default:
                // we should never get here, but just in case.
                ModelCard.load_default_values();
                break;


        }
    }

    /// <summary>
    /// Loads the parts that depend on the chosen model and on the UI: clip names with their button
    /// labels, and the skin material tables. Shared steps follow the switch. Unknown ids skip the
    /// model-specific part but still run the two calls after it.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {        
        switch (model_id)
        {
            
            
            case 0:
                load_button_names_and_animations_of_js_crocodile();
                load_skin_options_of_js_crocodile();
                break;
            
            
            case 1:
                load_button_names_and_animations_of_protofactor_crocodile();
                load_skin_options_of_protofactor_crocodile();
                break;

            
            
            default:
                break;
        }
        
        // Runs for every id and rebuilds the same lists that get_main_menu_info already loaded.
        load_background_and_platform_options_of_crocodiles();
        // Called last, after this model's skin tables are in place.
        ModelCard.disable_all_skin_buttons_we_dont_need();
        

    }


    /// <summary>
    /// The table is indexed as [material slot, skin]. Rows 0 and 1 match the two
    /// skin_option_1_bodypart_name entries, and each of the 11 columns is one skin choice. Every
    /// column needs both rows: column 1 pairs the normal body material with the normal eye
    /// material, while column 9 uses the gold material for both slots.
    /// </summary>
    public static void load_skin_options_of_js_crocodile()
    {
        ModelCard.skin_option_1_materials = new string[2, 11];

        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_crocodile_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_crocodile_normal";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_crocodile_normalwet";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_crocodile_green";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_crocodile_greenwet";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_crocodile_dark";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_crocodile_blue";
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_crocodile_ultragreen";
        ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/mat_crocodile_yellow";
        ModelCard.skin_option_1_materials[0, 9] = "Materials_Models/mat_crocodile_gold";
        ModelCard.skin_option_1_materials[0, 10] = "Materials_Models/mat_silhouette";
                      
        ModelCard.skin_option_1_materials[1, 0] = "Materials_Models/mat_crocodile_mannequin";
        ModelCard.skin_option_1_materials[1, 1] = "Materials_Models/mat_crocodile_normaleye";
        ModelCard.skin_option_1_materials[1, 2] = "Materials_Models/mat_crocodile_normaleye";
        ModelCard.skin_option_1_materials[1, 3] = "Materials_Models/mat_crocodile_greeneye";
        ModelCard.skin_option_1_materials[1, 4] = "Materials_Models/mat_crocodile_greeneye";
        ModelCard.skin_option_1_materials[1, 5] = "Materials_Models/mat_crocodile_darkeye";
        ModelCard.skin_option_1_materials[1, 6] = "Materials_Models/mat_crocodile_blueeye";
        ModelCard.skin_option_1_materials[1, 7] = "Materials_Models/mat_crocodile_blueeye";
        ModelCard.skin_option_1_materials[1, 8] = "Materials_Models/mat_crocodile_yelloweye";
        ModelCard.skin_option_1_materials[1, 9] = "Materials_Models/mat_crocodile_gold";
        ModelCard.skin_option_1_materials[1, 10] = "Materials_Models/mat_silhouette";

        // The skin button thumbnails are looked up from this name prefix only; model 1 passes its
        // own prefix.
        ModelCard.load_skin_1_thumbs("img_thumb_skin_jscroc_");
    }


    /// <summary>
    /// One-row table for model 1: one material slot and 7 skins. The last column is the same
    /// silhouette material that ends model 0's table.
    /// </summary>
    public static void load_skin_options_of_protofactor_crocodile()
    {
        ModelCard.skin_option_1_materials = new string[1, 7];

        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_mugger_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_mugger_normal";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_mugger_wet";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_mugger_dirty";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_mugger_dusty";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_mugger_gold";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_silhouette";
        
        ModelCard.load_skin_1_thumbs("img_thumb_skin_protocroc_");
    }

    
    /// <summary>
    /// Static and shared by both models. Each begin call gets the number of entries that follow
    /// before its end call: 7 platforms, 5 background images and 3 skyboxes. The count must be kept
    /// equal to the calls when a name is added or removed.
    /// </summary>
    public static void load_background_and_platform_options_of_crocodiles()
    {
        // <<<<<<<<<<<<<<<<<<<< PLATFORMS
        // options
        ModelCard.set_platform_begin(7);
        ModelCard.set_platform("water");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("crackedearth");
        ModelCard.set_platform("mud");
        ModelCard.set_platform("rocky");
        ModelCard.set_platform_end();
        
        // Background Sprites
        ModelCard.set_background_sprite_begin(5);
        ModelCard.set_background_image("cloudysky");
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("rockyriver");
        ModelCard.set_background_image("pond");
        ModelCard.set_background_sprite_end();

        // Background Skybox
        ModelCard.set_background_skybox_begin(3);
        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox_end();
        

    }
    

    /// <summary>
    /// An instance method because it writes through the field c. Both animation_name and
    /// number_of_clips are sized to 54, and the 54 set_ani_name_label calls below fill slots 0 to
    /// 53. If the calls outnumber the array length, animation_name[c] throws
    /// IndexOutOfRangeException.
    /// </summary>
    private void load_button_names_and_animations_of_js_crocodile()
    {

        ModelCard.animation_name = new string[54];
        ModelCard.number_of_clips = 54;

        // Also resets playback on A_Game_Loop.persistant, which must already exist. Clip 0 is
        // Idle, the first entry written below.
        A_Game_Loop.persistant.animation_frame = 0.50f; // makes it so that we are in the middle of the clip at first.
        A_Game_Loop.persistant.animation_current_clip = 0;

        c = 0; // this the corresponding, ANIMATION BUTTON HOLDER, button. We always start at 0. 

        // Move Forward
        set_ani_name_label("Idle", "Idle");
        set_ani_name_label("WalkForward", "Walk");
        set_ani_name_label("WalkLeft", "Walk Turn Left");
        set_ani_name_label("WalkRight", "Walk Turn Right");
        set_ani_name_label("TurnLeft", "Walk Turn Sharp Left");
        set_ani_name_label("TurnRight", "Walk Turn Sharp Right");
        set_ani_name_label("Attack", "Sideways Bite");
        set_ani_name_label("Hit", "Toss Food");
        set_ani_name_label("WalkAttack", "Walking Bite");
        set_ani_name_label("SitDown", "Go To Sleep");
        set_ani_name_label("Sleep", "Sleep");
        set_ani_name_label("WakeUp", "Wake up");
        set_ani_name_label("RollLeft", "Roll Left");
        set_ani_name_label("RollRight", "Roll Right");
        set_ani_name_label("Rebirth", "Roll Upright");
        set_ani_name_label("SwimForward", "Swim");
        set_ani_name_label("SwimIdle", "Waiting in Water...");
        set_ani_name_label("SwimDown", "Swim Turn Down");
        set_ani_name_label("SwimLeft", "Swim Turn Left");
        set_ani_name_label("SwimRight", "Swim Turn Right");
        set_ani_name_label("SwimUp", "Swim Turn Up");
        set_ani_name_label("SwimAttack", "Swimming Bite");
        set_ani_name_label("SwimRebirth", "Water Splash");
        set_ani_name_label("SwimStraight", "Swimming Glide");
        set_ani_name_label("SwimRollLeft", "Swim Roll Left");
        set_ani_name_label("SwimRollLeftDown", "Swim Roll Left Down");
        set_ani_name_label("SwimRollLeftTurnLeft", "Swim Roll Left Turn Left");
        set_ani_name_label("SwimRollLeftTurnRight", "Swim Roll Left Turn Right");
        set_ani_name_label("SwimRollLeftUp", "SwimRollLeftUp");
        set_ani_name_label("SwimRollRight", "Swim Roll Right");
        set_ani_name_label("SwimRollRightDown", "Swim Roll Right Down");
        set_ani_name_label("SwimRollRightTurnLeft", "Swim Roll Right Turn Left");
        set_ani_name_label("SwimRollRightTurnRight", "Swim Roll Right Turn Right");
        set_ani_name_label("SwimRollRightUp", "Swim Roll Right Up");
        set_ani_name_label("WalkBack", "Walk Back");
        set_ani_name_label("WalkBackLeft", "Walk Back Left");
        set_ani_name_label("WalkBackRight", "Walk Back Right");
        set_ani_name_label("WalkBackAttack", "Walk Back Bite");
        set_ani_name_label("SwimRollRightPose", "Pose: Swim Roll Right");
        set_ani_name_label("SwimRollLeftPose", "Pose: Swim Roll Left");
        set_ani_name_label("RollRightTurnRightPose", "Pose: Roll Right Turn Right");
        set_ani_name_label("RollRightTurnLeftPose", "Pose: Roll Right Turn Left");
        set_ani_name_label("RollRightTDownPose", "Pose: Roll Right Turn Down");
        set_ani_name_label("RollRightUpPose", "Pose: Roll Right Turn Up");
        set_ani_name_label("RollLeftTurnRightPose", "Pose: Roll Left Turn Right");
        set_ani_name_label("RollLeftTurnLeftPose", "Pose: Roll Left Turn Left");
        set_ani_name_label("RollLeftDownPose", "Pose: Roll Left Down");
        set_ani_name_label("RollLeftUpPose", "Pose: Roll Left Up");
        set_ani_name_label("WalkHit", "Walk Get Hit");
        set_ani_name_label("WalkBackHit", "Walk Back Hit");
        set_ani_name_label("SwimHit", "Swim Get Hit");
        set_ani_name_label("SwimDeath", "Swimming Death");
        set_ani_name_label("Float", "Dead in water");
        set_ani_name_label("Death", "Death");      
        

        // c is now 54, the first index no call used, so only the buttons from that index upward
        // are passed on.
        ModelCard.disable_the_rest_of_buttons_starting_with(c); // the number of animations

    }

    /// <summary>
    /// Same pattern with 14 clips. Clip 0 is IdleRest1, shown as Basking, and the last entry maps
    /// the clip name "Take 001" to the label Still Pose.
    /// </summary>
    private void load_button_names_and_animations_of_protofactor_crocodile()
    {
        
        ModelCard.animation_name = new string[14];
        ModelCard.number_of_clips = 14;

        A_Game_Loop.persistant.animation_frame = 0.50f; // makes it so that we are in the middle of the clip at first.
        A_Game_Loop.persistant.animation_current_clip = 0;

        c = 0; // this the corresponding, ANIMATION BUTTON HOLDER, button. We always start at 0. 

        set_ani_name_label("IdleRest1", "Basking");
        set_ani_name_label("Idle", "Idle Look Around");
        set_ani_name_label("IdleRest2", "Basking 2");
        set_ani_name_label("IdleRest3", "Basking 3");
        set_ani_name_label("Walk", "Walk");
        set_ani_name_label("Bite", "Bite");
        set_ani_name_label("BiteForward", "Bite Forward");
        set_ani_name_label("BiteHigh", "Bite High");
        set_ani_name_label("SwimStraight", "Swim");
        set_ani_name_label("SwimLeft", "Swim Left");
        set_ani_name_label("SwimRight", "Swim Right");
        set_ani_name_label("GetHit", "Get Hit");
        set_ani_name_label("Death", "Death");
        set_ani_name_label("Take 001", "Still Pose");   


        // c is now 14 here, one past the last label written.
        ModelCard.disable_the_rest_of_buttons_starting_with(c); // the number of animations

    }

    /// <summary>
    /// Stores code_name at animation_name[c], sets the text of the UI Text on the object named
    /// lbl_anim_ plus c, then advances c; the first call writes slot 0 and lbl_anim_0.
    /// animation_name must be allocated first. GameObject.Find only finds active objects, so a
    /// missing or inactive label makes GetComponent throw NullReferenceException before c moves on.
    /// </summary>
    private void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[c] = code_name;
        GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
        c++;
    }

    /// <summary>
    /// Declares 76 bones and then makes exactly 76 set_bone calls; the number passed to
    /// number_of_bones has to match the call count. Each call passes the rig name, a readable name,
    /// three integers, and a fourth integer that is -3, -1, 0 or 3 in this list. In every call here
    /// the three integers are some order of 0, 1 and 2.
    /// </summary>
    private void set_body_part_names_and_order_of_js_crocodile()
    {
        ModelCard.number_of_bones(76); // this is when we have X number of bones, but I think we want more flexibility than that.
        
        // The origin index differs per model: 3 here, 2 for model 1.
        ModelCard.body_origin_index = 3; // root, all the axis are here.

        ModelCard.set_bone("Pelvis", "Pelvis", 2, 0, 1, -3);
        ModelCard.set_bone("Spine.1", "Spine 1", 1, 0, 2, -1);
        ModelCard.set_bone("Spine.2", "Spine 2", 1, 0, 2, -1);
        ModelCard.set_bone("Spine.3", "Spine 3", 1, 0, 2, -1);
        ModelCard.set_bone("Neck.1", "Neck 1", 1, 0, 2, -1);
        ModelCard.set_bone("Neck.2", "Neck 2", 1, 0, 2, -1);
        ModelCard.set_bone("Head", "Head", 2, 0, 1, -1);
        ModelCard.set_bone("Jaw", "Jaw", 2, 0, 2, 3);
        ModelCard.set_bone("Eye_L", "Left Eye", 1, 0, 2, -1);
        ModelCard.set_bone("Eye_R", "Right Eye", 1, 0, 2, -1);
        ModelCard.set_bone("FirstEyelid_L", "Top Eyelid", 1, 0, 2, -1);
        ModelCard.set_bone("FirstEyelid_R", "Top Eyelid", 1, 0, 2, -1);
        ModelCard.set_bone("SecondEyelid_L", "Bottom Eyelid", 1, 0, 2, -1);
        ModelCard.set_bone("SecondEyelid_R", "Bottom Eyelid", 1, 0, 2, -1);
        ModelCard.set_bone("ThirdEyelid_L", "Protective Eyelid", 1, 0, 2, -1);
        ModelCard.set_bone("ThirdEyelid_R", "Protective Eyelid", 1, 0, 2, -1);
        ModelCard.set_bone("Gularskin", "Throwt", 2, 0, 1, -3);
        ModelCard.set_bone("Berry", "Belly", 2, 0, 1, -3);
        ModelCard.set_bone("Breast_L", "Left Belly", 0, 1, 2, -3);
        ModelCard.set_bone("Breast_R", "Right Belly", 0, 1, 2, -3);
        ModelCard.set_bone("Clavicle_L", "Left Clavicle", 0, 1, 2, -1);
        ModelCard.set_bone("UpperArm_L", "Left Shoulder", 1, 0, 2, -1);
        ModelCard.set_bone("Forearm_L", "Left Elbow", 1, 0, 2, 0);
        ModelCard.set_bone("Hand_L", "Left Hand", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_L.01", "Finger 1 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_L.02", "Finger 1 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Finger_L.11", "Finger 2 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_L.12", "Finger 2 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Finger_L.21", "Finger 3 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_L.22", "Finger 3 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Finger_L.31", "Finger 4 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_L.32", "Finger 4 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Finger_L.41", "Finger 5 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_L.42", "Finger 5 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Clavicle_R", "Right Clavicle", 1, 0, 2, -1);
        ModelCard.set_bone("UpperArm_R", "Right Shoulder", 1, 0, 2, -1);
        ModelCard.set_bone("Forearm_R", "Right Elbow", 1, 0, 2, 0);
        ModelCard.set_bone("Hand_R", "Right Hand", 1, 0, 2, -1);
        ModelCard.set_bone("Finger_R.01", "Finger 1 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_R.02", "Finger 1 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Finger_R.11", "Finger 2 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_R.12", "Finger 2 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Finger_R.21", "Finger 3 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_R.22", "Finger 3 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Finger_R.31", "Finger 4 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_R.32", "Finger 4 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Finger_R.41", "Finger 5 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Finger_R.42", "Finger 5 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Thigh_L", "Left Hip", 1, 0, 2, -1);
        ModelCard.set_bone("Calf_L", "Left Knee", 1, 0, 2, 0);
        ModelCard.set_bone("Foot_L", "Left Ankle", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_L.11", "Toe 1 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_L.12", "Toe 1 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Toe_L.21", "Toe 2 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_L.22", "Toe 2 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Toe_L.31", "Toe 3 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_L.32", "Toe 3 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Toe_L.41", "Toe 4 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_L.42", "Toe 4 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Thigh_R", "Right Hip", 1, 0, 2, -1);
        ModelCard.set_bone("Calf_R", "Right Knee", 1, 0, 2, 0);
        ModelCard.set_bone("Foot_R", "Right Ankle", 1, 0, 2, -1);
        ModelCard.set_bone("Toe_R.11", "Toe 1 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_R.12", "Toe 1 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Toe_R.21", "Toe 2 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_R.22", "Toe 2 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Toe_R.31", "Toe 3 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_R.32", "Toe 3 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Toe_R.41", "Toe 4 Base", 1, 0, 2, 0);
        ModelCard.set_bone("Toe_R.42", "Toe 4 Tip", 1, 0, 2, 3);
        ModelCard.set_bone("Tail.1", "Tail Base", 1, 0, 2, -1);
        ModelCard.set_bone("Tail.2", "Tail 1", 1, 0, 2, -1);
        ModelCard.set_bone("Tail.3", "Tail 2", 1, 0, 2, -1);
        ModelCard.set_bone("Tail.4", "Tail 3", 1, 0, 2, -1);
        ModelCard.set_bone("Tail.5", "Tail 4", 1, 0, 2, -1);
        ModelCard.set_bone("Tail.6", "Tail Tip", 1, 0, 2, -1);
        
    }

    /// <summary>
    /// Same scheme for model 1: 36 bones declared and 36 set_bone calls. The first three integers
    /// come only in the orders 0,2,1 and 1,2,0, and the fourth is -1 or 2.
    /// </summary>
    private void set_body_part_names_and_order_of_protofactor_crocodile()
    {
        ModelCard.number_of_bones(36); // this is when we have X number of bones, but I think we want more flexibility than that.

        ModelCard.body_origin_index = 2; // root, all the axis are here.

        ModelCard.set_bone("CROCODILE_ Pelvis", "Pelvis", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ Spine", "Spine 1", 1, 2, 0, -1);
        ModelCard.set_bone("CROCODILE_ Spine1", "Spine 2", 1, 2, 0, -1);
        ModelCard.set_bone("CROCODILE_ Neck", "Neck Base", 1, 2, 0, -1);
        ModelCard.set_bone("CROCODILE_ Neck1", "Neck 1", 1, 2, 0, -1);
        ModelCard.set_bone("CROCODILE_ Head", "Head", 1, 2, 0, -1);
        // The rig name is passed exactly as written, spaces and all, and shown to the user as Jaw.
        ModelCard.set_bone("CROCODILE_ Queue de cheval 1", "Jaw", 0, 2, 1, 2);        
        ModelCard.set_bone("CROCODILE_ L Clavicle", "Left Clavicle", 1, 2, 0, -1);
        ModelCard.set_bone("CROCODILE_ L UpperArm", "Left Shoulder", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ L Forearm", "Left Elbow", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ L Hand", "Left Wrist", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ L Finger0", "Left Thumb", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ L Finger1", "Left Fingers", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ R Clavicle", "Right Clavicle", 1, 2, 0, -1);
        ModelCard.set_bone("CROCODILE_ R UpperArm", "Right Shoulder", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ R Forearm", "Right Elbow", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ R Hand", "Right Wrist", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ R Finger0", "Right Thumb", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ R Finger1", "Right Fingers", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ L Thigh", "Left Hip", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ L Calf", "Left Knee", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ L Foot", "Left Foot", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ L Toe0", "Left Toe", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ L Toe1", "Left Toes", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ R Thigh", "Right Hip", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ R Calf", "Right Knee", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ R Foot", "Right Foot", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ R Toe0", "Right Toe", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ R Toe1", "Right Toes", 0, 2, 1, 2);
        ModelCard.set_bone("CROCODILE_ Tail", "Tail Base", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ Tail1", "Tail 1", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ Tail2", "Tail 2", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ Tail3", "Tail 3", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ Tail4", "Tail 4", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ Tail5", "Tail 5", 0, 2, 1, -1);
        ModelCard.set_bone("CROCODILE_ Tail6", "Tail Tip", 0, 2, 1, -1);
        
    }

}
