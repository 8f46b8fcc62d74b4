using UnityEngine;

/// <summary>
/// Fills the static ModelCard settings for this app's three tortoise models. Model ids 0, 1 and 2
/// must mean the same model in the prefab array, the model-select buttons, the credits and every
/// switch below. Adding a model means extending all of them together.
/// </summary>
public class zTortoiseCard: MonoBehaviour {

	public static zTortoiseCard persistant;
	/// <summary>
	/// The in-app purchase product id for the full version. Being a public const, every class that
	/// uses it shares this one string.
	/// </summary>
	public const string iap_full_version = "com.mivomex.tortoisemannequin.fullversion";
	/// <summary>
	/// Cursor for the next animation slot and label. It is only used between a reset to 0 and the
	/// matching disable_the_rest_of_buttons_starting_with call.
	/// </summary>
	private int c;

	void Awake ()
	{
		// UnityEngine.Object converts to false when it is null or destroyed. The first live
		// instance becomes the shared one, and any later copy removes its own GameObject.
		if (!persistant)
		{
			persistant = this;
		}
		else
		{
			Destroy (gameObject);
		}
		DontDestroyOnLoad (gameObject);
	}


	void Start () {
	
	}


	void Update () {
	
	}

	public void get_main_menu_info ()
	{
		// Purchases are enabled, and both the split test and the trial are turned off for this
		// app.
		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;


		ModelCard.uses_water = true;

		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;


		ModelCard.app_title = "Tortoise Mannequin";
		ModelCard.app_subject = "Tortoises";
		ModelCard.app_description = "Adjustable 3D Tortoises for Artists.";
		ModelCard.app_purchase_product = "Model_Resources/img_purchase_product_512_tortoise";




		//Choose Model Block


		ModelCard.number_of_models = 3;
		ModelCard.choose_model_screen_title = "Choose a Tortoise!";


		// The array length and number_of_models are both 3. Index i must be the same model as
		// model_select_add(i, ...) and case i in the switches below.
		ModelCard.model_prefab_name = new string[3];
		ModelCard.model_prefab_name[0] = "Models/3dx_AfricanSpurredTortoise";
		ModelCard.model_prefab_name[1] = "Models/3dx_GalapagosTortoise";
		ModelCard.model_prefab_name[2] = "Models/3dx_RedFootedTortoise";


		// The first argument is the model id. It has to match the prefab index directly above.
		ModelCard.model_select_add (0, "African Spurred Tortoise", "Model_Resources/img_modelselect_africanspurredtortoise", 250, new Vector2 (200.0f, 120.0f));
		ModelCard.model_select_add (1, "Galapagos Tortoise", "Model_Resources/img_modelselect_galapagostortoise", 250, new Vector2 (200.0f, 120.0f));
		ModelCard.model_select_add (2, "Red-Footed Tortoise", "Model_Resources/img_modelselect_redfootedtortoise", 250, new Vector2 (200.0f, 120.0f));
		// Called after the last real button so any select buttons past index 2 are hidden.
		ModelCard.disable_the_rest_of_model_select_buttons ();


		//Credit Block

		ModelCard.credit_start (15);
		// Each entry reuses the same thumbnail resource as the matching model-select button.
		ModelCard.credit_add ("African Spurred Tortoise", "Taro Hinode", "https://assetstore.unity.com/packages/3d/characters/animals/complete-animals-pack?aid=YOUR_AFFILIATE_ID",  150, 90, "Model_Resources/img_modelselect_africanspurredtortoise");
		ModelCard.credit_add ("Galapagos Tortoise", "Taro Hinode", "https://assetstore.unity.com/packages/3d/characters/animals/complete-animals-pack?aid=YOUR_AFFILIATE_ID",  150, 90, "Model_Resources/img_modelselect_galapagostortoise");
		ModelCard.credit_add ("Red-Footed Tortoise", "Taro Hinode", "https://assetstore.unity.com/packages/3d/characters/animals/complete-animals-pack?aid=YOUR_AFFILIATE_ID",  150, 90, "Model_Resources/img_modelselect_redfootedtortoise");
				


		//Platform and Background Block

		load_background_and_platform_options_of_turtles ();


		// The platform and background lists are loaded before this call, while the credit block is
		// still open.
		ModelCard.credit_end ();


	}


