/*
 * Supplies per-app configuration for a camel mannequin viewer by writing values into the static
 * fields and helper calls of ModelCard. A single persistent instance is kept across scene loads.
 * get_main_menu_info fills the menu data, model-select entries and credits.
 * load_model_default_info then sets the camera, lighting, skin, platform and bone defaults for a
 * chosen model id (0 Bactrian, 1 Dromedary). load_animations_skins_backgrounds_and_labels fills
 * the animation names, UI labels, skin materials and backdrop lists. The counter field c is shared
 * between the animation loaders and set_ani_name_label, so those calls must run in sequence.
 */
using UnityEngine;
using UnityEngine.UI;

public class zCamelCard : MonoBehaviour
{
	/// <summary>
	/// Holds the first instance to run Awake, so other scripts can reach this configuration through
	/// the class.
	/// </summary>
	public static zCamelCard persistant = null;
	/// <summary>
	/// Write cursor shared by the animation loaders and set_ani_name_label: it is both the index
	/// into ModelCard.animation_name and the number suffix of the lbl_anim_ label being written.
	/// Each loader resets it to 0, and after its 19 calls it holds 19.
	/// </summary>
	int c;

	/// <summary>
	/// In-app purchase product identifier for the full version, exposed as a public constant.
	/// </summary>
	public const string iap_full_version = "com.mivomex.camelmannequin.fullversion";

	/// <summary>
	/// The first instance becomes persistant and its GameObject survives scene loads through
	/// DontDestroyOnLoad. Any later instance's GameObject is passed to Destroy, so duplicates
	/// brought in by reloading a scene do not replace the stored one.
	/// </summary>
	void Awake()
	{
		if ( persistant == null )
		{
			persistant = this;
		}
		else
		{
			Destroy( gameObject );
		}
		DontDestroyOnLoad( gameObject );
	}

	void Start()
	{

	}

	void Update()
	{

	}

	/// <summary>
	/// Fills the main menu data. number_of_models, the size of model_prefab_name and the two
	/// model_select_add indices (0 and 1) all agree on two models, and the same ids are used by
	/// load_model_default_info. GameObject.Find returns null when no object has the given name, so
	/// grid_model_content_size must exist in the scene or the GetComponent call throws.
	/// </summary>
	public void get_main_menu_info()
	{
		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;
		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;

		ModelCard.app_title = "Camel Mannequin";
		ModelCard.app_subject = "Camel";
		ModelCard.app_description = "Adjustable 3D Camels for Artists";
		ModelCard.app_purchase_product = "Model_Resources/img_purchase_product_512_camel";

		ModelCard.number_of_models = 2;
		ModelCard.choose_model_screen_title = "Choose a Camel!";
		ModelCard.model_prefab_name = new string[ 2 ];
		ModelCard.model_prefab_name[ 0 ] = "Models/3dx_bactrian";
		ModelCard.model_prefab_name[ 1 ] = "Models/3dx_dromedary";

		// RectOffset takes left, right, top and bottom, so the model grid gets 150 px of left
		// padding, 15 right, 2 top and 5 bottom.
		GameObject.Find( "grid_model_content_size" ).GetComponent< HorizontalLayoutGroup >().padding = new RectOffset( 150, 15, 2, 5 );

		ModelCard.model_select_add( 0, "Bactrian Camel", "Model_Resources/img_modelselect_bactrian", 250, new Vector2( 200, 120 ) );
		ModelCard.model_select_add( 1, "Dromedary Camel", "Model_Resources/img_modelselect_dromedary", 250, new Vector2( 200, 120 ) );

		ModelCard.disable_the_rest_of_model_select_buttons();
		// The credit entries are written between credit_start and credit_end. The backdrop lists
		// are also loaded inside this bracket, before credit_end is called.
		ModelCard.credit_start( 15 );
		ModelCard.credit_add( "Bactrian Camel", "4Toon Studios", "https://assetstore.unity.com/packages/3d/characters/animals/camel-bundle-2-pcs-24272?aid=YOUR_AFFILIATE_ID", 155, 90, "Model_Resources/img_modelselect_bactrian" );
		ModelCard.credit_add( "Dromedary Camel", "4Toon Studios", "https://assetstore.unity.com/packages/3d/characters/animals/camel-bundle-2-pcs-24272?aid=YOUR_AFFILIATE_ID", 155, 90, "Model_Resources/img_modelselect_dromedary" );

		load_background_and_platform_options_of_desert();


		ModelCard.credit_end();

	}

