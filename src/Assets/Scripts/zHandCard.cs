/*
 * Holds the configuration for a four-model hand app and writes it into the static fields and setup
 * calls of ModelCard, with no state of its own besides the singleton reference and a label
 * counter. get_main_menu_info fills the app-wide menu data. load_model_default_info then sets
 * camera, light, skin and bone data for one chosen model id.
 * load_animations_skins_backgrounds_and_labels fills the clip list, skin materials and background
 * list for that id. The animation loaders share the counter c with set_ani_name_label, which
 * writes each clip name into ModelCard.animation_name and each display text into a scene label at
 * the same index.
 */
using UnityEngine;
using UnityEngine.UI;

public class zHandCard : MonoBehaviour
{
    /// <summary>
    /// Singleton reference assigned in Awake. Other code can reach this card through it once the
    /// first instance has woken.
    /// </summary>
    public static zHandCard persistant;
    /// <summary>
    /// Write cursor shared by set_ani_name_label and the two animation loaders. A loader sets it to
    /// 0, each label call uses it and then increments it, and when the loader finishes it equals
    /// the number of clips registered.
    /// </summary>
    private int c;

    public const string iap_full_version = "com.mivomex.handmannequin.fullversion";

    /// <summary>
    /// Keeps the first instance in persistant; any later instance destroys its own GameObject so
    /// only one card stays registered. DontDestroyOnLoad keeps the surviving object, and so
    /// persistant, alive across scene loads.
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
    /// Fills the menu data that is the same whichever hand is chosen: feature flags, title texts,
    /// the four prefab paths, the four select buttons and the credits block. It loads no per-model
    /// data.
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
        ModelCard.app_title = "Hand Mannequin";
        ModelCard.app_description = "Adjustable 3D Hands for Drawing";
        ModelCard.app_purchase_product = "Model_Resources/icon_1024_handmannequin_full";

        // Must match the length of model_prefab_name and the four model_select_add calls below,
        // which use indices 0 to 3.
        ModelCard.number_of_models = 4;
        ModelCard.choose_model_screen_title = "Choose a Hand!";

        //  --- Begin ---  
        ModelCard.model_prefab_name = new string[4];

        ModelCard.model_prefab_name[0] = "Models/male_hand_left";
        ModelCard.model_prefab_name[1] = "Models/male_hand_right";
        ModelCard.model_prefab_name[2] = "Models/female_hand_left";
        ModelCard.model_prefab_name[3] = "Models/female_hand_right";

        // The first argument is the select-button index, so it must run 0 to 3 in step with
        // model_prefab_name. The other arguments are passed to ModelCard unchanged.
        ModelCard.model_select_add(0, "Male Left", "Model_Resources/Male_Left_Hand_Thumb", 170,
                            new Vector2(120, 120));
        ModelCard.model_select_add(1, "Male Right", "Model_Resources/Male_Right_Hand_Thumb", 170,
                            new Vector2(120, 120));
        ModelCard.model_select_add(2, "Female Left", "Model_Resources/Female_Left_Hand_Thumb", 170,
                            new Vector2(120, 120));
        ModelCard.model_select_add(3, "Female Right", "Model_Resources/Female_Right_Hand_Thumb", 170,
                            new Vector2(120, 120));

