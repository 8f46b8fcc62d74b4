/*
 * Saves screenshots through a stage machine kept in save_screenshot_stage, and also drives the
 * joint panel, the platform link toggle, the grid cycle and the draw and edit button layouts.
 * start_save_screenshot_android hides the save panel and starts an end-of-frame capture, and each
 * later call to a run_screenshot_sequence method moves the stage on once the expected file shows
 * up on disk. With transparency on, the model is captured twice, over two backgrounds, and the
 * pair is merged pixel by pixel into one PNG with alpha. screenshot_fail_timer adds up
 * Time.deltaTime while a stage waits, and after five seconds the scene and buttons are reset.
 * blacktex and whitetex hold the loaded captures between stages and are destroyed once merged.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using UnityEngine.UI;

public partial class A_Game_Loop : MonoBehaviour {

	/// <summary>
	/// iOS variant of the stage machine. It shares stages 1 to 4 with the Android one and also
	/// handles stages 30, 31, 32, 40, 11, 20 and 21. Each block checks the stage value set by the
	/// blocks above it, so one call can move through more than one stage.
	/// </summary>
	public void run_screenshot_sequence_ios(){
		// The capture is written through screenshot_source_save_path but looked for under
		// screenshot_source_find_path, so both must point at the same file. Until Black.png shows
		// up, this block waits without counting toward the failure timer.
		if(save_screenshot_stage==1 && System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ "Black.png")){
			cam_control.change_background(0);
			cam_control.set_platform(-1);
			// The second capture of the pair uses background 0 and no platform. The merge needs
			// the same pixels over two known backgrounds.
			StartCoroutine(TakeScreenShotAtEndOfFrame(screenshot_source_save_path + screenshot_filename+ "White.png",screenshot_size_multiplier));
			save_screenshot_stage=2;
		}
		// Once both captures are on disk, the user's background and platform are put back before
		// the files are loaded into textures.
		if(save_screenshot_stage==2 && System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ "White.png")){
			cam_control.change_background(current_background);
			cam_control.set_platform(current_platform);
			blacktex = LoadPNG(screenshot_source_find_path + screenshot_filename+ "Black.png");
			whitetex = LoadPNG(screenshot_source_find_path + screenshot_filename+ "White.png");
			save_screenshot_stage=3;
			display_information_notification_message("Rendering Image...");
		}
		// The null checks cover LoadPNG returning null when a file was missing at load time.
		if(save_screenshot_stage ==4 && whitetex != null && blacktex != null){
			// Only pixels where the first capture is not Color.clear are replaced, by getColor's
			// unpremultiplied colour with alpha. Pixels that are fully zero keep the second
			// capture's value.
			for(int i=0; i<whitetex.width; i++) 
			{
				for(int ii=0; ii<whitetex.height; ii++) 
				{
					Color bcol=blacktex.GetPixel(i, ii); 
					Color wcol=whitetex.GetPixel(i, ii); 
					if(bcol!=Color.clear){whitetex.SetPixel(i, ii, getColor(bcol, wcol));}
				}
			} 
			// blacktex is destroyed as soon as the merge ends. whitetex is destroyed in the
			// finally block, so it is freed even if the write throws.
			DestroyImmediate(blacktex); 
			try{
				// FileMode.Create replaces any earlier merged file of the same name.
				using (var stream = new FileStream(screenshot_source_find_path + screenshot_filename+ ".png", System.IO.FileMode.Create))
				{
					BinaryWriter binary = new BinaryWriter(stream);
					binary.Write(whitetex.EncodeToPNG());
				}
			}
			finally{
				DestroyImmediate(whitetex);
			}
			// The two temporary captures are deleted so a later check for Black.png does not find
			// leftovers from this run.
			if(System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ "Black.png")){System.IO.File.Delete(screenshot_source_find_path + screenshot_filename+ "Black.png");}
			if(System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ "White.png")){System.IO.File.Delete(screenshot_source_find_path + screenshot_filename+ "White.png");}
			save_screenshot_stage = 	10;
		}
		// This check sits after the stage 4 block, so the merge does not run in the call that
		// loaded the textures. That leaves one call for "Rendering Image..." to show.
		if(save_screenshot_stage == 3){
			save_screenshot_stage = 4; // deactivate frame delay
		}
		if(save_screenshot_stage ==30){
			// Once Black.png exists, it is loaded and the stage and timer are set before the
			// failure counter is called below.
			if(System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ "Black.png")){
				blacktex = LoadPNG(screenshot_source_find_path + screenshot_filename+ "Black.png");
				save_screenshot_stage=31;
				screenshot_fail_timer = 0f;
			}
			count_screenshot_failure("Failed to find screenshot>" + screenshot_source_find_path + screenshot_filename+ "Black.png");
		}
		if(save_screenshot_stage ==31){
			// If the texture loaded, it is handed to snapShot to save in the gallery. Otherwise
			// every call counts toward the five second timeout.
			if(blacktex != null){
				Debug.Log("blacktex != null");
				snapShot.SaveTextureToGallery(blacktex,ImageType.PNG);
				save_screenshot_stage = 40;
				screenshot_fail_timer = 0f;
			}else{
				count_screenshot_failure("Failed to load image to texture2D");	
			}		
		}

		 if(save_screenshot_stage ==32){
			// Stage 32 waits for Black.png to exist, and stage 11 then waits for it to disappear
			// before it reports success.
			if(System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ "Black.png")){
				Debug.Log("File.Exists(screenshot_source_find_path + screenshot_filename.png");
				save_screenshot_stage=11;
				screenshot_fail_timer = 0f;
			}
			count_screenshot_failure("Couldn't ever find original saved image to delete.");
		}
		// Stage 40 ends the sequence: the stage goes back to 0, draw mode is set up again and
		// success is reported.
		if(save_screenshot_stage ==40){
			save_screenshot_stage = 0;
			taking_a_screenshot=true;
			//back to draw_model mode
			cam_draw.initialize_drawscene();
			if(!hidden_buttons){drawing_buttons_count = 0f;}else{activate_draw_mode_buttons();}
			display_information_notification_message("Screenshot Saved!");
		}
		if(save_screenshot_stage ==11){
			// The success message is shown only after the file is gone. While it still exists,
			// each call adds to the failure timer.
			if(!System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ "Black.png")){
				save_screenshot_stage = 	0;
				taking_a_screenshot=true;
				//back to draw_model mode
				cam_draw.initialize_drawscene();
				if(!hidden_buttons){drawing_buttons_count = 0f;}else{activate_draw_mode_buttons();}
				display_information_notification_message("Screenshot Saved!");
			}else{	
				count_screenshot_failure("Failed 11");
			}
		}
		// Stage 21 puts back the user's background and platform and returns to draw mode without a
		// message.
		if( save_screenshot_stage ==21){
			cam_control.change_background(current_background);
			cam_control.set_platform(current_platform);
			save_screenshot_stage = 	0;
			taking_a_screenshot=true;
			//back to draw_model mode
			cam_draw.initialize_drawscene();
			if(!hidden_buttons){drawing_buttons_count = 0f;}else{activate_draw_mode_buttons();}
		}
		// Like stages 3 and 4, stage 20 is moved to 21 after the stage 21 check, which gives one
		// extra call before the restore.
		if(save_screenshot_stage ==20){
			save_screenshot_stage = 21;
		}
	}
	
	/// <summary>
	/// Adds this frame's Time.deltaTime to screenshot_fail_timer and gives up once the total passes
	/// five seconds. For example, at 60 frames per second it fails on about the 301st call in a
	/// row. On failure it does the same reset as success, with the passed text added to the
	/// message.
	/// </summary>
	public void count_screenshot_failure(string str){
		screenshot_fail_timer += Time.deltaTime;
		if(screenshot_fail_timer >5f){
			save_screenshot_stage=0;
			taking_a_screenshot=true;
			//reset scene in case it will work later
			cam_draw.initialize_drawscene();
			if(!hidden_buttons){drawing_buttons_count = 0f;}else{activate_draw_mode_buttons();}									
			display_information_notification_message("Screenshot Save Failed... " + str);
		}
	}
	
	/// <summary>
	/// Always goes through the Android start path, whatever the platform.
	/// </summary>
	public void start_save_screenshot(){
		start_save_screenshot_android();
	}

	public void start_save_thumbnail(){
		StartCoroutine(TakeThumbnailatendofframe("Blah"));
	}
	
	/// <summary>
	/// Captures a thumbnail at screen size with snapShot into an album folder built from
	/// ModelCard.app_title, then returns to edit mode. The menu flag is set to false before
	/// user_hit_skin_option_1, so that call sees the menu as closed.
	/// </summary>
	IEnumerator TakeThumbnailatendofframe(string ss_name){
		deactivate_all_buttons();
		taking_a_screenshot = true;
		player.enable_or_disable_model_renderer();
		yield return new WaitForEndOfFrame();
		snapShot.SetAlbumPath("F:/Photoshop Files/3DMannequins Resources/" + ModelCard.app_title + "/RawThumbs/");
		snapShot.CaptureAndSaveToAlbum(Screen.width, Screen.height, Camera.main, ImageType.PNG);
		
		taking_a_screenshot = false;
		activate_edit_mode_buttons();
		skin_option_1_menu_is_open = false;
		user_hit_skin_option_1();
	}

	
	public void start_save_screenshot_android(){
		// Only runs from stage 0, so pressing the button again during a sequence does nothing.
		if (save_screenshot_stage == 0) {
			GameObject.Find ("pnl_SaveScreenshot").transform.localScale = Vector3.zero;
			taking_a_screenshot = true;
			screenshot_fail_timer=0f;
			cam_draw.initialize_editscene ();
			// With transparency on, the capture over background 2 is saved as Black.png and stage
			// 1 waits for it. Without transparency, a single capture goes straight to the final
			// name and stage 10 waits for it.
			if (screenshot_transparency_toggle) {
				cam_control.change_background (2);
				cam_control.set_platform (-1);
				StartCoroutine (TakeScreenShotAtEndOfFrame (screenshot_source_save_path + screenshot_filename + "Black.png", screenshot_size_multiplier));
				save_screenshot_stage = 1;
			} else {
				save_screenshot_stage = 10;
				StartCoroutine (TakeScreenShotAtEndOfFrame (screenshot_source_save_path + screenshot_filename + ".png", screenshot_size_multiplier));
			}
			
		}
	}
	
	/// <summary>
	/// Android stage machine. Stages 1 to 4 are the same transparent merge as on iOS, and stage 10
	/// moves the finished PNG to screenshot_save_location.
	/// </summary>
	public void run_screenshot_sequence_android(){
		
		if(save_screenshot_stage==1 && System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ "Black.png")){
			cam_control.change_background(0);
			cam_control.set_platform(-1);
			StartCoroutine(TakeScreenShotAtEndOfFrame(screenshot_source_save_path + screenshot_filename+ "White.png",screenshot_size_multiplier));
			save_screenshot_stage=2;
		}
		if(save_screenshot_stage==2 && System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ "White.png")){
			cam_control.change_background(current_background);
			cam_control.set_platform(current_platform);
			blacktex = LoadPNG(screenshot_source_find_path + screenshot_filename+ "Black.png");
			whitetex = LoadPNG(screenshot_source_find_path + screenshot_filename+ "White.png");
			save_screenshot_stage=3;
			display_information_notification_message("Rendering Image...");
		}
		if(save_screenshot_stage ==4 && whitetex != null && blacktex != null){
			for(int i=0; i<whitetex.width; i++) 
			{
				for(int ii=0; ii<whitetex.height; ii++) 
				{
					Color bcol=blacktex.GetPixel(i, ii); 
					Color wcol=whitetex.GetPixel(i, ii); 
					if(bcol!=Color.clear){whitetex.SetPixel(i, ii, getColor(bcol, wcol));}
				}
			} 
			DestroyImmediate(blacktex); 
			try{
				using (var stream = new FileStream(screenshot_source_find_path + screenshot_filename+ ".png", System.IO.FileMode.Create))
				{
					BinaryWriter binary = new BinaryWriter(stream);
					binary.Write(whitetex.EncodeToPNG());
				}
			}
			finally{
				DestroyImmediate(whitetex);
			}
			if(System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ "Black.png")){
				Debug.Log("File Exists");
				System.IO.File.Delete(screenshot_source_find_path + screenshot_filename+ "Black.png");
				Debug.Log("File Deleted");
			}
			if(System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ "White.png")){
				Debug.Log("File Exists");
				System.IO.File.Delete(screenshot_source_find_path + screenshot_filename+ "White.png");
				Debug.Log("File Deleted");
			}
			save_screenshot_stage = 	10;
		}
		// The stage 3 to 4 step comes after the merge block so that the merge waits one call after
		// loading.
		if(save_screenshot_stage == 3){
			save_screenshot_stage = 4; // deactivate frame delay
		}
		if(save_screenshot_stage ==10){
			// Stage 10 is reached from either the single capture or the merge, and both leave the
			// file at screenshot_filename + ".png" under the find path.
			if(System.IO.File.Exists(screenshot_source_find_path + screenshot_filename+ ".png")){
				save_screenshot_stage = 	0;
				taking_a_screenshot=true;
				//back to draw_model mode
				cam_draw.initialize_drawscene();
				if(!hidden_buttons){drawing_buttons_count = 0f;}else{activate_draw_mode_buttons();}
				display_information_notification_message("Screenshot Saved!");
				// An older file at the destination is deleted only when the find path differs from
				// screenshot_save_location. When they are equal, the new file is already in place,
				// and the Move below is skipped because the destination exists.
				if(screenshot_source_find_path != screenshot_save_location && System.IO.File.Exists(screenshot_save_location + screenshot_filename + ".png")){System.IO.File.Delete(screenshot_save_location + screenshot_filename + ".png");}
				if(!System.IO.File.Exists(screenshot_save_location + screenshot_filename + ".png")){
					System.IO.File.Move(screenshot_source_find_path + screenshot_filename+ ".png", screenshot_save_location + screenshot_filename + ".png");
				}
			}else{
				// This repeats count_screenshot_failure inline with its own message.
				screenshot_fail_timer += Time.deltaTime;
				if(screenshot_fail_timer >5f){
					save_screenshot_stage=0;
					taking_a_screenshot=true;
					//reset scene in case it will work later
					cam_draw.initialize_drawscene();
					if(!hidden_buttons){drawing_buttons_count = 0f;}else{activate_draw_mode_buttons();}									
					display_information_notification_message("Screenshot Location Failed...");
				}
			}
		}
	}
	
	/// <summary>
	/// Undoes what the capture coroutines set: shows the draw buttons, clears taking_a_screenshot
	/// and calls the model renderer toggle again.
	/// </summary>
	public void screenshot_captured_reactivate_buttons(){
		activate_draw_mode_buttons();
		cam_draw.enable_after_screenshot();
		taking_a_screenshot = false;
		player.enable_or_disable_model_renderer();
	}
	

	
	/// <summary>
	/// Takes the file name from the inpt_screenshot_name field. If that PNG already exists at
	/// screenshot_save_location, it swaps the save panel for the overwrite prompt. Otherwise it
	/// starts the save and hides the prompt.
	/// </summary>
	public void check_screenshot_file_exists(){
		
		screenshot_filename = GameObject.Find ("inpt_screenshot_name").GetComponent<InputField> ().text;
		if (System.IO.File.Exists (screenshot_save_location + screenshot_filename + ".png")) {
			GameObject.Find ("pnl_SaveScreenshot").transform.localScale = Vector3.zero;
			GameObject.Find ("pnl_rename_file").transform.localScale = new Vector3(1f,1f,1f);	
			GameObject.Find ("txt_rename_summary").GetComponent<Text> ().text = "The name '" + screenshot_filename + ".png' already exists. Do you wish to overwrite it?";
		} else {
			start_save_screenshot();
			GameObject.Find ("pnl_rename_file").transform.localScale = Vector3.zero;
		}
	}
	
	/// <summary>
	/// Has the same body as TakeScreenShotAtEndOfFrame.
	/// </summary>
	IEnumerator TakeScreenShotAtEndOfFrame_BlackWhite(string ss_name, int ss_sizemultiplier){
		deactivate_all_buttons();
		taking_a_screenshot = true;
		player.enable_or_disable_model_renderer();

		yield return new WaitForEndOfFrame();
		ScreenCapture.CaptureScreenshot(ss_name, ss_sizemultiplier);
		taking_a_screenshot = false;
	}
	/// <summary>
	/// Reads the screen into an RGB24 texture, which has no alpha channel, and saves it to the
	/// gallery through snapShot. The result is stored in blacktex.
	/// </summary>
	IEnumerator TakeScreenShotAtEndOfFrame_ios_nontransparent(string ss_name, int ss_sizemultiplier){
		deactivate_all_buttons();
		taking_a_screenshot = true;
		player.enable_or_disable_model_renderer();
		yield return new WaitForEndOfFrame();
		blacktex = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
		blacktex.ReadPixels(new Rect(0, 0, Screen.width, Screen.height),0,0,false);
		blacktex.Apply ();
		snapShot.SaveTextureToGallery (blacktex, ImageType.PNG);
		taking_a_screenshot = false;
	}
	/// <summary>
	/// Hides buttons and toggles the model renderer before the wait, so the captured end-of-frame
	/// image is rendered after those calls. ScreenCapture.CaptureScreenshot writes its file after
	/// this point, which is why the stage machines poll with File.Exists.
	/// </summary>
	IEnumerator TakeScreenShotAtEndOfFrame(string ss_name, int ss_sizemultiplier){

		deactivate_all_buttons();
		taking_a_screenshot = true;
		player.enable_or_disable_model_renderer();
		
		yield return new WaitForEndOfFrame();
		ScreenCapture.CaptureScreenshot(ss_name, ss_sizemultiplier);
		taking_a_screenshot = false;
		

	}
	/// <summary>
	/// Scales the snapShot capture size by ss_sizemultiplier. For example, a 1080 by 1920 screen
	/// with a multiplier of 2 gives 2160 by 3840.
	/// </summary>
	IEnumerator TakeScreenShotAtEndOfFrame_IOS(string ss_name, int ss_sizemultiplier){
		
		deactivate_all_buttons();
		taking_a_screenshot = true;
		player.enable_or_disable_model_renderer();

		yield return new WaitForEndOfFrame();
		
		snapShot.CaptureAndSaveToAlbum(Screen.width*ss_sizemultiplier, Screen.height*ss_sizemultiplier, Camera.main,ImageType.PNG);
		taking_a_screenshot = false;
	}
	/// <summary>
	/// Returns null when the file does not exist, and callers check for that.
	/// </summary>
	public static Texture2D LoadPNG(string filePath) {
 
		Texture2D tex = null;
		if (System.IO.File.Exists(filePath)){
			byte[] fileData = System.IO.File.ReadAllBytes(filePath);
			// The 2 by 2 size is only a starting size, since LoadImage resizes the texture to the
			// image.
			tex = new Texture2D(2, 2);
			tex.LoadImage(fileData); //..this will auto-resize the texture dimensions.
			Debug.Log("Confirmed Image Loaded.");
		}
   
		return tex;
	}

	/*
	https://forum.unity.com/threads/take-screenshot-of-the-game-and-remove-background.1069795/
	*/
    private static Color getColor(Color pColorWhenBlack, Color pColorWhenWhite)
    {
      // Alpha is worked out from the red channel only, and the same alpha divides green and blue.
      // For example, red of 0.2 over the first background and 0.7 over the second gives alpha 1 +
      // 0.2 - 0.7 = 0.5, and a colour red of 0.2 / 0.5 = 0.4.
      float alpha = getAlpha(pColorWhenBlack.r, pColorWhenWhite.r);
      return new Color(pColorWhenBlack.r / alpha, pColorWhenBlack.g / alpha, pColorWhenBlack.b / alpha, alpha);
    }

    private static float getAlpha(float pColorWhenZero, float pColorWhenOne)
    {
      // When both values are the same, alpha is 1. The more the second value is above the first,
      // the lower the alpha.
      return 1f + pColorWhenZero - pColorWhenOne;
    }

	/// <summary>
	/// Toggles the joint options panel, refreshing its icons when it opens. It also counts a
	/// tutorial step when the tutorial is on the joints step.
	/// </summary>
	public void user_clicked_joint_button(){
		joint_menu_is_open = !joint_menu_is_open;
		if (joint_menu_is_open) {
			GameObject.Find ("pnl_joint_options").transform.localScale = new Vector3 (1f, 1f, 1f);
			update_joint_panel ();
		} else {
			GameObject.Find ("pnl_joint_options").transform.localScale = Vector3.zero;
		}
		if (tutorial_is_on && tutorial_state ==tutorial_state_show_joints) {
			tutorial_int_progress += 1;
		}
	}

	/// <summary>
	/// Closes the panel without touching the tutorial counters.
	/// </summary>
	void minimize_joint_menu(){
		joint_menu_is_open = false;
		GameObject.Find ("pnl_joint_options").transform.localScale = Vector3.zero;
	}

	public void user_clicked_blue_joint_button(){
		// Toggles whether unselected joints are shown. It refreshes the panel icons and calls
		// player.MarkSelectedLimb so the change takes effect.
		joint_blue_is_on = !joint_blue_is_on;
		if (joint_blue_is_on) {
			set_selection_info_message("Showing all unselected joints.",true,true);
			if(tutorial_is_on && tutorial_state == tutorial_state_show_unselected_joints){
				tutorial_int_progress +=1;
			}
		}else{
			set_selection_info_message("Hiding all unselected joints.",true,true);
		}
		update_joint_panel ();
		player.MarkSelectedLimb ();
	}

	public void user_clicked_yellow_joint_button(){
		// Does the same for the selected joint. This toggle has no tutorial step.
		joint_yellow_is_on = !joint_yellow_is_on;
		if (joint_yellow_is_on) {
			set_selection_info_message("Showing selected joint.",true,true);
		}else{
			set_selection_info_message("Hiding selected joint.",true,true);
		}
		update_joint_panel ();
		player.MarkSelectedLimb ();
	}
	/// <summary>
	/// Sets the check or cross sprites only while the menu is open. When it is closed, the call
	/// makes sure the panel stays hidden.
	/// </summary>
	void update_joint_panel(){
		if (joint_menu_is_open) {
			if (joint_blue_is_on) {
				GameObject.Find ("img_blue_joint_on_off").GetComponent<Image> ().overrideSprite = sprite_checkmark;
			}else{
				GameObject.Find ("img_blue_joint_on_off").GetComponent<Image> ().overrideSprite = sprite_x;
			}
			if (joint_yellow_is_on) {
				GameObject.Find ("img_yellow_joint_on_off").GetComponent<Image> ().overrideSprite = sprite_checkmark;
			}else{
				GameObject.Find ("img_yellow_joint_on_off").GetComponent<Image> ().overrideSprite = sprite_x;
			}
		}else{
			GameObject.Find ("pnl_joint_options").transform.localScale = Vector3.zero;
		}
	}

	public void user_clicked_link_model_to_platform(){
		link_model_to_platform_is_on = !link_model_to_platform_is_on;
		// When currently_selected_platform_type is 1, the message says water instead of platform.
		// The toggle itself is the same either way.
		if (currently_selected_platform_type == 1) {
			if(link_model_to_platform_is_on){
				set_selection_info_message("Body Linked To Water.",true,true);
			}else{
				set_selection_info_message("Body Unlinked To Water.",true,true);
			}
		}else{
			if(link_model_to_platform_is_on){
				set_selection_info_message("Body Linked To Platform.",true,true);
			}else{
				set_selection_info_message("Body Unlinked To Platform.",true,true);
			}
		}
		update_link_model_to_platform_status ();
	}
	/// <summary>
	/// Shows exactly one of the two link icons by scaling it to 1 and the other to 0.
	/// </summary>
	public void update_link_model_to_platform_status(){
		if (link_model_to_platform_is_on) {
			GameObject.Find("img_link_link_on").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find("img_link_link_off").transform.localScale = Vector3.zero;
		}else{
			GameObject.Find("img_link_link_off").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find("img_link_link_on").transform.localScale = Vector3.zero;
		}
	}
	
	public void grid_button(bool b, int i){

		// With b true, the grid cycles through 0 to 3 with a message, so 3 goes up to 4 and wraps
		// to 0, which shows "Hiding Grid". With b false, grid_state is set straight to i, with no
		// message and no wrap.
		if (b) {
			grid_state +=1;
			if(grid_state>3){grid_state=0;}
			switch (grid_state) {
			case 0:
				set_selection_info_message("Hiding Grid",true,true);
				break; 
			case 1:
				set_selection_info_message("Showing Grid Level 1",true,true);
				break;    
			case 2:
				set_selection_info_message("Showing Grid Level 2",true,true);
				break;    
			case 3:
				set_selection_info_message("Showing Grid Level 3",true,true);
				break;       
			default:
				set_selection_info_message("Grid Button Pressed",true,true);
				break;
			}
			
		}else{
			grid_state = i;
		}

		// The grid is redrawn and the tutorial step counted on both paths.
		cam_draw.draw_grid ();
		if(tutorial_is_on && tutorial_state == tutorial_state_appearance_grid){
			tutorial_int_progress +=1;
		}
	}
	

	/// <summary>
	/// Sets up draw mode. It resets the button counters and state, hides all buttons, then shows
	/// only the draw-mode set.
	/// </summary>
	public void activate_draw_mode_buttons(){
		drawing_buttons_count = 0f;
		hidden_buttons = false;
		current_game_state = STATE_DRAWING;
		usertappedabutton = false;
		deactivate_all_buttons ();
		player.enable_or_disable_model_renderer ();
		GameObject.Find ("lbl_draw_edit").GetComponent<Text> ().text = "Edit";
		// The save screenshot lock image is shown only when the full version is not bought and the
		// trial is active. Every other case hides it.
		if (ModelCard.user_bought_full_version) {
			GameObject.Find ("img_savescreenshot_lock").transform.localScale = Vector3.zero;
		}else if(ModelCard.user_activated_trial){
			GameObject.Find ("img_savescreenshot_lock").transform.localScale = new Vector3(1f,1f,1f);
		}else if(!ModelCard.user_bought_full_version){
			GameObject.Find ("img_savescreenshot_lock").transform.localScale = Vector3.zero;
		}		
		GameObject.Find ("btn_draw_edit").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_SaveScreenshot").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_options").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_grid").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_CameraFOV").transform.localScale = new Vector3(1f,1f,1f);

		// The tutorial panel is shown again after deactivate_all_buttons, and its state is
		// refreshed.
		if(tutorial_is_on){
			GameObject.Find ("pnl_tutorial").transform.localScale = new Vector3(1f, 1f, 1f);
			update_current_tutorial_state();
		}
	}

	/// <summary>
	/// Sets up edit mode. It hides all buttons, marks the selected limb, then shows the edit
	/// controls.
	/// </summary>
	public void activate_edit_mode_buttons(){
		deactivate_all_buttons ();
		player.enable_or_disable_model_renderer ();
		GameObject.Find ("lbl_draw_edit").GetComponent<Text> ().text = "Draw";

		GameObject.Find ("lbl_animation").GetComponent<Text> ().text = "Animate";
		player.MarkSelectedLimb ();

		GameObject.Find ("btn_animation").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_grid").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_draw_edit").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_Joint").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_options").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_CameraFOV").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_CameraRotate").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_CameraSpin").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_CameraDistance").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_Camera_Pan").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_light_0").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_light_1").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_light_2").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_light_3").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_ModelSelect").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find ("btn_platform").transform.localScale = new Vector3(1f,1f,1f);
		// The adjustable features button is shown only when ModelCard.uses_adjustable_features is
		// set, and its label comes from ModelCard.
		if (ModelCard.uses_adjustable_features) {
			GameObject.Find ("btn_adjustable_features").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find ("lbl_adjustable_features").GetComponent<Text>().text = ModelCard.adjustable_features_label_name;
		}
		if(tutorial_is_on){
			GameObject.Find ("pnl_tutorial").transform.localScale = new Vector3(1f, 1f, 1f);
			update_current_tutorial_state();
		}
		// Called last with -1, after the buttons are laid out.
		user_selected_to_adjust (-1);
	}
}