	/// <summary>
	/// The values shared by all models are assigned first, then the switch overrides some of them
	/// per model. For id 0, for example, default_platform ends as 5 (sand orange),
	/// default_background as 25 and light 0 intensity as 1.26, replacing the 3 and 1.0 set above.
	/// Both known ids also reassign the camera position, rotation and field of view with the same
	/// values, so the common camera values above stay in effect only for the default branch.
	/// </summary>
	public void load_model_default_info( int model_id )
	{
		ModelCard.starting_position = new Vector3( 0, 0, 0 );
		// Turns the model -90 degrees about the vertical Y axis.
		ModelCard.starting_rotation = Quaternion.Euler( new Vector3( 0, -90, 0 ) );

		ModelCard.default_camera_position = new Vector3( -5.406f, 1.685f, 3.07f );
		ModelCard.default_camera_rotation = Quaternion.Euler( new Vector3( 8.44f, 120.57f, 0 ) );
		ModelCard.default_camera_fov = 20f;
		// Passes a separate camera position, rotation and a float parameter used for the skin
		// showcase view.
		ModelCard.camera_showcase_skin( new Vector3( -49.7f, 25.4f, 31.2f ), Quaternion.Euler( new Vector3( 22.589f, 122.073f, 0 ) ), 1.54f );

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
		ModelCard.default_platform = 3; //sand white

		ModelCard.uses_water = true;
		ModelCard.initial_water_is_on = false;


		// Any id other than 0 or 1 falls to ModelCard.load_default_values and gets no bone setup
		// from this class.
		switch ( model_id )
		{
		case 0:

			ModelCard.model_name = "Bactrian Camel";

			ModelCard.default_camera_position = new Vector3( -7.53f, 2.04f, 4.218f );
			ModelCard.default_camera_rotation = Quaternion.Euler( new Vector3( 6.55f, 120.067f, 0 ) );
			ModelCard.default_camera_fov = 20f;

			// One body-part name is given, matching the single row of the skin_option_1_materials
			// arrays built by the skin loaders.
			ModelCard.skin_option_1_bodypart_name = new string[ 1 ];
			ModelCard.skin_option_1_bodypart_name[ 0 ] = "Camel_Msh_HP";

			ModelCard.default_background = 25;
			ModelCard.default_platform = 5; //sand orange
			ModelCard.default_light_0_intensity = 1.26f;

			set_body_part_names_and_order_of_bactrian();

			break;
		case 1:
			ModelCard.model_name = "Dromedary Camel";

			ModelCard.default_camera_position = new Vector3( -7.53f, 2.04f, 4.218f );
			ModelCard.default_camera_rotation = Quaternion.Euler( new Vector3( 6.55f, 120.067f, 0 ) );
			ModelCard.default_camera_fov = 20f;

			ModelCard.skin_option_1_bodypart_name = new string[ 1 ];
			ModelCard.skin_option_1_bodypart_name[ 0 ] = "Camel_Dromader_HP";

			ModelCard.default_background = 24;
			ModelCard.default_platform = 2; //tile
			ModelCard.default_light_0_intensity = 1.26f;
				
			set_body_part_names_and_order_of_dromedary();

			break;
		default:
			ModelCard.load_default_values();
			break;
		}
	}

