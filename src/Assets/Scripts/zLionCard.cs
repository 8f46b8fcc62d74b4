/*
 * Supplies all the lion-specific data for the app. It fills the static ModelCard settings and
 * A_Game_Loop: menu text, three selectable models with credits, and per-model camera, skin,
 * lighting, bone, animation, platform and background lists. A single instance is kept across scene
 * loads through the persistant field. get_main_menu_info fills the app-wide settings and model
 * choices. load_model_default_info and load_animations_skins_backgrounds_and_labels then take a
 * model id of 0, 1 or 2, matching the order of model_prefab_name and the select buttons. The
 * animation loaders share the private cursor c with set_ani_name_label, so each list must be built
 * in one pass starting from a reset cursor.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Needs to sit on a GameObject in a scene so that Awake runs. Apart from the cursor c, the
/// per-model methods keep no state on this object; they write ModelCard statics,
/// A_Game_Loop.persistant and scene UI labels.
/// </summary>
public class zLionCard : MonoBehaviour {
   
	/// <summary>
	/// Store identifier of the full-version in-app purchase, exposed as a compile-time constant.
	/// </summary>
	public const string iap_full_version = "com.mivomex.lionmannequin.fullversion";

	#region lion_specific_code

	/// <summary>
	/// Holds the first instance to wake; any later copy destroys its own GameObject in Awake.
	/// </summary>
	public static zLionCard persistant;
	/// <summary>
	/// Unity's bool conversion treats both null and a destroyed object as false, so a new instance
	/// takes over the slot if the earlier one was destroyed.
	/// </summary>
	void Awake () {
		if (!persistant) {
			persistant = this;
		} else {
			Destroy (this.gameObject);
		}
		DontDestroyOnLoad (this.gameObject);
	}
	
	void Start () {
		
	}

	void Update () {
		
	}

	/// <summary>
	/// Fills the app-wide settings before any model is chosen. The three model_prefab_name entries,
	/// the three model_select_add calls and the three credits must stay in the same order, because
	/// their index is the model id that the per-model switches below use.
	/// </summary>
	public void get_main_menu_info(){
		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;
		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;
		ModelCard.app_title = "Lion Mannequin";
		ModelCard.app_description = "Adjustable 3D Lions for Artists.";
		ModelCard.app_purchase_product = "Model_Resources/purchase_product_512_lion";
		ModelCard.number_of_models = 3;
		ModelCard.choose_model_screen_title = "Choose a Lion!";
		// The array length must equal number_of_models, 3. Adding a model means raising both
		// values and adding a case to each switch in this class.
		ModelCard.model_prefab_name = new string[3];
		ModelCard.model_prefab_name[0] = "Models/3dx_4Toon_Lion";
		ModelCard.model_prefab_name[1] = "Models/3dx_techarts_MaleLion";
		ModelCard.model_prefab_name[2] = "Models/3dx_techarts_FemaleLion";
		// The first argument is the button slot and model id. The image path is the same one
		// reused for the credit entry below.
		ModelCard.model_select_add(0,"African Lion","Model_Resources/img_choose_lion_0",250, new Vector2(200,120));
		ModelCard.model_select_add(1,"Male Lion","Model_Resources/img_choose_lion_1",250, new Vector2(200,120));
		ModelCard.model_select_add(2,"Female Lion","Model_Resources/img_choose_lion_2",250, new Vector2(200,120));
		// Runs after the three model_select_add calls, so slots from 3 onward are the ones left
		// unused.
		ModelCard.disable_the_rest_of_model_select_buttons();
		// Credit entries are written between credit_start and credit_end; the three credit_add
		// calls fall inside that pair.
		ModelCard.credit_start(15);
		ModelCard.credit_add("African Lion", "4toon Studios", "https://www.assetstore.unity3d.com/#!/content/41389?aid=AFFILIATE_ID",150f, 90f, "Model_Resources/img_choose_lion_0");
		ModelCard.credit_add("Male Lion", "Techarts", "https://www.highend3d.com/3d-model/male-lion-3d-model",150f, 90f, "Model_Resources/img_choose_lion_1");
		ModelCard.credit_add("Female Lion", "Techarts", "https://www.highend3d.com/3d-model/female-lion-3d-model",150f, 90f, "Model_Resources/img_choose_lion_2");
		// The platform and background lists are loaded here, while the credit block is still open,
		// and again for each model in load_animations_skins_backgrounds_and_labels.
		load_background_and_platform_options_of_africa();
		ModelCard.credit_end();
	}
	
	/// <summary>
	/// Writes one model's starting pose, default camera, skin, platform, background and light
	/// settings, then builds its bone list. An id outside 0 to 2 falls through to
	/// ModelCard.load_default_values, so no bone list is built for it here.
	/// </summary>
	public void load_model_default_info(int model_id){
		switch(model_id){
		case 0:
			ModelCard.model_name = "African Lion";
			ModelCard.starting_position = new Vector3(0,0,0);
			// Only model 0 starts turned, by -90 degrees about the Y axis; the other two models
			// start at identity rotation.
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0,-90,0));

			ModelCard.default_camera_position = new Vector3(-6.015f,1.361f,3.59f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(4.041f,122.867f,0));
			ModelCard.default_camera_fov = 23.42f;

			ModelCard.uses_skin_option_1 = true;
			ModelCard.skin_option_1_label_name = "Skin";
			ModelCard.default_skin_option_1 = 1;
			// A one-element array, so skin option 1 targets a single body part. This matches the
			// single row of skin_option_1_materials built by the skin loaders.
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0] = "Lion_HP";
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;
			
			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 2;
			ModelCard.default_background = 23;
			
			// Light 0 is the only light these three models switch on by default; lights 1 to 3
			// start at zero intensity.
			ModelCard.default_light_0_intensity = 1.4f;
			ModelCard.default_light_1_intensity = 0;
			ModelCard.default_light_2_intensity = 0;
			ModelCard.default_light_3_intensity = 0;
			
			// The bone list goes last, after the scalar defaults for this model have been set.
			set_body_part_names_and_order_of_4toon_lion();
		break;
		
		case 1:
			ModelCard.model_name = "Male Lion";
			ModelCard.starting_position = new Vector3(0,0,0);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0,0,0));
			
			ModelCard.default_camera_position = new Vector3(-5.578f,1.450f,4.26f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.294f, 129.863f, 0));
			ModelCard.default_camera_fov = 25.56f;
			
			ModelCard.uses_skin_option_1 = true;
			ModelCard.skin_option_1_label_name = "Skin";
			ModelCard.default_skin_option_1 = 1;
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0] = "AN_NPC_MOB_Lion_SK_TOM";
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;
			
			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 2;
			ModelCard.default_background = 23;
			
			ModelCard.default_light_0_intensity = 1f;
			ModelCard.default_light_1_intensity = 0;
			ModelCard.default_light_2_intensity = 0;
			ModelCard.default_light_3_intensity = 0;
			
			set_body_part_names_and_order_of_techarts_lion();
		break;
		
		case 2:
			ModelCard.model_name = "Female Lion";
			ModelCard.starting_position = new Vector3(0,0,0);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0,0,0));
			
			ModelCard.default_camera_position = new Vector3(-5.578f,1.450f,4.26f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.833f, 127.931f, 0));
			ModelCard.default_camera_fov = 25.56f;
			
			ModelCard.uses_skin_option_1 = true;
			ModelCard.skin_option_1_label_name = "Skin";
			ModelCard.default_skin_option_1 = 1;
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0] = "AN_NPC_MOB_LionF_SK_YNG";
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;
			
			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 2;
			ModelCard.default_background = 23;
			
			ModelCard.default_light_0_intensity = 1f;
			ModelCard.default_light_1_intensity = 0;
			ModelCard.default_light_2_intensity = 0;
			ModelCard.default_light_3_intensity = 0;
			
			set_body_part_names_and_order_of_techarts_female_lion();
		break;
		
		default:
			ModelCard.load_default_values();
		break;
		}
	}
	
	/// <summary>
	/// Switches the UI over to one model by loading its animation buttons and skin materials. An
	/// unknown id skips both loaders, which leaves the previous animation_name and skin arrays in
	/// place. Even then, the shared platform and background lists are reloaded and unused skin
	/// buttons are disabled.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id){
		switch(model_id){
		case 0:
			load_button_names_and_animations_of_4toon_lion();
			load_skin_options_of_4toon_lion();
		break;
		
		case 1:
			load_button_names_and_animations_of_techarts_lion();
			load_skin_options_of_techarts_lion();
		break;
		
		case 2:
			load_button_names_and_animations_of_techarts_female_lion();
			load_skin_options_of_techarts_female_lion();
		break;
		
		default:
		break;		
		}
		load_background_and_platform_options_of_africa();
		// Runs after the skin loaders, so the button cleanup sees the skin arrays of the model
		// just loaded.
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}

	/// <summary>
	/// Each skin loader builds a 1x5 table. Row 0 belongs to the single skin_option_1 body part,
	/// and columns 0 to 4 hold the five material variants in the same order for every model.
	/// </summary>
	public static void load_skin_options_of_4toon_lion(){
		ModelCard.skin_option_1_materials = new string[1,5];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_4toon_male_lion_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_4toon_male_lion";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_4toon_male_lion_stone";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_4toon_male_lion_gold";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_4toon_male_lion_silhouette";
		// Thumbnails are looked up by this prefix; each skin loader passes a different one.
		ModelCard.load_skin_1_thumbs("img_thumb_african_lion_");
	}
	
	public static void load_skin_options_of_techarts_lion(){
		ModelCard.skin_option_1_materials = new string[1,5];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_techarts_male_lion_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_techarts_male_lion";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_techarts_male_lion_stone";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_techarts_male_lion_gold";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_techarts_male_lion_silhouette";
		ModelCard.load_skin_1_thumbs("img_thumb_male_lion_");
	}
	
	public static void load_skin_options_of_techarts_female_lion(){
		ModelCard.skin_option_1_materials = new string[1,5];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_techarts_female_lion_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_techarts_female_lion";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_techarts_female_lion_stone";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_techarts_female_lion_gold";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_techarts_female_lion_silhouette";
		ModelCard.load_skin_1_thumbs("img_thumb_female_lion_");
	}
	
	/// <summary>
	/// Each begin call is given the number of entries that follow: 7 platforms, 5 background
	/// sprites and 3 skyboxes. Adding or removing a name means changing that count to match.
	/// </summary>
	public static void load_background_and_platform_options_of_africa(){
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
	/// Write cursor shared by the button loaders and set_ani_name_label. It is reset to 0 at the
	/// start of each list, and after the last entry it equals the number of clips written.
	/// </summary>
	private int c;
	/// <summary>
	/// The array length 33 and number_of_clips must equal the number of set_ani_name_label calls
	/// below, which also total 33. One more call would throw IndexOutOfRangeException in
	/// set_ani_name_label.
	/// </summary>
	private void load_button_names_and_animations_of_4toon_lion(){
		ModelCard.animation_name = new string[33];
		ModelCard.number_of_clips = 33;
		// Playback is reset to clip 0 before the new names are written, so the current clip index
		// is not left pointing past a shorter list.
		A_Game_Loop.persistant.animation_frame = 0.5f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		c = 0;
		set_ani_name_label("Walk","Walking");
		set_ani_name_label("Walk Turn Left","Walking Left");
		set_ani_name_label("Walk Turn Right","Walking Right");
		set_ani_name_label("Runing Fast","Running");
		set_ani_name_label("Run Turn Left","Running Left");
		set_ani_name_label("Run Turn Right","Running Right");
		
		set_ani_name_label("Creeping","Sneaking");
		set_ani_name_label("Jumping","Jumping");
		set_ani_name_label("Jump UP","Jump Up");
		set_ani_name_label("Jump Down","Jump Down");
		set_ani_name_label("Strafe Left","Strafe Left");
		set_ani_name_label("Strafe Right","Strafe Right");
		set_ani_name_label("Turn Left","Turn Left");
		set_ani_name_label("Turn Right","Turn Right");
		set_ani_name_label("Swimming","Swimming");
		
		set_ani_name_label("Hit Back","Roaring 1");
		set_ani_name_label("Fight Idle","Roaring 2");
		set_ani_name_label("Trapping","Roaring 3");
		set_ani_name_label("Attack Jaw","Bite");
		set_ani_name_label("Seating Attack Paw","Seated Attack");
		set_ani_name_label("Attack Right Paw","Swipe");
		set_ani_name_label("Hit Front","Ready");
		set_ani_name_label("Agresive Eating","Catch and Eat");
		
		set_ani_name_label("Idle Seating","Sitting");
		set_ani_name_label("Start Rest","Start Rest");
		set_ani_name_label("Rest","Rest");
		set_ani_name_label("Go To Sleep From Rest","Go to Sleep");
		set_ani_name_label("Sleeping","Sleep");
		set_ani_name_label("Start Eating","Start Eating");
		set_ani_name_label("Eating","Eating");
		set_ani_name_label("Drinking","Drinking");
		set_ani_name_label("Lying Eating","Lying Eating");
		set_ani_name_label("Death 01","Death");		

		// The cursor now holds the first unused button index: 33 for this list, 14 and 13 for the
		// other two. Buttons from that index on are disabled.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}
	/// <summary>
	/// Stores the clip name at slot c and shows the label on the scene object named lbl_anim_
	/// followed by c, then advances the cursor. GameObject.Find returns null when no such object is
	/// active, so a missing label or a missing Text component throws before the cursor moves.
	/// </summary>
	private void set_ani_name_label(string code_name, string label_name){
			ModelCard.animation_name[c] = code_name;
			GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
			c++;	
	}
	
	private void load_button_names_and_animations_of_techarts_lion(){
		// 14 slots for the 14 calls below; number_of_clips must match the array length.
		ModelCard.animation_name = new string[14];
		ModelCard.number_of_clips = 14;
		A_Game_Loop.persistant.animation_frame = 0.5f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		c = 0;
		set_ani_name_label("Idle1","Idle");
		set_ani_name_label("Walk","Walk");
		set_ani_name_label("Run","Run");
		set_ani_name_label("AggressiveIdle","Aggression");
		set_ani_name_label("Roar","Roar");
		set_ani_name_label("PounceAttack","Pounce Attack");
		set_ani_name_label("BiteAttack","Bite Attack");
		set_ani_name_label("ClawDownAttack","Claw Down Attack");
		set_ani_name_label("SwipeAttack","Swipe Attack");
		set_ani_name_label("Eating","Eating");
		set_ani_name_label("Sleep","Sleep");
		set_ani_name_label("GetUp","Get Up");
		set_ani_name_label("FallToSide","Fall To Side");
		set_ani_name_label("Die","Die");
		
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}
	
	private void load_button_names_and_animations_of_techarts_female_lion(){
		// 13 slots for the 13 calls below. Unlike the other two lists, this one starts playback at
		// an animation_frame of 0.98.
		ModelCard.animation_name = new string[13];
		ModelCard.number_of_clips = 13;
		A_Game_Loop.persistant.animation_frame = 0.98f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		c = 0;
		set_ani_name_label("Walk","Walk");
		set_ani_name_label("Run","Run");
		set_ani_name_label("Roar","Roar");
		set_ani_name_label("PounceAttack","Pounce Attack");
		set_ani_name_label("ClawDownAttack","Claw Down Attack");
		set_ani_name_label("DoubleClawAttack","Double Claw Attack");
		set_ani_name_label("AggressiveIdle","Aggression");
		set_ani_name_label("LayingIdle","Laying Down");
		set_ani_name_label("Sleeping","Sleeping");
		set_ani_name_label("FallToSide","Fall To Side");
		set_ani_name_label("GetUp","Get Up");
		set_ani_name_label("Dazed","Dazed");
		set_ani_name_label("Die","Die");
		
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}
	
	/// <summary>
	/// Declares 30 bones and then makes exactly 30 set_bone calls. The entries are numbered by call
	/// order, from 0. So body_origin_index 15 lands on Bip01_Spine1, "Mid Section". Inserting a
	/// bone earlier in the list shifts that index and the count must grow with it.
	/// </summary>
	private void set_body_part_names_and_order_of_techarts_lion(){
		ModelCard.number_of_bones(30);
		ModelCard.body_origin_index = 15;
		// In every call in this class, the three middle numbers are a permutation of 0, 1 and 2,
		// and the last is either -1 or a small positive value.
		ModelCard.set_bone("Bip01_Pelvis","Pelvis",1,2,0,-1);
		ModelCard.set_bone("BN_Tail_01","Tail 1",1,2,0,-1);
		ModelCard.set_bone("BN_Tail_02","Tail 2",1,2,0,-1);
		ModelCard.set_bone("BN_Tail_03","Tail 3",1,2,0,-1);
		ModelCard.set_bone("BN_Tail_04","Tail 4",1,2,0,-1);
		ModelCard.set_bone("Bip01_L_Thigh","Left Thigh",0,2,1,-1);
		ModelCard.set_bone("Bip01_L_Calf","Left Knee",0,2,1,5);
		ModelCard.set_bone("Bip01_L_HorseLink","Left Heel",0,2,1,-1);
		ModelCard.set_bone("Bip01_L_Foot","Left Paw",1,2,0,-1);
		ModelCard.set_bone("Bip01_L_Toe0","Left Toes",0,2,1,-1);
		ModelCard.set_bone("Bip01_R_Thigh","Right Thigh",0,2,1,-1);
		ModelCard.set_bone("Bip01_R_Calf","Right Knee",0,2,1,5);
		ModelCard.set_bone("Bip01_R_HorseLink","Right Heel",0,2,1,-1);
		ModelCard.set_bone("Bip01_R_Foot","Right Paw",1,2,0,-1);
		ModelCard.set_bone("Bip01_R_Toe0","Right Toes",0,2,1,-1);
		ModelCard.set_bone("Bip01_Spine1","Mid Section",1,2,0,-1);
		ModelCard.set_bone("Bip01_Neck","Shoulder Girdle",1,2,0,-1);
		ModelCard.set_bone("Bip01_L_Clavicle","Left Clavicle",1,2,0,-1);
		ModelCard.set_bone("Bip01_L_UpperArm","Left Shoulder",0,2,1,-1);
		ModelCard.set_bone("Bip01_L_Forearm","Left Elbow",0,2,1,2);
		ModelCard.set_bone("Bip01_L_Hand","Left Paw",0,1,2,-1);
		ModelCard.set_bone("Bip01_L_Finger0","Left Toes",0,1,2,-1);
		ModelCard.set_bone("Bip01_R_Clavicle","Right Clavicle",1,2,0,-1);
		ModelCard.set_bone("Bip01_R_UpperArm","Right Shoulder",0,2,1,-1);
		ModelCard.set_bone("Bip01_R_Forearm","Right Elbow",0,2,1,2);
		ModelCard.set_bone("Bip01_R_Hand","Right Paw",0,1,2,-1);
		ModelCard.set_bone("Bip01_R_Finger0","Right Toes",0,1,2,-1);
		ModelCard.set_bone("Bip01_Neck1","Neck",1,2,0,-1);
		ModelCard.set_bone("Bip01_Head","Head",1,2,0,-1);
		ModelCard.set_bone("BN_Mouth_01","Jaw",1,2,0,5);
	}
	
	/// <summary>
	/// Declares 35 bones for 35 calls. Counting from 0, body_origin_index 13 is Bip01_Spine1,
	/// "Lower Back", so any bones added above it must raise the index.
	/// </summary>
	private void set_body_part_names_and_order_of_techarts_female_lion(){
		ModelCard.number_of_bones(35);
		ModelCard.body_origin_index = 13;
		ModelCard.set_bone("Bip01_Pelvis","Pelvis",1,2,0,-1);
		ModelCard.set_bone("BN_Tail_01","Tail 1",1,2,0,-1);
		ModelCard.set_bone("BN_Tail_02","Tail 2",1,2,0,-1);
		ModelCard.set_bone("BN_Tail_03","Tail 3",1,2,0,-1);
		ModelCard.set_bone("BN_Tail_04","Tail 4",1,2,0,-1);
		ModelCard.set_bone("Bip01_L_Thigh","Left Thigh",0,2,1,-1);
		ModelCard.set_bone("Bip01_L_Calf","Left Knee",0,2,1,5);
		ModelCard.set_bone("Bip01_L_HorseLink","Left Heel",0,2,1,-1);
		ModelCard.set_bone("Bip01_L_Foot","Left Paw",1,2,0,-1);
		ModelCard.set_bone("Bip01_R_Thigh","Right Thigh",0,2,1,-1);
		ModelCard.set_bone("Bip01_R_Calf","Right Knee",0,2,1,5);
		ModelCard.set_bone("Bip01_R_HorseLink","Right Heel",0,2,1,-1);
		ModelCard.set_bone("Bip01_R_Foot","Right Paw",1,2,0,-1);
		ModelCard.set_bone("Bip01_Spine1","Lower Back",1,2,0,-1);
		ModelCard.set_bone("Bip01_Spine2","Mid Back",1,2,0,-1);
		ModelCard.set_bone("Bip01_Neck","Shoulder Girdle",1,2,0,-1);
		// The clavicles here use the order 1,0,2, while the male techarts rig uses 1,2,0 for the
		// same bone names, so the two lists cannot be shared.
		ModelCard.set_bone("Bip01_L_Clavicle","Left Clavicle",1,0,2,-1);
		ModelCard.set_bone("Bip01_L_UpperArm","Left Shoulder",0,2,1,-1);
		ModelCard.set_bone("Bip01_L_Forearm","Left Elbow",0,2,1,2);
		ModelCard.set_bone("Bip01_L_Hand","Left Wrist",0,1,2,-1);
		ModelCard.set_bone("Bip01_L_Finger0","Left Paw",0,1,2,-1);
		ModelCard.set_bone("Bip01_R_Clavicle","Right Clavicle",1,0,2,-1);
		ModelCard.set_bone("Bip01_R_UpperArm","Right Shoulder",0,2,1,-1);
		ModelCard.set_bone("Bip01_R_Forearm","Right Elbow",0,2,1,2);
		ModelCard.set_bone("Bip01_R_Hand","Right Wrist",0,1,2,-1);
		ModelCard.set_bone("Bip01_R_Finger0","Right Paw",0,1,2,-1);
		ModelCard.set_bone("Bip01_Neck1","Neck",1,2,0,-1);
		ModelCard.set_bone("Bip01_Head","Head",1,2,0,-1);
		ModelCard.set_bone("BN_Ear_L_01","Left Ear",0,2,1,-1);
		ModelCard.set_bone("BN_Ear_R_01","Right Ear",0,1,2,-1);
		ModelCard.set_bone("BN_Eye_L_01","Left Eye Brow",1,2,0,-1);
		ModelCard.set_bone("BN_Eye_R_01","Right Eye Brow",1,2,0,-1);
		ModelCard.set_bone("BN_Mouth_01","Jaw",1,2,0,5);
		ModelCard.set_bone("BN_Tongue_01","Tongue",0,2,1,-1);
		ModelCard.set_bone("BN_Tongue_02","Tongue Tip",0,2,1,-1);
	}
	
	/// <summary>
	/// Declares 35 bones for 35 calls. Counting from 0, body_origin_index 3 is Tiger_Spine_03SHJnt,
	/// "Spine 3". Unlike the techarts lists, this one puts the spine and head before the legs, and
	/// the tail last.
	/// </summary>
	private void set_body_part_names_and_order_of_4toon_lion(){
		ModelCard.number_of_bones(35);
		ModelCard.body_origin_index = 3;
		ModelCard.set_bone("Tiger_ROOTSHJnt","Pelvis",1,0,2,-1);
		ModelCard.set_bone("Tiger_Spine_01SHJnt","Spine 1",1,0,2,-1);
		ModelCard.set_bone("Tiger_Spine_02SHJnt","Spine 2",1,0,2,-1);
		ModelCard.set_bone("Tiger_Spine_03SHJnt","Spine 3",1,0,2,-1);
		ModelCard.set_bone("Tiger_Spine_04SHJnt","Spine 4",1,0,2,-1);
		ModelCard.set_bone("Tiger_Spine_TopSHJnt","Shoulder Girdle",1,0,2,-1);
		ModelCard.set_bone("Tiger_Neck_01SHJnt","Neck 1",1,0,2,-1);
		ModelCard.set_bone("Tiger_Neck_02SHJnt","Neck 2",1,0,2,-1);
		ModelCard.set_bone("Tiger_Neck_TopSHJnt","Head",1,2,0,-1);
		ModelCard.set_bone("Tiger_Head_JawSHJnt","Jaw",2,0,1,3);
		ModelCard.set_bone("Tiger_l_Clavicle_01_01SHJnt","Left Clavicle",1,0,2,-1);
		ModelCard.set_bone("Tiger_l_FrontLeg_HipSHJnt","Left Shoulder",0,1,2,-1);
		ModelCard.set_bone("Tiger_l_FrontLeg_KneeSHJnt","Left Elbow",0,1,2,1);
		ModelCard.set_bone("Tiger_l_FrontLeg_AnkleSHJnt","Left Wrist",0,1,2,-1);
		ModelCard.set_bone("Tiger_l_FrontLeg_BallSHJnt","Left Toes",0,1,2,-1);
		ModelCard.set_bone("Tiger_r_Clavicle_01_01SHJnt","Right Clavicle",1,0,2,-1);
		ModelCard.set_bone("Tiger_r_FrontLeg_HipSHJnt","Right Shoulder",0,1,2,-1);
		ModelCard.set_bone("Tiger_r_FrontLeg_KneeSHJnt","Right Elbow",0,1,2,1);
		ModelCard.set_bone("Tiger_r_FrontLeg_AnkleSHJnt","Right Wrist",0,1,2,-1);
		ModelCard.set_bone("Tiger_r_FrontLeg_BallSHJnt","Right Toes",0,1,2,-1);
		ModelCard.set_bone("Tiger_l_HindLeg_HipSHJnt","Left Hip",0,1,2,-1);
		ModelCard.set_bone("Tiger_l_HindLeg_Knee1SHJnt","Left Knee",0,1,2,1);
		ModelCard.set_bone("Tiger_l_HindLeg_Knee2SHJnt","Left Heel",0,1,2,-1);
		// The hind ankles use the order 2,1,0, unlike the 0,1,2 used for the other leg bones of
		// this rig.
		ModelCard.set_bone("Tiger_l_HindLeg_AnkleSHJnt","Left Paw",2,1,0,-1);
		ModelCard.set_bone("Tiger_l_HindLeg_BallSHJnt","Left Toes",0,1,2,-1);
		ModelCard.set_bone("Tiger_r_HindLeg_HipSHJnt","Right Hip",0,1,2,-1);
		ModelCard.set_bone("Tiger_r_HindLeg_Knee1SHJnt","Right Knee",0,1,2,1);
		ModelCard.set_bone("Tiger_r_HindLeg_Knee2SHJnt","Right Heel",0,1,2,-1);
		ModelCard.set_bone("Tiger_r_HindLeg_AnkleSHJnt","Right Paw",2,1,0,-1);
		ModelCard.set_bone("Tiger_r_HindLeg_BallSHJnt","Right Toes",0,1,2,-1);
		ModelCard.set_bone("Tiger_Tail_01_01SHJnt","Tail 1",1,0,2,-1);
		ModelCard.set_bone("Tiger_Tail_01_02SHJnt","Tail 2",1,0,2,-1);
		ModelCard.set_bone("Tiger_Tail_01_03SHJnt","Tail 3",1,0,2,-1);
		ModelCard.set_bone("Tiger_Tail_01_04SHJnt","Tail 4",1,0,2,-1);
		ModelCard.set_bone("Tiger_Tail_01_05SHJnt","Tail 5",1,0,2,-1);
	}
	#endregion
}
