/*
 * Supplies the T-Rex app's data to the shared static ModelCard fields and helpers, and fills the
 * animation buttons found in the loaded scene. A single instance is kept across scene loads
 * through a static reference. get_main_menu_info sets app-wide values and credits.
 * load_model_default_info sets camera, skin, platform and light defaults and the bone table for a
 * model id. load_animations_skins_backgrounds_and_labels then fills animation names, skin
 * materials and scene choices. Only model id 0 has data: for other ids the first loader falls back
 * to ModelCard defaults and the second does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class zTRexCard : MonoBehaviour
{
	/// <summary>
	/// Static handle to the surviving instance, set by the first Awake; it is public so other
	/// scripts can reach this instance without a scene search.
	/// </summary>
	public static zTRexCard persistant;

	/// <summary>
	/// Write cursor for the next animation slot, shared by load_button_names_and_animations_of_trex
	/// and set_ani_name_label. It is reset to 0 before each fill and ends equal to the number of
	/// clips added.
	/// </summary>
	int c;

	/// <summary>
	/// Public constant, so it can be read as zTRexCard.iap_full_version without an instance.
	/// </summary>
	public const string iap_full_version = "com.mivomex.trexmannequin.fullversion";

	void Awake()
	{
		// Comparing a Unity object to false tests whether the reference is null or destroyed. The
		// first instance claims the slot, and any later copy destroys its own GameObject.
		if(persistant == false)
		{
			persistant = this;
		}
		else
		{
			Destroy(this.gameObject);
		}
		
		// Destroy takes effect at the end of the frame, so this line still runs in both branches,
		// and the kept instance survives later scene loads.
		DontDestroyOnLoad(this.gameObject);
	}

	void Start () {
	
	}
	
	void Update () {
	
	}

	public void get_main_menu_info()
	{
		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;

		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;

		ModelCard.app_title = "T-Rex Mannequin";
		ModelCard.app_subject = "T-Rex";
		ModelCard.app_description = "Adjustable 3D T-Rex for Artists.";
		ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_trex";

		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a T-Rex!";
		
		// The array is sized from number_of_models set just above, so with 1 model only index 0
		// exists. Adding a model means raising the count and filling the new index.
		ModelCard.model_prefab_name = new string[ModelCard.number_of_models];
		ModelCard.model_prefab_name[0] = "Models/3dx_SK_TRex";

		ModelCard.credit_start(90-75);
		ModelCard.credit_add("T-Rex Model","Polygoon", "https://www.assetstore.unity3d.com/#!/content/79392?aid=YOUR_AFFILIATE_ID", 90, 90, "Materials_Models/Thumbs/img_icon_trex_skin_thumb_4");
		// Platform and background lists are filled between credit_start and credit_end. The same
		// lists are filled again for each model by load_animations_skins_backgrounds_and_labels.
		load_background_and_platform_options_of_dinosaurs();
		ModelCard.credit_end();
	}

	public void load_model_default_info(int model_id)
	{
		// Only id 0 has settings; any other id takes ModelCard.load_default_values instead.
		if(model_id == 0)//T-Rex	
		{
			//load individual model settings now
			ModelCard.model_name = "T-Rex";

			ModelCard.starting_position = new Vector3(0,0,0);	
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0,-90,0));
			
			ModelCard.default_camera_position = new Vector3(-6.19f,1.81f,3.42f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(6.485f,120.3f,0));
			ModelCard.default_camera_fov = 21.06f;

			ModelCard.camera_showcase_animations(new Vector3(-49.7f,25.4f,31.2f),Quaternion.Euler(new Vector3(22.807f,121.78f,0)),3.5f);//position, rotation, fov
			ModelCard.camera_showcase_skin(new Vector3(-49.7f,25.4f,31.2f),Quaternion.Euler(new Vector3(22.6f,122.051f,0)),1.54f);//position, rotation, fov
			
			ModelCard.lever_axis_flipped = true ;
			
			//Skin options and materials
			ModelCard.uses_skin_option_1 = true ;//trex has a skin
			// This indexes a column of skin_option_1_materials, which load_skin_options_of_trex
			// fills with 8 entries (0 to 7); 3 picks the M_T_Rex_lr_yellow path.
			ModelCard.default_skin_option_1 = 3 ;//0 - 7
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0] = "SK_TRex";//SK_TRex is the default Object name in this scene, most dinosaurs also have this default skin object.
			
			ModelCard.uses_skin_option_2 = false ;
			ModelCard.uses_skin_option_3 = false ;

			ModelCard.uses_platform_options = true ;
			ModelCard.default_platform = 5 ;
			ModelCard.default_background = 23 ;

			ModelCard.default_light_0_intensity = 1.22779f ;
			ModelCard.default_light_1_intensity = 0 ;
			ModelCard.default_light_2_intensity = 0 ;
			ModelCard.default_light_3_intensity = 0 ;


			set_body_part_names_and_order_of_trex();
		}
		else
		{
			ModelCard.load_default_values();
		}
	}

	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
		// Ids other than 0 leave the animation, skin and scene lists as they were.
		if(model_id== 0)//T-Rex
		{
			// Animations load first. This step needs A_Game_Loop.persistant to exist and the
			// lbl_anim_ labels to be active in the scene.
			load_button_names_and_animations_of_trex();
			
			load_skin_options_of_trex();
			load_background_and_platform_options_of_dinosaurs();
		
			ModelCard.disable_all_skin_buttons_we_dont_need();
		}
	}


	public static void load_skin_options_of_trex()
	{

		// There is one row per body part named in skin_option_1_bodypart_name (one here) and one
		// column per skin choice; default_skin_option_1 selects the column.
		ModelCard.skin_option_1_materials = new string[1,8];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/M_T_Rex_lr_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/M_T_Rex_lr_gold";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/M_T_Rex_lr_green";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/M_T_Rex_lr_yellow";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/M_T_Rex_lr_red";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/M_T_Rex_lr_purple";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/M_T_Rex_lr_blackandwhite";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/M_T_Rex_lr_silhouette";
		
		// The same prefix appears in the credit thumbnail path set in get_main_menu_info, which
		// ends in _4.
		ModelCard.load_skin_1_thumbs("img_icon_trex_skin_thumb_");
		
	}

	public static void load_background_and_platform_options_of_dinosaurs()
	{
		// Each begin call receives the number of entries that follow it (8 platforms, 5 images, 3
		// skyboxes), so keep the count in step when adding or removing a name. The triceratops
		// card has an identical copy of this method.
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

	void load_button_names_and_animations_of_trex()
	{
		// The array length must equal the number of set_ani_name_label calls below (23). A 24th
		// call would throw IndexOutOfRangeException, and fewer calls would leave null names at the
		// end while number_of_clips still reads 23.
		ModelCard.animation_name = new string[23];
		ModelCard.number_of_clips = ModelCard.animation_name.Length;

		// This resets playback on the shared game loop to clip 0. A_Game_Loop.persistant must
		// already be set, or a NullReferenceException is thrown.
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0 ;
		c=0;

		set_ani_name_label("Idle","Stand");
		set_ani_name_label("Walk","Walk");
		set_ani_name_label("Run","Run");
		set_ani_name_label("IdleRoar","Roar");
		set_ani_name_label("LongRoar","Long Roar");
		set_ani_name_label("AttackA","Attack 1");
		set_ani_name_label("AttackB","Attack 2");
		set_ani_name_label("Eat","Eat");
		set_ani_name_label("WalkArchL","Walk Left");
		set_ani_name_label("WalkArchR","Walk Right");
		set_ani_name_label("RunArchL","Run Left");
		set_ani_name_label("RunArchR","Run Right");
		set_ani_name_label("Turn90L","Turn Left");
		set_ani_name_label("Turn90R","Turn Right");
		set_ani_name_label("180L","Turn Left 2");
		set_ani_name_label("180R","Turn Right 2");
		set_ani_name_label("LookLeft","Look Left");
		set_ani_name_label("LookRight","Look Right");
		set_ani_name_label("LookUp","Look Up");
		set_ani_name_label("LookDown","Look Down");
		set_ani_name_label("HitA","Get Hit A");
		set_ani_name_label("HitB","Get Hit B");
		set_ani_name_label("DeathA","Death");
		// c now equals 23, the count of labelled clips, and is passed on as the first index past
		// them.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}

	void set_ani_name_label(string code_name, string label_name)
	{
		// Example: with c at 2, slot 2 gets the code name Run and the object lbl_anim_2 shows the
		// label Run. GameObject.Find only finds active objects; if none has the name, GetComponent
		// is called on null and throws.
		ModelCard.animation_name[c] = code_name;
		GameObject.Find("lbl_anim_"+c).GetComponent<Text>().text = label_name;
		++c;
	}

	void set_body_part_names_and_order_of_trex()
	{
		//CURRENTLY THE CREATURE BONE ORDER PART CODE REQUIRES THE PELVIS TO BE THE FIRST BONE AND OTHER BONES ORDER TO BE ALPHABETICAL

		ModelCard.number_of_bones(56);
		ModelCard.body_origin_index = 3 ;

		// There is one call per bone, 56 in total, to match number_of_bones(56) above. Each call
		// pairs the rig's bone name with a readable label.
		ModelCard.set_bone("H_TRex_Spine_Root_C","Pelvis",1,0,2,-1);
		ModelCard.set_bone("B_TRex_Spine_00","Hips",1,2,0,-1);
		ModelCard.set_bone("B_TRex_Spine_01","Lower Back",1,2,0,-1);
		ModelCard.set_bone("B_TRex_Spine_02","Mid Back",1,2,0,-1);
		ModelCard.set_bone("B_TRex_Spine_03","Neck 1",1,2,0,-1);
		ModelCard.set_bone("B_TRex_Spine_04","Neck 2",1,2,0,-1);
		ModelCard.set_bone("B_TRex_Spine_05","Neck 3",1,2,0,-1);
		ModelCard.set_bone("B_TRex_Head_C","Head",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Jaw_C","Jaw",0,2,1,2);
		ModelCard.set_bone("B_TRex_Tongue_01_C","Tongue Back",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Tongue_02_C","Tongue Mid",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Tongue_03_C","Tongue Tip",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Eye_L","Left Eye",0,1,2,-1);
		ModelCard.set_bone("B_TRex_Eyelid_Inf_L","Left Lower Eye Lid",0,1,2,1);
		ModelCard.set_bone("B_TRex_Eyelid_Sup_L","Left Upper Eye Lid",0,1,2,1);	
		ModelCard.set_bone("B_TRex_Eye_R","Right Eye",0,1,2,-1);
		ModelCard.set_bone("B_TRex_Eyelid_Inf_R","Right Lower Eye Lid",0,1,2,1);
		ModelCard.set_bone("B_TRex_Eyelid_Sup_R","Right Upper Eye Lid",0,1,2,1);
		ModelCard.set_bone("B_TRex_Shoulder_L","Left Clavicle",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Arm_L", "Left Shoulder", 0,2,1,-1);
		ModelCard.set_bone("B_TRex_ForeArm_L","Left Elbow",0,2,1,2);
		ModelCard.set_bone("B_TRex_Wrist_L","Left Wrist",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Hand_L","Left Knuckle",0,2,1,2);
		ModelCard.set_bone("B_TRex_Finger_01_L","Left Finger 1",0,2,1,2);
		ModelCard.set_bone("B_TRex_Finger_02_L","Left Finger 2",0,2,1,2);
		ModelCard.set_bone("B_TRex_Shoulder_R","Right Clavicle",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Arm_R", "Right Shoulder", 0,2,1,-1);
		ModelCard.set_bone("B_TRex_ForeArm_R","Right Elbow",0,2,1,2);
		ModelCard.set_bone("B_TRex_Wrist_R","Right Wrist",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Hand_R","Right Knuckle",0,2,1,2);
		ModelCard.set_bone("B_TRex_Finger_01_R","Right Finger 1",0,2,1,2);
		ModelCard.set_bone("B_TRex_Finger_02_R","Right Finger 2",0,2,1,2);
		ModelCard.set_bone("B_TRex_Thigh_L","Left Thigh",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Calf_L","Left Knee",0,2,1,2);
		ModelCard.set_bone("B_TRex_Foot_L","Left Ankle",0,2,1,-1);
		ModelCard.set_bone("B_NonSkinned_Foot_L","Left Toes",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Toe_Mid_02_L","Middle Toe",0,2,1,2);
		ModelCard.set_bone("B_TRex_Toe_Int_01_L","Right Toe",0,2,1,2);
		ModelCard.set_bone("B_TRex_Toe_Int_02_L","Right Toe Tip",0,2,1,2);
		ModelCard.set_bone("B_TRex_Toe_Ext_01_L","Left Toe",0,2,1,2);
		ModelCard.set_bone("B_TRex_Toe_Ext_02_L","Left Toe Tip",0,2,1,2);
		ModelCard.set_bone("B_TRex_Thigh_R","Right Thigh",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Calf_R","Right Knee",0,2,1,2);
		ModelCard.set_bone("B_TRex_Foot_R","Right Ankle",0,2,1,-1);
		ModelCard.set_bone("B_TRex_Toe_Mid_01_R","Right Toes",0,2,1,2);
		ModelCard.set_bone("B_TRex_Toe_Mid_02_R","Middle Toe",0,2,1,2);
		ModelCard.set_bone("B_TRex_Toe_Int_01_R","Left Toe",0,2,1,2);
		ModelCard.set_bone("B_TRex_Toe_Int_02_R","Left Toe Tip",0,2,1,2);
		ModelCard.set_bone("B_TRex_Toe_Ext_01_R","Right Toe",0,2,1,2);
		ModelCard.set_bone("B_TRex_Toe_Ext_02_R","Right Toe Tip",0,2,1,2);
		ModelCard.set_bone("B_TRex_Tail_00","Tail Base",1,2,0,-1);
		ModelCard.set_bone("B_TRex_Tail_01","Tail 1",1,2,0,-1);
		ModelCard.set_bone("B_TRex_Tail_02","Tail 2",1,2,0,-1);
		ModelCard.set_bone("B_TRex_Tail_03","Tail 3",1,2,0,-1);
		ModelCard.set_bone("B_TRex_Tail_04","Tail 4",1,2,0,-1);
		ModelCard.set_bone("B_TRex_Tail_05","Tail Tip",1,2,0,-1);
	}
	
}
