/*
 * Holds the configuration for a single-model hippopotamus app and writes it into ModelCard's
 * static fields and setup calls, using the same three-step flow as the other model cards.
 * get_main_menu_info sets the menu data and credits. load_model_default_info sets view, lights,
 * skin and bones for model 0. load_animations_skins_backgrounds_and_labels loads clips, skins,
 * platforms and backgrounds. As in the hand card, the counter c keeps each clip name in
 * ModelCard.animation_name aligned with the scene label at the same index.
 */
using UnityEngine;
using UnityEngine.UI;

public class zHippoCard : MonoBehaviour
{
    public static zHippoCard persistant;
    private int c;

    public const string iap_full_version = "com.mivomex.hippopotamusmannequin.fullversion";

    /// <summary>
    /// Keeps the first instance as persistant and destroys later copies. The kept object survives
    /// scene loads.
    /// </summary>
    private void Awake()
    { 
        if (persistant == null) 
        {
            persistant = this; 
        } 
        else 
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad(gameObject); 
    }

    void Start()
    {
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Builds the menu data for the single hippo model. Unlike the hand card, it adds no
    /// model_select buttons and does not disable spare ones.
    /// </summary>
    public void get_main_menu_info()
    {
        //Globals
        ModelCard.contains_in_app_purchases = true;

        ModelCard.activate_split_test = false;
        ModelCard.contains_trial = false;
        ModelCard.uses_water = true;

        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;

        //Common string info that can be adapted.

        ModelCard.app_title = "Hippopotamus Mannequin"; 
        ModelCard.app_description = "Adjustable 3D Hippo for Artists.";
        ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_hippopotamus";

        // One model, matching the one-element model_prefab_name array below. Id 0 is the only id
        // that load_model_default_info configures.
        ModelCard.number_of_models = 1;
        ModelCard.choose_model_screen_title = "Choose a Hippopotamus!"; 


        //  --- Begin ---  
        ModelCard.model_prefab_name = new string[1];

        ModelCard.model_prefab_name[0] = "Models/3dx_hippopotamus";

        // The platform and background loader runs between credit_add and credit_end, the same
        // ordering the hand card uses.
        ModelCard.credit_start(15); 
        ModelCard.credit_add("Hippopotamus","4toon Studios","https://www.assetstore.unity3d.com/#!/content/56461?aid=AFFILIATE_ID", 90, 90, "Materials_Models/Thumbs/img_thumb_skin_1");
        load_background_and_platform_options_of_africa();
        ModelCard.credit_end();
    }
    /// <summary>
    /// Configures id 0 only. Unlike the hand card, the light intensities and the skinned mesh name
    /// are set inside the case, so an unknown id reaches load_default_values without them being
    /// assigned here.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        switch (model_id) {

            //Hippo
            case 0:
                ModelCard.model_name = "Hippopotamus";
                ModelCard.starting_position = new Vector3(0.8f, 1.4f, 0f);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -90f, 0f)); 
                ModelCard.default_camera_position = new Vector3(-8.06f, 2.29f, 5.14f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.84f, 123.611f, 0));
                ModelCard.default_camera_fov = 19.49f;
                // A second camera pose, separate from the default camera set above, with its own
                // last float argument.
                ModelCard.camera_showcase_skin(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(23.142f, 122.092f, 0f)), 1.54f);

                ModelCard.uses_skin_option_1 = true;
                ModelCard.skin_option_1_label_name = "Skin";
                ModelCard.default_skin_option_1 = 1;
                // One body-part name, matching the single row of eleven materials in
                // load_skin_options_of_4toon_hippo.
                ModelCard.skin_option_1_bodypart_name = new string[] { "Hipol_Msh_SHP" };

                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;
                ModelCard.uses_platform_options = true;

                ModelCard.default_platform = 2;
                ModelCard.default_background = 24;

                ModelCard.default_light_0_intensity = 1.36f;
                ModelCard.default_light_1_intensity = 0f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;

                set_body_part_names_and_order_of_4toon_hippo();
                break;
            //Load Defaults ForThis
            default:
                // Reached for any id other than 0. No bones are registered on this path.
                ModelCard.load_default_values();
                break;
        }
    }

    /// <summary>
    /// Only id 0 loads anything. Here, unlike the hand card, the background and platform loader is
    /// inside the case, so any other id loads no backgrounds.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        switch (model_id)
        {
            case 0:
                load_button_names_and_animations_of_4toon_hippo();
                load_skin_options_of_4toon_hippo();
                load_background_and_platform_options_of_africa(); 
                break; 
            default:
                break;
        }
    }

    public static void load_skin_options_of_4toon_hippo()
    {
        
        // A single row of eleven material paths for the one skinned mesh.
        ModelCard.skin_option_1_materials = new string[,] { { "Materials_Models/mat_hippo_default", "Materials_Models/mat_hippo_normal", "Materials_Models/mat_hippo_dirt", "Materials_Models/mat_hippo_orange", "Materials_Models/mat_hippo_red", "Materials_Models/mat_hippo_pink", "Materials_Models/mat_hippo_blue", "Materials_Models/mat_hippo_blackandwhite", "Materials_Models/mat_hippo_stone", "Materials_Models/mat_hippo_gold", "Materials_Models/mat_hippo_silhouette" } };

        ModelCard.load_skin_1_thumbs("img_thumb_skin_");
        ModelCard.disable_all_skin_buttons_we_dont_need();
    }

    public static void load_background_and_platform_options_of_africa()
    {

        // Each begin count equals the number of entries added before the matching end call: 7
        // platforms, 5 background images and 3 skyboxes.
        ModelCard.set_platform_begin(7);
        ModelCard.set_platform("water");
        ModelCard.set_platform("grass");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("crackedearth");
        ModelCard.set_platform("mud");
        ModelCard.set_platform_end();

        ModelCard.set_background_sprite_begin(5);
        ModelCard.set_background_image("cloudysky");
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("africa");
        ModelCard.set_background_image("savanah");
        ModelCard.set_background_sprite_end();

        ModelCard.set_background_skybox_begin(3);
        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox_end();
    }    
    /// <summary>
    /// Registers the 17 hippo clips in button order, starting playback from clip 0. The first
    /// argument of each call must match the clip name exactly, spaces included.
    /// </summary>
    private void load_button_names_and_animations_of_4toon_hippo()
    {
        // animation_name gets 17 slots, one for each of the 17 set_ani_name_label calls below,
        // which leave c at 17.
        ModelCard.number_of_clips = 17;
        ModelCard.animation_name = new string[ModelCard.number_of_clips];

        A_Game_Loop.persistant.animation_frame = 0.031f;
        A_Game_Loop.persistant.animation_current_clip = 0;

        //Load all the clips into the model data
        c = 0;

        set_ani_name_label("Idle01", "Idle");
        set_ani_name_label("Walk", "Walk");
        set_ani_name_label("Run", "Run");
        set_ani_name_label("Run Fast", "Charge");
        set_ani_name_label("Walk Smell", "Walk Sniff");
        set_ani_name_label("State In Water", "In Water");
        set_ani_name_label("Fast Swiming", "Swim");
        set_ani_name_label("Attack Head", "Attack with Head");
        set_ani_name_label("Attack Jaw", "Bite Throw");
        set_ani_name_label("Fight", "Threaten");
        set_ani_name_label("Fight Idle", "Roar");
        set_ani_name_label("Start Eating", "Start Eating");
        set_ani_name_label("Eating", "Eating");
        set_ani_name_label("Lie Dawn", "Lie Down");
        set_ani_name_label("Rest Close Jaw", "Rest Close Jaw");
        set_ani_name_label("Rest Open Jaw", "Rest Open Jaw");
        set_ani_name_label("Death", "Death");

        // With c at 17, the animation buttons from index 17 on are the ones handed to ModelCard to
        // disable.
        ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }
    /// <summary>
    /// Pairs animation_name[c] with the label object lbl_anim_c, then advances c. A missing or
    /// inactive label makes GameObject.Find return null, and the line throws.
    /// </summary>
    private void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[c] = code_name;
        GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
        c += 1;
    }
    /// <summary>
    /// Registers 28 joints, in this order: 6 torso, 4 neck and head, 5 per front leg and 4 per hind
    /// leg. The total must match the count passed to number_of_bones.
    /// </summary>
    private void set_body_part_names_and_order_of_4toon_hippo()
    {    
        ModelCard.number_of_bones(28);
        ModelCard.body_origin_index = 3;

        ModelCard.set_bone("Hipo_ROOTSHJnt", "Pelvis", 1, 0, 2);
        ModelCard.set_bone("Hipo_Spine_01SHJnt", "Spine 1", 1, 0, 2);
        ModelCard.set_bone("Hipo_Spine_02SHJnt", "Spine 2", 1, 0, 2);
        ModelCard.set_bone("Hipo_Spine_03SHJnt", "Spine 3", 1, 0, 2);
        ModelCard.set_bone("Hipo_Spine_04SHJnt", "Spine 4", 1, 0, 2);
        ModelCard.set_bone("Hipo_Spine_TopSHJnt", "Shoulder Girdle", 1, 0, 2);

        ModelCard.set_bone("Hipo_Neck_01SHJnt", "Neck 1", 1, 0, 2);
        ModelCard.set_bone("Hipo_Neck_02SHJnt", "Neck 2", 1, 0, 2);
        // Head and jaw pass 2, 0, 1 instead of the 1, 0, 2 used for the spine. The jaw also adds a
        // fourth argument, 3.
        ModelCard.set_bone("Hipo_Neck_TopSHJnt", "Head", 2, 0, 1);
        ModelCard.set_bone("Hipo_Head_JawSHJnt", "Jaw", 2, 0, 1, 3);

        ModelCard.set_bone("Hipo_l_Clavicle_01_01SHJnt", "Left Clavicle", 2, 0, 1);
        ModelCard.set_bone("Hipo_l_FrontLeg_HipSHJnt", "Left Shoulder", 0, 1, 2);
        ModelCard.set_bone("Hipo_l_FrontLeg_KneeSHJnt", "Left Elbow", 0, 1, 2, 1);
        ModelCard.set_bone("Hipo_l_FrontLeg_AnkleSHJnt", "Left Ankle", 0, 1, 2);
        ModelCard.set_bone("Hipo_l_FrontLeg_BallSHJnt", "Left Foot", 0, 1, 2);

        ModelCard.set_bone("Hipo_r_Clavicle_01_01SHJnt", "Right Clavicle", 2, 0, 1);
        ModelCard.set_bone("Hipo_r_FrontLeg_HipSHJnt", "Right Shoulder", 0, 1, 2);
        ModelCard.set_bone("Hipo_r_FrontLeg_KneeSHJnt", "Right Elbow", 0, 1, 2, 1);
        ModelCard.set_bone("Hipo_r_FrontLeg_AnkleSHJnt", "Right Ankle", 0, 1, 2);
        ModelCard.set_bone("Hipo_r_FrontLeg_BallSHJnt", "Right Foot", 0, 1, 2);

        ModelCard.set_bone("Hipo_l_HindLeg_HipSHJnt", "Left Hip", 0, 1, 2);
        ModelCard.set_bone("Hipo_l_HindLeg_Knee1SHJnt", "Left Knee", 0, 1, 2, 1);
        ModelCard.set_bone("Hipo_l_HindLeg_Knee2SHJnt", "Left Heel", 0, 1, 2);
        // The display label "Left Foot" is also used for the front-leg ball joint, and "Right
        // Foot" repeats the same way. Only the first argument tells those joints apart.
        ModelCard.set_bone("Hipo_l_HindLeg_AnkleSHJnt", "Left Foot", 2, 1, 0);

        ModelCard.set_bone("Hipo_r_HindLeg_HipSHJnt", "Right Hip", 0, 1, 2);
        ModelCard.set_bone("Hipo_r_HindLeg_Knee1SHJnt", "Right Knee", 0, 1, 2, 1);
        ModelCard.set_bone("Hipo_r_HindLeg_Knee2SHJnt", "Right Heel", 0, 1, 2);
        ModelCard.set_bone("Hipo_r_HindLeg_AnkleSHJnt", "Right Foot", 2, 1, 0);
    }

}
