/*
 * Supplies the triceratops app's data to the shared static ModelCard fields and fills the
 * animation buttons in the loaded scene, keeping one instance across scene loads. It follows the
 * same three-step flow as the T-Rex card. get_main_menu_info sets app-wide values and credits,
 * load_model_default_info sets one model's camera, skin, light and bone defaults, and
 * load_animations_skins_backgrounds_and_labels fills clip names, skin materials and scene choices.
 * Only model id 0 is handled.
 */
using UnityEngine;
using UnityEngine.UI;

public class zTriceratopsCard : MonoBehaviour
{
	public static zTriceratopsCard persistant;
	
	/// <summary>
	/// Cursor into ModelCard.animation_name. It is advanced once per set_ani_name_label call and
	/// reset to 0 at the start of each fill.
	/// </summary>
	int c;

	public const string iap_full_version = "com.mivomex.triceratopsmannequin.fullversion";

	void Awake()
	{
		// The first instance claims the static slot. Later copies destroy their own GameObject,
		// which Unity carries out at the end of the frame, so the DontDestroyOnLoad call below
		// still runs for them.
		if(persistant == false)
		{
			persistant = this;
		}
		else
		{
			Destroy(this.gameObject);
		}
		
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

		// app_subject is not assigned here, so ModelCard keeps whatever value it already holds.
		ModelCard.app_title = "Triceratops Mannequin";
		ModelCard.app_description = "Adjustable 3D Triceratops for Artists.";
		ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_triceratops";
		
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Triceratops!";
		
		// The array is sized from number_of_models (1), so only index 0 is valid.
		ModelCard.model_prefab_name = new string[ModelCard.number_of_models];
		ModelCard.model_prefab_name[0] = "Models/3dx_triceratops";

		ModelCard.credit_start(90-75);
		ModelCard.credit_add("Triceratops","Sample Sculptor", "https://www.assetstore.unity3d.com/#!/content/28014?aid=YOUR_AFFILIATE_ID", 90, 90, "Materials_Models/Thumbs/img_thumb_triceratops_1");
		// Scene lists are filled between credit_start and credit_end, as in the T-Rex card.
		load_background_and_platform_options_of_dinosaurs();
		ModelCard.credit_end();
	}
		
	public void load_model_default_info(int model_id)
	{
		// Any id other than 0 falls back to ModelCard.load_default_values.
		if(model_id == 0)//triceratops
		{
			//load individual model settings now
			ModelCard.model_name = "Triceratops";

			ModelCard.starting_position = new Vector3(0,0,0);	
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0,-90,0));
			
			ModelCard.default_camera_position = new Vector3(-5.895f,1.488f,3.586f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(5.487f,123.231f,0));
			ModelCard.default_camera_fov = 21.06f;

			ModelCard.camera_showcase_animations(new Vector3(-49.7f,25.4f,31.2f),Quaternion.Euler(new Vector3(22.975f,121.91f,0)),3.5f);//position, rotation, fov
			ModelCard.camera_showcase_skin(new Vector3(-49.7f,25.4f,31.2f),Quaternion.Euler(new Vector3(23.173f,122.385f,0)),1.0f );//position, rotation, fov

