/*
 * Supplies the per-app settings for an elephant model viewer by writing values into ModelCard's
 * static fields and helper calls, and by setting the text of UI objects found by name.
 * get_main_menu_info fills the main menu: feature flags, title, the two selectable models and the
 * credits block. After a model is chosen, load_model_default_info sets its pose, camera, skin and
 * light defaults and its bone table. load_animations_skins_backgrounds_and_labels then registers
 * that model's animation clips, its skin materials and the shared platform and background lists.
 * The only state kept here is the persistant reference and the counter c, which the animation
 * loaders reset and set_ani_name_label advances.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Reached through the static persistant field; the skin and background loaders are static and need
/// no instance, but the animation and bone loaders are instance methods because they use c.
/// </summary>
public class zElephantCard : MonoBehaviour {

	/// <summary>
	/// Set by the first instance to wake; other code reaches the instance through this field.
	/// </summary>
	static public zElephantCard persistant;

	/// <summary>
	/// Next free animation slot. It indexes both ModelCard.animation_name and the label objects
	/// named lbl_anim_ plus the number, and after a loader finishes it equals the number of clips
	/// registered.
	/// </summary>
	int c = 0;


	/// <summary>
	/// Being const, it can be read from other classes as zElephantCard.iap_full_version without an
	/// instance.
	/// </summary>
	public const string iap_full_version = "com.mivomex.elephantmannequin.fullversion";

	/// <summary>
	/// If persistant is already set, this new copy's GameObject is destroyed, so persistant keeps
	/// pointing at the first instance.
	/// </summary>
	void Awake () {
		//control persistant
		if (!persistant) { persistant = this; }
		else { Destroy (gameObject); }
		// Keeps the object alive when Unity loads another scene, so the stored reference does not
		// go stale.
		DontDestroyOnLoad (gameObject);
	}

	// Use this for initialization
	void Start () {}

	// Update is called once per frame
	void Update () {}


	/// <summary>
	/// Fills ModelCard with the menu-level settings before any model is picked. It looks up
	/// grid_model_content_size with GameObject.Find, which returns null for a missing or inactive
	/// object, and the GetComponent call would then throw a NullReferenceException.
	/// </summary>
	public void get_main_menu_info ()
	{

		ModelCard.contains_in_app_purchases= true; //buttons and title will not display unless true and it will default false if you forget
		ModelCard.activate_split_test= false; //buttons and title will not display unless true and it will default false if you forget
		ModelCard.contains_trial = false; //adds skins and animations to a locked category, if false it will default to not locked

		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;

		ModelCard.app_title = "Elephant Mannequin";
		ModelCard.app_description = "Adjustable 3D Elephants for Artists.";
		//check that lables fit evenly on page and then add " \n " if needed to make text fit into buttons better.
		ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_elephant";

		//how many models in this app?
		ModelCard.number_of_models = 2;

		ModelCard.choose_model_screen_title = "Choose an Elephant!"; //ModelCard.model_select_add checks for this

		// The array length, number_of_models and the indices passed to model_select_add all agree:
		// two models, in slots 0 and 1.
		ModelCard.model_prefab_name = new string[2];
		ModelCard.model_prefab_name [0] = "Models/3dx_SHP_AfricanElephant";
		ModelCard.model_prefab_name [1] = "Models/3dx_SHP_BabyElephant";

		// RectOffset takes left, right, top and bottom, so the model buttons get 150 units of left
		// padding, 15 right, 2 top and 5 bottom.
		GameObject.Find ("grid_model_content_size").GetComponent<HorizontalLayoutGroup> ().padding = new RectOffset (150, 15, 2, 5);

		// Index 0 here lines up with case 0 in load_model_default_info and
		// load_animations_skins_backgrounds_and_labels and with slot 0 of model_prefab_name, so
		// adding a model means extending all of them together.
		ModelCard.model_select_add ( 0, "African Elephant",  "Model_Resources/img_choose_african_elephant",  250, new Vector2 ( 200 , 120 ) );
		ModelCard.model_select_add ( 1, "Baby Elephant",  "Model_Resources/img_choose_baby_elephant",  250, new Vector2 ( 200 , 120 ) );


		ModelCard.disable_the_rest_of_model_select_buttons ( );


		// Credit entries are added between credit_start and credit_end. The platform and
		// background loader also runs inside this bracket, giving the menu the same lists that
		// load_animations_skins_backgrounds_and_labels sets again for each model.
		ModelCard.credit_start (15);
		ModelCard.credit_add ( "African Elephant", "4toon Studios", "https://www.assetstore.unity3d.com/#!/content/50211?aid=AFFILIATE_ID" , 150, 90 , "Model_Resources/img_choose_african_elephant" );
		ModelCard.credit_add ( "Baby Elephant", "4toon Studios", "https://assetstore.unity.com/packages/3d/african-animal-baby-elephant-full-version-99125?aid=AFFILIATE_ID" , 150, 90 , "Model_Resources/img_choose_baby_elephant" );
		load_background_and_platform_options_of_africa_with_water ();
		ModelCard.credit_end ();
	}

	/// <summary>
	/// Sets start-up defaults for the chosen model id. Cases 0 and 1 share position, rotation,
	/// camera, platform, background and light values. They differ only in model name,
	/// number_of_free_skin_option_1 (1 versus 2), the skinned body part name and which bone table
	/// is loaded. Any other id falls to ModelCard.load_default_values, and no bone table is set
	/// here.
	/// </summary>
	public void load_model_default_info(int model_id)
	{
		switch(model_id)
		{
		case 0: //model 1
			{
				ModelCard.model_name = "African Elephant";

				ModelCard.starting_position = new Vector3 ( 0F , 0F , 0F );
				// Quaternion.Euler with y = -90 turns the model a quarter turn about the vertical
				// axis; case 1 uses the same pose and camera numbers.
				ModelCard.starting_rotation = Quaternion.Euler ( new Vector3 ( 0F , -90F , 0F ) );

				ModelCard.default_camera_position = new Vector3 ( -5.98F , 1.76F , 3.48F );
				ModelCard.default_camera_rotation = Quaternion.Euler ( new Vector3 ( 7.32F , 119.97F , 0F ) );
				ModelCard.default_camera_fov = 22.06F;

				//optional, you can delete these if you don't intend to use them
				ModelCard.uses_skin_option_1 = true;
				ModelCard.default_skin_option_1 = 1;
				ModelCard.number_of_free_skin_option_1 = 1;

				// One body part name, matching the single row (first index 0) of
				// skin_option_1_materials that the adult skin loader builds.
				ModelCard.skin_option_1_bodypart_name = new string[1];
				ModelCard.skin_option_1_bodypart_name [ 0 ] = "Elephant_SHP";

				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				//these options also use the set materials

				ModelCard.uses_platform_options = true;
				// Only light 0 gets a nonzero intensity; lights 1 to 3 start switched to 0.
				ModelCard.default_platform = 2;
				ModelCard.default_background = 23;
				ModelCard.default_light_0_intensity = 1.86F;
				ModelCard.default_light_1_intensity = 0;
				ModelCard.default_light_2_intensity = 0;
				ModelCard.default_light_3_intensity = 0;

				ModelCard.number_of_free_animations = 3;

				// Loads the 41-entry bone table; case 1 loads the 40-entry table instead.
				set_body_part_names_and_order_of_4toon_elephant ();
			}
			break;
		case 1: //model 2
			{
				ModelCard.model_name = "Baby Elephant";

				ModelCard.starting_position = new Vector3 ( 0F , 0F , 0F );
				ModelCard.starting_rotation = Quaternion.Euler ( new Vector3 ( 0F , -90F , 0F ) );

				ModelCard.default_camera_position = new Vector3 ( -5.98F , 1.76F , 3.48F );
				ModelCard.default_camera_rotation = Quaternion.Euler ( new Vector3 ( 7.32F , 119.97F , 0F ) );
				ModelCard.default_camera_fov = 22.06F;

				//optional, you can delete these if you don't intend to use them

				ModelCard.uses_skin_option_1 = true;
				ModelCard.default_skin_option_1 = 1;
				ModelCard.number_of_free_skin_option_1 = 2;

				ModelCard.skin_option_1_bodypart_name = new string[1];
				ModelCard.skin_option_1_bodypart_name [ 0 ] = "BABY_ELEPHANT_SHP";

				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				//these options also use the set materials

				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 2;
				ModelCard.default_background = 23;
				ModelCard.default_light_0_intensity = 1.86F;
				ModelCard.default_light_1_intensity = 0;
				ModelCard.default_light_2_intensity = 0;
				ModelCard.default_light_3_intensity = 0;

				ModelCard.number_of_free_animations = 3;

				set_body_part_names_and_order_of_4toon_baby_elephant ();
			}
			break;
			

		default:
			{
				ModelCard.load_default_values ();
			}
			break;
		}
	}

	/// <summary>
	/// Runs the animation and skin loaders for models 0 and 1 only. For any other id those are
	/// skipped, but the platform and background lists are still loaded, because that call sits
	/// after the switch.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{

		switch(model_id)
		{

		case 0: //model 1

			// Animations come before skins. The animation loader also resets the game loop's frame
			// and current clip, so calling it moves playback to slot 0 of the new list.
			load_button_names_and_animations_of_4toon_elephant ();
			load_skin_options_of_4toon_elephant ();

			break;

			case 1: //model 2

			load_button_names_and_animations_of_4toon_baby_elephant ();
			load_skin_options_of_4toon_baby_elephant ();

			break;


		default:
			break;
		}

		load_background_and_platform_options_of_africa_with_water ();
	}

	/// <summary>
	/// Touches only ModelCard. Builds one row of ten material resource paths: column 0 holds the
	/// mannequin and the last column the silhouette, and the columns between are the selectable
	/// skins.
	/// </summary>
	public static void load_skin_options_of_4toon_elephant ()
	{

		// The first dimension is 1 because one body part is skinned; the second is the number of
		// skin choices, here 10.
		ModelCard.skin_option_1_materials = new string[ 1 , 10 ];
		ModelCard.skin_option_1_materials [ 0 , 0 ] = "Materials_Models/mat_elephant_mannequin"; 	//we always have to have the default mannequin version in our list of options
		ModelCard.skin_option_1_materials [ 0 , 1 ] = "Materials_Models/mat_elephant_1";
		ModelCard.skin_option_1_materials [ 0 , 2 ] = "Materials_Models/mat_elephant_2";
		ModelCard.skin_option_1_materials [ 0 , 3 ] = "Materials_Models/mat_elephant_3";
		ModelCard.skin_option_1_materials [ 0 , 4 ] = "Materials_Models/mat_elephant_4";
		ModelCard.skin_option_1_materials [ 0 , 5 ] = "Materials_Models/mat_elephant_pink";
		ModelCard.skin_option_1_materials [ 0 , 6 ] = "Materials_Models/mat_elephant_cartoongrey";
		ModelCard.skin_option_1_materials [ 0 , 7 ] = "Materials_Models/mat_elephant_blackandwhite";
		ModelCard.skin_option_1_materials [ 0 , 8 ] = "Materials_Models/mat_elephant_gold";
		ModelCard.skin_option_1_materials [ 0 , 9 ] = "Materials_Models/mat_silhouette"; //we always have to have the silhouette in our list of options

		//// (pt 2 - name the image you want for each skin IN ORDER)
		ModelCard.load_skin_1_thumbs ( "img_thumb_elephant_" );

		// Order kept throughout: the material array first, then the thumbnails with the given name
		// prefix, then this call.
		ModelCard.disable_all_skin_buttons_we_dont_need ();
	}

	/// <summary>
	/// Same layout as the adult loader with seven columns: mannequin first, silhouette last, five
	/// skins between.
	/// </summary>
	public static void load_skin_options_of_4toon_baby_elephant ()
	{

		ModelCard.skin_option_1_materials = new string[ 1 , 7 ];
		ModelCard.skin_option_1_materials [ 0 , 0 ] = "Materials_Models/mat_baby_elephant_mannequin"; 	//we always have to have the default mannequin version in our list of options
		ModelCard.skin_option_1_materials [ 0 , 1 ] = "Materials_Models/mat_baby_elephant_cartoongrey";
		ModelCard.skin_option_1_materials [ 0 , 2 ] = "Materials_Models/mat_baby_elephant_1";
		ModelCard.skin_option_1_materials [ 0 , 3 ] = "Materials_Models/mat_baby_elephant_wet";
		ModelCard.skin_option_1_materials [ 0 , 4 ] = "Materials_Models/mat_baby_elephant_pink";
		ModelCard.skin_option_1_materials [ 0 , 5 ] = "Materials_Models/mat_baby_elephant_gold";
		ModelCard.skin_option_1_materials [ 0 , 6 ] = "Materials_Models/mat_silhouette"; //we always have to have the silhouette in our list of options

		//// (pt 2 - name the image you want for each skin IN ORDER)
		ModelCard.load_skin_1_thumbs ( "img_thumb_baby_elephant_" );

		ModelCard.disable_all_skin_buttons_we_dont_need ();

	}

	/// <summary>
	/// Each begin call is given the count of entries that follow it before the matching end call: 7
	/// platforms, 5 background sprites and 3 skyboxes. Adding or removing an entry means changing
	/// that count as well. Called both from the menu setup and after each model load.
	/// </summary>
	public static void load_background_and_platform_options_of_africa_with_water ()
	{
		ModelCard.set_platform_begin ( 7 );
		ModelCard.set_platform("water");
		ModelCard.set_platform("grass");
		ModelCard.set_platform("dirt");
		ModelCard.set_platform("hardwood");
		ModelCard.set_platform("tile");
		ModelCard.set_platform ( "crackedearth" );
		ModelCard.set_platform("mud");
		ModelCard.set_platform_end ();

		ModelCard.set_background_sprite_begin ( 5 );
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("africa");
		ModelCard.set_background_image("savanah");
		ModelCard.set_background_sprite_end ();

		ModelCard.set_background_skybox_begin ( 3 );
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");
		ModelCard.set_background_skybox_end ();


	}




	// (pt 1 - name the animations used)
	void load_button_names_and_animations_of_4toon_elephant ()
	{
		// The array size, number_of_clips and the number of set_ani_name_label calls below are all
		// 30. Each call writes animation_name[c] and then increments c, so a 31st call would throw
		// IndexOutOfRangeException.
		ModelCard.animation_name = new string[30];

		ModelCard.number_of_clips = 30;

		//Animation Component / set the starting pose
		A_Game_Loop.persistant.animation_frame = 0.0001F;
		// Setting the current clip to 0 points playback at the first name registered below, which
		// here is the idle loop and for the baby model is the bind pose.
		A_Game_Loop.persistant.animation_current_clip = 0;

		// c restarts at 0 because it still holds the count left by the previous model's loader.
		c = 0;
		// Each pair gives the clip name stored in animation_name and the button text. This model's
		// clip names begin with "// ", and its order differs from the baby model's list.
		set_ani_name_label( "// loop Idle" , "Enjoy Life");
		set_ani_name_label ( "// loop Walk" , "Walk");
		set_ani_name_label ( "// loop Run" , "Run");
		set_ani_name_label ( "// Turn Left" , "Turn Left");
		set_ani_name_label ( "// Turn Right" , "Turn Right");

		set_ani_name_label ( "// loop Strafe Left" , "Strafe Left"); //6
		set_ani_name_label ( "// loop Strafe Right" , "Strafe Right");
		set_ani_name_label ( "// loop Swimming" , "Swim");
		set_ani_name_label ( "// loop Dousing with water" , "Dousing with Water");
		set_ani_name_label ( "// Start Idle" , "Raise Trunk");

		set_ani_name_label ( "// loop Idle Trumpet" , "Sound Trumpet");
		set_ani_name_label ( "// loop Eating" , "Eat");
		set_ani_name_label ( "// Lie Down" , "Lay Down");
		set_ani_name_label ( "// loop Rest" , "Rest");
		set_ani_name_label ( "// loop Sleep" , "Sleep");

		set_ani_name_label ( "// Wake UP" , "Wake Up");
		set_ani_name_label ( "// loop Attack" , "Attack");
		set_ani_name_label ( "// loop Attack Back" , "Attack Back");
		set_ani_name_label ( "// loop Attack Left Side Leg" , "Attack Left");
		set_ani_name_label ( "// loop Fight" , "Fight 1");

		set_ani_name_label ( "// loop Fight Idle" , "Fight 2");
		set_ani_name_label ( "// loop Fight Idle01" , "Fight 3");
		set_ani_name_label ( "// loop Run Attack" , "Run Attack");
		set_ani_name_label ( "// Death 01" , "Death 1");
		set_ani_name_label ( "// Death" , "Death 2");

		set_ani_name_label ( "// Bind Pose" , "Static Pose");
		set_ani_name_label ( "// loop Hit Front" , "Trunk Down");
		set_ani_name_label ( "// loop Hit Left" , "Trunk Left");
		set_ani_name_label ( "// loop Hit Right" , "Trunk Right");
		set_ani_name_label ( "// loop Hit Back" , "Trunk Forward");

		// After the 30 calls c is 30, so this passes the first index not written above.
		ModelCard.disable_the_rest_of_buttons_starting_with ( c );
	}

	// (pt 1 - name the animations used)
	void load_button_names_and_animations_of_4toon_baby_elephant ()
	{
		// Same scheme sized 29. The 29 calls below leave c at 29, and this list starts with the
		// bind pose rather than the idle loop.
		ModelCard.animation_name = new string[29];

		ModelCard.number_of_clips = 29;

		//Animation Component / set the starting pose
		A_Game_Loop.persistant.animation_frame = 0.0001F;
		A_Game_Loop.persistant.animation_current_clip = 0;

		c = 0;
		set_ani_name_label( "Bind Pose" , "Static Pose");
		set_ani_name_label( "Idle" , "Enjoy Life");
		set_ani_name_label ( "Walk" , "Walk");
		set_ani_name_label ( "Run" , "Run");
		set_ani_name_label ( "Turn Left" , "Turn Left");
		set_ani_name_label ( "Turn Right" , "Turn Right");

		set_ani_name_label ( "Strafe Left" , "Strafe Left");
		set_ani_name_label ( "Strafe Right" , "Strafe Right");
		set_ani_name_label ( "Swimming" , "Swim");
		set_ani_name_label ( "Dousing with water" , "Dousing with Water");
		set_ani_name_label ( "Start Idle" , "Raise Trunk");

		set_ani_name_label ( "Idle Trumpet" , "Sound Trumpet");
		set_ani_name_label ( "Eating" , "Eat");
		set_ani_name_label ( "Lie Down" , "Lay Down");
		set_ani_name_label ( "Rest" , "Rest");
		set_ani_name_label ( "Sleep" , "Sleep");

		set_ani_name_label ( "Wake UP" , "Wake Up");
		set_ani_name_label ( "Attack" , "Attack");
		set_ani_name_label ( "Attack Back" , "Attack Back");
		set_ani_name_label ( "Fight" , "Fight 1");
		set_ani_name_label ( "Fight Idle" , "Fight 2");

		set_ani_name_label ( "Fight Idle01" , "Fight 3");
		set_ani_name_label ( "Hit Front" , "Trunk Down");
		set_ani_name_label ( "Hit Left" , "Trunk Left");
		set_ani_name_label ( "Hit Right" , "Trunk Right");
		set_ani_name_label ( "Hit Back" , "Trunk Forward");

		set_ani_name_label ( "Run Attack" , "Run Attack");
		set_ani_name_label ( "Death 01" , "Death 1");
		set_ani_name_label ( "Death" , "Death 2");

		ModelCard.disable_the_rest_of_buttons_starting_with ( c );
	}

	/// <summary>
	/// Writes one clip name into animation_name at slot c and sets the UI Text on the object named
	/// lbl_anim_ plus c (for c = 3, lbl_anim_3), then advances c. The label object has to exist and
	/// be active, or GameObject.Find returns null and GetComponent throws.
	/// </summary>
	void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name [ c ] = code_name;
		GameObject.Find( "lbl_anim_" + c ).GetComponent<Text>().text = label_name;
		c++;
	}

	/// <summary>
	/// Declares 41 bones, and exactly 41 set_bone calls follow. In every call the three middle
	/// numbers are some ordering of 0, 1 and 2. The last number is -1 except on the elbows (4) and
	/// the knees (1).
	/// </summary>
	void set_body_part_names_and_order_of_4toon_elephant ()
	{
	// (pt 2 - identify the files you want to change)
		ModelCard.number_of_bones( 41 );
		ModelCard.body_origin_index = 2;

		ModelCard.set_bone("spine1_hiResSpine1" , "Spine 1" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("spine1_hiResSpine2" , "Spine 2" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("spine1_hiResSpine3" , "Spine 3" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("spine1_hiResSpine4" , "Spine 4" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("spine1_hiResSpine5" , "Spine 5" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("head1_neck" , "Neck" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("head1_head" , "Head" , 2 , 1 , 0 , -1);
		ModelCard.set_bone("proboscis01" , "Trunk 1" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis02" , "Trunk 2" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis03" , "Trunk 3" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis04" , "Trunk 4" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis05" , "Trunk 5" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis06" , "Trunk 6" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis07" , "Trunk 7" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis08" , "Trunk 8" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis09" , "Trunk 9" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("jaw",  "Jaw" , 2 , 0 , 1 , -1);
		// These ear rows use 0, 2, 1, where the baby table uses 0, 1, 2. The first two tail joints
		// also differ: 1, 0, 2 here, 0, 1, 2 there.
		ModelCard.set_bone("LeftEar01" , "Left Ear" , 0 , 2 , 1 , -1);
		ModelCard.set_bone("LeftEar02" , "Left Ear Tip" , 0 , 2 , 1 , -1);
		ModelCard.set_bone("RrightEar01" , "Right Ear" , 0 , 2 , 1 , -1);
		ModelCard.set_bone("RrightEar02" , "Right Ear Tip" , 0 , 2 , 1 , -1);
		ModelCard.set_bone("leftLeg1_LoResUpperLeg" , "Left Shoulder" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("leftLeg1_LoResLowerLeg" , "Left Elbow" , 0 , 1 , 2 , 4 );
		ModelCard.set_bone("leftLeg1_LoResFoot" , "Left Wrist" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("leftLeg1_LoResToe"  , "Left Toes" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg1_LoResUpperLeg" , "Shoulder" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg1_LoResLowerLeg" , "Elbow" , 0 , 1 , 2 , 4 );
		ModelCard.set_bone("rightLeg1_LoResFoot" , "Wrist" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg1_LoResToe" , "Toes" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("spine1_hiResHips" , "Hips" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("leftLeg2_LoResUpperLeg" , "Left Thigh" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("leftLeg2_LoResLowerLeg" , "Left Knee" , 0 , 1 , 2 , 1);
		ModelCard.set_bone("leftLeg2_LoResFoot" , "Left Ankle" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("leftLeg2_LoResToe" , "Left Toes" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg2_LoResUpperLeg" , "Right Thigh" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg2_LoResLowerLeg" , "Right Knee" , 0 , 1 , 2 , 1);
		ModelCard.set_bone("rightLeg2_LoResFoot" , "Right Ankle" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg2_LoResToe" , "Right Toes" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("tail1_Joint1" , "Tail 1" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("tail1_Joint2" , "Tail 2" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("tail1_Joint3" , "Tail Tip" , 0 , 1 , 2 , -1);
	}

	/// <summary>
	/// Same bone names and order as the adult table, but with 40 entries, because the trunk ends at
	/// proboscis08; the count passed to number_of_bones matches the 40 set_bone calls.
	/// </summary>
	void set_body_part_names_and_order_of_4toon_baby_elephant ()
	{
	// (pt 2 - identify the files you want to change)
		ModelCard.number_of_bones( 40 );
		ModelCard.body_origin_index = 2;

		ModelCard.set_bone("spine1_hiResSpine1" , "Spine 1" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("spine1_hiResSpine2" , "Spine 2" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("spine1_hiResSpine3" , "Spine 3" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("spine1_hiResSpine4" , "Spine 4" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("spine1_hiResSpine5" , "Spine 5" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("head1_neck" , "Neck" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("head1_head" , "Head" , 2 , 1 , 0 , -1);
		ModelCard.set_bone("proboscis01" , "Trunk 1" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis02" , "Trunk 2" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis03" , "Trunk 3" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis04" , "Trunk 4" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis05" , "Trunk 5" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis06" , "Trunk 6" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis07" , "Trunk 7" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("proboscis08" , "Trunk 8" , 1 , 0 , 2 , -1);
		ModelCard.set_bone("jaw",  "Jaw" , 2 , 0 , 1 , -1);
		ModelCard.set_bone("LeftEar01" , "Left Ear" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("LeftEar02" , "Left Ear Tip" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("RrightEar01" , "Right Ear" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("RrightEar02" , "Right Ear Tip" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("leftLeg1_LoResUpperLeg" , "Left Shoulder" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("leftLeg1_LoResLowerLeg" , "Left Elbow" , 0 , 1 , 2 , 4 );
		ModelCard.set_bone("leftLeg1_LoResFoot" , "Left Wrist" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("leftLeg1_LoResToe"  , "Left Toes" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg1_LoResUpperLeg" , "Shoulder" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg1_LoResLowerLeg" , "Elbow" , 0 , 1 , 2 , 4 );
		ModelCard.set_bone("rightLeg1_LoResFoot" , "Wrist" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg1_LoResToe" , "Toes" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("spine1_hiResHips" , "Hips" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("leftLeg2_LoResUpperLeg" , "Left Thigh" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("leftLeg2_LoResLowerLeg" , "Left Knee" , 0 , 1 , 2 , 1);
		ModelCard.set_bone("leftLeg2_LoResFoot" , "Left Ankle" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("leftLeg2_LoResToe" , "Left Toes" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg2_LoResUpperLeg" , "Right Thigh" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg2_LoResLowerLeg" , "Right Knee" , 0 , 1 , 2 , 1);
		ModelCard.set_bone("rightLeg2_LoResFoot" , "Right Ankle" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("rightLeg2_LoResToe" , "Right Toes" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("tail1_Joint1" , "Tail 1" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("tail1_Joint2" , "Tail 2" , 0 , 1 , 2 , -1);
		ModelCard.set_bone("tail1_Joint3" , "Tail Tip" , 0 , 1 , 2 , -1);
	}

}
