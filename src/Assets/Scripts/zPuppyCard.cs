/*
 * Fills the shared static settings on ModelCard with the data for eight dog models. That data
 * covers menu text and flags, camera and light defaults for each model, animation clip names with
 * their button labels, bone lists, and platform and background choices. get_main_menu_info sets up
 * the menu and sizes the per-model arrays. load_model_default_info and
 * load_animations_skins_backgrounds_and_labels each take a model index from 0 to 7, and callers
 * should pass both the same index so the camera, bone list and clip list describe one rig. Models
 * 0, 3, 5 and 6 share one rig (38 bones, 15 clips), and 1, 2, 4 and 7 share the other (22 bones, 9
 * clips).
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the per-app model data as method calls that write into ModelCard's statics, so one
/// component instance has to exist for the non-static loaders to be called.
/// </summary>
public class zPuppyCard : MonoBehaviour
{
	/// <summary>
	/// Set by the first instance to run Awake, and the point through which the rest of the program
	/// reaches this component.
	/// </summary>
	public static zPuppyCard persistant;
	/// <summary>
	/// Write cursor shared by the two clip loaders and set_ani_name_label. It is reset to 0 before
	/// each list and ends equal to the number of clips written.
	/// </summary>
	int c;

	/// <summary>
	/// Public constant, so other scripts can read the purchase product identifier without an
	/// instance.
	/// </summary>
	public const string iap_full_version = "com.mivomex.puppymannequin.fullversion";
	// zPuppyCard = "Card" on top of the Deck (the Model Cards)
	//
	// Description: The card this app uses when calling the "persistant gameobject"
	//              Check the Game Loop (A_Game_Loop.cs)
	//
	void Awake()
	{
		// Unity's implicit bool conversion is used, so the slot counts as empty both when it is
		// null and when the stored object has been destroyed.
		if(!persistant)
		{
			persistant = this;
		}
		else
		{
			// Later copies remove their own GameObject so only the first instance stays reachable
			// through persistant.
			Destroy(gameObject);
		}
		// Keeps the GameObject alive across scene loads, so the data methods stay callable after
		// the menu scene is replaced.
		DontDestroyOnLoad(gameObject);
	}
	// Use this for initialization
	void Start ()
	{

	}
	// Update is called once per frame

	void Update ()
	{

	}



	/// <summary>
	/// Writes the menu-level settings and lists every model. Array sizes come from
	/// number_of_models, so adding a model means raising that count, adding a prefab path and
	/// select entry at the new index, and adding matching switch cases in the two per-model
	/// loaders.
	/// </summary>
	public void get_main_menu_info()
	{
		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;
		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;

		ModelCard.app_title = "Puppy Mannequin";
		ModelCard.app_description = "Adjustable 3D Puppies for Drawing";

		ModelCard.app_purchase_product = "Model_Resources/0000000000000000000";

		// Sizes model_prefab_name below; indices 0 to 7 here must line up with the case labels in
		// load_model_default_info and load_animations_skins_backgrounds_and_labels.
		ModelCard.number_of_models = 8;

		ModelCard.choose_model_screen_title = "Choose a Puppy!";

		ModelCard.model_prefab_name = new string[ModelCard.number_of_models];
		ModelCard.model_prefab_name[0] = "Models/3dx_corgi";
		ModelCard.model_prefab_name[1] = "Models/3dx_shihtzu";
		ModelCard.model_prefab_name[2] = "Models/3dx_bostonterrier";
		ModelCard.model_prefab_name[3] = "Models/3dx_husky";
		ModelCard.model_prefab_name[4] = "Models/3dx_cockerspaniel";
		ModelCard.model_prefab_name[5] = "Models/3dx_shiba";
		ModelCard.model_prefab_name[6] = "Models/3dx_whitehusky";
		ModelCard.model_prefab_name[7] = "Models/3dx_malamute";

		// The first argument is the slot index and matches the prefab index above, so slot 3 shows
		// "Husky" and refers to Models/3dx_husky.
		ModelCard.model_select_add(0,
			"Corgi", "Model_Resources/0000000000000", 170, new Vector2(120,120));
		ModelCard.model_select_add(1,
			"Shih Tzu", "Model_Resources/00000000000000", 170, new Vector2(120,120));
		ModelCard.model_select_add(2,
			"Boston Terrier", "Model_Resources/00000000000000", 170, new Vector2(120,120));
		ModelCard.model_select_add(3,
			"Husky", "Model_Resources/00000000000000", 170, new Vector2(120,120));
		ModelCard.model_select_add(4,
			"Cocker Spaniel", "Model_Resources/00000000000000", 170, new Vector2(120,120));
		ModelCard.model_select_add(5,
			"Shiba", "Model_Resources/00000000000000", 170, new Vector2(120,120));
		ModelCard.model_select_add(6,
			"White Husky", "Model_Resources/00000000000000", 170, new Vector2(120,120));
		ModelCard.model_select_add(7,
			"Malamute", "Model_Resources/00000000000000", 170, new Vector2(120,120));

		// Runs after all eight slots are filled, so any select buttons past the listed models are
		// turned off.
		ModelCard.disable_the_rest_of_model_select_buttons();

		// The credit entries are added between credit_start and credit_end, and the platform and
		// background setup runs inside that same bracket before credit_end.
		ModelCard.credit_start(15);
		ModelCard.credit_add("Cu Puppy","Ts-Time","https://www.assetstore.unity3d.com/#!/content/17183?aid=AFFILIATE_ID",90,90,"Model_Resources/icon_512_trex");
		ModelCard.credit_add("Puppy Set","JStudio","https://www.assetstore.unity3d.com/#!/content/67056?aid=AFFILIATE_ID",90,90,"Model_Resources/icon_512_trex");

		// Static call, so the platform and background lists are ready for the menu before any
		// model has been chosen.
		load_background_and_platform_options_of_pets();

		ModelCard.credit_end();
	}

	/// <summary>
	/// Sets the scene defaults for one model: the same light intensities for every model, then the
	/// model's name, pose, camera, option flags and bone list. Out-of-range indices fall back to
	/// ModelCard.load_default_values.
	/// </summary>
	public void load_model_default_info(int model_id)
	{
		// Written before the switch, so these intensities also apply when model_id hits the
		// default case.
		ModelCard.default_light_0_intensity = 1f;
		ModelCard.default_light_1_intensity = 0.87f;
		ModelCard.default_light_2_intensity = 0f;
		ModelCard.default_light_3_intensity = 0f;

		// Each case picks one of two camera presets that follow the rig. Cu-puppy models get
		// camera (-3.30, 1.38, -6.09) with FOV 21.79. Puppy-set models get (-3.28, 1.96, -6.04)
		// with FOV 24.19.
		switch (model_id)
		{
			case 0:
				ModelCard.model_name = "Corgi";
				ModelCard.starting_position = new Vector3(0.00f,0.00f,00.00f);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0));
				ModelCard.default_camera_position = new Vector3(-3.30f,1.38f,-6.09f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(4.76f, 30.82f, 0f));
				ModelCard.default_camera_fov = 21.79f;
				ModelCard.uses_skin_option_1 = false;
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 0;
				ModelCard.default_background = 20;
				// Builds the 38-entry bone list. Later cases call the same helper for every model
				// that shares this rig.
				set_body_part_names_and_order_of_cu_puppy();
			break;
			case 1:
				ModelCard.model_name = "Shih Tzu";
				ModelCard.starting_position = new Vector3(0.00f,0.00f,00.00f);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0));
				ModelCard.default_camera_position = new Vector3(-3.28f,1.96f,-6.04f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.47f, 30.32f, 0f));
				ModelCard.default_camera_fov = 24.19f;
				ModelCard.uses_skin_option_1 = false;
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 0;
				ModelCard.default_background = 20;
				// Builds the 22-entry bone list for the other rig. Cases 2, 4 and 7 repeat this
				// call.
				set_body_part_names_and_order_of_puppy_set();
			break;
			case 2:
				ModelCard.model_name = "Boston Terrier";
				ModelCard.starting_position = new Vector3(0.00f,0.00f,00.00f);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0));
				ModelCard.default_camera_position = new Vector3(-3.28f,1.96f,-6.04f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.47f, 30.32f, 0f));
				ModelCard.default_camera_fov = 24.19f;
				ModelCard.uses_skin_option_1 = false;
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 0;
				ModelCard.default_background = 20;
				set_body_part_names_and_order_of_puppy_set();
			break;
			case 3:
				ModelCard.model_name = "Husky";
				ModelCard.starting_position = new Vector3(0.00f,0.00f,00.00f);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0));
				ModelCard.default_camera_position = new Vector3(-3.30f,1.38f,-6.09f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(4.76f, 30.82f, 0f));
				ModelCard.default_camera_fov = 21.79f;
				ModelCard.uses_skin_option_1 = false;
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 0;
				ModelCard.default_background = 20;
				set_body_part_names_and_order_of_cu_puppy();
			break;
			case 4:
				ModelCard.model_name = "Cocker Spaniel";
				ModelCard.starting_position = new Vector3(0.00f,0.00f,00.00f);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0));
				ModelCard.default_camera_position = new Vector3(-3.28f,1.96f,-6.04f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.47f, 30.32f, 0f));
				ModelCard.default_camera_fov = 24.19f;
				ModelCard.uses_skin_option_1 = false;
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 0;
				ModelCard.default_background = 20;
				set_body_part_names_and_order_of_puppy_set();
			break;
			case 5:
				ModelCard.model_name = "Shiba";
				ModelCard.starting_position = new Vector3(0.00f,0.00f,00.00f);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0));
				ModelCard.default_camera_position = new Vector3(-3.30f,1.38f,-6.09f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(4.76f, 30.82f, 0f));
				ModelCard.default_camera_fov = 21.79f;
				ModelCard.uses_skin_option_1 = false;
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 0;
				ModelCard.default_background = 20;
				set_body_part_names_and_order_of_cu_puppy();
			break;
			case 6:
				ModelCard.model_name = "White Husky";
				ModelCard.starting_position = new Vector3(0.00f,0.00f,00.00f);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0));
				ModelCard.default_camera_position = new Vector3(-3.30f,1.38f,-6.09f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(4.76f, 30.82f, 0f));
				ModelCard.default_camera_fov = 21.79f;
				ModelCard.uses_skin_option_1 = false;
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 0;
				ModelCard.default_background = 20;
				set_body_part_names_and_order_of_cu_puppy();
			break;
			case 7:
				ModelCard.model_name = "Malamute";
				ModelCard.starting_position = new Vector3(0.00f,0.00f,00.00f);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0));
				ModelCard.default_camera_position = new Vector3(-3.28f,1.96f,-6.04f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.47f, 30.32f, 0f));
				ModelCard.default_camera_fov = 24.19f;
				ModelCard.uses_skin_option_1 = false;
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 0;
				ModelCard.default_background = 20;
				set_body_part_names_and_order_of_puppy_set();
			break;
			// Only this path skips the bone setup, so no bone list is written for an unknown
			// index.
			default:
				ModelCard.load_default_values();
			break;
		}
	}

	/// <summary>
	/// Loads the clip names and button labels for the rig matching model_id, using the same
	/// index-to-rig split as load_model_default_info, then reloads the platform and background
	/// lists.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
		switch (model_id)
		{
			case 0:
				load_button_names_and_animations_of_cu_puppy();
			break;
			case 1:
				load_button_names_and_animations_of_puppy_set();
			break;
			case 2:
				load_button_names_and_animations_of_puppy_set();
			break;
			case 3:
				load_button_names_and_animations_of_cu_puppy();
			break;
			case 4:
				load_button_names_and_animations_of_puppy_set();
			break;
			case 5:
				load_button_names_and_animations_of_cu_puppy();
			break;
			case 6:
				load_button_names_and_animations_of_cu_puppy();
			break;
			case 7:
				load_button_names_and_animations_of_puppy_set();
			break;
			// An unknown index leaves the earlier clip arrays and labels untouched, but the
			// platform and background setup below still runs.
			default:

			break;
		}
		// Runs after the switch for every model_id, so platform and background choices are rebuilt
		// each time a model is loaded.
		load_background_and_platform_options_of_pets();
	}

	/// <summary>
	/// Static so both the menu path and the per-model path can call it without an instance. Each
	/// list is opened with a begin call that takes a count, filled by name, then closed with its
	/// end call.
	/// </summary>
	public static void load_background_and_platform_options_of_pets()
	{
		// The count of 5 equals the five platform names that follow.
		ModelCard.set_platform_begin(5);
		ModelCard.set_platform("grass");
		ModelCard.set_platform("dirt");
		ModelCard.set_platform("hardwood");
		ModelCard.set_platform("tile");
		ModelCard.set_platform("carpet");
		ModelCard.set_platform_end();

		// The count of 4 equals the four sprite names that follow.
		ModelCard.set_background_sprite_begin(4);
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("grassandsky");
		ModelCard.set_background_sprite_end();

		// The skybox list is passed 4 as its count ahead of the names below.
		ModelCard.set_background_skybox_begin(4);
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");

		ModelCard.set_background_skybox_end();
	}

	/// <summary>
	/// Writes the 9 clip names for the puppy-set rig and relabels the first 9 animation buttons. It
	/// also resets playback in A_Game_Loop, which therefore must already be set when this runs.
	/// </summary>
	void load_button_names_and_animations_of_puppy_set()
	{
		// Array length and number_of_clips both equal the nine set_ani_name_label calls below, so
		// c stays in range; a tenth call would throw IndexOutOfRangeException.
		ModelCard.animation_name = new string[9];
		ModelCard.number_of_clips = 9;
		// Puts playback back on the first clip at a small nonzero frame, so the new clip list is
		// not read with a clip index left over from the other rig.
		A_Game_Loop.persistant.animation_frame = 0.0001f;
		A_Game_Loop.persistant.animation_current_clip = 0;

		// Restarts the cursor so the first clip goes to index 0 and button label "lbl_anim_0".
		c = 0;
		set_ani_name_label("Idle","Stay");
		set_ani_name_label("Walk","Walk");
		set_ani_name_label("Run","Run");
		set_ani_name_label("Jump","Jump");
		set_ani_name_label("Play","Play");
		set_ani_name_label("Sit","Sit");
		set_ani_name_label("Barking","Barking");
		set_ani_name_label("Eat","Eat");
		set_ani_name_label("Sleep","Sleep");
		
		// c is 9 here, so buttons from index 9 onward are disabled.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}

	/// <summary>
	/// Writes one clip name at index c, sets the text of the button label whose name ends in that
	/// same index, then advances c. For example, with c at 2, "Run" is stored in animation_name[2],
	/// "lbl_anim_2" shows "Run", and c becomes 3.
	/// </summary>
	void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[c] = code_name;
		// GameObject.Find returns null when no active object has this name, and the GetComponent
		// call would then throw, so every label up to the clip count must exist and be active in
		// the scene.
		GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
		c ++;
	}

	/// <summary>
	/// Same pattern as the puppy-set loader, but with 15 clips. The code names pair with display
	/// labels that differ from them, such as "AtoB" shown as "Sit".
	/// </summary>
	void load_button_names_and_animations_of_cu_puppy()
	{
		// The length of 15 equals number_of_clips and the fifteen calls below.
		ModelCard.animation_name = new string[15];
		ModelCard.number_of_clips = 15;
		A_Game_Loop.persistant.animation_frame = 0.0001f;
		A_Game_Loop.persistant.animation_current_clip = 0;

		c = 0;
		set_ani_name_label("A_idle","Stay");
		set_ani_name_label("A_walk","Walk");
		set_ani_name_label("A_run","Run");
		set_ani_name_label("A_jump","Jump");
		set_ani_name_label("A_cry","Bark");
		set_ani_name_label("A_play","Jump Catch");
		set_ani_name_label("B_sit_high","Standing Up");
		set_ani_name_label("AtoB","Sit");
		set_ani_name_label("B_idle","Sitting Down");
		set_ani_name_label("B_cry","Sitting Bark");
		set_ani_name_label("B_paw","Paw Swipe");
		set_ani_name_label("A_eat","Eat");
		set_ani_name_label("C_idle","Lay Down");
		set_ani_name_label("CtoSleep","Go to Sleep");
		set_ani_name_label("C_sleep","Sleep");
		
		// c is 15 here, so buttons from index 15 onward are disabled.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}

	/// <summary>
	/// Sizes the bone list, then adds bones in order. Each set_bone call takes a rig bone name, a
	/// display label, three numbers that form an ordering of 0, 1 and 2, and a fourth value that is
	/// -1 in every call here.
	/// </summary>
	void set_body_part_names_and_order_of_cu_puppy()
	{
		// The count of 38 equals the set_bone calls below, so adding or removing a bone means
		// changing this number too.
		ModelCard.number_of_bones(38);
		// Set before the bones are added; both rigs use the same value.
		ModelCard.body_origin_index = 1;
		ModelCard.set_bone("cu_puppy_spine","Back",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_spine1","Mid Back",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_spine2","Higher Back",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_neck0","Neck 1",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_neck1","Neck 2",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_head","Head",1,2,0,-1);
		ModelCard.set_bone("cu_puppy_jaw","Jaw",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_tongue","Tongue Back",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_tongue1","Tongue Tip",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_L_ear","Left Ear",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_R_ear","Right Ear",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_L_eye_up","Left Upper Eye Lid",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_L_eye_down","Left Lower Eye Lid",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_R_eye_up","Right Upper Eye Lid",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_R_eye_down","Right Lower Eye Lid",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_L_shoulder","Left Clavicle",0,2,1,-1);
		ModelCard.set_bone("cu_puppy_L_arm","Left Shoulder",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_L_forearm","Left Elbow",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_L_hand","Left Wrist",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_L_finger","Left Paw",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_R_shoulder","Right Clavicle",0,2,1,-1);
		ModelCard.set_bone("cu_puppy_R_arm","Right Shoulder",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_R_forearm","Right Elbow",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_R_hand","Right Wrist",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_R_finger","Right Paw",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_hips","Hips",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_L_leg","Left Thigh",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_L_knee","Left Knee",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_L_foot","Left Ankle",0,2,1,-1);
		ModelCard.set_bone("cu_puppy_L_toe","Left Foot",0,2,1,-1);
		ModelCard.set_bone("cu_puppy_R_leg","Right Thigh",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_R_knee","Right Knee",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_R_foot","Right Ankle",1,0,2,-1);
		ModelCard.set_bone("cu_puppy_R_toe","Right Paw",2,0,1,-1);
		ModelCard.set_bone("cu_puppy_tail0","Tail 1",1,2,0,-1);
		ModelCard.set_bone("cu_puppy_tail1","Tail 2",1,2,0,-1);
		ModelCard.set_bone("cu_puppy_tail2","Tail 3",1,2,0,-1);
		ModelCard.set_bone("cu_puppy_tail3","Tail 4",1,0,2,-1);
	}

	/// <summary>
	/// Builds the bone list for the puppy-set rig. The order of the calls sets each bone's position
	/// in the list.
	/// </summary>
	void set_body_part_names_and_order_of_puppy_set()
	{
		// The count of 22 equals the set_bone calls below.
		ModelCard.number_of_bones(22);
		ModelCard.body_origin_index = 1;
		// The first string must match the bone's name in the rig exactly, including spaces. The
		// second string is only the display label.
		ModelCard.set_bone("Bip001 Pelvis","Pelvis",1,2,0,-1);
		ModelCard.set_bone("Bip001 Spine1","Mid Back",1,2,0,-1);
		ModelCard.set_bone("Bip001 Neck","Higher Back",1,2,0,-1);
		ModelCard.set_bone("Bip001 Head","Head",1,2,0,-1);
		ModelCard.set_bone("Bip001 Ponytail1","Jaw",0,2,1,-1);
		ModelCard.set_bone("Bip001 L Clavicle","Left Clavicle",0,2,1,-1);
		ModelCard.set_bone("Bip001 L UpperArm","Left Shoulder",0,2,1,-1);
		ModelCard.set_bone("Bip001 L Forearm","Left Elbow",0,2,1,-1);
		ModelCard.set_bone("Bip001 L Hand","Left Paw",0,2,1,-1);
		ModelCard.set_bone("Bip001 R Clavicle","Right Clavicle",0,2,1,-1);
		ModelCard.set_bone("Bip001 R UpperArm","Right Shoulder",0,2,1,-1);
		ModelCard.set_bone("Bip001 R Forearm","Right Elbow",0,2,1,-1);
		ModelCard.set_bone("Bip001 R Hand","Right Paw",0,2,1,-1);
		ModelCard.set_bone("Bip001 L Thigh","Left Thigh",0,2,1,-1);
		ModelCard.set_bone("Bip001 L Calf","Left Knee",0,2,1,-1);
		ModelCard.set_bone("Bip001 L Foot","Left Ankle",1,2,0,-1);
		ModelCard.set_bone("Bip001 L Toe0","Left Paw",0,2,1,-1);
		ModelCard.set_bone("Bip001 R Thigh","Right Thigh",0,2,1,-1);
		ModelCard.set_bone("Bip001 R Calf","Right Knee",0,2,1,-1);
		ModelCard.set_bone("Bip001 R Foot","Right Ankle",1,2,0,-1);
		ModelCard.set_bone("Bip001 R Toe0","Right Paw",0,2,1,-1);
		ModelCard.set_bone("Bip001 Tail","Tail",0,2,1,-1);
	}
}
