/*
 * Fills the static fields of ModelCard with the data a three-model mosasaurus viewer uses: menu
 * text, prefab paths, model-select buttons, credits, per-model pose and camera defaults, skin
 * material tables, animation clip lists with their button labels, bone lists, and the shared
 * platform and background choices. One persistent instance survives scene loads and is reachable
 * through the static persistant field. get_main_menu_info sets up the menu data, while
 * load_model_default_info and load_animations_skins_backgrounds_and_labels fill the data for one
 * model id, 0, 1 or 2, and the body-part names written by the first must match the rows of the
 * material table written by the second for the same id. The animation methods share the instance
 * counter c with set_ani_name_label and also write playback state on A_Game_Loop.persistant.
 */
using UnityEngine;
using UnityEngine.UI;

public class zMosasaurusCard : MonoBehaviour {

	/// <summary>
	/// Holds the first instance that ran Awake, so the instance methods below can be reached
	/// through one static reference while later copies remove themselves.
	/// </summary>
	public static zMosasaurusCard persistant; // will not destroy
    /// <summary>
    /// Running index into ModelCard.animation_name and into the lbl_anim_ label objects. Each
    /// load_button_names method sets it to 0, every set_ani_name_label call advances it by one, and
    /// its final value is the number of clips filled, for example 14 for the first model, which is
    /// then passed to ModelCard.disable_the_rest_of_buttons_starting_with.
    /// </summary>
    int c;

    public const string iap_full_version = "com.mivomex.mosasaurusmannequin.fullversion";

	void Awake() {

		// The implicit bool test on a Unity object is false both for null and for an object that
		// has been destroyed, so a new instance also takes over the static if the earlier one was
		// destroyed.
		if(!persistant) {
			persistant = this;
		} // persistant
		else {
			// A second instance queues its own whole GameObject for destruction at the end of the
			// frame, and persistant keeps pointing at the first one.
			Destroy(gameObject);
		} // else
		DontDestroyOnLoad(gameObject); 	// unity will now not destroy literally this whole gameObject
		
	} // awake


	// Use this for initialization
	void Start () {
	
	} // function
	
	// Update is called once per frame
	void Update () {
	
	} // function

    /// <summary>
    /// Writes the menu-level settings into ModelCard statics and reads no instance state, not even
    /// c. The three prefab paths, the three model_select_add calls and number_of_models all use the
    /// index order 0 to 2, which is also the model_id order of the switch statements below, so
    /// adding a model means extending all of them together.
    /// </summary>
    public void get_main_menu_info() {

        // These are plain static flags: purchases, water and both showcases are switched on, while
        // split testing and the trial are switched off.
        ModelCard.contains_in_app_purchases = true;

        ModelCard.activate_split_test = false;
        ModelCard.contains_trial = false;

        ModelCard.uses_water = true;
        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;

        ModelCard.app_title = "Mosasaurus Mannequin";
        ModelCard.app_subject = "Mosasaurus";
        ModelCard.app_description = "Adjustable 3D Mosasaurus for Artists";

        ModelCard.app_purchase_product = "Model_Resources/img_purchase_product_512_mosasaurus";

        // Must equal the length of model_prefab_name and the number of model_select_add calls; all
        // three are 3 here.
        ModelCard.number_of_models = 3;

        ModelCard.choose_model_screen_title = "Choose an Mosasaurus!";

        ModelCard.model_prefab_name = new string[3];

        ModelCard.model_prefab_name[0] = "Models/3dx_jp_mosasaurus";
        ModelCard.model_prefab_name[1] = "Models/3dx_js_mosasaurus";
        ModelCard.model_prefab_name[2] = "Models/3dx_4toon_mosasaurus";

        // The first argument is the slot index, the same index used in model_prefab_name. The text
        // is the button caption and the path is an image resource, and the remaining numbers are
        // the same for all three models.
        ModelCard.model_select_add(0, "Spined Mosasaurus", "Model_Resources/img_modelselect_jp_mosasaurus", 250, new Vector2(200, 120));
        ModelCard.model_select_add(1, "Crocadilian Mosasaurus", "Model_Resources/img_modelselect_js_mosasaurus", 250, new Vector2(200, 120));
        ModelCard.model_select_add(2, "Straight Finned Mosasaurus", "Model_Resources/img_modelselect_4toon_mosasaurus", 250, new Vector2(200, 120));

        ModelCard.disable_the_rest_of_model_select_buttons();

        // Opens the credits block. The three credit_add calls and the background loader run before
        // credit_end closes it, so this begin, add, end order is kept.
        ModelCard.credit_start(15);

        // Each entry gives a title, an author, a store link, two numbers that are the same for all
        // three entries, and the same thumbnail image used by the matching model-select button.
        ModelCard.credit_add(
        "Spined Mosasaurus", "Reefmark",
        "https://assetstore.unity.com/packages/3d/characters/animals/jp-mosasaurus-108022?aid=AFFILIATE_ID",
        155, 90, "Model_Resources/img_modelselect_jp_mosasaurus");
        ModelCard.credit_add(
        "Croc Mosasaurus", "Kaito Brennan",
        "https://assetstore.unity.com/publishers/13727?aid=AFFILIATE_ID",
        155, 90, "Model_Resources/img_modelselect_js_mosasaurus");
        ModelCard.credit_add(
        "Straight Finned Mosasaurus", "4Toon Studios",
        "https://assetstore.unity.com/packages/3d/dinosaurs-mosasaurus-77187?aid=AFFILIATE_ID",
        155, 90, "Model_Resources/img_modelselect_4toon_mosasaurus");


        // Loads the shared platform and background lists here, between the last credit entry and
        // credit_end, so they are set before any model has been chosen.
        // load_animations_skins_backgrounds_and_labels loads them again for each model.
        load_background_and_platform_options_of_ocean();
        ModelCard.credit_end();

    } // get_main_menu_info

