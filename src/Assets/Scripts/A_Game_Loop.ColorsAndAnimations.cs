/*
 * Drives the in-scene controls for light and background colours, the adjustable-features menu and
 * model animation playback, all through shared fields on the partial game loop class.
 * what_is_selected chooses the target: 0 for the camera background and 2 to 5 for light_control_0
 * to light_control_3. user_clicked_color_change seeds color_new and its HSV parts before the
 * slider handlers edit them, and it commits the colour on its second click. Entering animation
 * mode saves the bone pose, frame and clip so that a cancel can restore them. Camera poses are
 * saved into and read back from Game.current.cam. Controls are shown by scaling them to one and
 * hidden by scaling them to zero.
 */
#pragma warning disable 0219

using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class A_Game_Loop : MonoBehaviour {
	
	/// <summary>
	/// Shows the platform adjustment controls, sets the selection label and info message, and
	/// finally calls update_link_model_to_platform_status so the link button matches the current
	/// link state.
	/// </summary>
	public void activate_platform_adjust_buttons_switch(){
		GameObject.Find("img_adjust_angle").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find("btn_Lever_Switch").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find("img_distance_joint").transform.localScale = new Vector3(1f,1f,1f);
		
		GameObject.Find("lbl_Adjust_Selected").GetComponent<UnityEngine.UI.Text>().text = "Platform Angle";
		
		GameObject.Find("img_adjust_angle").transform.localScale = new Vector3(1f,1f,1f);
		
		GameObject.Find("img_distance_joint").transform.localScale = new Vector3(1f,1f,1f);
		
		set_selection_info_message("Universal Joint Active", true, true);
		
		GameObject.Find("btn_link_model_to_platform_on_off").transform.localScale = new Vector3(1f,1f,1f);
		
		GameObject.Find("btn_background").transform.localScale = new Vector3(1f,1f,1f);
		
		update_link_model_to_platform_status();
		
	}

	/// <summary>
	/// Draws the four light buttons and the model-select and platform buttons as unselected by
	/// passing false to draw_button_state. It changes only how they are drawn, not
	/// what_is_selected.
	/// </summary>
	void deactivate_all_light_buttons(){
		GameObject.Find("btn_light_0").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);
		GameObject.Find("btn_light_1").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);
		GameObject.Find("btn_light_2").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);
		GameObject.Find("btn_light_3").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);
		
		GameObject.Find("btn_ModelSelect").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);
		GameObject.Find("btn_platform").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);
	}
	
	
  //------------ COLOR CHANGE ------------ //
  
	public void user_clicked_color_change(){
		// Works as a two-click toggle. With the picker open, the click commits color_new to the
		// selected light and closes the picker. With it closed, the click loads the selected
		// light's colour into the picker. Values of what_is_selected outside 2 to 5 skip the light
		// writes but still toggle the panel.
		if(color_change_menu_open){
			
			if(what_is_selected==2){
				// The light, the preview swatch and the light's button image all get the same
				// colour, so the UI matches the scene after the commit.
				light_control_0.set_color(color_new);
				GameObject.Find("spr_color_change").GetComponent<UnityEngine.UI.Image>().color = color_new;
				GameObject.Find("img_light_0").GetComponent<UnityEngine.UI.Image>().color = color_new;
			}
			if(what_is_selected==3){
				light_control_1.set_color(color_new);
				GameObject.Find("spr_color_change").GetComponent<UnityEngine.UI.Image>().color = color_new;
				GameObject.Find("img_light_1").GetComponent<UnityEngine.UI.Image>().color = color_new;
			}
			if(what_is_selected==4){
				light_control_2.set_color(color_new);
				GameObject.Find("spr_color_change").GetComponent<UnityEngine.UI.Image>().color = color_new;
				GameObject.Find("img_light_2").GetComponent<UnityEngine.UI.Image>().color = color_new;
			}
			if(what_is_selected==5){
				light_control_3.set_color(color_new);
				GameObject.Find("spr_color_change").GetComponent<UnityEngine.UI.Image>().color = color_new;
				GameObject.Find("img_light_3").GetComponent<UnityEngine.UI.Image>().color = color_new;
			}
			
			// Scaling pnl_color_picker to zero hides it. The label returns to "Color" so the next
			// click takes the opening branch.
			color_change_menu_open = false;
			
			GameObject.Find("pnl_color_picker").transform.localScale = Vector3.zero;
			
			GameObject.Find("lbl_color_change").GetComponent<UnityEngine.UI.Text>().text = "Color";

			GameObject.Find("btn_color_change").transform.localScale = new Vector3(1f,1f,1f);
			
		}else{
		
			if(what_is_selected==2){
				
				set_selection_info_message("Sun Color Options", true, true);
				
				// color_new and color_previous both start as the light's current colour, so the
				// picker opens with no pending change.
				color_new = light_control_0.get_color();
				color_previous = color_new;


			}
			
			if(what_is_selected==3){

				set_selection_info_message("Light 1 Color Options", true, true);
				
				
				color_new = light_control_1.get_color();
				color_previous = color_new;

			}
			
			if(what_is_selected==4){
				
				set_selection_info_message("Light 2 Color Options", true, true);
				
				color_new = light_control_2.get_color();
				color_previous = color_new;

			}
			
			if(what_is_selected==5){
				
				set_selection_info_message("Light 3 Color Options", true, true);
				
				color_new = light_control_3.get_color();
				color_previous = color_new;

			}
			
			// The previous swatch keeps the colour the light had when the picker opened, for
			// comparison with later slider edits.
			GameObject.Find("spr_color_previous").GetComponent<UnityEngine.UI.Image>().color = color_new;
						
			// Splits the starting colour into HSV so the sliders open at the light's current
			// position. For example, pure red (1,0,0) gives h=0, s=1 and v=1, so the hue slider
			// goes to 0 and the saturation slider to 1-1=0.
			Color.RGBToHSV(color_new, out color_h, out color_s, out color_v);
			
			// color_hue is the chosen hue at full saturation and full value. It tints the
			// brightness sprite as a reference for the hue alone.
			color_hue = Color.HSVToRGB(color_h,1f,1f);
		
			GameObject.Find("sli_hue_slider").GetComponent<UnityEngine.UI.Slider>().value = color_h;
			// The saturation slider is inverted (slider = 1 - s), matching
			// slider_change_saturation, which computes color_s = 1 - sat. A slider at 0 therefore
			// means full saturation.
			GameObject.Find("sli_saturation_slider").GetComponent<UnityEngine.UI.Slider>().value = (1f - color_s);
			GameObject.Find("spr_color_brightness").GetComponent<UnityEngine.UI.Image>().color = color_hue;
			
			color_change_menu_open = true;
			
			GameObject.Find("lbl_color_change").GetComponent<UnityEngine.UI.Text>().text = "New";
			
			
			GameObject.Find("pnl_color_picker").transform.localScale = new Vector3(1f,1f,1f);
		}
		
		// Either tutorial step advances on any click here. The two checks are separate because
		// only one state can match at a time.
		if(tutorial_is_on){
			if(tutorial_state == tutorial_state_light_color){
				tutorial_int_progress++;
			}
			if(tutorial_state == tutorial_state_light_new_or_revert){
				tutorial_int_progress++;
			}
		}
		
	}
	
	
	/// <summary>
	/// Handles the hue slider. For the background (what_is_selected 0) it rebuilds
	/// current_background_color and applies it to the camera. Otherwise it rebuilds color_new from
	/// the new hue, the current saturation and a value of 1, then pushes it to the selected light.
	/// </summary>
	public void slider_change_hue(float hue){
		
		UnityEngine.Debug.Log("ADJUSTING HUE");

		if(what_is_selected==0){
		
			// The background branches pass userinitialmouse as the third argument, while the light
			// branches always pass true.
			set_selection_info_message("Background Hue" , true , userinitialmouse);
			
			// Re-deriving HSV from the stored colour each time lets a hue change keep the current
			// saturation and value.
			Color.RGBToHSV(current_background_color, out current_background_hue, out current_background_saturation, out current_background_value);
			
			current_background_hue = hue;
			
			//Color out of bouns check.
			if(current_background_value>0.999f){
				current_background_value = 0.999f;
			}
			if(current_background_value<0.001f){
				current_background_value = 0.001f;
			}
			if(current_background_saturation>0.999f){
				current_background_saturation = 0.999f;
			}
			if(current_background_saturation<0.001f){
				current_background_saturation = 0.001f;
			}
			
			current_background_color = Color.HSVToRGB(current_background_hue,current_background_saturation,current_background_value);
			
			// Applies the colour to the camera clear colour and to the swatch.
			// set_values_and_colors_of_background_color_sliders then brings the other background
			// sliders in line.
			Camera.main.backgroundColor = current_background_color;
			GameObject.Find("spr_background_color").GetComponent<UnityEngine.UI.Image>().color = current_background_color;
		
			set_values_and_colors_of_background_color_sliders();

			
		}else{
		
			// Decomposing color_new keeps color_s from earlier edits. color_v is discarded because
			// light colours are rebuilt at a value of 1.
			Color.RGBToHSV(color_new, out color_h, out color_s, out color_v);
			
			color_h = hue;
		
			color_hue = Color.HSVToRGB(color_h,1f,1f);
			GameObject.Find("spr_color_brightness").GetComponent<UnityEngine.UI.Image>().color = color_hue;
		
		
			// Example: hue 0.5 with color_s 0.6 gives HSVToRGB = (0.4, 1, 1), a light cyan.
			color_new = Color.HSVToRGB(color_h, color_s ,1f);
			GameObject.Find("spr_color_change").GetComponent<UnityEngine.UI.Image>().color = color_new;
		
		}
	
		// These light checks run after either branch above. For the background (0) none of them
		// match.
		if(what_is_selected==2){
		
			set_selection_info_message("Sun Color" , true , true);
		
			light_control_0.set_color(color_new);
			GameObject.Find("img_light_0").GetComponent<UnityEngine.UI.Image>().color = color_new;

		}
		
		if(what_is_selected==3){
		
			set_selection_info_message("Light 1 Color" , true , true);
		
			light_control_1.set_color(color_new);
			GameObject.Find("img_light_1").GetComponent<UnityEngine.UI.Image>().color = color_new;


		}
		
		if(what_is_selected==4){
			
			set_selection_info_message("Light 2 Color" , true , true);
			
			light_control_2.set_color(color_new);
			GameObject.Find("img_light_2").GetComponent<UnityEngine.UI.Image>().color = color_new;

		}
		
		if(what_is_selected==5){
		
			set_selection_info_message("Light 3 Color" , true , true);
		
			light_control_3.set_color(color_new);
			GameObject.Find("img_light_3").GetComponent<UnityEngine.UI.Image>().color = color_new;

		}
		
		
		// Progress increases on every slider change event, so one drag can count many times.
		if(tutorial_is_on){
			if(tutorial_state == tutorial_state_light_sliders){
				tutorial_int_progress++;
			}
		}
		
	
	}
	
	
	/// <summary>
	/// Handles the saturation slider, with the same background and light split as
	/// slider_change_hue. For lights the slider value is inverted before use.
	/// </summary>
	public void slider_change_saturation(float sat){
		
		UnityEngine.Debug.Log("ADJUSTING SATURATION");
		
		if(what_is_selected==0){
		
			set_selection_info_message("Background Saturation" , true, userinitialmouse);
			
			
			Color.RGBToHSV(current_background_color, out current_background_hue, out current_background_saturation, out current_background_value);
			
			current_background_saturation = sat;
			
			
			//Color out of bouns check.
			if(current_background_value>0.999f){
				current_background_value = 0.999f;
			}
			if(current_background_value<0.001f){
				current_background_value = 0.001f;
			}
			if(current_background_saturation>0.999f){
				current_background_saturation = 0.999f;
			}
			if(current_background_saturation<0.001f){
				current_background_saturation = 0.001f;
			}
			
			current_background_color = Color.HSVToRGB(current_background_hue,current_background_saturation,current_background_value);
			
			Camera.main.backgroundColor = current_background_color;
			GameObject.Find("spr_background_color").GetComponent<UnityEngine.UI.Image>().color = current_background_color;
		
			set_values_and_colors_of_background_color_sliders();
			
			
		}else{
		
		
			// Takes the hue from color_new so a saturation change keeps it, and refreshes the
			// brightness sprite with that hue.
			Color.RGBToHSV(color_new, out color_h, out color_s, out color_v);
		
			color_hue = Color.HSVToRGB(color_h,1f,1f);
			GameObject.Find("spr_color_brightness").GetComponent<UnityEngine.UI.Image>().color = color_hue;
		
			// Example: a slider at 0.25 gives color_s 0.75. A slider at 0 gives 1, which the check
			// below lowers to 0.999.
			color_s = (1f - sat);
			
			// Keeping saturation above zero stops color_new from becoming pure white, which would
			// lose the hue the next time it is decomposed.
			if(color_s>0.999f){
				color_s = 0.999f;
			}
			if(color_s<0.001f){
				color_s = 0.001f;
			}
		
			color_new = Color.HSVToRGB(color_h, color_s, 1f);
			GameObject.Find("spr_color_change").GetComponent<UnityEngine.UI.Image>().color = color_new;
			
		}
	
		if(what_is_selected==2){
		
			set_selection_info_message("Sun Saturation" , true , true);
		
			light_control_0.set_color(color_new);
			GameObject.Find("img_light_0").GetComponent<UnityEngine.UI.Image>().color = color_new;
	
		}
		
		if(what_is_selected==3){
		
			set_selection_info_message("Light 1 Saturation" , true , true);
		
			light_control_1.set_color(color_new);
			GameObject.Find("img_light_1").GetComponent<UnityEngine.UI.Image>().color = color_new;
	
		}
		
		if(what_is_selected==4){
		
			set_selection_info_message("Light 2 Saturation" , true , true);
		
			light_control_2.set_color(color_new);
			GameObject.Find("img_light_2").GetComponent<UnityEngine.UI.Image>().color = color_new;
			
		}
		
		if(what_is_selected==5){
		
			set_selection_info_message("Light 3 Saturation" , true , true);
		
			light_control_3.set_color(color_new);
			GameObject.Find("img_light_3").GetComponent<UnityEngine.UI.Image>().color = color_new;

		}
		
		
		if(tutorial_is_on){
			if(tutorial_state == tutorial_state_light_sliders){
				tutorial_int_progress++;
			}
		}
		
	}
	
	
	/// <summary>
	/// Handles the value slider, which acts only on the background (what_is_selected 0). For any
	/// other selection it reaches only the tutorial counter, and light colours stay at a value of
	/// 1.
	/// </summary>
	public void slider_change_value(float val){
		
		UnityEngine.Debug.Log("ADJUSTING VALUE");
		
		if(what_is_selected==0){
		
			set_selection_info_message("Background Color Value" , true , userinitialmouse);
			
			Color.RGBToHSV(current_background_color, out current_background_hue, out current_background_saturation, out current_background_value);
			
			// Example: a slider at 1.0 becomes 0.999 and a slider at 0 becomes 0.001 through the
			// checks below.
			current_background_value = val;
		
			//Color out of bouns check.
			if(current_background_value>0.999f){
				current_background_value = 0.999f;
			}
			if(current_background_value<0.001f){
				current_background_value = 0.001f;
			}
			if(current_background_saturation>0.999f){
				current_background_saturation = 0.999f;
			}
			if(current_background_saturation<0.001f){
				current_background_saturation = 0.001f;
			}
			
			current_background_color = Color.HSVToRGB(current_background_hue,current_background_saturation,current_background_value);
		
			Camera.main.backgroundColor = current_background_color;
			GameObject.Find("spr_background_color").GetComponent<UnityEngine.UI.Image>().color = current_background_color;
		
			set_values_and_colors_of_background_color_sliders();
			
			
		}
		
		if(tutorial_is_on){
			if(tutorial_state == tutorial_state_light_sliders){
				tutorial_int_progress++;
			}
		}
		
	}
	
	
	/// <summary>
	/// Toggles the adjustable-features menu. Opening it shows the menu controls, saves the camera
	/// pose into Game.current.cam, moves the camera to the obj_adjusting_features_camera marker at
	/// a field of view of 35, and leaves animation mode if it is active. Closing it restores the
	/// saved pose and shows the edit-mode buttons.
	/// </summary>
	public void clicked_adjustable_features(){
		
		if(!adjustable_features_menu_is_on){
			
			 activate_adjustable_features_menu();
			 
			 set_selection_info_message("Adjustable Features Menu" , true , true);

			 ChangeCurrentGameState(STATE_ADJUSTING_MODEL);

			 adjustable_features_menu_is_on = true;

			 //Save Camera for Later, or simply save a reference to it, its values should remain static./
			 temporarily_save_camera_state();

			 //Activate Adjustable Features savepoint
			 Camera.main.transform.position = GameObject.Find("obj_adjusting_features_camera").GetComponent<Transform>().position;
			 // The marker pose is applied only after temporarily_save_camera_state has stored the
			 // pre-menu pose, so closing can return the camera to where it was.
			 Camera.main.transform.rotation = GameObject.Find("obj_adjusting_features_camera").GetComponent<Transform>().rotation;
			 Camera.main.GetComponent<Camera>().fieldOfView = 35f;
					
					
			//Disable Animations
			if(animating_model !=0){
				
				// disable_animation resets animating_model to 0, stops playback and turns the
				// animator off.
				disable_animation();
				
				
				
			}


			
		}else{
				
				
				// Restores the camera only if a pose is pending, then clears the flag so that
				// clicked_animation does not restore the same pose again.
				if(temporarily_saved_camera){
					
					Camera.main.transform.position      = new Vector3(Game.current.cam.camPos[0], Game.current.cam.camPos[1], Game.current.cam.camPos[2]);
					Camera.main.transform.rotation      = Quaternion.Euler(new Vector3(Game.current.cam.camRot[0], Game.current.cam.camRot[1], Game.current.cam.camRot[2]));
					Camera.main.GetComponent<Camera>().fieldOfView  = Game.current.cam.fFieldofView;
					
					temporarily_saved_camera = false;
				}
				
				adjustable_features_menu_is_on = false;
				
				activate_edit_mode_buttons();

				ChangeCurrentGameState(STATE_ADJUSTING_MODEL);

		}
		
		
		
		// Opening and closing the menu each advance their own tutorial step.
		if(tutorial_is_on){
			
			if(tutorial_state == tutorial_state_adjustable_features){
				tutorial_int_progress ++;
			}
			if(tutorial_state == tutorial_state_adjustable_features_done){
				tutorial_int_progress ++;
			}
			
		}
		
	}
	
	/// <summary>
	/// Passes the request to player, which resets the adjustable features itself.
	/// </summary>
	public void clicked_reset_all_adjustable_features(){
		player.reset_all_adjustable_features();
	}
	
	
	/// <summary>
	/// Hides all controls through deactivate_all_buttons, then scales up only those this menu uses.
	/// The menu button's label becomes "Done".
	/// </summary>
	void activate_adjustable_features_menu(){
		
		deactivate_all_buttons();
		
		GameObject.Find("btn_adjustable_features").transform.localScale =  new Vector3(1f,1f,1f);
		
		GameObject.Find("btn_reset_all_adjf").transform.localScale =  new Vector3(1f,1f,1f);
		
		GameObject.Find("lbl_adjustable_features").GetComponent<UnityEngine.UI.Text>().text = "Done";
		
		GameObject.Find("pnl_adjustable_features").transform.localScale = new Vector3(1f,1f,1f);
		// Restores the panel's last vertical scroll position. verticalNormalizedPosition runs from
		// 0 at the bottom to 1 at the top.
		GameObject.Find("pnl_adjustable_features").GetComponent<UnityEngine.UI.ScrollRect>().verticalNormalizedPosition = adjustable_features_scroll_position;

		GameObject.Find("btn_options").transform.localScale = new Vector3(1f,1f,1f);
		
		GameObject.Find("btn_draw_edit").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find("lbl_draw_edit").GetComponent<UnityEngine.UI.Text>().text = "Draw";
	
		GameObject.Find("btn_animation").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find("lbl_animation").GetComponent<UnityEngine.UI.Text>().text = "Animate";
		
		GameObject.Find("btn_CameraFOV").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find("btn_CameraRotate").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find("btn_CameraSpin").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find("btn_CameraDistance").transform.localScale = new Vector3(1f,1f,1f);
		GameObject.Find("btn_Camera_Pan").transform.localScale = new Vector3(1f,1f,1f);
		
		// While the tutorial runs, its panel stays visible on this menu and its text is refreshed
		// through update_current_tutorial_state.
		if(tutorial_is_on){
			GameObject.Find("pnl_tutorial").transform.localScale = new Vector3(1f,1f,1f);
			update_current_tutorial_state();
		}

	}
	
	
	
	/// <summary>
	/// Toggles animation mode. When animating_model is 0 it enters the mode, with playback paused
	/// and the animator enabled. Otherwise it leaves through disable_animation, keeping whatever
	/// pose the model has.
	/// </summary>
	public void clicked_animation(){
		
		if(animating_model==0){
			
			adjustable_features_menu_is_on = false;
			
			// The adjustable-features menu may have moved the camera, so the saved pose is put
			// back before the animation menu opens.
			if(ModelCard.uses_adjustable_features){
				
				if(temporarily_saved_camera){
						
						Camera.main.transform.position      = new Vector3(Game.current.cam.camPos[0], Game.current.cam.camPos[1], Game.current.cam.camPos[2]);
						Camera.main.transform.rotation      = Quaternion.Euler(new Vector3(Game.current.cam.camRot[0], Game.current.cam.camRot[1], Game.current.cam.camRot[2]));
						Camera.main.GetComponent<Camera>().fieldOfView  = Game.current.cam.fFieldofView;
						
						temporarily_saved_camera = false;
						
					}
				
			}
			
			activate_animation_buttons();
			
			set_selection_info_message("Animation Menu" , true , true);

			ChangeCurrentGameState(STATE_ADJUSTING_MODEL);
			
			// animating_model becomes 1 and playback starts paused. The user picks or plays a clip
			// later.
			animating_model = 1;
			animation_is_playing = false;
		
			// Must run before the animator is enabled, so the stored bones, frame and clip are the
			// pose from before animating. clicked_animation_cancel reverts to that pose.
			temporarily_save_model_state();
		
		
			player.anim.enabled = true;
			
			
		}else{
			
			disable_animation();
			
		}
		
		if(tutorial_is_on){
			if(tutorial_state == tutorial_state_animation_menu){
				tutorial_int_progress ++;
			}
			// Leaving via this button during the ok-or-cancel step also advances the tutorial and
			// clears the selection.
			if(tutorial_state == tutorial_state_animation_ok_or_cancel){
				tutorial_int_progress ++;
				deselect();
			}
		}
			
		
	}
	
	
	/// <summary>
	/// Leaves animation mode without reverting the pose, unlike clicked_animation_cancel. It
	/// restores the edit-mode buttons and turns the animator off.
	/// </summary>
	public void disable_animation(){
		
		animating_model = 0;
		activate_edit_mode_buttons();
		
		ChangeCurrentGameState(STATE_ADJUSTING_MODEL);
		
		animation_is_playing = false;
		
		
		player.anim.enabled = false;
	}
	
	
	/// <summary>
	/// Copies each bone's Euler rotation into characterBoneRotations, one row per bone holding x, y
	/// and z. The array is reallocated only when it has fewer rows than number_of_bones. For
	/// example, 20 bones against a 15-row array gives a new 20x3 array. The loop reads boneRots[0]
	/// through boneRots[number_of_bones-1].
	/// </summary>
	void SaveAllBoneRotations(Vector3[] boneRots){
		
		if(Game.current.model.characterBoneRotations.GetLength(0) < (Game.current.model.number_of_bones)){
				UnityEngine.Debug.Log(Game.current.model.number_of_bones+", "+Game.current.model.characterBoneRotations.GetLength(0) + " are Uneven, reseting bonerots");
				Game.current.model.characterBoneRotations = new float[Game.current.model.number_of_bones,3];
		} 
		for( int i = 0; i < Game.current.model.number_of_bones; i++)
			{
				
				Game.current.model.characterBoneRotations[i,0] = boneRots[i].x;
				Game.current.model.characterBoneRotations[i,1] = boneRots[i].y;
				Game.current.model.characterBoneRotations[i,2] = boneRots[i].z;

			}
	
	}
	
	/// <summary>
	/// Same scheme as SaveAllBoneRotations, applied to bone positions in characterBonePositions.
	/// </summary>
	void SaveAllBonePositions(Vector3[] bonePos){
		
		if(Game.current.model.characterBonePositions.GetLength(0) < (Game.current.model.number_of_bones)){
				UnityEngine.Debug.Log(Game.current.model.number_of_bones+", "+Game.current.model.characterBonePositions.GetLength(0) + " are Uneven, reseting bonerots");
				Game.current.model.characterBonePositions = new float[Game.current.model.number_of_bones,3];
		}
		for( int i = 0; i < Game.current.model.number_of_bones; i++)
			{
				
				Game.current.model.characterBonePositions[i,0] = bonePos[i].x;
				Game.current.model.characterBonePositions[i,1] = bonePos[i].y;
				Game.current.model.characterBonePositions[i,2] = bonePos[i].z;

			}
			
	}
	
	
	
	
	/// <summary>
	/// Starts the revert coroutine and then resets the mode flags at once. The coroutine finishes
	/// its bone restore at the end of the frame, after these lines have run.
	/// </summary>
	public void clicked_animation_cancel(){
		
		StartCoroutine(revert_to_previous_model_state());
		
		animating_model = 0;
		activate_edit_mode_buttons();
		
		ChangeCurrentGameState(STATE_ADJUSTING_MODEL);
		
		animation_is_playing = false;
		
		if(tutorial_is_on){
			if(tutorial_state == tutorial_state_animation_ok_or_cancel){
				tutorial_int_progress ++;
				deselect();
			}
		}
		
	}
	
	
	/// <summary>
	/// Saves the bone rotations and positions from BodyMove into Game.current.model, and the frame
	/// and clip into tempsave fields, all read back by revert_to_previous_model_state.
	/// </summary>
	void temporarily_save_model_state(){
		
		 SaveAllBoneRotations(player.GetComponent<BodyMove>().save_bone_rotations());
		 SaveAllBonePositions(player.GetComponent<BodyMove>().save_bone_positions());
         
         tempsave_animation_frame = animation_frame;
		 tempsave_animation_current_clip = animation_current_clip;
         
         
	}
	
	
	/// <summary>
	/// Stores the pose of the cam field as position and Euler-angle float arrays plus the field of
	/// view. The flag marks a restore as pending for the exit paths.
	/// </summary>
	void temporarily_save_camera_state(){
		
		//************ Saving the Camera Position*************//
		Game.current.cam.camPos                     = new float[] {cam.transform.position.x, cam.transform.position.y, cam.transform.position.z};
		Game.current.cam.camRot                     = new float[] { cam.transform.eulerAngles.x, cam.transform.eulerAngles.y, cam.transform.eulerAngles.z };
		Game.current.cam.fFieldofView               = cam.GetComponent<Camera>().fieldOfView;
		
		temporarily_saved_camera = true;
		
	}
	
	/// <summary>
	/// Reverses temporarily_save_camera_state on Camera.main and clears the pending flag.
	/// </summary>
	void load_temporarily_saved_camera_state(){
		
		Camera.main.transform.position = new Vector3(Game.current.cam.camPos[0], Game.current.cam.camPos[1], Game.current.cam.camPos[2]);
		Camera.main.transform.rotation                  = Quaternion.Euler(new Vector3(Game.current.cam.camRot[0], Game.current.cam.camRot[1], Game.current.cam.camRot[2]));
		Camera.main.GetComponent<Camera>().fieldOfView  = Game.current.cam.fFieldofView;
		
		temporarily_saved_camera = false;
	}
	
	
	/// <summary>
	/// Copies the platform id, the background and the water flag into Game.current for later
	/// restoring.
	/// </summary>
	void temporarily_save_platform_and_background_state(){
	
		Game.current.platform = current_platform_id;
		Game.current.background = persistant.current_background;
		
		UnityEngine.Debug.Log("Current Platform Id:"+current_platform_id);
		
		Game.current.water_is_on = water_is_on;
		
	}
	
	/// <summary>
	/// Re-applies the platform and background. Water is only switched on when the saved flag is
	/// true and is never switched off here.
	/// </summary>
	void load_temporarily_saved_platform_and_background_state(){

		set_platform(Game.current.platform, false);
	
		if(Game.current.water_is_on){
	
			cam.GetComponent<CamControl>().enable_water();
		}
		
		persistant.set_background(Game.current.background);
		
	}
	
	
	
	/// <summary>
	/// The order matters. It first plays the saved clip at the saved frame, waits until the end of
	/// the frame, then turns the animator off and loads the saved bone rotations and positions, so
	/// the final pose is the stored one.
	/// </summary>
	IEnumerator revert_to_previous_model_state(){
		
		animation_frame = tempsave_animation_frame;
		animation_current_clip = tempsave_animation_current_clip;
		
		// Animator.Play takes a state name, a layer (-1 here) and a normalized time in clip
		// lengths.
		player.anim.Play (ModelCard.animation_name[animation_current_clip],-1 ,  animation_frame);
		
		yield return new WaitForEndOfFrame();
		
		player.anim.enabled = false;
		
		player.load_all_bone_rotations(Game.current.model.characterBoneRotations);
		player.load_all_bone_positions(Game.current.model.characterBonePositions);
		
	}
	
	/// <summary>
	/// Changes the speed by xx/100 and clamps it to [-1, 1]. For example, 0.9 plus 30/100 gives
	/// 1.2, which is clamped to 1. A negative speed makes animation_update run the clip backwards.
	/// </summary>
	public void adjust_animation_speed(float xx){
		
		animation_speed += (xx/100f);
		
		if(animation_speed>1f){
			animation_speed= 1f;
		}
		if(animation_speed<-1f){
			animation_speed= -1f;
		}
		
		if(tutorial_is_on){
			if(tutorial_state == tutorial_state_animation_speed){
				// Speed and frame tutorial steps add up the absolute drag amount, so dragging in
				// either direction counts.
				tutorial_float_progress += Mathf.Abs(xx);
			}
		}
		
	}
	
	/// <summary>
	/// Moves the normalized frame by xx/100 and wraps it once into the 0 to 1 range. For example,
	/// 0.95 plus 10/100 gives 1.05, which wraps to 0.05.
	/// </summary>
	public void adjust_animation_frame(float xx){
		
		animation_frame += (xx/100f);
		
		if(animation_frame>1f){
			animation_frame-=1f;
		}
		if(animation_frame<0f){
			animation_frame+=1f;
		}
		
		if(tutorial_is_on){
			if(tutorial_state == tutorial_state_animation_frame){
				tutorial_float_progress += Mathf.Abs(xx);
			}
		}
		
		UnityEngine.Debug.Log("Animation Frame: "+animation_frame);
	}
	
	/// <summary>
	/// Advances animation_frame by speed times deltaTime while playing. When the frame crosses 0 or
	/// 1 it wraps. With looping on, the same clip repeats. With looping off, it steps to the next
	/// or previous clip if animations are unlocked or current_game_state is 23, and otherwise
	/// repeats the clip.
	/// </summary>
	public void animation_update(){
		
		if(animation_is_playing){
		
			// Example: speed 0.5 with deltaTime 0.02 adds 0.01 per call, so one pass through the
			// clip takes 100 calls whatever the clip's real length.
			animation_frame += (animation_speed*Time.deltaTime);
			
			if(animation_is_looping){
			
					if(animation_frame>1f){
						animation_frame-=1f;
						if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS){
							refresh_animation_selection();
						}
					}
					if(animation_frame<0f){
						animation_frame+=1f;
						if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS){
							refresh_animation_selection();
						}
					}
			}else{
				
				if(ModelCard.in_app_purchase_animations_are_unlocked || current_game_state == 23){
				
					if(animation_frame>1f){
						
						animation_frame-=1f;
						animation_current_clip++;
						// Stepping past the last clip wraps to clip 0, so with 4 clips, clip 3
						// goes to 0.
						if(animation_current_clip >= ModelCard.number_of_clips){
							animation_current_clip = 0;
						}
						
						if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS){
							refresh_animation_selection();
						}
						
					}
					if(animation_frame<0f){
						animation_frame+=1f;
						animation_current_clip--;
						if(animation_current_clip < 0){
							animation_current_clip = (ModelCard.number_of_clips-1);
						}
						
						if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS){
							refresh_animation_selection();
						}
						
						
					}
					
				}else{
				
					if(animation_frame>1f){
						animation_frame-=1f;
						if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS){
							refresh_animation_selection();
						}
					}
					if(animation_frame<0f){
						animation_frame+=1f;
						if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS){
							refresh_animation_selection();
						}
					}
				
				}
			}

		}
		
		
		
		// Runs whether or not playback is on, so a paused model is still posed at animation_frame
		// on each call.
		player.anim.Play (ModelCard.animation_name[animation_current_clip],-1 ,  animation_frame);
	
	}
	
	/// <summary>
	/// Resets the frame to 0 and moves to the next clip. When animations are locked outside the
	/// showcase state, the index wraps within the free clips. Example: with 5 clips and 3 free,
	/// clip 2 becomes 3 and then wraps to 0.
	/// </summary>
	public void user_clicked_animation_next(){
		
		animation_frame = 0f;
		animation_current_clip++;
		
		if(!ModelCard.in_app_purchase_animations_are_unlocked){
			
			if(current_game_state == STATE_SHOWCASE_ANIMATIONS){
				if(animation_current_clip >= ModelCard.number_of_clips){
					animation_current_clip = 0;
				}
			}else{
				
				if(ModelCard.number_of_clips <= ModelCard.number_of_free_animations && animation_current_clip >= ModelCard.number_of_clips){
					animation_current_clip = 0;
				}
				
				if(animation_current_clip >= ModelCard.number_of_free_animations){
					animation_current_clip = 0;
				}
				
			}
		}else{

			if(animation_current_clip >= ModelCard.number_of_clips){
				animation_current_clip = 0;
			}
			
		}
		
		refresh_animation_selection();
		
	}
	
	/// <summary>
	/// Resets the frame to 0 and moves to the previous clip. The unlocked test here uses
	/// current_game_state 23. When locked, the index stays within the free clips. Example: with 5
	/// clips and 3 free, clip 0 becomes -1 and then 2.
	/// </summary>
	public void user_clicked_animation_previous(){
		
		animation_frame = 0f;
		animation_current_clip--;
		
		if(ModelCard.in_app_purchase_animations_are_unlocked || current_game_state == 23){
			
				if(animation_current_clip < 0){
					animation_current_clip = (ModelCard.number_of_clips-1);
				}
			
		}else{
			
			if(animation_current_clip < 0){
				if(ModelCard.number_of_clips <= ModelCard.number_of_free_animations){//avoid making it loop back to unpurchased animations
					animation_current_clip = (ModelCard.number_of_clips-1);
				}else{
					animation_current_clip = (ModelCard.number_of_free_animations -1);
				}
			}
			
			// Pulls any index at or above the free count back to the last available clip: the last
			// free clip, or the last clip when there are fewer clips than free slots.
			if(animation_current_clip >= ModelCard.number_of_free_animations){
				if(ModelCard.number_of_clips <= ModelCard.number_of_free_animations){//avoid making it loop back to unpurchased animations
					animation_current_clip = (ModelCard.number_of_clips-1);
				}else{
					animation_current_clip = (ModelCard.number_of_free_animations -1);
				}
			}
			
		}
		
		refresh_animation_selection();
		
	}
	
	/// <summary>
	/// Flips looping, updates the label and refreshes the selection display. The change takes
	/// effect at the next wrap in animation_update.
	/// </summary>
	public void user_clicked_animation_loop(){
		
		animation_is_looping = !(animation_is_looping);
		
		if(animation_is_looping){
			GameObject.Find("lbl_animation_loop").GetComponent<UnityEngine.UI.Text>().text = "Loop: On";
		}else{
			GameObject.Find("lbl_animation_loop").GetComponent<UnityEngine.UI.Text>().text = "Loop: Off";
		}
		
		refresh_animation_selection();
		
	}
	
	
	/// <summary>
	/// Plays clip i from frame 0 when animations are unlocked or i is below
	/// number_of_free_animations. Otherwise it opens the purchase menu. The info text comes from
	/// the label named "lbl_anim_" followed by the clip index.
	/// </summary>
	public void user_wants_to_play_animation(int i){
		
		if(ModelCard.in_app_purchase_animations_are_unlocked){
		
			animation_frame = 0f;
			animation_current_clip = i;
		
			// Abs makes a reversed speed play forwards, so playback starting at frame 0 moves up
			// instead of wrapping below zero on the first update.
			animation_speed = Mathf.Abs(animation_speed);
		
			animation_is_playing = true;
			
			set_selection_info_message(GameObject.Find("lbl_anim_"+animation_current_clip).GetComponent<UnityEngine.UI.Text>().text , true , true);
			
			GameObject.Find("lbl_animation_playpause").GetComponent<UnityEngine.UI.Text>().text = "Pause";
			GameObject.Find("lbl_animation_speedcontrol").GetComponent<UnityEngine.UI.Text>().text = "Speed Control";
			
			player.anim.Play (ModelCard.animation_name[animation_current_clip],-1 , 0.0f);
			
			refresh_animation_selection();
			
			if(tutorial_is_on){
				if(tutorial_state == tutorial_state_animation_select){
					tutorial_int_progress ++;
				}
			}
			
		}else{
			
			
			if(i<ModelCard.number_of_free_animations){
			
				animation_frame = 0f;
				animation_current_clip = i;
			
				animation_speed = Mathf.Abs(animation_speed);
			
				animation_is_playing = true;
				
				set_selection_info_message(GameObject.Find("lbl_anim_"+animation_current_clip).GetComponent<UnityEngine.UI.Text>().text , true , true);
				
				GameObject.Find("lbl_animation_playpause").GetComponent<UnityEngine.UI.Text>().text = "Pause";
				GameObject.Find("lbl_animation_speedcontrol").GetComponent<UnityEngine.UI.Text>().text = "Speed Control";
			
				player.anim.Play (ModelCard.animation_name[animation_current_clip],-1 , 0.0f);
				
				refresh_animation_selection();
				
				if(tutorial_is_on){
					if(tutorial_state == tutorial_state_animation_select){
						tutorial_int_progress ++;
					}
				}
				
			}else{
				open_in_app_purchase_menu();
			}
			
			
		}
	}
	
	
	/// <summary>
	/// Toggles playback. On pause it poses the model at the current frame, switches the labels to
	/// "Play" and "Frame Control", and shows a "Paused:" message with the clip's label text.
	/// </summary>
	public void pause_animation_for_menus(){
		
		animation_is_playing = !(animation_is_playing);
		
		if(animation_is_playing){
			GameObject.Find("lbl_animation_playpause").GetComponent<UnityEngine.UI.Text>().text = "Pause";
			GameObject.Find("lbl_animation_speedcontrol").GetComponent<UnityEngine.UI.Text>().text = "Speed Control";
		}else{
			GameObject.Find("lbl_animation_playpause").GetComponent<UnityEngine.UI.Text>().text = "Play";
			GameObject.Find("lbl_animation_speedcontrol").GetComponent<UnityEngine.UI.Text>().text = "Frame Control";
			player.anim.Play (ModelCard.animation_name[animation_current_clip],-1 , animation_frame);
			set_selection_info_message("Paused: "+GameObject.Find("lbl_anim_"+animation_current_clip).GetComponent<UnityEngine.UI.Text>().text , true , true);
		}
		
		refresh_animation_selection();
	}
	
}