	/// <summary>
	/// Loads the per-model animations and skins, then the desert backdrop lists, then hides unused
	/// skin buttons. An unknown id skips only the per-model part, so the backdrops and the button
	/// cleanup still run.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels( int model_id )
	{
		switch ( model_id )
		{
		case 0:
			load_button_names_and_animations_of_bactrian();
			load_skin_options_of_bactrian();
		break;
		case 1:
			load_button_names_and_animations_of_dromedary();
			load_skin_options_of_dromedary();
		break;
		default:
		break;
		}

		load_background_and_platform_options_of_desert();

		ModelCard.disable_all_skin_buttons_we_dont_need();
	}

	/// <summary>
	/// Builds a 1 x 13 table of material resource paths. Row 0 lines up with the single body part,
	/// and the columns are the skin choices in button order. Entries 1, 2 and 12 are shared paths,
	/// and the rest are in a Bactrian-specific folder. load_skin_1_thumbs receives the thumbnail
	/// prefix.
	/// </summary>
	public static void load_skin_options_of_bactrian()
	{
		ModelCard.skin_option_1_materials = new string[ 1, 13 ];

		ModelCard.skin_option_1_materials[ 0,  0 ] = "Materials_Models/bactrian/mat_bactrian_mannequin";
		ModelCard.skin_option_1_materials[ 0,  1 ] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials[ 0,  2 ] = "Materials_Models/mat_toon_10";
		ModelCard.skin_option_1_materials[ 0,  3 ] = "Materials_Models/bactrian/mat_bactrian_normal1";
		ModelCard.skin_option_1_materials[ 0,  4 ] = "Materials_Models/bactrian/mat_bactrian_wet1";
		ModelCard.skin_option_1_materials[ 0,  5 ] = "Materials_Models/bactrian/mat_bactrian_toon1";
		ModelCard.skin_option_1_materials[ 0,  6 ] = "Materials_Models/bactrian/mat_bactrian_unlit1";
		ModelCard.skin_option_1_materials[ 0,  7 ] = "Materials_Models/bactrian/mat_bactrian_normal2";
		ModelCard.skin_option_1_materials[ 0,  8 ] = "Materials_Models/bactrian/mat_bactrian_wet2";
		ModelCard.skin_option_1_materials[ 0,  9 ] = "Materials_Models/bactrian/mat_bactrian_toon2";
		ModelCard.skin_option_1_materials[ 0, 10 ] = "Materials_Models/bactrian/mat_bactrian_unlit2";
		ModelCard.skin_option_1_materials[ 0, 11 ] = "Materials_Models/bactrian/mat_bactrian_gold"; 
		ModelCard.skin_option_1_materials[ 0, 12 ] = "Materials_Models/mat_silhouette"; //silhouette

		ModelCard.load_skin_1_thumbs( "img_thumb_skin_bactrian_" );
	}

	/// <summary>
	/// Same 1 x 13 layout as the Bactrian table, with Dromedary-specific paths and thumbnail
	/// prefix. Entries 1, 2 and 12 are shared with the other model.
	/// </summary>
	public static void load_skin_options_of_dromedary()
	{
		ModelCard.skin_option_1_materials = new string[ 1, 13 ];

		ModelCard.skin_option_1_materials[ 0,  0 ] = "Materials_Models/dromedary/mat_dromedary_mannequin";
		ModelCard.skin_option_1_materials[ 0,  1 ] = "Materials_Models/mat_smooth";
		ModelCard.skin_option_1_materials[ 0,  2 ] = "Materials_Models/mat_toon_10";
		ModelCard.skin_option_1_materials[ 0,  3 ] = "Materials_Models/dromedary/mat_dromedary_normal1";
		ModelCard.skin_option_1_materials[ 0,  4 ] = "Materials_Models/dromedary/mat_dromedary_wet1";
		ModelCard.skin_option_1_materials[ 0,  5 ] = "Materials_Models/dromedary/mat_dromedary_toon1";
		ModelCard.skin_option_1_materials[ 0,  6 ] = "Materials_Models/dromedary/mat_dromedary_unlit1";
		ModelCard.skin_option_1_materials[ 0,  7 ] = "Materials_Models/dromedary/mat_dromedary_normal2";
		ModelCard.skin_option_1_materials[ 0,  8 ] = "Materials_Models/dromedary/mat_dromedary_wet2";
		ModelCard.skin_option_1_materials[ 0,  9 ] = "Materials_Models/dromedary/mat_dromedary_toon2";
		ModelCard.skin_option_1_materials[ 0, 10 ] = "Materials_Models/dromedary/mat_dromedary_unlit2";
		ModelCard.skin_option_1_materials[ 0, 11 ] = "Materials_Models/dromedary/mat_dromedary_gold"; 
		ModelCard.skin_option_1_materials[ 0, 12 ] = "Materials_Models/mat_silhouette"; //silhouette

		ModelCard.load_skin_1_thumbs( "img_thumb_skin_dromedary_" );
	}