    /// <summary>
    /// Sets pose, camera, lighting, skin and platform defaults for one model in two stages: first
    /// values shared by every model, then a switch that overrides some of them for ids 0 to 2.
    /// Because the shared block runs first, any field a case leaves alone keeps the shared value.
    /// For example, every case replaces the camera position, but no case touches the lights, so
    /// light 0 stays at 1.0 and lights 1 to 3 stay at 0.
    /// </summary>
    public void load_model_default_info(int model_id) {

        ModelCard.starting_position = new Vector3(0, 0, 0);
        // Euler angles are in degrees, so this turns the model 90 degrees about the vertical Y
        // axis, and the sign gives the direction.
        ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0.0f, -90, 0.0f));

        ModelCard.default_camera_position = new Vector3(-5.406f, 1.685f, 3.07f);
        ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.44f, 120.57f, 0.0f));
        ModelCard.default_camera_fov = 20.0f;
        // Passes a second camera position, a rotation and a number in one call. Unlike the default
        // camera values above, no case below replaces them, so all three models share them.
        ModelCard.camera_showcase_skin(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(23.144f, 122.474f, 0.0f)), 1.54f);

        ModelCard.default_light_0_intensity = 1.0f;
        ModelCard.default_light_1_intensity = 0.0f;
        ModelCard.default_light_2_intensity = 0.0f;
        ModelCard.default_light_3_intensity = 0.0f;

        // Only skin slot 1 is switched on here and slots 2 and 3 are off, so each model fills only
        // skin_option_1_bodypart_name and skin_option_1_materials.
        ModelCard.uses_skin_option_1 = true;
        ModelCard.default_skin_option_1 = 3;

        ModelCard.uses_skin_option_2 = false;
        ModelCard.uses_skin_option_3 = false;

        ModelCard.number_of_free_skin_option_1 = 3;

        ModelCard.uses_platform_options = true;
        ModelCard.default_platform = -1;
        // uses_water is written again with the same value set in get_main_menu_info, so the flag
        // is on after this method even if the menu method has not run.
        ModelCard.uses_water = true;
        // Water is available for the model but starts switched off.
        ModelCard.initial_water_is_on = false;

       

        // The case numbers are the model ids, which also index model_prefab_name. An id outside 0
        // to 2 goes to ModelCard.load_default_values, and in that case this method sets no
        // model_name, body-part names, background or bone list of its own.
        switch(model_id) {

            case 0: // spined mosasaurus
                ModelCard.model_name = "Spined Mosasaurus";

                ModelCard.starting_position = new Vector3(-0.6f, 0.8312761f, 0);

                ModelCard.default_camera_position = new Vector3(-7.469f, 1.956f, 4.39f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(6.172f, 123.99f, 0.0f));
                ModelCard.default_camera_fov = 20.0f;
                ModelCard.starting_position = new Vector3(-0.7f, 0.8312761f, 0);

                // the below code is how we apply a texture to a certain body part
                // the other models uses a single texture
                ModelCard.skin_option_1_bodypart_name = new string[2];
                // Two entries, one for each row of the two-row material table built in
                // load_skin_options_of_jp_mosasaurus. Both entries name the same object, and in
                // that table row 0 holds the body materials and row 1 holds the eye materials.
                ModelCard.skin_option_1_bodypart_name[0] = "mosa_LOD_0";
                ModelCard.skin_option_1_bodypart_name[1] = "mosa_LOD_0";


                ModelCard.default_background = 25;


                set_body_part_names_and_order_of_jp_mosasaurus();
                break;
            case 1: // crocadilian mosasaurus
                ModelCard.model_name = "Crocadilian Mosasaurus";

                ModelCard.starting_position = new Vector3(-1.810f, 1.110f, 0);
                ModelCard.default_camera_position = new Vector3(-7.469f, 1.956f, 4.39f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(6.172f, 123.99f, 0.0f));
      
                ModelCard.default_camera_fov = 20.0f;

                // One entry, matching the single-row table of load_skin_options_of_js_mosasaurus;
                // the third model uses the same one-to-one pairing.
                ModelCard.skin_option_1_bodypart_name = new string[1];
                ModelCard.skin_option_1_bodypart_name[0] = "Mosasaurus";


                ModelCard.default_background = 25;
                set_body_part_names_and_order_of_js_mosasaurus();
                break;
            case 2: // straight finned mosasaurus
                ModelCard.model_name = "Straight Finned Mosasaurus";

                ModelCard.starting_position = new Vector3(-1.180f, 1.090f, 0);
                ModelCard.default_camera_position = new Vector3(-7.469f, 1.956f, 4.39f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(6.172f, 123.99f, 0.0f));
                ModelCard.default_camera_fov = 20.0f;

                ModelCard.skin_option_1_bodypart_name = new string[1];
                ModelCard.skin_option_1_bodypart_name[0] = "Mseosaur_01_15k";

                ModelCard.default_background = 25;

                set_body_part_names_and_order_of_4toon_mosasaurus();
                break;


            default:
                ModelCard.load_default_values();
                break;
        }

    } // load_model_default_info


    /// <summary>
    /// Loads the per-model animation buttons and skin table for one id, then loads the shared ocean
    /// platform and background lists and finally calls the skin-button step. For an id outside 0 to
    /// 2 the switch does nothing, so animation_name and skin_option_1_materials keep whatever they
    /// held before, while the last two steps still run.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id) {

        switch (model_id) {

            case 0:
                // Animations are loaded before skins in each case. The animation methods also need
                // A_Game_Loop.persistant to be set and the lbl_anim_ objects to exist in the
                // loaded scene; otherwise they fail with a null reference.
                load_button_names_and_animations_of_jp_mosasaurus();
                load_skin_options_of_jp_mosasaurus();
                break;

            case 1:
                load_button_names_and_animations_of_js_mosasaurus();
                load_skin_options_of_js_mosasaurus();
                break;
            case 2:
                load_button_names_and_animations_of_4toon_mosasaurus();
                load_skin_options_of_4toon_mosasaurus();
                break;


            default:
                break;
        }

        load_background_and_platform_options_of_ocean();

        // Kept last, after this id's skin table and the background lists have been written.
        ModelCard.disable_all_skin_buttons_we_dont_need();

    } // load_animations_skins_backgrounds_and_labels


    /// <summary>
    /// Builds a table of material resource paths with one row per body part named in
    /// skin_option_1_bodypart_name and one column per skin choice, so a column index selects the
    /// matching entry in every row. This table has 2 rows, body and eyes, and 16 columns. Choosing
    /// column 14 pairs the gold body with the gold eyes, and the last column, 15, puts the
    /// silhouette material on both rows.
    /// </summary>
    public static void load_skin_options_of_jp_mosasaurus() {

        // skin #1 (body and eyes)

        ModelCard.skin_option_1_materials = new string[2, 16];

        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_mannequin"; // body 0
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_smooth"; // body 1
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_toon_120"; // body 2
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_normal2"; // body 3
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_wet2";// body 4
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_toon2"; // body 5
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_unlit2"; // body 6
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_normal3"; // body 7
        ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_wet3"; // body 8
        ModelCard.skin_option_1_materials[0, 9] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_toon3"; // body 9
        ModelCard.skin_option_1_materials[0, 10] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_unlit3"; // body 10
        ModelCard.skin_option_1_materials[0, 11] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_normal1"; // body 11
        ModelCard.skin_option_1_materials[0, 12] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_wet1"; // body 12
        ModelCard.skin_option_1_materials[0, 13] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_unlit1"; // body 13
        ModelCard.skin_option_1_materials[0, 14] = "Materials_Models/jp_mosasaurus/mat_jp_mosasaurus_gold"; // body 14 golden
        ModelCard.skin_option_1_materials[0, 15] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[1, 0] = "Materials_Models/mat_smooth"; // eye 0
        ModelCard.skin_option_1_materials[1, 1] = "Materials_Models/mat_smooth"; // eye 1
        ModelCard.skin_option_1_materials[1, 2] = "Materials_Models/mat_toon_120"; // eye 2
        // Several eye columns reuse one eye material while the body column beside them changes, so
        // a single eye texture serves the normal, wet and toon body variants, and only the unlit
        // columns 6, 10 and 13 switch to the unlit eye material.
        ModelCard.skin_option_1_materials[1, 3] = "Materials_Models/jp_mosasaurus/mat_jp_eyes"; // eye 3
        ModelCard.skin_option_1_materials[1, 4] = "Materials_Models/jp_mosasaurus/mat_jp_eyes";// eye 4, same as eye 3
        ModelCard.skin_option_1_materials[1, 5] = "Materials_Models/jp_mosasaurus/mat_jp_eyes"; // eye 5
        ModelCard.skin_option_1_materials[1, 6] = "Materials_Models/jp_mosasaurus/mat_jp_eyes_unlit"; // eye 6
        ModelCard.skin_option_1_materials[1, 7] = "Materials_Models/jp_mosasaurus/mat_jp_eyes"; // eye 7
        ModelCard.skin_option_1_materials[1, 8] = "Materials_Models/jp_mosasaurus/mat_jp_eyes";// eye 8, same as eye 3
        ModelCard.skin_option_1_materials[1, 9] = "Materials_Models/jp_mosasaurus/mat_jp_eyes"; // eye 9
        ModelCard.skin_option_1_materials[1, 10] = "Materials_Models/jp_mosasaurus/mat_jp_eyes_unlit"; // eye 10
        ModelCard.skin_option_1_materials[1, 11] = "Materials_Models/jp_mosasaurus/mat_jp_eyes"; // eye 11
        ModelCard.skin_option_1_materials[1, 12] = "Materials_Models/jp_mosasaurus/mat_jp_eyes";// eye 12, same as eye 3
        ModelCard.skin_option_1_materials[1, 13] = "Materials_Models/jp_mosasaurus/mat_jp_eyes_unlit"; // eye 13
        ModelCard.skin_option_1_materials[1, 14] = "Materials_Models/jp_mosasaurus/mat_jp_eyes_gold"; // eye 14 golden eyes
        ModelCard.skin_option_1_materials[1, 15] = "Materials_Models/mat_silhouette";

        // Called once the whole table is filled, and passes only a file-name prefix that differs
        // for each model.
        ModelCard.load_skin_1_thumbs("img_thumb_skin_jp_mosasaurus_");
        

    } // load_skin_options_of_jp_mosasaurus


    /// <summary>
    /// Single-row table with 10 columns. The model lists one body part, so every column is a
    /// whole-model skin; column 8 is gold and column 9 is the silhouette.
    /// </summary>
    public static void load_skin_options_of_js_mosasaurus() {

        ModelCard.skin_option_1_materials = new string[1, 10];

        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/js_mosasaurus/mat_js_mosasaurus_mannequin"; // body 0
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_smooth"; // body 1
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_toon_1"; // body 2
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/js_mosasaurus/mat_js_mosasaurus_normal"; // body 3
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/js_mosasaurus/mat_js_mosasaurus_wet";// body 4
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/js_mosasaurus/mat_js_mosasaurus_albedo"; // body 5
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/js_mosasaurus/mat_js_mosasaurus_toon"; // body 6
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/js_mosasaurus/mat_js_mosasaurus_unlit"; // body 7
        ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/js_mosasaurus/mat_js_mosasaurus_gold"; // body 8 golden
        ModelCard.skin_option_1_materials[0, 9] = "Materials_Models/mat_silhouette";

        ModelCard.load_skin_1_thumbs("img_thumb_skin_js_mosasaurus_");

    } // load_skin_options_of_js_mosasaurus


    public static void load_skin_options_of_4toon_mosasaurus() {


        // Columns 0 and 1 follow the same layout in all three tables: the model's mannequin
        // material, then the shared smooth material. Column 2 is a shared toon material whose name
        // differs by model, and the silhouette material is always the last column.
        ModelCard.skin_option_1_materials = new string[1, 15];


        // Compared with the second model, this table has two sets of normal, wet, albedo, toon and
        // unlit materials, in columns 3 to 7 and 8 to 12, followed by gold at 13 and the
        // silhouette at 14.
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_mannequin"; // body 0
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_smooth"; // body 1
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_toon_20"; // body 2
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_normal1"; // body 3
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_wet1";// body 4
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_albedo1"; // body 5
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_toon1"; // body 6
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_unlit1"; // body 7
        ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_normal2"; // body 8
        ModelCard.skin_option_1_materials[0, 9] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_wet2";// body 9
        ModelCard.skin_option_1_materials[0, 10] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_albedo2"; // body 10
        ModelCard.skin_option_1_materials[0, 11] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_toon2"; // body 11
        ModelCard.skin_option_1_materials[0, 12] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_unlit2"; // body 12
        ModelCard.skin_option_1_materials[0, 13] = "Materials_Models/4toon_mosasaurus/mat_4toon_mosasaurus_gold"; // body 13 golden
        ModelCard.skin_option_1_materials[0, 14] = "Materials_Models/mat_silhouette";

        ModelCard.load_skin_1_thumbs("img_thumb_skin_4toon_mosasaurus_");

    } // load_skin_options_of_4toon_mosasaurus


    /// <summary>
    /// Static and takes no model id, so every model gets the same five platforms, six background
    /// images and three skyboxes. Each group opens with a begin call that carries its count, is
    /// filled by exactly that many set calls and is then closed. A call's position in its group is
    /// its index, as the trailing numbers show, so inserting an entry shifts the index of every
    /// entry after it, and the count passed to begin has to change with it.
    /// </summary>
    public static void load_background_and_platform_options_of_ocean() {


        ModelCard.set_platform_begin(5); // # of platform options
        ModelCard.set_platform("water"); // 0
        ModelCard.set_platform("hardwood"); // 1
        ModelCard.set_platform("tile"); // 2
        ModelCard.set_platform("sand"); // 3
        ModelCard.set_platform("crackedearth"); // 4
        ModelCard.set_platform_end();

        ModelCard.set_background_sprite_begin(6); // # of background sprite options
        ModelCard.set_background_image("cloudysky"); // 0
        ModelCard.set_background_image("space"); // 1
        ModelCard.set_background_image("spotlight"); // 2
        ModelCard.set_background_image("shallowcoral"); // 3
        ModelCard.set_background_image("pacific"); // 4
        ModelCard.set_background_image("ocean"); //5
        ModelCard.set_background_sprite_end();

        ModelCard.set_background_skybox_begin(3); // # of level one background skybox options
        ModelCard.set_background_skybox("basic_blue"); // 0
        ModelCard.set_background_skybox("basic_grass"); // 1
        ModelCard.set_background_skybox("basic_sand"); // 2
        ModelCard.set_background_skybox_end();
    } // load_background_and_platform_options_of_ocean


    /// <summary>
    /// Fills animation_name and the first 14 lbl_anim_ labels for the first model. The array size,
    /// number_of_clips and the number of set_ani_name_label calls are all 14. A fifteenth call
    /// would throw IndexOutOfRangeException, and each call's position decides both the clip index
    /// and the button it labels.
    /// </summary>
    void load_button_names_and_animations_of_jp_mosasaurus() {

        ModelCard.animation_name = new string[14];
        ModelCard.number_of_clips = 14;

        // add these clips to the model, in the order that they are viewed below

        // flow: Animation -> Controller -> Clip -> Frame

        A_Game_Loop.persistant.animation_frame = 0.1f;
        // Points playback at clip index 0, which is the Idle entry below, so the new list starts
        // on its first clip rather than on an index left over from an earlier model.
        A_Game_Loop.persistant.animation_current_clip = 0;

        // set the clip name and the button label

        c = 0;
        // c was reset to 0 just above, so this first call fills slot 0 and labels lbl_anim_0.
        set_ani_name_label("Mosa|IdleA", "Idle");
        set_ani_name_label("Mosa|Swim", "Swim");
        set_ani_name_label("Mosa|SwimFast", "Swim Fast");
        set_ani_name_label("Mosa|SwimGlide", "Swim Glide");
        set_ani_name_label("Mosa|SwimGrowl", "Swim Growl");
        set_ani_name_label("Mosa|SwimAtk", "Swim Attack");
        set_ani_name_label("Mosa|SwimFastGrowl", "Swim Fast Growl");
        set_ani_name_label("Mosa|SwimFastAtk", "Swim Fast Attack");
        set_ani_name_label("Mosa|Eat", "Eat");
        set_ani_name_label("Mosa|IdleB", "Idle 2");
        set_ani_name_label("Mosa|IdleC", "Idle 3");
        set_ani_name_label("Mosa|Die", "Die");
        set_ani_name_label("Mosa|DieOnGround", "Die On Ground");
        // After this last entry c is 14, so the disable call below starts at button index 14.
        set_ani_name_label("Mosa|Mosa", "Straight Pose");

        ModelCard.disable_the_rest_of_buttons_starting_with(c);

    } // load_button_names_and_animations_of_jp_mosasaurus


    /// <summary>
    /// Same pattern for the second model with 21 clips and 21 calls. Code names go into
    /// animation_name unchanged, and only the label is shown to the user. The last four calls pass
    /// an empty label, so those buttons show the clip name itself; for example, the Hit clip's
    /// button reads Hit.
    /// </summary>
    void load_button_names_and_animations_of_js_mosasaurus() {

        ModelCard.animation_name = new string[21];
        ModelCard.number_of_clips = 21;

        // flow: Animation -> Controller -> Clip -> Frame

        A_Game_Loop.persistant.animation_frame = 0.1f;
        A_Game_Loop.persistant.animation_current_clip = 0;

        // set the clip name and the button label

        c = 0;

        set_ani_name_label("Idle2", "Idle");
        set_ani_name_label("Idle1", "Swim 1");
        set_ani_name_label("Swim1", "Swim 2");
        set_ani_name_label("Swim2", "Swim 3");
        set_ani_name_label("Swim3", "Swim 4");
        set_ani_name_label("SwimFast", "Swim Fast");
        set_ani_name_label("SwimFastLeft", "Swim Fast Left");
        set_ani_name_label("SwimFastRight", "Swim Fast Right");
        set_ani_name_label("SwimFastUp", "Swim Fast Up");
        set_ani_name_label("SwimFastDown", "Swim Fast Down");
        set_ani_name_label("TurnLeft", "Turn Left");
        set_ani_name_label("TurnRight", "Turn Right");
        set_ani_name_label("TunUp", "Turn Up");
        set_ani_name_label("TurnDown", "Turn Down");
        set_ani_name_label("Attack1", "Attack 1");
        set_ani_name_label("Attack2", "Attack 2");
        set_ani_name_label("Attack3", "Attack 3");
        set_ani_name_label("Hit", "");
        set_ani_name_label("Death", "");
        set_ani_name_label("Float", "");
        set_ani_name_label("Rebirth", "");

        ModelCard.disable_the_rest_of_buttons_starting_with(c);


    } // load_button_names_and_animations_of_js_mosasaurus


    /// <summary>
    /// Third model, 33 clips and 33 calls, leaving c at 33. Only the first eight calls and the last
    /// three give labels, so the 22 buttons from Turn Left through Death show raw clip names such
    /// as Strafe Left.
    /// </summary>
    void load_button_names_and_animations_of_4toon_mosasaurus() {

        ModelCard.animation_name = new string[33];
        ModelCard.number_of_clips = 33;

        // flow: Animation -> Controller -> Clip -> Frame

        A_Game_Loop.persistant.animation_frame = 0.1f;
        A_Game_Loop.persistant.animation_current_clip = 0;

        // set the clip name and the button label

        c = 0;

        set_ani_name_label("Idle", "Idle");
        set_ani_name_label("Start Swiming", "Start Swimming");
        set_ani_name_label("Swiming", "Swimming");
        set_ani_name_label("Swiming Turn Left", "Swimming Left");
        set_ani_name_label("Swiming Turn Right", "Swimming Right");
        set_ani_name_label("Swiming Up", "Swimming Up");
        set_ani_name_label("Swiming Down", "Swimming Down");
        set_ani_name_label("Swiming Fast", "Swimming Fast");

        set_ani_name_label("Turn Left", "");
        set_ani_name_label("Turn Right", "");
        set_ani_name_label("Strafe Left", "");
        set_ani_name_label("Strafe Right", "");
        set_ani_name_label("Dodge Left", "");
        set_ani_name_label("Dodge Right", "");
        set_ani_name_label("Start Diving", "");
        set_ani_name_label("Diving", "");
        set_ani_name_label("Diving with Attack", "");
        set_ani_name_label("End Diving", "");
        set_ani_name_label("Start To Rise Up", "");
        set_ani_name_label("Rise Up", "");
        set_ani_name_label("End Rise Up", "");
        set_ani_name_label("Attack Rise Up", "");
        set_ani_name_label("Eating", "");
        set_ani_name_label("Fight Idle", "");
        set_ani_name_label("Attack Bite with Lacerate", "");
        set_ani_name_label("Hit Left", "");
        set_ani_name_label("Hit Right", "");
        set_ani_name_label("Hit Up", "");
        set_ani_name_label("Hit Down", "");
        set_ani_name_label("Death", "");
        set_ani_name_label("Death 01", "Die and Turn Over");
        set_ani_name_label("Drifting After Death 01", "Floating");
        set_ani_name_label("Bind pose", "Straight Pose");

        ModelCard.disable_the_rest_of_buttons_starting_with(c);

    } // load_button_names_and_animations_of_4toon_mosasaurus


    /// <summary>
    /// Writes one clip name into ModelCard.animation_name at index c, sets the text of the scene
    /// object named lbl_anim_ followed by c, then advances c. A non-empty label is shown as given,
    /// and an empty label falls back to code_name. GameObject.Find only finds active objects and
    /// returns null when none has the name, so for c = 5 there must be an active object named
    /// lbl_anim_5 with a UI Text component, or the call throws.
    /// </summary>
    void set_ani_name_label(string code_name, string label_name) {

        ModelCard.animation_name[c] = code_name;
        if (label_name != "") {
            GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
        }

        else {
            GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = code_name;
        }

        // Incremented last, so the array slot and the label both use the same index before it
        // moves on.
        c++;
    } // set_ani_name_label


	/// <summary>
	/// Registers the first model's bones: number_of_bones receives 40, and exactly 40 set_bone
	/// calls follow, from root to the last back fin tip. Each call passes the transform name in the
	/// model, the label to show, three integers that are some ordering of 0, 1 and 2 in every call
	/// here, and a last integer that is -1 for every bone except the bottom jaw, which passes 0.
	/// </summary>
	void set_body_part_names_and_order_of_jp_mosasaurus() {

		ModelCard.number_of_bones(40);

        ModelCard.body_origin_index = 3;

        ModelCard.set_bone("root", "Mosasaurus", 1, 0, 2, -1);

		ModelCard.set_bone("pelvis", "Hips",            1,   0,  2, -1);

		ModelCard.set_bone("spine0",  "Spine 1",       1,   0,  2, -1);
		ModelCard.set_bone("spine1",  "Spine 2",       1,   0,  2, -1);
		ModelCard.set_bone("spine2",  "Spine 3",       1,   0,  2, -1);
		ModelCard.set_bone("spine3",  "Spine 4",       1,   0,  2, -1);
		ModelCard.set_bone("spine4",  "Spine 5",       1,   0,  2, -1);

        ModelCard.set_bone("tail0",   "Tail 1",        1,   0,  2, -1);
		ModelCard.set_bone("tail1",   "Tail 2",        1,   0,  2, -1);
		ModelCard.set_bone("tail2",   "Tail 3",        1,   0,  2, -1);
		ModelCard.set_bone("tail3",   "Tail 4",        1,   0,  2, -1);
		ModelCard.set_bone("tail4",   "Tail 5",        1,   0,  2, -1);
		ModelCard.set_bone("tail5",   "Tail 6",        1,   0,  2, -1);
		ModelCard.set_bone("tail6",   "Tail 7",        1,   0,  2, -1);
		ModelCard.set_bone("tail7",   "Tail 8",        1,   0,  2, -1);
		ModelCard.set_bone("tail8",   "Tail 9",        1,   0,  2, -1);
		ModelCard.set_bone("tail9",   "Tail Fin",      1,   0,  2, -1);

        ModelCard.set_bone("neck0", "Neck 1",          1,   0,  2, -1);
		ModelCard.set_bone("neck1", "Neck 2",          1,   0,  2, -1);
		ModelCard.set_bone("neck2", "Neck 3",          1,   0,  2, -1);

        // The head, the jaw and the three outer tongue bones use the triple 2, 0, 1, while the
        // spine uses 1, 0, 2. The fin bones use 1, 2, 0 at their bases and 2, 1, 0 further out.
        ModelCard.set_bone("head", "Head",         2,   0,  1, -1);

        ModelCard.set_bone("jaw0", "Bottom Jaw",         2,   0,  1, 0);

        ModelCard.set_bone("tongue0", "Tongue Base",       1,   0,  2, -1);
        ModelCard.set_bone("tongue1", "Tongue 1",       2,   0,  1, -1);
        ModelCard.set_bone("tongue2", "Tongue 2",       2,   0,  1, -1);
        ModelCard.set_bone("tongue3", "Tongue 3",       2,   0,  1, -1);

        ModelCard.set_bone("left eye", "Left Eye",      1,   0,  2, -1);
		ModelCard.set_bone("right eye", "Right Eye",    1,   0,  2, -1);
        

        ModelCard.set_bone("left arm0", "Left Fin Base",         1,   2,  0, -1);
        ModelCard.set_bone("left arm1", "Left Fin Mid",          2,   1,  0, -1);
        ModelCard.set_bone("left hand0", "Left Fin Tip",        2,   1,  0, -1);
   
        ModelCard.set_bone("right arm0", "Right Fin Base",         1,   2,  0, -1);
        ModelCard.set_bone("right arm1", "Right Fin Mid",         2,   1,  0, -1);
        ModelCard.set_bone("right hand0", "Right Fin Tip",         2,   1,  0, -1);
    
        ModelCard.set_bone("left hips", "Back Left Fin Base",         1,   2,  0, -1);
        ModelCard.set_bone("left leg", "Back Left Fin Mid",          2,   1,  0, -1);
        ModelCard.set_bone("left foot0", "Back Left Fin Tip",        2,   1,  0, -1);

        ModelCard.set_bone("right hips", "Back Right Fin Base",       1,   2,  0, -1);
        ModelCard.set_bone("right leg", "Back Right Fin Mid",        2,   1,  0, -1);   
		ModelCard.set_bone("right foot0", "Back Right Fin Tip",         2,   1,  0, -1);
        


    } // set_body_part_names_and_order_of_jp_mosasaurus


    /// <summary>
    /// Second model, with 69 bones registered by 69 calls. The transform names are numbered Bone
    /// entries whose numbers do not follow body order; for example, Neck 1 is Bone.001 while the
    /// spine starts at Bone.002, so the display label is the only readable guide to each bone.
    /// Besides -1, the last argument is 0 for the top jaw, 3 for the bottom jaw, -2 for the neck
    /// and chest size bones and -3 for the belly size bone.
    /// </summary>
    void set_body_part_names_and_order_of_js_mosasaurus() {

        ModelCard.number_of_bones(69);

        ModelCard.body_origin_index = 4;

        ModelCard.set_bone("Bone", "Mosasaurus",                        2,   0,  1, -1);
        
        ModelCard.set_bone("Bone.002", "Spine 1",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.003", "Spine 2",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.004", "Spine 3",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.005", "Spine 4",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.006", "Spine 5",                        1,   0,  2, -1);
        

        ModelCard.set_bone("Bone.001", "Neck 1",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.023", "Neck 2",                        1,   0,  2, -1);

        ModelCard.set_bone("Bone.024", "Top Jaw",                        2,   0,  1, 0);
        ModelCard.set_bone("Bone.026", "Bottom Jaw",                        2,   0,  1, 3);
        ModelCard.set_bone("Bone.100", "Left Eye",                        1,   2,  0, -1);
        ModelCard.set_bone("Bone.104", "Right Eye",                        1,   2,  0, -1);
        // The four eyelid bones are the only ones in this list whose three middle integers are 0,
        // 1, 2 in that order.
        ModelCard.set_bone("Bone.109", "Left Top Eyelid",                        0,   1,  2, -1);
        ModelCard.set_bone("Bone.111", "Right Top Eyelid",                        0,   1,  2, -1);
        ModelCard.set_bone("Bone.110", "Left Bottom Eyelid",                        0,   1,  2, -1);
        ModelCard.set_bone("Bone.112", "Right Bottom Eyelid",                        0,   1,  2, -1);

        ModelCard.set_bone("Bone.083", "Tongue Base",                     1,   0,  2, -1);
        ModelCard.set_bone("Bone.114", "Tongue 1",                     2,   0,  1, -1);
        ModelCard.set_bone("Bone.084", "Tongue 2",                     2,   0,  1, -1);
        ModelCard.set_bone("Bone.085", "Tongue 3",                     2,   0,  1, -1);
        ModelCard.set_bone("Bone.086", "Tongue 4",                     2,   0,  1, -1);
        ModelCard.set_bone("Bone.087", "Tongue Tip",                     2,   0,  1, -1);

        ModelCard.set_bone("Bone.007", "Tail 1",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.008", "Tail 2",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.009", "Tail 3",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.010", "Tail 4",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.011", "Tail 5",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.012", "Tail 6",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.013", "Top Tail Fin 1",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.014", "Top Tail Fin 2",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.015", "Top Tail Fin 3",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.016", "Top Tail Fin 4",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.017", "Top Tail Fin 5",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.018", "Bottom Tail Fin 1",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.019", "Bottom Tail Fin 2",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.020", "Bottom Tail Fin 3",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.021", "Bottom Tail Fin 4",                        1,   0,  2, -1);
        ModelCard.set_bone("Bone.022", "Bottom Tail Fin 5",                        1,   0,  2, -1);

        ModelCard.set_bone("Bone.041", "Neck Size",                       2,   0,  1, -2);
        ModelCard.set_bone("Bone.106", "Chest Size",                       2,   0,  1, -2);
        ModelCard.set_bone("Bone.044", "Belly Size",                       2,   0,  1, -3);
        

        ModelCard.set_bone("Bone.042", "Back Left Fin Hip",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.094", "Back Left Fin 1",                      1,   2,  0, -1);
        ModelCard.set_bone("Bone.043", "Back Left Fin 2",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.088", "Back Left Fin 3",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.089", "Back Left Fin 4",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.090", "Back Left Fin Tip",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.050", "Back of Left Fin",                        2,   1,  0, -1);


        ModelCard.set_bone("Bone.070", "Back Right Fin Hip",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.096", "Back Right Fin 1",                      1,   2,  0, -1);
        ModelCard.set_bone("Bone.071", "Back Right Fin 2",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.091", "Back Right Fin 3",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.092", "Back Right Fin 4",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.093", "Back Right Fin Tip",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.078", "Back of Right Fin",                        2,   1,  0, -1);

        ModelCard.set_bone("Bone.027", "Left Fin Clavicle",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.074", "Left Fin Shoulder",                      1,   2,  0, -1);
        ModelCard.set_bone("Bone.028", "Left Fin Wrist",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.029", "Left Fin 1",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.030", "Left Fin 2",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.031", "Left Fin 3",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.035", "Left Fin Angle",                        2,   0,  1, -1);

         
        ModelCard.set_bone("Bone.055", "Right Fin Clavicle",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.095", "Right Fin Shoulder",                      1,   2,  0, -1);
        ModelCard.set_bone("Bone.056", "Right Fin Wrist",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.057", "Right Fin 1",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.058", "Right Fin 2",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.059", "Right Fin 3",                      1,   0,  2, -1);
        ModelCard.set_bone("Bone.063", "Right Fin Angle",                        2,   0,  1, -1);


    } // set_body_part_names_and_order_of_js_mosasaurus


    /// <summary>
    /// Third model, with 37 bones registered by 37 calls. The first twelve tail joints are labelled
    /// Spine 1 to 6 and Tail 1 to 6, and the last three tail joints form the tail fin. The last
    /// argument is -1 everywhere except the two head joints, which both pass 5.
    /// </summary>
    void set_body_part_names_and_order_of_4toon_mosasaurus() {

        ModelCard.number_of_bones(37);

        ModelCard.body_origin_index = 3;

        ModelCard.set_bone("Mososaurus_ROOTSHJnt", "Mosasaurus",            0,   2,  1, -1);
        
        ModelCard.set_bone("Mososaurus_Tail_01_01SHJnt", "Spine 1",     1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_02SHJnt", "Spine 2",     1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_03SHJnt", "Spine 3",     1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_04SHJnt", "Spine 4",     1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_05SHJnt", "Spine 5",     1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_06SHJnt", "Spine 6",     1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_07SHJnt", "Tail 1",     1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_08SHJnt", "Tail 2",     1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_09SHJnt", "Tail 3",     1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_10SHJnt", "Tail 4",    1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_11SHJnt", "Tail 5",     1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_12SHJnt", "Tail 6",     1,   2,  0, -1);
        // From the tail fin onward most joints use the triple 0, 1, 2, while the back fin bases
        // use 1, 0, 2 and the front fin bases and neck keep 1, 2, 0.
        ModelCard.set_bone("Mososaurus_Tail_01_13SHJnt", "Tail Fin 1",     0,   1,  2, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_14SHJnt", "Tail Fin 2",     0,   1,  2, -1);
        ModelCard.set_bone("Mososaurus_Tail_01_15SHJnt", "Tail Fin 3",     0,   1,  2, -1);

        ModelCard.set_bone("Mososaurus_l_Back_Fin_01_01SHJnt", "Left Back Fin Base",    1,   0,  2, -1);
        ModelCard.set_bone("Mososaurus_l_Back_Fin_01_02SHJnt", "Left Back Fin 1",    0,   1,  2, -1);
        ModelCard.set_bone("Mososaurus_l_Back_Fin_01_03SHJnt", "Left Back Fin 2",    0,   1,  2, -1);
        ModelCard.set_bone("Mososaurus_l_Back_Fin_01_04SHJnt", "Left Back Fin Tip",    0,   1,  2, -1);

        ModelCard.set_bone("Mososaurus_r_Back_Fin_01_01SHJnt", "Right Back Fin Base",    1,   0,  2, -1);
        ModelCard.set_bone("Mososaurus_r_Back_Fin_01_02SHJnt", "Right Back Fin 1",    0,   1,  2, -1);
        ModelCard.set_bone("Mososaurus_r_Back_Fin_01_03SHJnt", "Right Back Fin 2",    0,   1,  2, -1);
        ModelCard.set_bone("Mososaurus_r_Back_Fin_01_04SHJnt", "Right Back Fin Tip",    0,   1,  2, -1);

        ModelCard.set_bone("Mososaurus_l_Front_Fin_01_01SHJnt", "Left Fin Base",    1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_l_Front_Fin_01_02SHJnt", "Left Fin 1",    0,   1,  2, -1);
        ModelCard.set_bone("Mososaurus_l_Front_Fin_01_03SHJnt", "Left Fin 2",    0,   1,  2, -1);
        ModelCard.set_bone("Mososaurus_l_Front_Fin_01_04SHJnt", "Left Fin Tip",    0,   1,  2, -1);

        ModelCard.set_bone("Mososaurus_r_Front_Fin_01_01SHJnt", "Right Fin Base",    1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_r_Front_Fin_01_02SHJnt", "Right Fin 1",    0,   1,  2, -1);
        ModelCard.set_bone("Mososaurus_r_Front_Fin_01_03SHJnt", "Right Fin 2",    0,   1,  2, -1);
        ModelCard.set_bone("Mososaurus_r_Front_Fin_01_04SHJnt", "Right Fin Tip",    0,   1,  2, -1);

        ModelCard.set_bone("Mososaurus_Neck_01SHJnt", "Neck 1",                        1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Neck_02SHJnt", "Neck 2",                        1,   2,  0, -1);
        ModelCard.set_bone("Mososaurus_Neck_TopSHJnt", "Neck 3",                        1,   2,  0, -1);

        ModelCard.set_bone("Mososaurus_Head_TopSHJnt", "Top Jaw",                        0,   2,  1, 5);
        ModelCard.set_bone("Mososaurus_Head_JawSHJnt", "Bottom Jaw",                        0,   2,  1, 5);


    } // set_body_part_names_and_order_of_4toon_mosasaurus


} // class