        // Runs after all four buttons are added, so only the select buttons beyond those four are
        // affected.
        ModelCard.disable_the_rest_of_model_select_buttons();
        // The credits are built as a sequence: credit_start, then credit_add, then the background
        // loader, then credit_end. Keep that order when adding entries.
        ModelCard.credit_start(15);
        ModelCard.credit_add("Hands", "CREATOR", "https://www.assetstore.unity3d.com/#!/content/77815?aid=AFFILIATE_ID", 90, 90, "Model_Resources/icon_512_trex");
        // Also runs on every model load from load_animations_skins_backgrounds_and_labels, so the
        // background list is filled here and again there.
        load_background_and_platform_options_of_hands();
        ModelCard.credit_end();        
    }

    /// <summary>
    /// Sets the default view and options for one hand model. Ids 0 to 3 differ only in model_name
    /// and camera rotation, and each of them ends by registering the same 21 hand bones. Any other
    /// id falls through to ModelCard.load_default_values.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        // Assigned before the switch, so every id gets them, including an unknown id before
        // load_default_values runs.
        ModelCard.default_light_0_intensity = 1.0f;
        ModelCard.default_light_1_intensity = 0.2f;
        ModelCard.default_light_2_intensity = 0.0f;
        ModelCard.default_light_3_intensity = 0.0f;

        switch (model_id) {
            //Male Left
            case 0:
                ModelCard.model_name = "Male Left Hand";
                ModelCard.starting_position = new Vector3(0f, 0f, 0f);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, 0, 0));
                ModelCard.default_camera_position = new Vector3(-5.38f, 1.98f, -12.64f);
                // The left-hand cases (0 and 2) use rotation (10.51, 26.15, 0), and the right-hand
                // cases (1 and 3) use (10.47, 26.91, 0). Position and field of view are the same
                // for all four.
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(10.51f, 26.15f, 0));
                ModelCard.default_camera_fov = 11.28f;

                ModelCard.uses_skin_option_1 = true;
                ModelCard.skin_option_1_label_name = "Skin";
                ModelCard.default_skin_option_1 = 1;

                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;
                ModelCard.uses_platform_options = false;

                ModelCard.default_platform = 5;
                ModelCard.default_background = 20;

                // Registers the bone list last, after the model's view and skin fields are set.
                // All four hands share one skeleton.
                set_body_part_names_and_order_of_hands();
                break;
            //Male Right
            case 1:
                ModelCard.model_name = "Male Right Hand";
                ModelCard.starting_position = new Vector3(0f, 0f, 0f);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, 0, 0));
                ModelCard.default_camera_position = new Vector3(-5.38f, 1.98f, -12.64f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(10.47f, 26.91f, 0));
                ModelCard.default_camera_fov = 11.28f;

                ModelCard.uses_skin_option_1 = true;
                ModelCard.skin_option_1_label_name = "Skin";
                ModelCard.default_skin_option_1 = 1;

                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;
                ModelCard.uses_platform_options = false;

                ModelCard.default_platform = 5;
                ModelCard.default_background = 20;

                set_body_part_names_and_order_of_hands();
                break;
            //Female Left
            case 2:
                ModelCard.model_name = "Female Left Hand";
                ModelCard.starting_position = new Vector3(0f, 0f, 0f);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, 0, 0));
                ModelCard.default_camera_position = new Vector3(-5.38f, 1.98f, -12.64f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(10.51f, 26.15f, 0));
                ModelCard.default_camera_fov = 11.28f;

                ModelCard.uses_skin_option_1 = true;
                ModelCard.skin_option_1_label_name = "Skin";
                ModelCard.default_skin_option_1 = 1;

                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;
                ModelCard.uses_platform_options = false;

                ModelCard.default_platform = 5;
                ModelCard.default_background = 20;

                set_body_part_names_and_order_of_hands();
                break;
            //Female Right
            case 3:
                ModelCard.model_name = "Female Right Hand";
                ModelCard.starting_position = new Vector3(0f, 0f, 0f);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, 0, 0));
                ModelCard.default_camera_position = new Vector3(-5.38f, 1.98f, -12.64f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(10.47f, 26.91f, 0));
                ModelCard.default_camera_fov = 11.28f;

                ModelCard.uses_skin_option_1 = true;
                ModelCard.skin_option_1_label_name = "Skin";
                ModelCard.default_skin_option_1 = 1;

                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;
                ModelCard.uses_platform_options = false;

                ModelCard.default_platform = 5;
                ModelCard.default_background = 20;

                set_body_part_names_and_order_of_hands();
                break;
            //Load Defaults
            default:
                // Reached for any id outside 0 to 3, for example -1 or 4. No bones are registered
                // on this path.
                ModelCard.load_default_values();
                break;
        }
    }

    /// <summary>
    /// Chooses the male loaders for ids 0 and 1 and the female loaders for ids 2 and 3. Any other
    /// id loads no clips or skins, but the background list is still filled because that call comes
    /// after the switch.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        switch (model_id)
        {
            case 0:
                load_button_names_and_animations_of_male_hands();
                load_skin_options_of_male_hands();
                break;
            case 1:
                load_button_names_and_animations_of_male_hands();
                load_skin_options_of_male_hands();
                break;
            case 2:
                load_button_names_and_animations_of_female_hands();
                load_skin_options_of_female_hands();
                break;
            case 3:
                load_button_names_and_animations_of_female_hands();
                load_skin_options_of_female_hands();
                break;
            default:
                break;
        }
        load_background_and_platform_options_of_hands();
    }

    /// <summary>
    /// Registers six female skin materials and their thumbnails, then turns off the skin buttons it
    /// does not need.
    /// </summary>
    public static void load_skin_options_of_female_hands()
    {
        
        // A single row of six material paths. One row matches the single body-part name,
        // hand_mesh, that set_body_part_names_and_order_of_hands assigns.
        ModelCard.skin_option_1_materials = new string[,] { { "Materials_Models/vr_female_default", "Materials_Models/vr_female_color_01", "Materials_Models/vr_female_color_02", "Materials_Models/vr_female_color_03", "Materials_Models/mat_female_gold", "Materials_Models/mat_0_silhouette" } };
        ModelCard.load_skin_1_thumbs("Female_Handmannequin_Skin_");
        
        ModelCard.disable_all_skin_buttons_we_dont_need();
    }

    /// <summary>
    /// Same as the female version but with male material paths. It keeps the same six-slot layout,
    /// so the gold and silhouette skins stay in slots 4 and 5.
    /// </summary>
    public static void load_skin_options_of_male_hands()
    {
        ModelCard.skin_option_1_materials = new string[,] { { "Materials_Models/vr_male_default", "Materials_Models/vr_male_color_01", "Materials_Models/vr_male_color_02", "Materials_Models/vr_male_color_03", "Materials_Models/mat_male_gold", "Materials_Models/mat_0_silhouette" } };
        ModelCard.load_skin_1_thumbs("Male_Handmannequin_Skin_");

        ModelCard.disable_all_skin_buttons_we_dont_need();
    }

    /// <summary>
    /// Declares one background image, and no platforms, for every hand model. The count passed to
    /// set_background_sprite_begin equals the number of set_background_image calls that follow.
    /// </summary>
    public static void load_background_and_platform_options_of_hands()
    {   //Note. You can get the list of platforms and backgrounds for the Hippo off the file zHippoCard.cs
        ModelCard.set_background_sprite_begin(1);
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_sprite_end();
    }    
    /// <summary>
    /// Registers the 14 female clips in button order. For example, index 1 is female_catch, shown
    /// as "Catch". The clip index used for playback is reset to 0 before the labels are written.
    /// </summary>
    private void load_button_names_and_animations_of_female_hands()
    {
        // animation_name is sized from this count. If set_ani_name_label were called more than 14
        // times, c would pass the last index and the array write would throw.
        ModelCard.number_of_clips = 14;
        ModelCard.animation_name = new string[ModelCard.number_of_clips];

        // Resets playback to the start of clip 0, so a clip index kept from the previous model
        // cannot point past the new list.
        A_Game_Loop.persistant.animation_frame = 0.031f;
        A_Game_Loop.persistant.animation_current_clip = 0;

        //Load all the clips into the model data
        c = 0;

        // The fourteen calls fill indices 0 to 13 and leave c at 14.
        set_ani_name_label("female_neutral_pose_anim_01", "Neutral");
        set_ani_name_label("female_catch", "Catch");
        set_ani_name_label("female_catch_throw", "Throw");
        set_ani_name_label("female_pistol_shoot", "Shooting Gun");
        set_ani_name_label("female_indicating_pose", "Indicate");
        set_ani_name_label("female_sword_holding_pose", "Hold Item");
        set_ani_name_label("female_fist_clenching", "Clenching Fist");
        set_ani_name_label("female_fist_pose", "Fist");
        set_ani_name_label("female_pistol_holding_pose", "Hold Gun");
        set_ani_name_label("female_skill_shot_01", "Magic 1");
        set_ani_name_label("female_skill_shot_02", "Magic 2");
        set_ani_name_label("female_skill_self_shot_01", "Magic 3");
        set_ani_name_label("female_skill_shot_02_start", "Magic 4");
        set_ani_name_label("female_skill_shot_02_loop", "Magic 5");

        // With c at 14, the animation buttons from index 14 on are the ones handed to ModelCard to
        // disable.
        ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }
    /// <summary>
    /// Same 14 clips as the female loader, but in a different button order. For example, Catch sits
    /// at index 7 here and at index 1 there, so a given button index can play a different pose
    /// after switching between male and female.
    /// </summary>
    private void load_button_names_and_animations_of_male_hands()
    {

        ModelCard.number_of_clips = 14;
        ModelCard.animation_name = new string[ModelCard.number_of_clips];

        A_Game_Loop.persistant.animation_frame = 0.031f;
        A_Game_Loop.persistant.animation_current_clip = 0;

        //Load all the clips into the model data
        c = 0;

        set_ani_name_label("male_neutral_pose_anim_01", "Neutral");
        set_ani_name_label("male_indicating_pose", "Indicate");
        set_ani_name_label("male_sword_holding_pose", "Hold Item");
        set_ani_name_label("male_fist_clenching", "Clenching Fist");
        set_ani_name_label("male_fist_pose", "Fist");
        set_ani_name_label("male_pistol_shoot", "Shooting Gun");
        set_ani_name_label("male_pistol_holding_pose", "Hold Gun");
        set_ani_name_label("male_catch", "Catch");
        set_ani_name_label("male_catch_throw", "Throw");
        set_ani_name_label("male_skill_shot_01", "Magic 1");
        set_ani_name_label("male_skill_shot_02", "Magic 2");
        set_ani_name_label("male_skill_self_shot_01", "Magic 3");
        set_ani_name_label("male_skill_shot_02_start", "Magic 4");
        set_ani_name_label("male_skill_shot_02_loop", "Magic 5");

        ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }   
    /// <summary>
    /// Writes the clip name and its display label at the same index c, then advances c. This keeps
    /// animation_name[i] paired with the label object lbl_anim_i.
    /// </summary>
    private void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[c] = code_name;
        // GameObject.Find only finds active objects. An inactive or missing lbl_anim_<c>, or one
        // without a Text component, makes this line throw and stops the rest of the loader.
        GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
        c += 1;
    }
    /// <summary>
    /// Sets the bone count, the origin index and the skinned mesh name, then registers each named
    /// hand bone with the display name shown for it.
    /// </summary>
    private void set_body_part_names_and_order_of_hands()
    {    
        // Must equal the number of set_bone calls below. There are 21: forearm, wrist, three thumb
        // bones, and four bones for each of the other four fingers.
        ModelCard.number_of_bones(21);
        ModelCard.body_origin_index = 1;
        // Names the mesh that skin_option_1_materials is applied to. It has one entry, matching
        // the single material row.
        ModelCard.skin_option_1_bodypart_name = new string[] { "hand_mesh" };

        // The first argument is the name of a transform in the model and the second is the label
        // shown to the user. The integer arguments are passed through unchanged.
        ModelCard.set_bone("forearm", "Forearm", 1, 0,2);
        ModelCard.set_bone("hand_joint", "Wrist", 1, 0,2);
        // From here on, each call passes a fourth integer, 0; the forearm and wrist calls above
        // pass only three.
        ModelCard.set_bone("thumb_prox", "Thumb Metacarpal", 1, 0, 2, 0);
        ModelCard.set_bone("thumb_inter", "Thumb Proximal", 1, 0, 2, 0);
        ModelCard.set_bone("thumb_dist", "Thumb Distal", 1, 0, 2, 0);
        ModelCard.set_bone("index_bone", "Index Metacarpal", 1, 0, 2, 0);
        ModelCard.set_bone("index_prox", "Index Proximal", 1, 0, 2, 0);
        ModelCard.set_bone("index_inter", "Index Middle", 1, 0, 2, 0);
        ModelCard.set_bone("index_dist", "Index Distal", 1, 0, 2, 0);
        ModelCard.set_bone("middle_bone", "Middle Metacarpal", 1, 0, 2, 0);
        ModelCard.set_bone("middle_prox", "Middle Proximal", 1, 0, 2, 0);
        ModelCard.set_bone("middle_inter", "Middle Middle", 1, 0, 2, 0);
        ModelCard.set_bone("middle_dist", "Middle Distal", 1, 0, 2, 0);
        ModelCard.set_bone("ring_bone", "Ring Metacarpal", 1, 0, 2, 0);
        ModelCard.set_bone("ring_prox", "Ring Proximal", 1, 0, 2, 0);
        ModelCard.set_bone("ring_inter", "Ring Middle", 1, 0, 2, 0);
        ModelCard.set_bone("ring_dist", "Ring Distal", 1, 0, 2, 0);
        ModelCard.set_bone("little_bone", "Little Metacarpal", 1, 0, 2, 0);
        ModelCard.set_bone("little_prox", "Little Proximal", 1, 0, 2, 0);
        ModelCard.set_bone("little_inter", "Little Middle", 1, 0, 2, 0);
        ModelCard.set_bone("little_dist", "Little Distal", 1, 0, 2, 0);
    }

}