	/// <summary>
	/// Each begin call is given the exact number of entries that follow before its end call: 7
	/// platforms, 6 background images and 3 skyboxes. Adding or removing an entry means changing
	/// that count too. The list order matters: the comments on default_platform in
	/// load_model_default_info (2 tile, 3 sand white, 5 sand orange) match zero-based positions in
	/// this platform list, so reordering it changes which platform those defaults select.
	/// </summary>
	public static void load_background_and_platform_options_of_desert()
	{
		ModelCard.set_platform_begin( 7 );
		ModelCard.set_platform( "water" );
		ModelCard.set_platform( "hardwood" );
		ModelCard.set_platform( "tile" );
		ModelCard.set_platform( "sandwhite" );
		ModelCard.set_platform( "sandyellow" );
		ModelCard.set_platform( "sandorange" );
		ModelCard.set_platform( "sandred" );
		ModelCard.set_platform_end();

		ModelCard.set_background_sprite_begin(6);
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space"); 
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("desertblue");
		ModelCard.set_background_image("pyramids");
		ModelCard.set_background_image("desertstorm");
		ModelCard.set_background_sprite_end();

		ModelCard.set_background_skybox_begin(3);
		ModelCard.set_background_skybox( "basic_blue" );
		ModelCard.set_background_skybox( "basic_grass" );
		ModelCard.set_background_skybox( "basic_sand" );
		ModelCard.set_background_skybox_end();
	}

	/// <summary>
	/// Allocates 19 animation names and sets the clip count to 19, then resets the game loop to
	/// clip 0 at a fixed starting frame. c is reset so the labels are written from index 0.
	/// A_Game_Loop.persistant must already be set or these assignments throw.
	/// </summary>
	void load_button_names_and_animations_of_bactrian()
	{
		ModelCard.animation_name = new string[ 19 ];
		ModelCard.number_of_clips = 19;
		A_Game_Loop.persistant.animation_frame = 0.364f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		c = 0;


		// Exactly 19 calls follow, one per array slot. A 20th call would write animation_name[19]
		// and throw IndexOutOfRangeException.
		set_ani_name_label( "Idle", string.Empty );
		set_ani_name_label( "Walk", string.Empty );
		set_ani_name_label( "Run", string.Empty );
		set_ani_name_label( "Lie Down", string.Empty );
		set_ani_name_label( "Rest Lying", string.Empty );
		set_ani_name_label( "Stand Up", "Stand up" );

		set_ani_name_label( "Start Eating", string.Empty );
		set_ani_name_label( "Eating", string.Empty );
		set_ani_name_label( "End Eating", string.Empty );

		set_ani_name_label( "Fight Idle", "Aggression" );
		set_ani_name_label( "Attack Bite", string.Empty );
		set_ani_name_label( "Attack Head", string.Empty );
		set_ani_name_label( "Attack Leg", string.Empty );
		set_ani_name_label( "Hit Left", string.Empty );
		set_ani_name_label( "Hit Right", string.Empty );
		set_ani_name_label( "Hit Front", string.Empty );
		set_ani_name_label( "Hit Back", string.Empty );
		set_ani_name_label( "Death", string.Empty );

		set_ani_name_label( "Bind Pose", "Straight Pose" );

		// c is 19 here, so buttons from index 19 onward are handed to ModelCard to disable.
		ModelCard.disable_the_rest_of_buttons_starting_with( c );
	}