			ModelCard.uses_skin_option_1 = true ;//triceratops has a skin
			// This is a column index into the 9 materials set by load_skin_options_of_triceratops;
			// 1 selects mat_triceratops_brown.
			ModelCard.default_skin_option_1 = 1 ;// 0-8
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0] = "triceratopsMesh";//Triceratops
			ModelCard.uses_skin_option_2 = false ;
			ModelCard.uses_skin_option_3 = false ;

			ModelCard.uses_platform_options = true ;
			ModelCard.default_platform = 5 ;
			ModelCard.default_background = 23 ;
			
			ModelCard.default_light_0_intensity = 1.3f ;//main light
			ModelCard.default_light_1_intensity = 0 ;
			ModelCard.default_light_2_intensity = 0 ;
			ModelCard.default_light_3_intensity = 0 ;
	

			set_body_part_names_and_order_of_triceratops();

		}
		else
		{
			ModelCard.load_default_values();
		}

	}
	
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
		// Other ids leave all lists untouched.
		if(model_id== 0)//triceratops
		{
			load_button_names_and_animations_of_triceratops();
			
			load_skin_options_of_triceratops();
			load_background_and_platform_options_of_dinosaurs();
			
			ModelCard.disable_all_skin_buttons_we_dont_need();
		}
	}


	public static void load_skin_options_of_triceratops()
	{
		// There is one row for the single body part named in skin_option_1_bodypart_name and 9
		// columns, one per skin choice. The thumbnail prefix passed below also appears in the
		// credit thumbnail path, which ends in _1.
		ModelCard.skin_option_1_materials = new string[1,9];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_triceratops_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_triceratops_brown";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_triceratops_green";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_triceratops_yellow";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_triceratops_red";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/mat_triceratops_blue";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/mat_triceratops_blackandwhite";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/mat_triceratops_gold";
		ModelCard.skin_option_1_materials[0,8] = "Materials_Models/mat_triceratops_silhouette";
		
		ModelCard.load_skin_1_thumbs("img_thumb_triceratops_");
	}


	public static void load_background_and_platform_options_of_dinosaurs()
	{
		// This is identical to the T-Rex card's method. Each begin count (8, 5, 3) equals the
		// number of names that follow it.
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


	void load_button_names_and_animations_of_triceratops()
	{
		// The length must match the 17 set_ani_name_label calls below; one more call would throw
		// IndexOutOfRangeException.
		ModelCard.animation_name = new string[17];
		ModelCard.number_of_clips = ModelCard.animation_name.Length;

		// This needs A_Game_Loop.persistant to be set, and it resets playback to clip 0.
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0 ;
		c=0;
		
		set_ani_name_label("idle","Stand");
		set_ani_name_label("walkN","Walk");
		set_ani_name_label("ChargeStart","Charge");
		set_ani_name_label("roar","Roar");
		set_ani_name_label("bigRoar","Long Roar");
		set_ani_name_label("warning","Warning");
		set_ani_name_label("taunt","Taunt");
		set_ani_name_label("maskAttack","Attack 1");
		set_ani_name_label("attackLift","Attack 2");
		set_ani_name_label("ChargeHitFall","Charge Hit 1");
		set_ani_name_label("ChargeStunned","Charge Hit 2");
		set_ani_name_label("idleBothered","Look Around");
		set_ani_name_label("idleHeadShake","Head Shake");
		set_ani_name_label("ChargeAbort","Stop Charge");
		set_ani_name_label("StrafeLeft","Strafe Left");
		set_ani_name_label("StrafeRight","Strafe Right");
		set_ani_name_label("DieToRagdoll","Stumble");

		// c equals 17 here, the first index past the labelled clips.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}
	
	void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[c] = code_name;
		// Example: c = 3 writes roar into slot 3 and shows Roar on lbl_anim_3. Find returns only
		// active objects, and a missing label throws on the GetComponent call.
		GameObject.Find("lbl_anim_"+c).GetComponent<Text>().text = label_name;
		++c;
	}
	
	void set_body_part_names_and_order_of_triceratops()
	{
		//CURRENTLY THE CREATURE BONE ORDER PART CODE REQUIRES THE PELVIS TO BE THE FIRST BONE AND OTHER BONES ORDER TO BE ALPHABETICAL
		
		ModelCard.number_of_bones(29);
		ModelCard.body_origin_index = 2 ;
		
		// There are 29 calls, matching number_of_bones(29). Each call pairs a rig bone name with a
		// readable label, and some labels, such as Left Toes, appear more than once.
		ModelCard.set_bone("hip","Pelvis",1,0,2,-1);
		ModelCard.set_bone("spine01","Lower Back",1,0,2,-1);
		ModelCard.set_bone("spine02","Mid Back",1,0,2,-1);
		ModelCard.set_bone("spine03","Upper Back",1,0,2,-1);
		ModelCard.set_bone("neck","Shoulder Girdle",1,0,2,-1); 
		ModelCard.set_bone("head","Head",1,0,2,-1); 
		ModelCard.set_bone("jaw","Jaw",2,0,1,0); 
		ModelCard.set_bone("tongue","Tongue",2,0,1,-1); 
		ModelCard.set_bone("FL_Leg01","Left Shoulder",1,0,2,-1);
		ModelCard.set_bone("FL_Leg02","Left Elbow",1,0,2,0);
		ModelCard.set_bone("FL_foot01","Left Wrist",1,0,2,-1);
		ModelCard.set_bone("FL_foot02","Left Toes",1,0,2,-1);
		ModelCard.set_bone("FR_Leg01","Right Shoulder",1,0,2,-1);
		ModelCard.set_bone("FR_Leg02","Right Elbow",1,0,2,0);
		ModelCard.set_bone("FR_foot01","Right Wrist",1,0,2,-1);
		ModelCard.set_bone("FR_foot02","Right Toes",1,0,2,-1);
		ModelCard.set_bone("BL_LEG01","Left Thigh",1,0,2,-1);
		ModelCard.set_bone("BL_Leg02","Left Knee",1,0,2,0);
		ModelCard.set_bone("BL_foot01","Left Ankle",1,0,2,-1);
		ModelCard.set_bone("BL_foot02","Left Toes",1,0,2,-1);
		ModelCard.set_bone("BR_leg01","Right Thigh",1,0,2,-1);
		ModelCard.set_bone("BR_leg02","Right Knee",1,0,2,0);
		ModelCard.set_bone("BR_foot01","Right Ankle",1,0,2,-1);
		ModelCard.set_bone("BR_foot02","Right Toes",1,0,2,-1);
		ModelCard.set_bone("tail01","Tail Base",1,0,2,-1);
		ModelCard.set_bone("tail02","Tail 1",1,0,2,-1);
		ModelCard.set_bone("tail03","Tail 2",1,0,2,-1);
		ModelCard.set_bone("tail04","Tail 3",1,0,2,-1);
		ModelCard.set_bone("tail05","Tail Tip",1,0,2,-1);
	}
}
