/*
 * Supplies the Ankylosaurus data for the shared ModelCard configuration. A single persistent
 * component writes the menu text, prefab path, credits, camera, lighting, skins, animation labels,
 * backdrops and a 32-bone rig table into ModelCard's static fields and builder calls.
 * get_main_menu_info fills the menu-level data. For a model id, load_model_default_info sets the
 * defaults and bones, and load_animations_skins_backgrounds_and_labels fills the animation
 * buttons, skins and backdrops. Only id 0 is handled: other ids fall back to ModelCard defaults or
 * do nothing. The platform, background and bone builders are each given a count that matches the
 * entries added after them.
 */
using UnityEngine;
using UnityEngine.UI;

public class zAnkylosaurusCard : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake so other scripts can reach this card without holding a scene
    /// reference.
    /// </summary>
    public static zAnkylosaurusCard persistant;

    /// <summary>
    /// This is a compile-time constant, so any code that reads it keeps the value it was built
    /// with.
    /// </summary>
    public const string iap_full_version = "com.mivomex.ankylosaurusmannequin.fullversion";


    /// <summary>
    /// The first instance claims persistant and any later copy destroys its own GameObject, so only
    /// one card answers. DontDestroyOnLoad keeps the surviving card across scene loads.
    /// </summary>
    void Awake()
    {
        if (!persistant)
        {
            persistant = this;       //I'm the boss!
        }

        else
        {
            Destroy(gameObject);     //No, I'm the boss!
        }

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
    /// Writes only static ModelCard state, so the values it sets stay until another card or
    /// ModelCard.load_default_values overwrites them.
    /// </summary>
    public void get_main_menu_info()
    {
        ModelCard.contains_in_app_purchases = true;
        ModelCard.activate_split_test = false;
        ModelCard.contains_trial = false;
        ModelCard.uses_water = true;
        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;

        ModelCard.app_title = "Ankylosaurus Mannequin";
        ModelCard.app_description = "Adjustable 3D Ankylosaurus for Artists.";

        ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_ankylosaurus";

        // number_of_models sizes model_prefab_name on the next lines, so every index below it
        // needs a path. Raising it to 2 without adding a second path would leave entry [1] null.
        ModelCard.number_of_models = 1;
        ModelCard.choose_model_screen_title = "Choose a Ankylosaurus!";

        ModelCard.model_prefab_name = new string[ModelCard.number_of_models];
        ModelCard.model_prefab_name[0] = "Models/3dx_Ankylosaurus";

        // Credits are built between credit_start and credit_end, and the backdrop loader runs
        // inside that bracket after the model credit. The thumbnail path shares the
        // img_thumb_anky_ prefix that load_skin_options_of_ankylosaurus gives to the skin
        // thumbnails.
        ModelCard.credit_start(15);
        ModelCard.credit_add("Ankylosaurus", "4toon Studio", "https://assetstore.unity.com/packages/3d/dinosaur-ankylosaurus-full-version-99708?aid=YOUR_AFFILIATE_ID", 90, 90, "Materials_Models/Thumbs/img_thumb_anky_8");


        load_background_and_platform_options_of_dinosaurs();
        ModelCard.credit_end();


    }

    /// <summary>
    /// Id 0 fills every per-model default and then the bone table. Any other id resets through
    /// ModelCard.load_default_values.
    /// </summary>
    public void load_model_default_info(int model_id)
    {

        switch (model_id)
        {
            case 0:
                {
                    ModelCard.model_name = "Ankylosaurus";

                    ModelCard.starting_position = new Vector3(0, 0, 0);
                    // Euler(0, -90, 0) turns the model a quarter turn about the vertical axis
                    // before any posing.
                    ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -90, 0));


                    ModelCard.default_camera_position = new Vector3(-7.84f,1.83f,5.925f);
                    ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(6.531f, 127.718f, 0));
                    ModelCard.default_camera_fov = 14.54f;

                    // Each showcase call takes a camera position, a rotation and one further
                    // float. The animation and skin shots differ in all three values.
                    ModelCard.camera_showcase_animations(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(22.936f, 121.785f, 0)), 3.5f);
                    ModelCard.camera_showcase_skin(new Vector3(-47f, 24.7f, 49f), Quaternion.Euler(new Vector3(19.661f, 136.04f, 0)), 1.5f);

                    // Only the first skin slot is on. Its body-part list names the single mesh
                    // part, Ankylosaurus_SHP, and slots 2 and 3 are switched off.
                    ModelCard.uses_skin_option_1 = true;
                    ModelCard.default_skin_option_1 = 1;
                    ModelCard.skin_option_1_bodypart_name = new string[] { "Ankylosaurus_SHP" };

                    ModelCard.uses_skin_option_2 = false;
                    ModelCard.uses_skin_option_3 = false;


                    ModelCard.uses_platform_options = true;
                    ModelCard.default_platform = 5;

                    ModelCard.default_background = 23;

                    // Only light 0 gets a nonzero intensity, so the other three lights start at 0.
                    ModelCard.default_light_0_intensity = 1.247592f;
                    ModelCard.default_light_1_intensity = 0f;
                    ModelCard.default_light_2_intensity = 0f;
                    ModelCard.default_light_3_intensity = 0f;



                    // Runs last in case 0 so the bone table is built after all the other defaults.
                    set_body_part_names_and_order_of_ankylosaurus();


                    break;
                }
            default:
                {
                    ModelCard.load_default_values();


                    break;
                }
        }

    }

    /// <summary>
    /// For id 0, disable_all_skin_buttons_we_dont_need runs after the skins are loaded. Any other
    /// id changes nothing.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        switch (model_id)
        {
            case 0:
                {
                    load_button_names_and_animations_of_ankylosaurus();
                    load_skin_options_of_ankylosaurus();
                    load_background_and_platform_options_of_dinosaurs();
                    ModelCard.disable_all_skin_buttons_we_dont_need();
                    break;
                }
            default:
                {
                    break;
                }
        }
    }




    /// <summary>
    /// This is a shared cursor between the loader and set_ani_name_label. It is the next free slot
    /// in animation_name and the number suffix of the next label object.
    /// </summary>
    int current_ani_button = 0;
    void load_button_names_and_animations_of_ankylosaurus()
    {

        // The array size and number_of_clips must both equal the 31 set_ani_name_label calls
        // below. A 32nd call without raising both would throw IndexOutOfRangeException.
        ModelCard.animation_name = new string[31];
        ModelCard.number_of_clips = 31; 

        // Requires A_Game_Loop.persistant to exist already. It resets playback to clip 0 before
        // the clip list is replaced.
        A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0;

        // Resetting the cursor lets a repeat call overwrite slots from 0 instead of running past
        // the array.
        current_ani_button = 0;//Start
		set_ani_name_label("Idle","Idle 1");
        set_ani_name_label("Idle 0", "Idle 2");
        set_ani_name_label("Turn Left", "Turn Left");
        set_ani_name_label("Turn Right", "Turn Right");
        set_ani_name_label("Walk", "Walk");
        set_ani_name_label("Walk look Round", "Walk Look Around");
        set_ani_name_label("Run", "Run");
        set_ani_name_label("Run Look Round", "Run Look Around");
        set_ani_name_label("Strafe Left", "Strafe Left");
        set_ani_name_label("Strafe Right", "Strafe Right");
        set_ani_name_label("Jumping", "Jumping");
        set_ani_name_label("Swiming", "Swim");
        set_ani_name_label("Start Eating", "Start Eating");
        set_ani_name_label("Eating", "Eating");
        set_ani_name_label("End Eating 0", "End Eating");
        set_ani_name_label("Start Eating 01", "Start Standing Eating");
        set_ani_name_label("Eating 01", "Standing Eating");
        set_ani_name_label("End Eating", "End Standing Eating");
        set_ani_name_label("Start Walk Two Legs", "Start Standing Walk");
        set_ani_name_label("Walk Two Leg", "Standing Walking");
        set_ani_name_label("Walk Back Two Leg", "Walk Backwards Standing");
        set_ani_name_label("End Walk TwoLeg", "End Standing Walk");
        set_ani_name_label("Fight Idle", "Roar");
        set_ani_name_label("Attack Front Leg", "Slam Ground");
        set_ani_name_label("Attack Tail", "Slam Tail");
        set_ani_name_label("Hit Left", "Hit Left");
        set_ani_name_label("Hit Right", "Hit Right");
        set_ani_name_label("Hit Front", "Hit Front");
        set_ani_name_label("Hit Back", "Hit Back");
        set_ani_name_label("Death", "Death");



        // This is the 31st entry, at index 30, so the cursor ends at 31.
        set_ani_name_label("Bind Pose", "Straight Pose"); 


        // With the cursor at 31, buttons from lbl_anim_31 onward are the ones switched off.
        ModelCard.disable_the_rest_of_buttons_starting_with(current_ani_button);



    }
    /// <summary>
    /// Stores code_name in the current slot and writes label_name into the Text on the object named
    /// lbl_anim_N, then advances the cursor. GameObject.Find returns null for a missing or inactive
    /// object, and GetComponent would then throw.
    /// </summary>
    void set_ani_name_label(string code_name, string label_name)
    {
		ModelCard.animation_name[current_ani_button] = code_name;
        GameObject.Find("lbl_anim_" + current_ani_button).GetComponent<Text>().text = label_name;
        current_ani_button += 1;

    }




     /// <summary>
     /// Builds one row with twelve columns, and indices 0 through 11 are all filled so no entry
     /// stays null. load_skin_1_thumbs is then given the img_thumb_anky_ prefix.
     /// </summary>
     public static void load_skin_options_of_ankylosaurus()
    {

            ModelCard.skin_option_1_materials = new string[1,12];

        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_anky_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_anky_1";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_anky_2";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_anky_3";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_anky_4";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_anky_5";
            ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_anky_6";
            ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_anky_7";

            ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/mat_anky_8";
            ModelCard.skin_option_1_materials[0, 9] = "Materials_Models/mat_anky_9";

            ModelCard.skin_option_1_materials[0, 10] = "Materials_Models/mat_anky_gold";
            ModelCard.skin_option_1_materials[0, 11] = "Materials_Models/mat_silhouette";


            ModelCard.load_skin_1_thumbs("img_thumb_anky_");



 
    }




    /// <summary>
    /// This is static and shared by get_main_menu_info and the per-model loader. It runs three
    /// begin/add/end groups, and each begin count equals its entries: 8 platforms, 5 images and 3
    /// skyboxes.
    /// </summary>
    public static void load_background_and_platform_options_of_dinosaurs()
    {


        ModelCard.set_platform_begin(8);
        ModelCard.set_platform("water");
        ModelCard.set_platform("grass");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("crackedearth");
        ModelCard.set_platform("greyrocks");
        ModelCard.set_platform("roots");

        ModelCard.set_platform_end();



        ModelCard.set_background_sprite_begin(5);
        ModelCard.set_background_image("cloudysky");
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("pfeiss");
        ModelCard.set_background_image("redwoods");


        ModelCard.set_background_sprite_end();


        ModelCard.set_background_skybox_begin(3);
        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox_end();



    }




    /// <summary>
    /// The count of 32 passed to number_of_bones equals the set_bone calls below, so adding or
    /// removing a bone means changing that count too.
    /// </summary>
    void set_body_part_names_and_order_of_ankylosaurus()
    {
        ModelCard.number_of_bones(32);
        ModelCard.body_origin_index = 2;//0 left, 1 right 2 bottom

        // Each call pairs a rig bone name with a display label, three axis indices from 0 to 2,
        // and a final value. The final value is -1 for most bones, and a few use other values,
        // here -3 for the root.
        ModelCard.set_bone("Ankylosaurus_ROOTSHJnt", "Pelvis", 1, 2, 0, -3); 

        ModelCard.set_bone("Ankylosaurus_Spine_01SHJnt", "Lower Spine", 1, 2, 0, -1);
        ModelCard.set_bone("Ankylosaurus_Spine_02SHJnt", "Mid Spine", 1, 2, 0, -1);
        ModelCard.set_bone("Ankylosaurus_Spine_03SHJnt", "Upper Spine", 1, 2, 0, -1);
        ModelCard.set_bone("Ankylosaurus_Spine_TopSHJnt", "Shoulder Girdle", 1, 2, 0, -1);

        ModelCard.set_bone("Ankylosaurus_Neck_01SHJnt", "Neck Base", 1, 2, 0, -1);
        ModelCard.set_bone("Ankylosaurus_Neck_02SHJnt", "Neck", 1, 2, 0, -1);
        ModelCard.set_bone("Ankylosaurus_Neck_TopSHJnt", "Head", 0, 2, 1, -1);

        // The jaw is one of the few bones with a positive final value, 5, along with the elbows
        // (1) and knees (1).
        ModelCard.set_bone("Ankylosaurus_Head_JawSHJnt", "Jaw", 0, 2, 1, 5);

        ModelCard.set_bone("Ankylosaurus_l_FrontLeg_HipSHJnt", "Left Clavicle", 0, 1, 2, -1);
        ModelCard.set_bone("Ankylosaurus_l_FrontLeg_KneeSHJnt", "Left Shoulder", 0, 1, 2, -1);
        ModelCard.set_bone("Ankylosaurus_l_FrontLeg_AnkleSHJnt", "Left Elbow", 0, 1, 2, 1);
        ModelCard.set_bone("Ankylosaurus_l_FrontLeg_BallSHJnt", "Left Wrist", 0, 1, 2, -1);

        ModelCard.set_bone("Ankylosaurus_r_FrontLeg_HipSHJnt", "Right Clavicle", 0, 1, 2, -1);
        ModelCard.set_bone("Ankylosaurus_r_FrontLeg_KneeSHJnt", "Right Shoulder", 0, 1, 2, -1);
        ModelCard.set_bone("Ankylosaurus_r_FrontLeg_AnkleSHJnt", "Right Elbow", 0, 1, 2, 1);
        ModelCard.set_bone("Ankylosaurus_r_FrontLeg_BallSHJnt", "Right Wrist", 0, 1, 2, -1);



        ModelCard.set_bone("Ankylosaurus_l_Leg_HipSHJnt", "Left Hip", 0, 1, 2, -1);
        ModelCard.set_bone("Ankylosaurus_l_Leg_KneeSHJnt", "Left Knee", 0, 1, 2, 1);
        ModelCard.set_bone("Ankylosaurus_l_Leg_AnkleSHJnt", "Left Ankle", 0, 1, 2, -1);
        ModelCard.set_bone("Ankylosaurus_l_Leg_BallSHJnt", "Left Toes", 0, 2, 1, -1);

        ModelCard.set_bone("Ankylosaurus_r_Leg_HipSHJnt", "Right Hip", 0, 1, 2, -1);
        ModelCard.set_bone("Ankylosaurus_r_Leg_KneeSHJnt", "Right Knee", 0, 1, 2, 1);
        ModelCard.set_bone("Ankylosaurus_r_Leg_AnkleSHJnt", "Right Ankle", 0, 1, 2, -1);
        ModelCard.set_bone("Ankylosaurus_r_Leg_BallSHJnt", "Right Toes", 0, 2, 1, -1);

        ModelCard.set_bone("Ankylosaurus_Tail_01_01SHJnt", "Tail Base", 1, 2, 0, -1);
        ModelCard.set_bone("Ankylosaurus_Tail_01_02SHJnt", "Tail 1", 1, 2, 0, -1);
        ModelCard.set_bone("Ankylosaurus_Tail_01_03SHJnt", "Tail 2", 1, 2, 0, -1);
        ModelCard.set_bone("Ankylosaurus_Tail_01_04SHJnt", "Tail 3", 1, 2, 0, -1);
        // From Tail 4 onward the axis order changes from 1, 2, 0 to 0, 2, 1, matching the head and
        // toes.
        ModelCard.set_bone("Ankylosaurus_Tail_01_05SHJnt", "Tail 4", 0, 2, 1, -1);
        ModelCard.set_bone("Ankylosaurus_Tail_01_06SHJnt", "Tail 5", 0, 2, 1, -1);
        ModelCard.set_bone("Ankylosaurus_Tail_01_07SHJnt", "Tail Club", 0, 2, 1, -1);




    }

}