	/// <summary>
	/// Same sequence as the Bactrian loader with the same 19 clip names and labels. Only the
	/// starting animation frame differs.
	/// </summary>
	void load_button_names_and_animations_of_dromedary()
	{
		ModelCard.animation_name = new string[ 19 ];
		ModelCard.number_of_clips = 19;
		A_Game_Loop.persistant.animation_frame = 0.84375f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		c = 0;


		set_ani_name_label( "Idle", string.Empty );
		set_ani_name_label( "Walk", string.Empty );
		set_ani_name_label( "Run", string.Empty );
		set_ani_name_label( "Lie Down", string.Empty );
		set_ani_name_label( "Rest Lying", string.Empty );
		set_ani_name_label( "Stand Up", "Stand up" );

		set_ani_name_label( "Start Eating", string.Empty );
		set_ani_name_label( "Eating", string.Empty );
		set_ani_name_label( "End Eating", string.Empty );

		set_ani_name_label( "Fight Idle", "Aggression" );
		set_ani_name_label( "Attack Bite", string.Empty );
		set_ani_name_label( "Attack Head", string.Empty );
		set_ani_name_label( "Attack Leg", string.Empty );
		set_ani_name_label( "Hit Left", string.Empty );
		set_ani_name_label( "Hit Right", string.Empty );
		set_ani_name_label( "Hit Front", string.Empty );
		set_ani_name_label( "Hit Back", string.Empty );
		set_ani_name_label( "Death", string.Empty );

		set_ani_name_label( "Bind Pose", "Straight Pose" );

		// As in the Bactrian loader, c is 19 after the 19 calls above.
		ModelCard.disable_the_rest_of_buttons_starting_with( c );
	}

	/// <summary>
	/// Stores code_name at slot c and writes the visible text of the label object lbl_anim_ plus c.
	/// For example, with c = 18, ("Bind Pose", "Straight Pose") stores "Bind Pose" and sets
	/// lbl_anim_18 to "Straight Pose". An empty label_name makes the label show code_name instead.
	/// c is incremented last, so the next call moves to the following slot and label.
	/// </summary>
	void set_ani_name_label( string code_name, string label_name )
	{
		ModelCard.animation_name[ c ] = code_name;
		if ( label_name != string.Empty )
		{
			// GameObject.Find returns null when no lbl_anim_ object with this index exists, and
			// GetComponent then throws, so the scene needs one label per slot written.
			GameObject.Find( "lbl_anim_" + c ).GetComponent< Text >().text = label_name;
		}
		else
		{
			GameObject.Find( "lbl_anim_" + c ).GetComponent< Text >().text = code_name;
		}
		c++;
	}