	/// <summary>
	/// Runs after the mannequin is loaded. Shared values are written first, and the switch then
	/// overrides the per-model fields.
	/// </summary>
	public void load_model_default_info (int model_id)
	{
		//This function is called AFTER the correct Mannequin has been loaded. In here we apply the default values for the currently loaded model.


		//Default Values Block
		ModelCard.starting_position =  new Vector3 (0.0f, 0.0f, 0.0f);
		// The start rotation is -90 degrees about the vertical axis, with no pitch or roll.
		ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0.0f, -90.0f, 0.0f));
		ModelCard.default_camera_position =  new Vector3(-9.510f, 2.860f, 5.780f);
		// The roll is 0, so the default view only pitches and yaws toward the model.
		ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (12.109f, 121.497f, 0.0f));
		ModelCard.default_camera_fov = 13.870f;
		// A separate camera pose and value used for the skin showcase, set apart from the default
		// camera above.
		ModelCard.camera_showcase_skin (new Vector3 (-49.700f, 25.400f, 31.200f), Quaternion.Euler (new Vector3 (23.374f, 122.266f, 0)), 1.54f);
		// Only light 0 is on by default. Lights 1 to 3 start at zero intensity.
		ModelCard.default_light_0_intensity = 1.0f;
		ModelCard.default_light_1_intensity = 0.0f;
		ModelCard.default_light_2_intensity = 0.0f;
		ModelCard.default_light_3_intensity = 0.0f;

		// Only skin option 1 is in use. Options 2 and 3 are off for every tortoise.
		ModelCard.uses_skin_option_1 = true;
		ModelCard.default_skin_option_1 = 3;


		//2nd and 3rd skin options
		ModelCard.uses_skin_option_2 = false;
		ModelCard.uses_skin_option_3 = false;


		//If we are using more than 1 or 2 skin options, we can limit how many of them the mannequin starts off with.
		ModelCard.number_of_free_skin_option_1 = 3;



		// uses_water is also set in get_main_menu_info. The water itself starts off until the user
		// turns it on.
		ModelCard.uses_platform_options = true;
		ModelCard.uses_water = true;
		ModelCard.initial_water_is_on = false;

		//AFTER WE INPUT ALL THE DEFAULT INFO, WE USE A SWITCH TO CHANGE IT PER MODEL.

		switch (model_id) {
		// Each case sets the name, the mesh used by skin option 1, the default platform and
		// background, and the bone list for one model.
		case 0: 
			ModelCard.model_name = "African Spurred Tortoise";


			ModelCard.skin_option_1_bodypart_name = new string[1];
			// Must match the name of the mesh object inside the prefab loaded for id 0.
			ModelCard.skin_option_1_bodypart_name[0] = "AfricanSpurredTortoiseLOD0";

			ModelCard.default_platform = 3;
			ModelCard.default_background = 25;

			//Animations
			set_body_part_names_and_order_of_african_spurred_tortoise ();

		break;

		case 1: 
			ModelCard.model_name = "Galapagos Tortoise";


			ModelCard.skin_option_1_bodypart_name = new string[1];
			// Must match the name of the mesh object inside the prefab loaded for id 1.
			ModelCard.skin_option_1_bodypart_name[0] = "GalapagosGiantTortoiseLOD0";


			ModelCard.default_platform = 7;
			ModelCard.default_background = 24;

			//Animations
			set_body_part_names_and_order_of_galapagos_tortoise ();

		break;

		case 2: 
			ModelCard.model_name = "Red-Footed Tortoise";


			ModelCard.skin_option_1_bodypart_name = new string[1];
			// Must match the name of the mesh object inside the prefab loaded for id 2.
			ModelCard.skin_option_1_bodypart_name[0] = "RedFootedTortoiseLOD0";


			ModelCard.default_platform = 7;
			ModelCard.default_background = 23;

			//Animations
			set_body_part_names_and_order_of_red_footed_tortoise ();

			break;

		// Any id other than 0 to 2 sets no model name, body-part name or bones here. Instead
		// ModelCard.load_default_values runs after the shared values above.
		default: //NO MODEL
			ModelCard.load_default_values ();
		break;
		}
	}

		
	/// <summary>
	/// Runs after the model is on screen, so the per-model label objects can be found. An id
	/// outside 0 to 2 sets no animations or skins, but the platform and background lists are still
	/// rebuilt and unused skin buttons are still disabled.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels (int model_id)
	{
		//This function is called AFTER the currently loaded model is DISPLAYED. In here we can load the right Skin Thumbnails and Lables, because we ain no where near Model Select anymore. We can also load the right Animation Names.

		//Check in Unity itself to see what animations exist in the model.
		//We dont need to check if the skin exists or not. It exists.
		switch (model_id)
		{
		case 0: 

		//Animations
		load_button_names_and_animations_of_african_spurred_tortoise ();

		//Skins
		load_skin_options_of_african_spurred_tortoise ();

		break;

		case 1: 

		//Animations
		load_button_names_and_animations_of_galapagos_tortoise ();

		//Skins
		load_skin_options_of_galapagos_tortoise ();

		break;

		case 2:

		//Animations
		load_button_names_and_animations_of_red_footed_tortoise ();

		//Skins
		load_skin_options_of_red_footed_tortoise ();

		break;

		default:
		break;
		}
		// This runs for every id, including the default case. It is also called from
		// get_main_menu_info, so the lists are rebuilt each time a model is shown.
		load_background_and_platform_options_of_turtles ();

		//Disable the right thumbnails on skin felection.
		ModelCard.disable_all_skin_buttons_we_dont_need ();
	}



	//==================================================================================================================================================
	//==================================================================================================================================================
	//+.+.+.+.+.+Turtles+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+.+
	//==================================================================================================================================================
	//==================================================================================================================================================


	public static void load_skin_options_of_african_spurred_tortoise ()

	{
		//==================================================================================================================================================
		//+.+.SECTION 1 - SKINS                                                               
		//TO ADD A SKIN: 
		//ModelCard.skin_option_1_materials[0, 1] = "".. (0 for skin index - 1 for material index) - means this skin [id 0] will use THIS materials in THIS material index on all body parts that require the material.
		//==================================================================================================================================================
		//Make Sure the originating thumbnail on Splash Scene is the one above the mannequin in this list.


		ModelCard.skin_option_1_materials = new string [1, 10];
		// Row 0 is the only skin. The 10 columns are its material slots, so [0, 4] is the wet
		// material. To add a slot, the second dimension above must grow first.
		ModelCard.skin_option_1_materials [0, 0] = "Materials_Models/Turtles/AfricanSpurredTortoise/mat_africanspurredtortoise_mannequin";
		ModelCard.skin_option_1_materials [0, 1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials [0, 2] = "Materials_Models/mat_toon_2";
		ModelCard.skin_option_1_materials [0, 3] = "Materials_Models/Turtles/AfricanSpurredTortoise/mat_africanspurredtortoise";
		ModelCard.skin_option_1_materials [0, 4] = "Materials_Models/Turtles/AfricanSpurredTortoise/mat_africanspurredtortoise_wet";
		ModelCard.skin_option_1_materials [0, 5] = "Materials_Models/Turtles/AfricanSpurredTortoise/mat_africanspurredtortoise_albedo";
		ModelCard.skin_option_1_materials [0, 6] = "Materials_Models/Turtles/AfricanSpurredTortoise/mat_africanspurredtortoise_toon";
		ModelCard.skin_option_1_materials [0, 7] = "Materials_Models/Turtles/AfricanSpurredTortoise/mat_africanspurredtortoise_unlit";
		ModelCard.skin_option_1_materials [0, 8] = "Materials_Models/Turtles/AfricanSpurredTortoise/mat_africanspurredtortoise_metallic";
		ModelCard.skin_option_1_materials [0, 9] = "Materials_Models/mat_silhouette";

		// Only the file-name prefix is passed here. The thumbnail names have to start with it.
		ModelCard.load_skin_1_thumbs ("img_thumb_africanspurredtortoise_");
	}



	/// <summary>
	/// Same layout as the other skin loaders. Only the paths, the toon material in slot 2 and the
	/// thumbnail prefix differ.
	/// </summary>
	public static void load_skin_options_of_galapagos_tortoise ()

	{
		//==================================================================================================================================================
		//+.+.SECTION 1 - SKINS                                                               
		//TO ADD A SKIN: 
		//ModelCard.skin_option_1_materials[0, 1] = "".. (0 for skin index - 1 for material index) - means this skin [id 0] will use THIS materials in THIS material index on all body parts that require the material.
		//==================================================================================================================================================
		//Make Sure the originating thumbnail on Splash Scene is the one above the mannequin in this list.


		ModelCard.skin_option_1_materials = new string [1, 10];
		// Row 0 is the only skin. The 10 columns are its material slots, so [0, 4] is the wet
		// material. To add a slot, the second dimension above must grow first.
		ModelCard.skin_option_1_materials [0, 0] = "Materials_Models/Turtles/GalapagosTortoise/mat_galapagostortoise_mannequin";
		ModelCard.skin_option_1_materials [0, 1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials [0, 2] = "Materials_Models/mat_toon_3";
		ModelCard.skin_option_1_materials [0, 3] = "Materials_Models/Turtles/GalapagosTortoise/mat_galapagostortoise";
		ModelCard.skin_option_1_materials [0, 4] = "Materials_Models/Turtles/GalapagosTortoise/mat_galapagostortoise_wet";
		ModelCard.skin_option_1_materials [0, 5] = "Materials_Models/Turtles/GalapagosTortoise/mat_galapagostortoise_albedo";
		ModelCard.skin_option_1_materials [0, 6] = "Materials_Models/Turtles/GalapagosTortoise/mat_galapagostortoise_toon";
		ModelCard.skin_option_1_materials [0, 7] = "Materials_Models/Turtles/GalapagosTortoise/mat_galapagostortoise_unlit";
		ModelCard.skin_option_1_materials [0, 8] = "Materials_Models/Turtles/GalapagosTortoise/mat_galapagostortoise_metallic";
		ModelCard.skin_option_1_materials [0, 9] = "Materials_Models/mat_silhouette";

		ModelCard.load_skin_1_thumbs ("img_thumb_galapagostortoise_");
	}



	/// <summary>
	/// Same layout as the other skin loaders. Only the paths and the thumbnail prefix differ.
	/// </summary>
	public static void load_skin_options_of_red_footed_tortoise ()

	{
		//==================================================================================================================================================
		//+.+.SECTION 1 - SKINS                                                               
		//TO ADD A SKIN: 
		//ModelCard.skin_option_1_materials[0, 1] = "".. (0 for skin index - 1 for material index) - means this skin [id 0] will use THIS materials in THIS material index on all body parts that require the material.
		//==================================================================================================================================================
		//Make Sure the originating thumbnail on Splash Scene is the one above the mannequin in this list.


		ModelCard.skin_option_1_materials = new string [1, 10];
		// Row 0 is the only skin. The 10 columns are its material slots, so [0, 4] is the wet
		// material. To add a slot, the second dimension above must grow first.
		ModelCard.skin_option_1_materials [0, 0] = "Materials_Models/Turtles/RedFootedTortoise/mat_redfootedtortoise_mannequin";
		ModelCard.skin_option_1_materials [0, 1] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials [0, 2] = "Materials_Models/mat_toon_2";
		ModelCard.skin_option_1_materials [0, 3] = "Materials_Models/Turtles/RedFootedTortoise/mat_redfootedtortoise";
		ModelCard.skin_option_1_materials [0, 4] = "Materials_Models/Turtles/RedFootedTortoise/mat_redfootedtortoise_wet";
		ModelCard.skin_option_1_materials [0, 5] = "Materials_Models/Turtles/RedFootedTortoise/mat_redfootedtortoise_albedo";
		ModelCard.skin_option_1_materials [0, 6] = "Materials_Models/Turtles/RedFootedTortoise/mat_redfootedtortoise_toon";
		ModelCard.skin_option_1_materials [0, 7] = "Materials_Models/Turtles/RedFootedTortoise/mat_redfootedtortoise_unlit";
		ModelCard.skin_option_1_materials [0, 8] = "Materials_Models/Turtles/RedFootedTortoise/mat_redfootedtortoise_metallic";
		ModelCard.skin_option_1_materials [0, 9] = "Materials_Models/mat_silhouette";

		ModelCard.load_skin_1_thumbs ("img_thumb_redfootedtortoise_");
	}


	public static void load_background_and_platform_options_of_turtles ()
	{

		// The count passed here, 8, matches the number of set_platform calls before
		// set_platform_end.
		ModelCard.set_platform_begin (8);

		ModelCard.set_platform ("water");
		ModelCard.set_platform ("hardwood");
		ModelCard.set_platform ("tile");
		ModelCard.set_platform ("dirt");
		ModelCard.set_platform ("crackedearth");
		ModelCard.set_platform ("mud");
		ModelCard.set_platform ("rocky");

		ModelCard.set_platform ("sand");

		ModelCard.set_platform_end ();

		// The count passed here, 6, matches the number of set_background_image calls before
		// set_background_sprite_end.
		ModelCard.set_background_sprite_begin (6);

		ModelCard.set_background_image ("cloudysky");
		ModelCard.set_background_image ("space");
		ModelCard.set_background_image ("spotlight");
		ModelCard.set_background_image ("3dbeach");
		ModelCard.set_background_image ("panama");
		ModelCard.set_background_image ("savanah");

		ModelCard.set_background_sprite_end ();

		// The count passed here, 3, matches the number of set_background_skybox calls before
		// set_background_skybox_end.
		ModelCard.set_background_skybox_begin (3);

		ModelCard.set_background_skybox ("basic_blue");
		ModelCard.set_background_skybox ("basic_grass");
		ModelCard.set_background_skybox ("basic_sand");

		ModelCard.set_background_skybox_end ();



	}

	/// <summary>
	/// Instance method, unlike the skin loaders, because it uses the field c.
	/// </summary>
	void load_button_names_and_animations_of_african_spurred_tortoise ()

	{
		//==================================================================================================================================================
		//+.+.SECTION 3 - ANIMATIONS                                                           
		//TO CHANGE AN ANIMATION CLIP: 
		//ModelCard.animation_name[0] = "ANIMATION_NAME" .. (0 stands for Animation clip 0)
		//TO SET THE BUTTON NAME:
		//GameObject.Find ("lbl_anim_0").GetComponent<UnityEngine.UI.Text> ().text = "BUTTON_LABEL";
		//But because the button labels and the animation names are always equal, I wrote a function that speeds things up. Instead of calling ModelCard.animation_name[c] and then GameObject.Find ("lbl_anim_0")... it does it all at once.

		//(string code_name, string label_name)..
		//if label_name = "00000000000" the function assumes that the label and the code name are the same.
		//EVERY ANIMATION MUST EXIST. IF THE ANIMATION DOESNT EXIST, DONT CALL IT HERE.
		//AFTER ALL IS SET, DISABLE THE REST OF THE BUTTONS AND LABELS.
		//==================================================================================================================================================



		ModelCard.animation_name = new string[21];
		ModelCard.number_of_clips = 21;
		A_Game_Loop.persistant.animation_frame = 0.5f;
		// The current clip goes back to 0 so it points into the new animation_name array even when
		// the previous model had more clips. For example, index 30 is valid for 37 clips but not
		// for 21. This step needs A_Game_Loop.persistant to exist already.
		A_Game_Loop.persistant.animation_current_clip = 0;

		// c is shared by all three animation lists, so it must be reset before each one starts
		// filling from slot 0.
		c = 0;

		set_ani_name_label ("Idle", "Idle");
		set_ani_name_label ("WalkFroward", "Walk");
		set_ani_name_label ("WalkBack", "Walk Back");
		set_ani_name_label ("WalkAttack", "Walk Attack");
		set_ani_name_label ("TurnLeft", "Turn Left");
		set_ani_name_label ("TurnRghit", "Turn Right");
		set_ani_name_label ("SitDown", "Sit Down");
		set_ani_name_label ("StandUp", "Stand Up");
		set_ani_name_label ("Eat", "Eat");
		set_ani_name_label ("BiteDown", "Bite Down");
		set_ani_name_label ("Chewing", "Chewing");
		set_ani_name_label ("ChewingDown", "Chewing Down");
		set_ani_name_label ("Attack", "Attack");
		set_ani_name_label ("Hit", "Get Hit");
		set_ani_name_label ("WalkHit", "Walk Get Hit");
		set_ani_name_label ("Death1", "Death 1");
		set_ani_name_label ("Death2", "Death 2");
		set_ani_name_label ("Death3", "Death 3");
		set_ani_name_label ("Rebirth1", "Rebirth 1");
		set_ani_name_label ("Rebirth2", "Rebirth 2");
		set_ani_name_label ("Rebirth3", "Rebirth 3");

		// By now c equals the number of clips that were set (21). Every button from that index up
		// is turned off.
		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}



	/// <summary>
	/// Instance method, unlike the skin loaders, because it uses the field c.
	/// </summary>
	void load_button_names_and_animations_of_galapagos_tortoise ()

	{
		//==================================================================================================================================================
		//+.+.SECTION 3 - ANIMATIONS                                                           
		//TO CHANGE AN ANIMATION CLIP: 
		//ModelCard.animation_name[0] = "ANIMATION_NAME" .. (0 stands for Animation clip 0)
		//TO SET THE BUTTON NAME:
		//GameObject.Find ("lbl_anim_0").GetComponent<UnityEngine.UI.Text> ().text = "BUTTON_LABEL";
		//But because the button labels and the animation names are always equal, I wrote a function that speeds things up. Instead of calling ModelCard.animation_name[c] and then GameObject.Find ("lbl_anim_0")... it does it all at once.

		//(string code_name, string label_name)..
		//if label_name = "00000000000" the function assumes that the label and the code name are the same.
		//EVERY ANIMATION MUST EXIST. IF THE ANIMATION DOESNT EXIST, DONT CALL IT HERE.
		//AFTER ALL IS SET, DISABLE THE REST OF THE BUTTONS AND LABELS.
		//==================================================================================================================================================



		ModelCard.animation_name = new string[37];
		ModelCard.number_of_clips = 37;
		A_Game_Loop.persistant.animation_frame = 0.5f;
		A_Game_Loop.persistant.animation_current_clip = 0;

		c = 0;

		set_ani_name_label ("Idle", "Idle");
		set_ani_name_label ("WalkForward", "Walk Forward");
		set_ani_name_label ("TurnLeft", "Turn Left");
		set_ani_name_label ("TurnRight", "Turn Right");
		set_ani_name_label ("WalkBack", "Walk Back");
		set_ani_name_label ("SwimForward", "Swim Forward");
		set_ani_name_label ("SwimLeft", "Swim Left");
		set_ani_name_label ("SwimRight", "Swim Right");
		set_ani_name_label ("SwimBack", "Swim Back");
		set_ani_name_label ("Eat", "Eat");
		set_ani_name_label ("Chewing", "Chewing");
		set_ani_name_label ("EatDown", "Eat Down");
		set_ani_name_label ("EatDownLoop", "Eat Down Loop");
		set_ani_name_label ("DrinkStart", "Drink Start");
		set_ani_name_label ("DrinkLoop", "Drink Loop");
		set_ani_name_label ("DrinkEnd", "Drink End");
		set_ani_name_label ("Attack", "Attack");
		set_ani_name_label ("WalkAttack", "Walk Attack");
		set_ani_name_label ("WalkBackAttack", "Walk Back Attack");
		set_ani_name_label ("SwimAttack", "Swim Attack");
		set_ani_name_label ("Hit", "Hit");
		set_ani_name_label ("SwimHit", "Swim Hit");
		set_ani_name_label ("WalkBackHit", "Walk Back Hit");
		set_ani_name_label ("WalkHit", "Walk Hit");
		set_ani_name_label ("DefenseStart", "Defense Start");
		set_ani_name_label ("DefenseEnd", "Defense End");
		set_ani_name_label ("Death1", "Death 1");
		set_ani_name_label ("Death2", "Death 2");
		// The first argument must match the clip name inside the model exactly, spaces included.
		// Only the label decides what the user sees.
		set_ani_name_label ("Death1 0", "Death 3");
		set_ani_name_label ("Death2 0", "Death 4");
		set_ani_name_label ("Rebirth1", "Rebirth 1");
		set_ani_name_label ("Rebirth2", "Rebirth 2");
		set_ani_name_label ("Rebirth1 0", "Rebirth 3");
		set_ani_name_label ("Rebirth2 0", "Rebirth 4");
		set_ani_name_label ("SwimDeath", "Swim Death");
		set_ani_name_label ("Float", "Float");
		set_ani_name_label ("SwimRebirth", "Swim Rebirth");

		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}




	/// <summary>
	/// Instance method, unlike the skin loaders, because it uses the field c.
	/// </summary>
	void load_button_names_and_animations_of_red_footed_tortoise ()

	{
		//==================================================================================================================================================
		//+.+.SECTION 3 - ANIMATIONS                                                           
		//TO CHANGE AN ANIMATION CLIP: 
		//ModelCard.animation_name[0] = "ANIMATION_NAME" .. (0 stands for Animation clip 0)
		//TO SET THE BUTTON NAME:
		//GameObject.Find ("lbl_anim_0").GetComponent<UnityEngine.UI.Text> ().text = "BUTTON_LABEL";
		//But because the button labels and the animation names are always equal, I wrote a function that speeds things up. Instead of calling ModelCard.animation_name[c] and then GameObject.Find ("lbl_anim_0")... it does it all at once.

		//(string code_name, string label_name)..
		//if label_name = "00000000000" the function assumes that the label and the code name are the same.
		//EVERY ANIMATION MUST EXIST. IF THE ANIMATION DOESNT EXIST, DONT CALL IT HERE.
		//AFTER ALL IS SET, DISABLE THE REST OF THE BUTTONS AND LABELS.
		//==================================================================================================================================================



		ModelCard.animation_name = new string[29];
		ModelCard.number_of_clips = 29;
		A_Game_Loop.persistant.animation_frame = 0.5f;
		A_Game_Loop.persistant.animation_current_clip = 0;

		c = 0;

		set_ani_name_label ("Idle", "Idle");
		set_ani_name_label ("IdleLoockAround", "Idle Look Around");
		set_ani_name_label ("IdleSimple", "Idle Simple");
		set_ani_name_label ("IdleActive", "Idle Active");
		set_ani_name_label ("WalkForward", "Walk Forward");
		set_ani_name_label ("TurnLeft", "Turn Left");
		set_ani_name_label ("TurnRight", "Turn Right");
		set_ani_name_label ("SideStepLeft", "Side Step Left");
		set_ani_name_label ("SideStepRight", "Side Step Right");
		set_ani_name_label ("WalkBack", "Walk Back");
		set_ani_name_label ("SitDown", "Sit Down");
		set_ani_name_label ("StandUp", "Stand Up");
		set_ani_name_label ("Eat", "Eat");
		set_ani_name_label ("Chewing", "Chewing");
		set_ani_name_label ("BitDown", "Bite Down");
		set_ani_name_label ("ChewingDown", "Chewing Down");
		set_ani_name_label ("WalkAttack", "Walk Attack");
		set_ani_name_label ("WalkHit", "Walk Hit");
		set_ani_name_label ("Stretch", "Stretch");
		set_ani_name_label ("StretchIdle", "Stretch Idle");
		set_ani_name_label ("StretchEnd", "Stretch End");
		set_ani_name_label ("Attack", "Attack");
		set_ani_name_label ("Hit", "Hit");
		set_ani_name_label ("Death1", "Death 1");
		set_ani_name_label ("Death2", "Death 2");
		set_ani_name_label ("Death3", "Death 3");
		set_ani_name_label ("Rebirth1", "Rebirth 1");
		set_ani_name_label ("Rebirth2", "Rebirth 2");
		set_ani_name_label ("Rebirth3", "Rebirth 3");


		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}

	/// <summary>
	/// Writes one clip name and its button label into the same slot c, then moves c forward. The
	/// third call in a list fills animation_name[2] and the text of "lbl_anim_2". GameObject.Find
	/// returns null when no active object has that name, and the GetComponent call on it then
	/// throws, so there must be at least as many label objects as clips.
	/// </summary>
	void set_ani_name_label (string code_name, string label_name)
	{
		// Throws IndexOutOfRangeException once c reaches the length of the array allocated by the
		// caller.
		ModelCard.animation_name [c] = code_name;

		// "00000000000" is a sentinel, not a real label. Passing it shows the code name on the
		// button instead.
		if (label_name != "00000000000") {
			GameObject.Find ("lbl_anim_" + c).GetComponent<UnityEngine.UI.Text> ().text = label_name;
		}else{
			GameObject.Find ("lbl_anim_" + c).GetComponent<UnityEngine.UI.Text> ().text = code_name; //Code Name == Label Name
		}
		c++;
	}




	/// <summary>
	/// The count passed to number_of_bones must equal the number of set_bone calls below, which is
	/// 32 here. The first argument of set_bone must match a bone name in the model's hierarchy
	/// exactly.
	/// </summary>
	void set_body_part_names_and_order_of_african_spurred_tortoise ()

	{
		//==================================================================================================================================================
		//+.+.SECTION 4 - TOUCH RESPONSE BONE INDEX Array                                                         
		//TO SET A BODY PART AS TOUCH RESPONSE: 
		//ModelCard.bone_touch_response_ID[0] = 1; .. (0 stands for the index of the bone on hierarchy, and the value such as '1' tells the script a 3rd cube will be generated for that bone for 3D touch Response.
		//ModelCard.bone = "" .. We can also put the bone names in an array to leave the Turtle Script Untouched. Will Be Easier to code in just in case.
		//ALL THOSE THAT ARE SET AS 0 IN THAT ARRAY BY DEFAULT WILL NEVER BE TOUCH RESPONSIVE BONES.
		//THE TOUCH RESPONSE SETTING REQUIRES BODY MESHES BE OVERLAPPING, AMONG OTHER THINGS LIKE TOUCH COLLIDER POSITIONING.
		//==================================================================================================================================================

		//BONES ARE ALWAYS REFERRED TO Alphabetically. THE VERY FIRST BONE ON THE BONE HIERARCHY SHOULD BE BONE[0].

		ModelCard.number_of_bones (32);
		// Kept at 0 so it stays consistent with Pelvis being registered first in the list below.
		ModelCard.body_origin_index = 0;

		ModelCard.set_bone ("Pelvis", "Pelvis", 2, 0, 1, -1);
		ModelCard.set_bone ("Neck.1", "Neck Base", 1, 2, 0, -3);
		ModelCard.set_bone ("Neck.2", "Neck Mid", 1, 2, 0, -3);
		ModelCard.set_bone ("Neck.3", "Neck", 1, 2, 0, -1);
		ModelCard.set_bone ("Head", "Head", 1, 2, 0, -1);
		ModelCard.set_bone ("Jaw", "Jaw", 0, 2, 1, 2);
		ModelCard.set_bone ("Tongue.1", "Tongue Base", 0, 2, 1, -1);
		ModelCard.set_bone ("Tongue.3", "Tongue Tip", 0, 2, 1, -1);
		ModelCard.set_bone ("Eye_L", "Left Eye", 1, 0, 2, -1);
		ModelCard.set_bone ("Eye_R", "Right Eye", 1, 0, 2, -1);
		ModelCard.set_bone ("FirstEyelid_L", "Top Eyelid", 2, 0, 1, -1);
		// Display names can repeat. Only the first argument has to be a unique bone name.
		ModelCard.set_bone ("FirstEyelid_R", "Top Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("SecondEyelid_L", "Bottom Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("SecondEyelid_R", "Bottom Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("ThirdEyelid_L", "Third Eyelid", 0, 1, 2, -1);
		ModelCard.set_bone ("ThirdEyelid_R", "Third Eyelid", 0, 1, 2, -1);
		ModelCard.set_bone ("Clavicle_L", "Left Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("UpperArm_L", "Left Shoulder", 1, 2, 0, -1);
		ModelCard.set_bone ("Forearm_L", "Left Elbow", 1, 2, 0, 2);
		ModelCard.set_bone ("Hand_L", "Left Hand", 1, 2, 0, -1);
		ModelCard.set_bone ("Clavicle_R", "Right Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("UpperArm_R", "Right Shoulder", 1, 2, 0, -1);
		ModelCard.set_bone ("Forearm_R", "Right Elbow", 1, 2, 0, 2);
		ModelCard.set_bone ("Hand_R", "Right Hand", 1, 2, 0, -1);
		ModelCard.set_bone ("Thigh_L", "Left Thigh", 1, 2, 1, -1);
		ModelCard.set_bone ("Calf_L", "Left Knee", 1, 2, 1, 2);
		ModelCard.set_bone ("Foot_L", "Left Foot", 2, 0, 1, -1);
		ModelCard.set_bone ("Thigh_R", "Right Thigh", 1, 2, 1, -1);
		ModelCard.set_bone ("Calf_R", "Right Knee", 1, 2, 1, 2);
		ModelCard.set_bone ("Foot_R", "Right Foot", 2, 0, 1, -1);
		ModelCard.set_bone ("Tail.1", "Tail Base", 1, 2, 0, -1);
		ModelCard.set_bone ("Tail.2", "Tail Tip", 1, 2, 0, -1);






	}



	/// <summary>
	/// The count passed to number_of_bones must equal the number of set_bone calls below, which is
	/// 34 here. This model has two more neck bones than the other two.
	/// </summary>
	void set_body_part_names_and_order_of_galapagos_tortoise ()

	{
		//==================================================================================================================================================
		//+.+.SECTION 4 - TOUCH RESPONSE BONE INDEX Array                                                         
		//TO SET A BODY PART AS TOUCH RESPONSE: 
		//ModelCard.bone_touch_response_ID[0] = 1; .. (0 stands for the index of the bone on hierarchy, and the value such as '1' tells the script a 3rd cube will be generated for that bone for 3D touch Response.
		//ModelCard.bone = "" .. We can also put the bone names in an array to leave the Turtle Script Untouched. Will Be Easier to code in just in case.
		//ALL THOSE THAT ARE SET AS 0 IN THAT ARRAY BY DEFAULT WILL NEVER BE TOUCH RESPONSIVE BONES.
		//THE TOUCH RESPONSE SETTING REQUIRES BODY MESHES BE OVERLAPPING, AMONG OTHER THINGS LIKE TOUCH COLLIDER POSITIONING.
		//==================================================================================================================================================

		//BONES ARE ALWAYS REFERRED TO Alphabetically. THE VERY FIRST BONE ON THE BONE HIERARCHY SHOULD BE BONE[0].

		//TO SET THE ORDER OF BONES, SET THE ARRAY BELOW:
		//==================================================================================================================================================
		//==================================================================================================================================================

		ModelCard.number_of_bones (34);
		// Kept at 0 so it stays consistent with Pelvis being registered first in the list below.
		ModelCard.body_origin_index = 0;

		ModelCard.set_bone ("Pelvis", "Pelvis", 2, 0, 1, -1);
		ModelCard.set_bone ("Neck.1", "Neck Base", 0, 2, 1, -2);
		ModelCard.set_bone ("Neck.2", "Neck Mid", 1, 2, 0, -3);
		ModelCard.set_bone ("Neck.3", "Neck", 1, 2, 0, -3);
		ModelCard.set_bone ("Neck.4", "Neck", 1, 2, 0, -3);
		ModelCard.set_bone ("Neck.005", "Neck", 1, 2, 0, -3);
		ModelCard.set_bone ("Head", "Head", 1, 2, 0, -1);
		ModelCard.set_bone ("Jaw", "Jaw", 0, 2, 1, 2);
		ModelCard.set_bone ("Tongue.1", "Tongue Base", 0, 2, 1, -1);
		ModelCard.set_bone ("Tongue.3", "Tongue Tip", 0, 2, 1, -1);
		ModelCard.set_bone ("Eye_L", "Left Eye", 1, 0, 2, -1);
		ModelCard.set_bone ("Eye_R", "Right Eye", 1, 0, 2, -1);
		ModelCard.set_bone ("FirstEyelid_L", "Top Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("FirstEyelid_R", "Top Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("SecondEyelid_L", "Bottom Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("SecondEyelid_R", "Bottom Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("ThirdEyelid_L", "Third Eyelid", 0, 1, 2, -1);
		ModelCard.set_bone ("ThirdEyelid_R", "Third Eyelid", 0, 1, 2, -1);
		ModelCard.set_bone ("Clavicle_L", "Left Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("UpperArm_L", "Left Shoulder", 1, 2, 0, -1);
		ModelCard.set_bone ("Forearm_L", "Left Elbow", 1, 2, 0, 2);
		ModelCard.set_bone ("Hand_L", "Left Hand", 1, 2, 0, -1);
		ModelCard.set_bone ("Clavicle_R", "Right Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("UpperArm_R", "Right Shoulder", 1, 2, 0, -1);
		ModelCard.set_bone ("Forearm_R", "Right Elbow", 1, 2, 0, 2);
		ModelCard.set_bone ("Hand_R", "Right Hand", 1, 2, 0, -1);
		ModelCard.set_bone ("Thigh_L", "Left Thigh", 1, 2, 1, -1);
		ModelCard.set_bone ("Calf_L", "Left Knee", 1, 2, 1, 2);
		ModelCard.set_bone ("Foot_L", "Left Foot", 2, 0, 1, -1);
		ModelCard.set_bone ("Thigh_R", "Right Thigh", 1, 2, 1, -1);
		ModelCard.set_bone ("Calf_R", "Right Knee", 1, 2, 1, 2);
		ModelCard.set_bone ("Foot_R", "Right Foot", 2, 0, 1, -1);
		ModelCard.set_bone ("Tail.1", "Tail Base", 1, 2, 0, -1);
		ModelCard.set_bone ("Tail.2", "Tail Tip", 1, 2, 0, -1);


	}



	/// <summary>
	/// The count passed to number_of_bones must equal the number of set_bone calls below, which is
	/// 32 here.
	/// </summary>
	void set_body_part_names_and_order_of_red_footed_tortoise ()

	{
		//==================================================================================================================================================
		//+.+.SECTION 4 - TOUCH RESPONSE BONE INDEX Array                                                         
		//TO SET A BODY PART AS TOUCH RESPONSE: 
		//ModelCard.bone_touch_response_ID[0] = 1; .. (0 stands for the index of the bone on hierarchy, and the value such as '1' tells the script a 3rd cube will be generated for that bone for 3D touch Response.
		//ModelCard.bone = "" .. We can also put the bone names in an array to leave the Turtle Script Untouched. Will Be Easier to code in just in case.
		//ALL THOSE THAT ARE SET AS 0 IN THAT ARRAY BY DEFAULT WILL NEVER BE TOUCH RESPONSIVE BONES.
		//THE TOUCH RESPONSE SETTING REQUIRES BODY MESHES BE OVERLAPPING, AMONG OTHER THINGS LIKE TOUCH COLLIDER POSITIONING.
		//==================================================================================================================================================

		//BONES ARE ALWAYS REFERRED TO Alphabetically. THE VERY FIRST BONE ON THE BONE HIERARCHY SHOULD BE BONE[0].

		//TO SET THE ORDER OF BONES, SET THE ARRAY BELOW:
		//==================================================================================================================================================
		//==================================================================================================================================================

		ModelCard.number_of_bones (32);
		// Kept at 0 so it stays consistent with Pelvis being registered first in the list below.
		ModelCard.body_origin_index = 0;

		ModelCard.set_bone ("Pelvis", "Pelvis", 2, 0, 1, -1);
		ModelCard.set_bone ("Neck.1", "Neck Base", 1, 2, 0, -3);
		ModelCard.set_bone ("Neck.2", "Neck Mid", 1, 2, 0, -3);
		ModelCard.set_bone ("Neck.3", "Neck", 1, 2, 0, -3);
		ModelCard.set_bone ("Head", "Head", 0, 1, 2, -1);
		ModelCard.set_bone ("Jaw", "Jaw", 0, 2, 1, 5);
		ModelCard.set_bone ("Tongue.1", "Tongue Base", 0, 2, 1, -1);
		ModelCard.set_bone ("Tongue.3", "Tongue Tip", 0, 2, 1, -1);
		ModelCard.set_bone ("Eye_L", "Left Eye", 1, 0, 2, -1);
		ModelCard.set_bone ("Eye_R", "Right Eye", 1, 0, 2, -1);
		ModelCard.set_bone ("FirstEyelid_L", "Top Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("FirstEyelid_R", "Top Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("SecondEyelid_L", "Bottom Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("SecondEyelid_R", "Bottom Eyelid", 2, 0, 1, -1);
		ModelCard.set_bone ("ThirdEyelid_L", "Third Eyelid", 0, 1, 2, -1);
		ModelCard.set_bone ("ThirdEyelid_R", "Third Eyelid", 0, 1, 2, -1);
		ModelCard.set_bone ("Clavicle_L", "Left Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("UpperArm_L", "Left Shoulder", 1, 2, 0, -1);
		ModelCard.set_bone ("Forearm_L", "Left Elbow", 1, 2, 0, 2);
		ModelCard.set_bone ("Hand_L", "Left Hand", 1, 2, 0, -1);
		ModelCard.set_bone ("Clavicle_R", "Right Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("UpperArm_R", "Right Shoulder", 1, 2, 0, -1);
		ModelCard.set_bone ("Forearm_R", "Right Elbow", 1, 2, 0, 2);
		ModelCard.set_bone ("Hand_R", "Right Hand", 1, 2, 0, -1);
		ModelCard.set_bone ("Thigh_L", "Left Thigh", 1, 2, 1, -1);
		ModelCard.set_bone ("Calf_L", "Left Calf", 1, 2, 1, 2);
		ModelCard.set_bone ("Foot_L", "Left Foot", 2, 0, 1, -1);
		ModelCard.set_bone ("Thigh_R", "Right Thigh", 1, 2, 1, -1);
		ModelCard.set_bone ("Calf_R", "Right Calf", 1, 2, 1, 2);
		ModelCard.set_bone ("Foot_R", "Right Foot", 2, 0, 1, -1);
		ModelCard.set_bone ("Tail.1", "Tail Base", 1, 2, 0, -1);
		ModelCard.set_bone ("Tail.2", "Tail Tip", 1, 2, 0, -1);






	}
}
