/*
 * Supplies the shark-specific content that the shared ModelCard static state is filled with: menu
 * text, model prefab paths, credits, per-model camera and lighting defaults, skin material tables,
 * background and platform lists, animation clip names and bone tables. get_main_menu_info fills
 * the menu-level fields. For a chosen index, load_model_default_info sets the scene defaults and
 * bones and load_animations_skins_backgrounds_and_labels fills clips, skins and backgrounds. Model
 * indices 0, 1 and 2 must line up across model_prefab_name, the model_select_add calls and the
 * switch statements. The animation loaders share the instance field c with set_ani_name_label as a
 * write cursor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public class zSharkCard : MonoBehaviour {

	/// <summary>
	/// Singleton slot claimed in Awake by the first instance; other code reaches the surviving
	/// component through it.
	/// </summary>
	public static zSharkCard persistant;
	/// <summary>
	/// Write cursor shared by the animation loaders and set_ani_name_label. Each loader resets it
	/// to 0, and after the last label it equals the number of clips written.
	/// </summary>
	int c;

	public const string iap_full_version = "com.mivomex.sharkmannequin.fullversion";

	void Awake () {
		// Unity's bool conversion of an Object treats a null or destroyed reference as false. The
		// first instance to wake takes the slot, and any later one destroys its own GameObject.
		if (!persistant)
			persistant = this;
		else { Destroy (gameObject); }
		// Keeps the GameObject alive across scene loads, so the static reference stays usable
		// after a scene change.
		UnityEngine.Object.DontDestroyOnLoad (gameObject);
	}
	// Use this for initialization
	void Start () {

	}
	// Update is called once per frame
	void Update () {	}

	/// <summary>
	/// Writes only static fields and calls on ModelCard. It returns nothing, and callers read the
	/// results back from ModelCard.
	/// </summary>
	public void get_main_menu_info() {

		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;
		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;

		ModelCard.app_title      = "Shark Mannequin";
		ModelCard.app_subject    = "Shark";
		ModelCard.app_description= "Adjustable 3D Sharks for Artists";
		ModelCard.app_purchase_product = "Model_Resources/img_purchase_product_512_shark";

		// The count, the array length and the model_select_add indices below must all agree.
		// Adding a fourth shark means raising both numbers and adding a case to each switch in
		// this class.
		ModelCard.number_of_models  = 3;
		ModelCard.choose_model_screen_title = "Choose a Shark!";
		ModelCard.model_prefab_name = new string[3];
		ModelCard.model_prefab_name[0] = "Models/3dx_greatwhiteshark";
		ModelCard.model_prefab_name[1] = "Models/3dx_tigershark";
		ModelCard.model_prefab_name[2] = "Models/3dx_hammerheadshark";

		// The first argument is the slot index and matches model_prefab_name[0]; the other two
		// rows use 1 and 2 the same way.
		ModelCard.model_select_add (0, "Great White Shark" , "Model_Resources/img_modelselect_greatwhiteshark" , 250, new Vector2(200,120) );
		ModelCard.model_select_add (1, "Tiger Shark" , "Model_Resources/img_modelselect_tigershark" , 250, new Vector2(200,120) );
		ModelCard.model_select_add (2, "Hammerhead Shark" , "Model_Resources/img_modelselect_hammerheadshark" , 250, new Vector2(200,120) );
		// Runs after all three buttons are registered, so only the slots left unfilled are
		// affected.
		ModelCard.disable_the_rest_of_model_select_buttons();

		// The credit rows are bracketed by credit_start and credit_end. The ocean background and
		// platform lists are also loaded before credit_end is called.
		ModelCard.credit_start(15);
		ModelCard.credit_add ("Great White Shark" , "4Toon Studios" ,"https://assetstore.unity.com/packages/3d/characters/animals/shark-carcharodon-carcharias-78477?aid=AFFILIATE_ID", 155, 90, "Model_Resources/img_modelselect_greatwhiteshark");
		ModelCard.credit_add ("Tiger Shark" , "Organic Polygons" ,"https://assetstore.unity.com/packages/3d/characters/animals/tiger-shark-30167?aid=AFFILIATE_ID", 155, 90, "Model_Resources/img_modelselect_tigershark");
		ModelCard.credit_add ("Hammerhead Shark" , "WDallgraphics" ,"https://assetstore.unity.com/packages/3d/characters/animals/hammerhead-shark-82624?aid=AFFILIATE_ID" , 155, 90, "Model_Resources/img_modelselect_hammerheadshark");
		load_background_and_platform_options_of_ocean();
		ModelCard.credit_end();
	}

	/// <summary>
	/// Shared defaults are written first and per-model overrides afterwards. Moving the switch
	/// above the shared block would let the defaults overwrite values such as starting_position
	/// and, for the hammerhead, default_camera_rotation.
	/// </summary>
	public void load_model_default_info(int model_id) {
	
		ModelCard.starting_position = new Vector3(0,0,0);
		// A yaw of -90 degrees about the vertical axis, with no pitch or roll.
		ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0,-90,0));
		ModelCard.default_camera_position       = new Vector3(-5.406f   , 1.685f  , 3.07f);
		ModelCard.default_camera_rotation       = Quaternion.Euler(new Vector3(8.44f    , 120.57f , 0 ));
		ModelCard.default_camera_fov            = 20;
		
		ModelCard.camera_showcase_skin(new Vector3(-49.7f,25.4f,31.2f), Quaternion.Euler (new Vector3(22.981f,122.055f,0)), 1.54f);

		ModelCard.default_light_0_intensity = 1.0f;
		ModelCard.default_light_1_intensity = 0.0f;
		ModelCard.default_light_2_intensity = 0.0f;
		ModelCard.default_light_3_intensity = 0.0f;

		ModelCard.uses_skin_option_1 = true;
		ModelCard.default_skin_option_1 = 3;
		ModelCard.uses_skin_option_2 = false;
		ModelCard.uses_skin_option_3 = false;

		ModelCard.number_of_free_skin_option_1 = 3;

		ModelCard.uses_platform_options = true;
		// default_platform and default_background are set here, but their lists are filled later
		// by load_background_and_platform_options_of_ocean.
		ModelCard.default_platform = -1;
		ModelCard.uses_water = true;
		ModelCard.initial_water_is_on = false;
		
		// Ids 0 to 2 follow the order of model_prefab_name. Any other id keeps the shared values
		// above and then calls load_default_values.
		switch (model_id)
		{
			case 0 : 	
			{
				ModelCard.model_name = "Great White Shark";
				ModelCard.starting_position = new Vector3(-0.2f,0.8312761f,0);
				// Two entries, matching the two material rows in
				// load_skin_options_of_greatwhiteshark. The same mesh name appears in both slots.
				ModelCard.skin_option_1_bodypart_name = new string[2];
				ModelCard.skin_option_1_bodypart_name[0] = "SharkMiddlePloly";
				ModelCard.skin_option_1_bodypart_name[1] = "SharkMiddlePloly";
				ModelCard.default_background = 25;
				
				// Runs last in the case, after the model name and positions are set.
				set_body_part_names_and_order_of_greatwhiteshark();
				break;
			}
			case 1 : 	
			{
				ModelCard.model_name = "Tiger Shark";
				ModelCard.starting_position = new Vector3(-0.2f,0.8312761f,0);
				// One entry, matching the single material row in load_skin_options_of_tigershark.
				ModelCard.skin_option_1_bodypart_name = new string[1];
				ModelCard.skin_option_1_bodypart_name[0] = "Group45583_001";
				ModelCard.default_background = 25;
				
				set_body_part_names_and_order_of_tigershark();
				break;
			}
			case 2 : 	
			{
				ModelCard.model_name = "Hammerhead Shark";
				// Lower starting height than the other two sharks (0.234 against 0.831).
				ModelCard.starting_position = new Vector3(-0.2f,0.234394f,0);
				// Overrides only the rotation set in the shared block; the camera position and
				// field of view keep their shared values.
				ModelCard.default_camera_rotation       = Quaternion.Euler(new Vector3(8.329f    , 121.37f , 0 ));
				// Three entries, matching the three material rows in
				// load_skin_options_of_hammerheadshark.
				ModelCard.skin_option_1_bodypart_name = new string[3];
				ModelCard.skin_option_1_bodypart_name[0] = "hammerhead";
				ModelCard.skin_option_1_bodypart_name[1] = "hammerhead_teeth_mesh";
				ModelCard.skin_option_1_bodypart_name[2] = "hammerhead_teethjaw_mesh";
				ModelCard.default_background = 25;
				
				set_body_part_names_and_order_of_hammerheadshark();
				break;
			}
			default : 
			{
				ModelCard.load_default_values();
				break;
			}
		}
	}

	/// <summary>
	/// An unknown id skips the per-model clip and skin loading, but the background lists and the
	/// skin-button step below still run.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id) {
		switch (model_id)
		{
			case 0 : 	
			{
				load_button_names_and_animations_of_greatwhiteshark();
				// Clips are loaded before skins for every model. Both steps fill ModelCard arrays
				// that later code reads by index.
				load_skin_options_of_greatwhiteshark();
				break;
			}
			case 1 : 	
			{
				load_button_names_and_animations_of_tigershark();
				load_skin_options_of_tigershark();
				break;
			}
			case 2 : 	
			{
				load_button_names_and_animations_of_hammerheadshark();
				load_skin_options_of_hammerheadshark();
				break;
			}
			default : 
			{
				break;
			}
		}
		// Runs for every id, including ones outside 0 to 2.
		load_background_and_platform_options_of_ocean();
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}

	public static void load_skin_options_of_greatwhiteshark() {
		// The first dimension gives one row per entry of skin_option_1_bodypart_name (two here).
		// Each row has ten columns in a fixed order: mannequin, smooth, a shared toon, normal,
		// wet, albedo, model toon, unlit, metallic and silhouette. The other sharks keep the same
		// column order, so a column index selects the same kind of skin on every model.
		ModelCard.skin_option_1_materials = new string[2,10];
		
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_0_mannequin";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_toon_2";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_0_normal";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_0_wet";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_0_albedo";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_0_toon";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_0_unlit";
		ModelCard.skin_option_1_materials[0,8] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_0_metallic";
		ModelCard.skin_option_1_materials[0,9] = "Materials_Models/mat_silhouette";
		ModelCard.skin_option_1_materials[1,0] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_mannequin";
		ModelCard.skin_option_1_materials[1,1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials[1,2] = "Materials_Models/mat_toon_3";
		ModelCard.skin_option_1_materials[1,3] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_normal";
		ModelCard.skin_option_1_materials[1,4] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_wet";
		ModelCard.skin_option_1_materials[1,5] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_albedo";
		ModelCard.skin_option_1_materials[1,6] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_toon";
		ModelCard.skin_option_1_materials[1,7] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_unlit";
		ModelCard.skin_option_1_materials[1,8] = "Materials_Models/greatwhiteshark/mat_greatwhiteshark_metallic";
		ModelCard.skin_option_1_materials[1,9] = "Materials_Models/mat_silhouette";

		// The thumbnail prefix is passed on to load_skin_1_thumbs, which builds the thumbnail
		// names from it.
		ModelCard.load_skin_1_thumbs("img_thumb_skin_greatwhiteshark_");
	}

	public static void load_skin_options_of_tigershark() {
		// A single row, since the tiger shark lists one skinned mesh.
		ModelCard.skin_option_1_materials = new string[1,10];
		
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/tigershark/mat_tigershark_mannequin";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_toon_0";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/tigershark/mat_tigershark_normal";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/tigershark/mat_tigershark_wet";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/tigershark/mat_tigershark_albedo";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/tigershark/mat_tigershark_toon";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/tigershark/mat_tigershark_unlit";
		ModelCard.skin_option_1_materials[0,8] = "Materials_Models/tigershark/mat_tigershark_metallic";
		ModelCard.skin_option_1_materials[0,9] = "Materials_Models/mat_silhouette";

		ModelCard.load_skin_1_thumbs("img_thumb_skin_tigershark_");
	}

	public static void load_skin_options_of_hammerheadshark() {
		// Three rows for the three hammerhead meshes. Rows 1 and 2 repeat the same ten paths, so
		// both of those meshes receive identical materials in every column.
		ModelCard.skin_option_1_materials = new string[3,10];
		
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/hammerheadshark/mat_hammerheadshark_mannequin";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_toon_10";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/hammerheadshark/mat_hammerheadshark_normal";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/hammerheadshark/mat_hammerheadshark_wet";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/hammerheadshark/mat_hammerheadshark_albedo";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/hammerheadshark/mat_hammerheadshark_toon";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/hammerheadshark/mat_hammerheadshark_unlit";
		ModelCard.skin_option_1_materials[0,8] = "Materials_Models/hammerheadshark/mat_hammerheadshark_metallic";
		ModelCard.skin_option_1_materials[0,9] = "Materials_Models/mat_silhouette";
		ModelCard.skin_option_1_materials[1,0] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_mannequin";
		ModelCard.skin_option_1_materials[1,1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials[1,2] = "Materials_Models/mat_toon_10";
		ModelCard.skin_option_1_materials[1,3] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_normal";
		ModelCard.skin_option_1_materials[1,4] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_wet";
		ModelCard.skin_option_1_materials[1,5] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_albedo";
		ModelCard.skin_option_1_materials[1,6] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_toon";
		ModelCard.skin_option_1_materials[1,7] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_unlit";
		ModelCard.skin_option_1_materials[1,8] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_metallic";
		ModelCard.skin_option_1_materials[1,9] = "Materials_Models/mat_silhouette";
		ModelCard.skin_option_1_materials[2,0] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_mannequin";
		ModelCard.skin_option_1_materials[2,1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials[2,2] = "Materials_Models/mat_toon_10";
		ModelCard.skin_option_1_materials[2,3] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_normal";
		ModelCard.skin_option_1_materials[2,4] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_wet";
		ModelCard.skin_option_1_materials[2,5] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_albedo";
		ModelCard.skin_option_1_materials[2,6] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_toon";
		ModelCard.skin_option_1_materials[2,7] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_unlit";
		ModelCard.skin_option_1_materials[2,8] = "Materials_Models/hammerheadshark/mat_hammerheadshark_0_metallic";
		ModelCard.skin_option_1_materials[2,9] = "Materials_Models/mat_silhouette";

		ModelCard.load_skin_1_thumbs("img_thumb_skin_hammerheadshark_");
	}

	/// <summary>
	/// Static and called from both get_main_menu_info and
	/// load_animations_skins_backgrounds_and_labels. Each list is opened with a count, filled by
	/// that many calls and then closed.
	/// </summary>
	public static void load_background_and_platform_options_of_ocean() {
		
		// The count 6 equals the six set_platform calls that follow. Adding or removing a platform
		// means changing this number too.
		ModelCard.set_platform_begin(6);
		ModelCard.set_platform     ("water");
		ModelCard.set_platform     ("hardwood");
		ModelCard.set_platform     ("tile");
		ModelCard.set_platform     ("dirt");
		ModelCard.set_platform     ("crackedearth");
		ModelCard.set_platform     ("sand");
		ModelCard.set_platform_end();
		
		// Six background images follow, matching the count.
		ModelCard.set_background_sprite_begin(6);
		ModelCard.set_background_image    ("cloudysky");
		ModelCard.set_background_image    ("space");
		ModelCard.set_background_image    ("spotlight");
		ModelCard.set_background_image    ("shallowcoral");
		ModelCard.set_background_image    ("pacific");
		ModelCard.set_background_image    ("ocean");
		ModelCard.set_background_sprite_end();
		
		// Three skybox entries follow, matching the count.
		ModelCard.set_background_skybox_begin(3);
		ModelCard.set_background_skybox   ("basic_blue");
		ModelCard.set_background_skybox   ("basic_grass");
		ModelCard.set_background_skybox   ("basic_sand");
		ModelCard.set_background_skybox_end();
	}

	/// <summary>
	/// The array length, number_of_clips and the number of set_ani_name_label calls must all be 24.
	/// A 25th call would write past the end of animation_name and throw IndexOutOfRangeException.
	/// Requires A_Game_Loop.persistant to be set, otherwise the next lines throw
	/// NullReferenceException.
	/// </summary>
	void load_button_names_and_animations_of_greatwhiteshark() {
		ModelCard.animation_name = new string[24];
		ModelCard.number_of_clips = 24;
		// 1f/10f evaluates to 0.1.
		A_Game_Loop.persistant.animation_frame = 1f/10f;
		// Starts playback state at index 0, the first clip registered below ("StopForward" here).
		A_Game_Loop.persistant.animation_current_clip = 0;
		// Resets the shared cursor so the first clip goes into animation_name[0] and label
		// lbl_anim_0.
		c = 0;

		set_ani_name_label("StopForward"      , "Idle");
		set_ani_name_label("SwimForward"      , "Swim Forward");
		set_ani_name_label("SwimLeft"         , "Swim Left");
		set_ani_name_label("SwimRight"        , "Swim Right");
		set_ani_name_label("SwimUp"           , "Swim Up");
		set_ani_name_label("SwimDown"         , "Swim Down");
		set_ani_name_label("RollLeft"         , "Roll Left");
		set_ani_name_label("RollRight"        , "Roll Right");
		set_ani_name_label("TwistAttackLeft"  , "Twist Attack Left");
		set_ani_name_label("TwistAttackRight" , "Twist Attack Right");
		// An empty label makes set_ani_name_label show the clip name itself, so this button reads
		// "Bite".
		set_ani_name_label("Bite"             , string.Empty);
		set_ani_name_label("AttackShakeHead"     , "Attack Shake Head");
		set_ani_name_label("AttackDown"       , "Attack Down");
		set_ani_name_label("AttackLeft"       , "Attack Left");
		set_ani_name_label("AttackRight"      , "Attack Right");
		set_ani_name_label("AttackUp"         , "Attack Up");
		set_ani_name_label("StopLeft"         , "Idle Left");
		set_ani_name_label("StopRight"        , "Idle Right");
		set_ani_name_label("StopDown"         , "Idle Down");
		set_ani_name_label("StopUp"           , "Idle Up");
		set_ani_name_label("Hit"              , string.Empty);
		set_ani_name_label("Death"            , string.Empty);
		set_ani_name_label("Float"            , string.Empty);
		set_ani_name_label("Rebirth"          , string.Empty);
		
		// c is 24 here, one past the last label written.
		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}

	void load_button_names_and_animations_of_tigershark() {
		// A single clip, so only lbl_anim_0 is written and c ends at 1.
		ModelCard.animation_name = new string[1];
		ModelCard.number_of_clips = 1;
		A_Game_Loop.persistant.animation_frame = 1f/10f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		c = 0;

		set_ani_name_label("TShark_swimm"  , "Swim");

		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}

	void load_button_names_and_animations_of_hammerheadshark() {
		// Eight clips and eight set_ani_name_label calls; c ends at 8.
		ModelCard.animation_name = new string[8];
		ModelCard.number_of_clips = 8;
		A_Game_Loop.persistant.animation_frame = 1f/10f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		c = 0;

		set_ani_name_label("idle"    , "Idle"    );
		set_ani_name_label("swim"    , "Swim"    );
		set_ani_name_label("swimfast", "Swim Fast");
		set_ani_name_label("turnleft", "Turn Left");
		set_ani_name_label("turnright", "Turn Right" );
		set_ani_name_label("attack"  , "Attack"  );
		set_ani_name_label("die"     , "Die"     );
		set_ani_name_label("idle2"   , "Idle 2"  );

		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}

	/// <summary>
	/// Writes the clip name into animation_name at the cursor, then sets the text of the scene
	/// object named "lbl_anim_" followed by the cursor value, and finally advances the cursor. With
	/// c = 3, for example, it writes animation_name[3] and the label lbl_anim_3. GameObject.Find
	/// returns null when no such object exists, and GetComponent on null then throws. The label
	/// objects must therefore exist in the loaded scene, and the array must be long enough for the
	/// cursor.
	/// </summary>
	void set_ani_name_label(String code_name, String label_name)	{
		ModelCard.animation_name[c] = code_name;
		// Any non-empty label is shown as given; string.Empty falls back to the clip name.
		if(label_name != string.Empty)
			GameObject.Find("lbl_anim_"+c).GetComponent<Text>().text = label_name;
		else
			GameObject.Find("lbl_anim_"+c).GetComponent<Text>().text = code_name;
		// Incremented only after both writes, so the array slot and the label always use the same
		// index.
		c++;
	}

	/// <summary>
	/// Declares 38 bones, then makes exactly 38 set_bone calls (17 head and body bones, then 21 fin
	/// and clasper bones). The count must stay in step with the calls.
	/// </summary>
	void set_body_part_names_and_order_of_greatwhiteshark() {
		ModelCard.number_of_bones(38);
		
		// Set after number_of_bones and before any set_bone call. The value 4 differs from the 2
		// used by the other sharks.
		ModelCard.body_origin_index = 4;

		// Each set_bone call passes the rig name, a display label, three ints that are always some
		// ordering of 0, 1 and 2, and a fourth int. The fourth int is -1 for most bones in all
		// three tables.
		ModelCard.set_bone("Root"                , "Shark"                 , 2,0,1,-1);
		ModelCard.set_bone("Head"                , "Neck"                  , 1,0,2,-1);
		ModelCard.set_bone("Spine1"              , "Spine 1"           , 1,0,2,-1);
		ModelCard.set_bone("Spine2"              , "Spine 2"           , 1,0,2,-1);
		ModelCard.set_bone("Spine3"              , "Spine 3"           , 1,0,2,-1);
		ModelCard.set_bone("Spine4"              , "Spine 4"           , 1,0,2,-1);
		ModelCard.set_bone("Spine5"              , "Spine 5"           , 1,0,2,-1);
		ModelCard.set_bone("Spine6"              , "Spine 6"           , 1,0,2,-1);
		ModelCard.set_bone("Head.001"            , "Head"                  , 1,0,2,-1);
		ModelCard.set_bone("Eye_L"                  , "Left Eye"                  , 1,2,0,-1);
		ModelCard.set_bone("Eye_R"              , "Right Eye"                  , 1,2,0,-1);
		// The two jaw bones pass 3 as the fourth value, the lips pass -3 and the gills pass -2,
		// unlike the -1 used elsewhere.
		ModelCard.set_bone("UpperJaw"              , "Upper Jaw"                  , 2,0,1,3);
		ModelCard.set_bone("LowerJaw"              , "Lower Jaw"                  , 2,0,1,3);
		ModelCard.set_bone("Jaw.1_L"                , "Left Lip"             , 0,2,1,-3);
		ModelCard.set_bone("Jaw.1_R"                , "Right Lip"             , 0,2,1,-3);
		ModelCard.set_bone("Gill_L"             , "Left Gills"             , 2,1,0,-2);
		ModelCard.set_bone("Gill_R"             , "Right Gills"             , 2,1,0,-2);

		ModelCard.set_bone("PectoralFin.1_L"              , "Pectoral Fin Base"              , 0,2,1,-1);
		ModelCard.set_bone("PectoralFin.2_L"              , "Pectoral Fin Tip"              , 0,2,1,-1);
		ModelCard.set_bone("PectoralFin.3_L"              , "Pectoral Fin Back"              , 0,2,1,-1);
		// The right pectoral fin bones reuse the display labels of the left-side bones above, with
		// no side prefix.
		ModelCard.set_bone("PectoralFin.1_R"              , "Pectoral Fin Base"              , 0,2,1,-1);
		ModelCard.set_bone("PectoralFin.2_R"              , "Pectoral Fin Tip"              , 0,2,1,-1);
		ModelCard.set_bone("PectoralFin.3_R"              , "Pectoral Fin Back"              , 0,2,1,-1);
		ModelCard.set_bone("FirstDorsalFin1"          , "Dorsal Fin Base"          , 0,1,2,-1);
		ModelCard.set_bone("FirstDorsalFin2"          , "Dorsal Fin"          , 0,1,2,-1);
		ModelCard.set_bone("Clasper1_L"            , "Left Clasper Base"            , 1,0,2,-1);
		ModelCard.set_bone("Clasper2_L"            , "Left Clasper"            , 1,0,2,-1);
		ModelCard.set_bone("Clasper1_R"            , "Right Clasper Base"            , 1,0,2,-1);
		ModelCard.set_bone("Clasper2_R"            , "Right Clasper"            , 1,0,2,-1);
		ModelCard.set_bone("PelvicFin_L"          , "Left Pelvic Fin"          , 0,2,1,-1);
		ModelCard.set_bone("PelvicFin_R"          , "Right Pelvic Fin"          , 0,2,1,-1);
		ModelCard.set_bone("SecondDorsalFin"          , "Dorsal Fin 2"          , 0,1,2,-1);
		ModelCard.set_bone("AnalFin.4"            , "Anal Fin"            , 2,1,0,-1);
		ModelCard.set_bone("LowerCaudalFin1"          , "Lower Caudal Fin 1"          , 0,1,2,-1);
		ModelCard.set_bone("LowerCaudalFin2"          , "Lower Caudal Fin 2"          , 0,1,2,-1);
		ModelCard.set_bone("UpperCaudalFin1"          , "Upper Caudal Fin 1"          , 0,1,2,-1);
		ModelCard.set_bone("UpperCaudalFin2"          , "Upper Caudal Fin 2"          , 0,1,2,-1);
		ModelCard.set_bone("UpperCaudalFin3"          , "Upper Caudal Fin 3"          , 0,1,2,-1);
	}

	/// <summary>
	/// Declares 24 bones, then makes exactly 24 set_bone calls.
	/// </summary>
	void set_body_part_names_and_order_of_tigershark() {
		ModelCard.number_of_bones(24);
		
		ModelCard.body_origin_index = 2;

		// The root bone's display label is the shark's name, as is the case for the other two
		// models.
		ModelCard.set_bone("Root"                     , "Tiger Shark"                     , 0,1,2,-1);
		ModelCard.set_bone("Chest"                    , "Spine 1"                    , 1,0,2,-1);
		ModelCard.set_bone("Body"                     , "Spine 2"                     , 1,0,2,-1);
		ModelCard.set_bone("Tail_1"                     , "Tail 1"                     , 1,0,2,-1);
		ModelCard.set_bone("Pelvic_fin_L"               , "Left Pelvic Fin"               , 0,1,2,-1);
		ModelCard.set_bone("Pelvic_fin_R"               , "Right Pelvic Fin"               , 0,1,2,-1);
		ModelCard.set_bone("Tail_2"                  , "Tail 2"                  , 1,0,2,-1);
		ModelCard.set_bone("Anal_fin"               , "Anal Fin"               , 0,1,2,-1);
		ModelCard.set_bone("Dorsal_fin_back"           , "Tail Dorsal Fin"           , 0,1,2,-1);
		ModelCard.set_bone("Tail_3"                  , "Tail 3"                  , 1,0,2,-1);
		ModelCard.set_bone("Caudal_fin_1"                  , "Caudal Fin 1"                  , 0,1,2,-1);
		ModelCard.set_bone("Caudal_fin_2"                  , "Caudal Fin 2"                  , 0,1,2,-1);
		ModelCard.set_bone("Caudal_fin_3"                  , "Caudal Fin 3"                  , 0,1,2,-1);
		ModelCard.set_bone("Caudal_fin_4"                  , "Caudal Fin 4"                  , 0,1,2,-1);
		ModelCard.set_bone("Caudal_fin_5"                  , "Caudal Fin 5"                  , 0,1,2,-1);
		ModelCard.set_bone("Dorsal_fin_1"                  , "Dorsal Fin Base"                  , 0,1,2,-1);
		ModelCard.set_bone("Dorsal_fin_2"                  , "Dorsal Fin Tip"                  , 0,1,2,-1);
		ModelCard.set_bone("Pectoral_fin_1_L"           , "Left Pectoral Fin"           , 0,2,1,-1);
		ModelCard.set_bone("Pectoral_fin_2_L"           , "Left Pectoral Fin Tip"           , 0,2,1,-1);
		ModelCard.set_bone("Pectoral_fin_1_R"           , "Right Pectoral Fin"           , 0,2,1,-1);
		ModelCard.set_bone("Pectoral_fin_2_R"           , "Right Pectoral Fin Tip"           , 0,2,1,-1);
		ModelCard.set_bone("Head"                     , "Neck"                     , 1,0,2,-1);
		ModelCard.set_bone("Snout"                    , "Head"                    , 0,1,2,-1);
		// The jaw is the only tiger shark bone whose fourth value is 0 instead of -1.
		ModelCard.set_bone("Jaw"                      , "Jaw"                      , 2,0,1,0);
	}

	/// <summary>
	/// Declares 32 bones, then makes exactly 32 set_bone calls.
	/// </summary>
	void set_body_part_names_and_order_of_hammerheadshark() {
		ModelCard.number_of_bones(32);
		
		ModelCard.body_origin_index = 2;

		// The first spine bone takes the root position in this table and is labelled with the
		// model's name.
		ModelCard.set_bone("hammerhead_Spine1_bone"        , "Hammerhead Shark"        , 1,2,0,-1);
		ModelCard.set_bone("hammerhead_Spine2_bone"        , "Spine 1"        , 1,2,0,-1);
		ModelCard.set_bone("hammerhead_Spine3_bone"        , "Spine 2"        , 1,2,0,-1);
		ModelCard.set_bone("hammerhead_Spine4_bone"        , "Tail 1"        , 1,2,0,-1);
		ModelCard.set_bone("hammerhead_Spine5_bone"        , "Tail 2"        , 1,2,0,-1);
		ModelCard.set_bone("hammerhead_Spine6_bone"        , "Tail 3"        , 1,2,0,-1);
		ModelCard.set_bone("hammerhead_Spine7_bone"        , "Tail 4"        , 1,2,0,-1);
		ModelCard.set_bone("hammerhead_Spine8_bone"        , "Tail 5"        , 1,2,0,-1);
		ModelCard.set_bone("hammerhead_Spine9_bone"        , "Tail 6"        , 1,2,0,-1);
		ModelCard.set_bone("hammerhead_l_PectoralFin1_bone"        , "Left Pectoral Fin Shoulder"        , 0,2,1,-1);
		ModelCard.set_bone("hammerhead_l_PectoralFin2_bone"        , "Left Pectoral Fin Tip"        , 0,2,1,-1);
		ModelCard.set_bone("hammerhead_r_PectoralFin1_bone"        , "Right Pectoral Fin Shoulder"        , 0,2,1,-1);
		ModelCard.set_bone("hammerhead_r_PectoralFin2_bone"        , "Right Pectoral Fin Tip"        , 0,2,1,-1);
		ModelCard.set_bone("hammerhead_l_PelvicFin1_bone"          , "Left Pelvic Fin Base"          , 0,2,1,-1);
		ModelCard.set_bone("hammerhead_l_PelvicFin2_bone"          , "Left Pelvic Fin Tip"          , 0,2,1,-1);
		ModelCard.set_bone("hammerhead_r_PelvicFin1_bone"          , "Right Pelvic Fin Base"          , 0,2,1,-1);
		ModelCard.set_bone("hammerhead_r_PelvicFin2_bone"          , "Right Pelvic Fin Tip"          , 0,2,1,-1);
		ModelCard.set_bone("hammerhead_FirstDorsalFin1_bone"     , "Dorsal Fin Base"     , 0,1,2,-1);
		ModelCard.set_bone("hammerhead_FirstDorsalFin2_bone"     , "Dorsal Fin Tip"     , 0,1,2,-1);
		ModelCard.set_bone("hammerhead_AnalFin1_bone"              , "Anal Fin Base"              , 0,1,2,-1);
		ModelCard.set_bone("hammerhead_AnalFin2_bone"              , "Anal Fin Tip"              , 0,1,2,-1);
		ModelCard.set_bone("hammerhead_SecondDorsalFin1_bone"    , "Hind Dorsal Fin Base"    , 0,1,2,-1);
		ModelCard.set_bone("hammerhead_SecondDorsalFin2_bone"    , "Hind Dorsal Fin Tip"    , 0,1,2,-1);
		// The first caudal bone is labelled as a tail segment and uses the spine ordering 1,2,0.
		// The bones after it use 0,1,2.
		ModelCard.set_bone("hammerhead_CaudalFin1_bone"       , "Tail 7"       , 1,2,0,-1);
		ModelCard.set_bone("hammerhead_CaudalFin2_bone"       , "Caudal Fin 1"       , 0,1,2,-1);
		ModelCard.set_bone("hammerhead_CaudalFin3_bone"       , "Caudal Fin 2"       , 0,1,2,-1);
		ModelCard.set_bone("hammerhead_CaudalFin4_bone"       , "Caudal Fin 3"       , 0,1,2,-1);
		ModelCard.set_bone("hammerhead_CaudalFin5_bone"       , "Caudal Fin 4"       , 0,1,2,-1);
		ModelCard.set_bone("hammerhead_CaudalFin6_bone"       , "Caudal Fin 5"       , 0,1,2,-1);
		ModelCard.set_bone("hammerhead_CaudalFin7_bone"       , "Caudal Fin 6"       , 0,1,2,-1);
		ModelCard.set_bone("hammerhead_Head_bone"                 , "Head"                 , 0,1,2,-1);
		// The jaw is the only hammerhead bone with a fourth value other than -1, here 5.
		ModelCard.set_bone("hammerhead_Jaw_bone"                  , "Jaw"                  , 0,2,1,5);
	}
}