	/// <summary>
	/// The count passed to number_of_bones, 31, equals the number of set_bone calls below. Across
	/// all entries the three middle integers are always a permutation of 0, 1 and 2. The last
	/// integer is 1 only on the knee and elbow joints and -1 on every other bone.
	/// </summary>
	void set_body_part_names_and_order_of_bactrian()
	{
		// body_origin_index is set here alongside the bone count.
		ModelCard.number_of_bones( 31 );
		ModelCard.body_origin_index = 2;

		ModelCard.set_bone( "Cammel_Rig03_ROOTSHJnt"           , "Bactrian Camel"        , 1, 0, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_Spine_01SHJnt"       , "Spine Lower"           , 1, 0, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_Spine_02SHJnt"       , "Spine Mid"             , 1, 0, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_Spine_TopSHJnt"      , "Shoulder Girdle"       , 1, 0, 2, -1 ); 
		ModelCard.set_bone( "Cammel_Rig03_Neck_01SHJnt"        , "Neck 1"                , 2, 1, 0, -1 );
		ModelCard.set_bone( "Cammel_Rig03_Neck_02SHJnt"        , "Neck 2"                , 2, 1, 0, -1 );
		ModelCard.set_bone( "Cammel_Rig03_Neck_TopSHJnt"       , "Head"                  , 2, 1, 0, -1 );
		ModelCard.set_bone( "Cammel_Rig03_Head_JawSHJnt"       , "Jaw"                   , 2, 0, 1, -1 );

		ModelCard.set_bone( "hump1"                            , "Hump 1"                , 1, 0, 2, -1 );
		ModelCard.set_bone( "hump2"                            , "Hump 2"                , 1, 0, 2, -1 );

		// Display names can repeat: "Left Ankle" appears for both a hind and a front joint. Only
		// the rig name in the first column differs.
		ModelCard.set_bone( "Cammel_Rig03_l_HindLeg_HipSHJnt"  , "Left Hip"              , 0, 1, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_l_HindLeg_Knee1SHJnt", "Left Knee"             , 0, 1, 2,  1 );
		ModelCard.set_bone( "Cammel_Rig03_l_HindLeg_Knee2SHJnt", "Left Ankle"            , 0, 1, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_l_HindLeg_AnkleSHJnt", "Left Toes"             , 0, 1, 2, -1 );

		ModelCard.set_bone( "Cammel_Rig03_r_HindLeg_HipSHJnt"  , "Right Hip"             , 0, 1, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_r_HindLeg_Knee1SHJnt", "Right Knee"            , 0, 1, 2,  1 );
		ModelCard.set_bone( "Cammel_Rig03_r_HindLeg_Knee2SHJnt", "Right Ankle"           , 0, 1, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_r_HindLeg_AnkleSHJnt", "Right Toes"            , 0, 1, 2, -1 );

		ModelCard.set_bone( "Cammel_Rig03_Tail_01_01SHJnt"     , "Tail Base"             , 1, 2, 0, -1 );
		ModelCard.set_bone( "Cammel_Rig03_Tail_01_02SHJnt"     , "Tail Mid"              , 1, 2, 0, -1 );
		ModelCard.set_bone( "Cammel_Rig03_Tail_01_03SHJnt"     , "Tail Tip"              , 1, 2, 0, -1 );

		ModelCard.set_bone( "Cammel_Rig03_l_Clavicle_01_01SHJnt"  , "Left Clavicle"      , 1, 0, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_l_FrontLeg_HipSHJnt"    , "Left Shoulder"      , 0, 1, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_l_FrontLeg_KneeSHJnt"   , "Left Elbow"         , 0, 1, 2,  1 );
		ModelCard.set_bone( "Cammel_Rig03_l_FrontLeg_AnkleSHJnt"  , "Left Ankle"         , 0, 1, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_l_FrontLeg_BallSHJnt"   , "Left Foot"          , 0, 1, 2, -1 );

		ModelCard.set_bone( "Cammel_Rig03_r_Clavicle_01_01SHJnt"  , "Right Clavicle"     , 1, 0, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_r_FrontLeg_HipSHJnt"    , "Right Shoulder"     , 0, 1, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_r_FrontLeg_KneeSHJnt"   , "Right Elbow"        , 0, 1, 2,  1 );
		ModelCard.set_bone( "Cammel_Rig03_r_FrontLeg_AnkleSHJnt"  , "Right Ankle"        , 0, 1, 2, -1 );
		ModelCard.set_bone( "Cammel_Rig03_r_FrontLeg_BallSHJnt"   , "Right Foot"         , 0, 1, 2, -1 );

	}

	/// <summary>
	/// Same argument pattern as the Bactrian rig, with 34 set_bone calls matching
	/// number_of_bones(34) and body_origin_index 3. Here too, the last integer is 1 only on the
	/// four knee and elbow joints.
	/// </summary>
	void set_body_part_names_and_order_of_dromedary()
	{
		ModelCard.number_of_bones( 34 );
		ModelCard.body_origin_index = 3;

	    ModelCard.set_bone( "Camel_1humpM2015_ROOTSHJnt"        , "Camel Dromedary"    , 2, 0, 1, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_Spine_01SHJnt"    , "Spine 1"            , 1, 0, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_Spine_02SHJnt"    , "Spine 2"            , 1, 0, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_Spine_03SHJnt"    , "Spine 3"            , 1, 0, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_Spine_04SHJnt"    , "Spine 4"            , 1, 0, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_Spine_TopSHJnt"   , "Shoulder Girdle"    , 1, 0, 2, -1 ); 
	    ModelCard.set_bone( "Camel_1humpM2015_Neck_01SHJnt"     , "Neck 1"             , 1, 0, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_Neck_02SHJnt"     , "Neck 2"             , 1, 0, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_Neck_TopSHJnt"    , "Head"               , 2, 0, 1, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_Head_JawSHJnt"    , "Jaw"                , 2, 0, 1, -1 );

	    ModelCard.set_bone( "Camel_1humpM2015_l_HindLeg_HipSHJnt"  , "Left Hip"        , 0, 1, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_l_HindLeg_Knee1SHJnt", "Left Knee"       , 0, 1, 2,  1 );
	    ModelCard.set_bone( "Camel_1humpM2015_l_HindLeg_Knee2SHJnt", "Left Ankle"      , 0, 1, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_l_HindLeg_AnkleSHJnt", "Left Ball"       , 0, 1, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_l_HindLeg_BallSHJnt" , "Left Toes"       , 0, 1, 2, -1 );

	    ModelCard.set_bone( "Camel_1humpM2015_r_HindLeg_HipSHJnt"  , "Right Hip"       , 0, 1, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_r_HindLeg_Knee1SHJnt", "Right Knee"      , 0, 1, 2,  1 );
	    ModelCard.set_bone( "Camel_1humpM2015_r_HindLeg_Knee2SHJnt", "Right Ankle"     , 0, 1, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_r_HindLeg_AnkleSHJnt", "Right Ball"      , 0, 1, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_r_HindLeg_BallSHJnt" , "Right Toes"      , 0, 1, 2, -1 );

	    ModelCard.set_bone( "Camel_1humpM2015_l_Clavicle_01_01SHJnt", "Left Clavicle"    , 1, 0, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_l_FrontLeg_HipSHJnt"  , "Left Shoulder"    , 0, 1, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_l_FrontLeg_KneeSHJnt" , "Left Elbow"       , 0, 1, 2,  1 );
	    ModelCard.set_bone( "Camel_1humpM2015_l_FrontLeg_AnkleSHJnt", "Left Ankle"       , 0, 1, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_l_FrontLeg_BallSHJnt" , "Left Toes"        , 0, 1, 2, -1 );

	    ModelCard.set_bone( "Camel_1humpM2015_r_Clavicle_01_01SHJnt", "Right Clavicle"   , 1, 0, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_r_FrontLeg_HipSHJnt"  , "Right Shoulder"   , 0, 1, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_r_FrontLeg_KneeSHJnt" , "Right Elbow"      , 0, 1, 2,  1 );
	    ModelCard.set_bone( "Camel_1humpM2015_r_FrontLeg_AnkleSHJnt", "Right Ankle"      , 0, 1, 2, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_r_FrontLeg_BallSHJnt" , "Right Toes"       , 0, 1, 2, -1 );

	    ModelCard.set_bone( "Camel_1humpM2015_Tail_01_01SHJnt"      , "Tail 1"           , 2, 0, 1, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_Tail_01_02SHJnt"      , "Tail 2"           , 2, 0, 1, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_Tail_01_03SHJnt"      , "Tail 3"           , 2, 0, 1, -1 );
	    ModelCard.set_bone( "Camel_1humpM2015_Tail_01_04SHJnt"      , "Tail 4"           , 2, 0, 1, -1 );

	}

}
