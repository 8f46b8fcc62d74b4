/*
 * Turns each touch frame into edits of the mannequin, lights, platform, camera, draw surface or
 * animation, chosen by current_game_state and what_is_selected, and on release sends many
 * transient states back to STATE_ADJUSTING_MODEL or STATE_DRAWING, depending on the mode. Update
 * calls mouse_action while finger one moves or rests, after filling touch_x_change and
 * touch_y_change with that frame's previous-minus-current movement scaled so a full screen width
 * or height equals 400. Update calls mouse_release when either finger ends. userinitialmouse is
 * set on a new press and cleared at the end of mouse_action, so callees can tell the first frame
 * of a drag. The screenshot half prepares the save panel (default name, size multiplier,
 * transparency) and picks a save folder from a stored index, hiding buttons for missing folders
 * and saving the index in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class A_Game_Loop : MonoBehaviour {

    /// <summary>
    /// Runs once per frame while the first finger moves or is held still, so every adjust call
    /// receives a single frame's delta; the sign flips on the deltas passed along adapt Update's
    /// previous-minus-current values to each controller. The state checks are independent ifs
    /// rather than else-ifs, so a callee that changed current_game_state could let a later block
    /// run in the same call.
    /// </summary>
    public void mouse_action()
	{
		// ------------- START of ACTION FOR USER IS ADUSTING MODEL ------------ //

		if (current_game_state == STATE_ADJUSTING_SELECTED) 				//clicked on a joint
		{
			// The joint menu is collapsed on every drag frame while a selection is being adjusted.
			minimize_joint_menu();

			// model_edit_mode separates posing from the drawing-surface mode; outside it a drag
			// only affects the hide-until-touched draw buttons.
			if (model_edit_mode)
			{


				// Index 0 has no drag action in this state.
				if (what_is_selected == 0){} 		//time bar
				// what_is_selected picks one target: 1 the limb, 2 to 5 the four light
				// controllers, 6 the body, 7 the platform.
				if (what_is_selected == 1)  //edit limb
				{
					// Joint types 1 and 2 offer a second adjustment besides angle;
					// adjust_type_switch only changes the hint text here, since change_limb_xy
					// receives the same deltas in either mode.
					if (current_joint_type == 1) //lever joint, change button description
					{
						if(adjust_type_switch)
						{
							// userinitialmouse is passed with every hint and adjustment so the
							// callee can tell the first frame of a new drag from the rest.
							set_selection_info_message(player.limbName + " Lever\nTap and Slide Up or Down.", true, userinitialmouse);
						}else
					  		{
					  			set_selection_info_message(player.limbName + " Angle\nTap and Slide in any Direction.", true, userinitialmouse);
					  		}
					}else if (current_joint_type == 2) //distance joint, change button description
					{
						if(adjust_type_switch)
						{
							set_selection_info_message(player.limbName + " Distance\nTap and Slide Up or Down.", true, userinitialmouse);
						}else
							{
								set_selection_info_message(player.limbName + " Angle\nTap and Slide in any Direction.", true, userinitialmouse);
							}
					}else
						{
							// Any other joint type only offers the angle hint.
							set_selection_info_message(player.limbName + " Angle\nTap and Slide in any Direction.", true, userinitialmouse);
						}


					// Example: on a 1080 px wide screen, a finger moving 27 px left gives
					// touch_x_change = 27 / 1080 * 400 = 10.
					player.change_limb_xy(touch_x_change, touch_y_change, userinitialmouse);
				}
				if (what_is_selected == 2)  //edit light one
				{
					set_selection_info_message("Sun Angle\nTap and Slide in any Direction.", true, userinitialmouse);
					// Lights receive -touch_y_change, the opposite vertical sign from the one the
					// limb and body get.
					light_control_0.change_light_rotation(touch_x_change, -touch_y_change, userinitialmouse);
				}
				if (what_is_selected == 3)  //edit light two
				{
					set_selection_info_message("Light 1 Angle\nTap and Slide in any Direction.", true, userinitialmouse);
					light_control_1.change_light_rotation(touch_x_change, -touch_y_change, userinitialmouse);
				}
				if (what_is_selected == 4)  //edit light three
				{
					set_selection_info_message("Light 2 Angle\nTap and Slide in any Direction.", true, userinitialmouse);
					light_control_2.change_light_rotation(touch_x_change, -touch_y_change, userinitialmouse);
				}
				if (what_is_selected == 5)  //edit light three
				{
					set_selection_info_message("Light 3 Angle\nTap and Slide in any Direction.", true, userinitialmouse);
					light_control_3.change_light_rotation(touch_x_change, -touch_y_change, userinitialmouse);
				}

				if (what_is_selected == 6)  //edit body angle
				{
					if (adjust_type_switch)
					{
						set_selection_info_message("Body Height\nTap and Slide Up or Down.", true, userinitialmouse);
					}else
					{
						set_selection_info_message("Body Angle\nTap and Slide in any Direction.", true, userinitialmouse);
					}
					// The hint is the only place in this block that reads adjust_type_switch;
					// change_body_xy gets the same deltas in both modes.
					player.change_body_xy (touch_x_change, touch_y_change, userinitialmouse);
				}
				if (what_is_selected == 7)  //edit platform
				{
					// Platform type 1 gets a water-height hint and type 2 a height or angle hint;
					// with link_model_to_platform_is_on the hint names the body as well, and any
					// other type shows no hint.
					if (currently_selected_platform_type == 1)
					{
						if (link_model_to_platform_is_on)
						{
							set_selection_info_message("Water + Body Height\nTap and Slide Up or Down.", true, userinitialmouse);
						}else
						{
							set_selection_info_message("Water Height\nTap and Slide Up or Down.", true, userinitialmouse);
						}
					}else if (currently_selected_platform_type == 2)
					{
					if (adjust_type_switch)
					{
						if (link_model_to_platform_is_on)
						{
							set_selection_info_message("Platform + Body Height\nTap and Slide Up or Down.", true, userinitialmouse);
						}else
						{
							set_selection_info_message("Platform Height\nTap and Slide Up or Down.", true, userinitialmouse);
						}
					
					}else
					{
						if (link_model_to_platform_is_on)
						{
							set_selection_info_message("Plaform + Body Angle\nTap and Slide in any Direction.", true, userinitialmouse);
						}else
						{
							set_selection_info_message("Plaform Angle\nTap and Slide in any Direction.", true, userinitialmouse);
						}
					}
					}

					// The platform drag goes through the camera controller rather than the player,
					// and is sent for every platform type.
					cam_control.change_platform_angle(touch_x_change,-touch_y_change);
				}

			}else if (hidden_buttons)
			{
				//perform draw button action
				activate_draw_mode_buttons();
			}else{
				// Outside edit mode with the draw buttons visible, a drag resets the idle counter
				// that Update raises by Time.deltaTime and uses to hide the draw buttons once it
				// passes 5 seconds.
				drawing_buttons_count = 0;
			}
		}

		// ------------- END of ACTION FOR USER IS ADUSTING MODEL ------------ //




		if (current_game_state == STATE_ADJUSTING_MODEL)  //changed camera in change_shape
		{
			// In this state with nothing selected, one finger orbits the camera and two fingers
			// zoom while orbiting.
			if (model_edit_mode)
			{
				// usertappedabutton is cleared only in mouse_release, so a drag that began on a
				// button moves nothing until the finger lifts.
				if (usertappedabutton)
				{
					Debug.Log("user hit a button!");
				}else
					{
						if (!(touch_two_down))
						{
						// The hint is raised only when the finger actually moved this frame.
						if ((touch_x_change != 0) || (touch_y_change != 0))
						{
							set_selection_info_message("Camera Angle\nTap and Slide in any Direction.", true, userinitialmouse);
						}
						// The camera call still runs when both deltas are zero, so the first-frame
						// flag reaches the camera controller.
						cam_control.change_camera_angle((-touch_x_change), (-touch_y_change), userinitialmouse);
						}else{
							set_selection_info_message("Camera Zoom", true, userinitialmouse);
							// touch_two_change_in_distance is previous minus new finger spacing,
							// so pinching in gives a positive value and spreading gives a negative
							// one.
							cam_control.change_camera_fov(touch_two_change_in_distance, userinitialmouse);
							// The orbit uses the average of both fingers' deltas: finger one
							// moving 10 and finger two moving 4 gives -(10 + 4) / 2 = -7.
							cam_control.change_camera_angle((-((touch_x_change + touch_two_x_change) / 2)), (-((touch_y_change + touch_two_y_change) / 2)), userinitialmouse);
						}
						
					}
			}else if (hidden_buttons)
		{
			//perform draw button action
			activate_draw_mode_buttons();
		}else{
			// Same idle-counter reset as in the adjusting-selected block.
			drawing_buttons_count = 0;
		}

		}



		// Rotation uses only the horizontal delta; for a selected light the same drag changes
		// brightness instead.
		if (current_game_state == STATE_ROTATING_JOINT)  //move body
		{
			minimize_joint_menu();
			if (what_is_selected == 0){} 		//time bar
			if (what_is_selected == 1)  //edit limb
			{
				set_selection_info_message(player.limbName + " Rotation\nTap and Slide Left or Right.", true, userinitialmouse);
				player.change_limb_rotation(touch_x_change);
			}
			if (what_is_selected == 2)  //edit light one
			{
				set_selection_info_message("Sun Brightness\nTap and Slide Left or Right.", true, userinitialmouse);
				light_control_0.light_intensity(touch_x_change);
			}
			if (what_is_selected == 3)  //edit light two
			{
				set_selection_info_message("Light 1 Brightness\nTap and Slide Left or Right.", true, userinitialmouse);
				light_control_1.light_intensity(touch_x_change);
			}
			if (what_is_selected == 4)  //edit light three
			{
				set_selection_info_message("Light 2 Brightness\nTap and Slide Left or Right.", true, userinitialmouse);
				light_control_2.light_intensity(touch_x_change);
			}
			if (what_is_selected == 5)  //edit light three
			{
				set_selection_info_message("Light 3 Brightness\nTap and Slide Left or Right.", true, userinitialmouse);
				light_control_3.light_intensity(touch_x_change);
			}
			if (what_is_selected == 6)  //edit body angle
			{
				set_selection_info_message("Body Spin\nTap and Slide Up or Down.", true, userinitialmouse);
				// Body spin gets -touch_x_change while limb rotation gets +touch_x_change, so one
				// drag direction turns them oppositely relative to the delta.
				player.change_body_rotation(-touch_x_change);
			}
			// The platform has no rotate action in this state.
			if (what_is_selected == 7)  //edit platform
			{



			}

		}

		// Lights here take -touch_x_change for brightness, the reverse sign of
		// STATE_ROTATING_JOINT, so one drag direction changes brightness oppositely in the two
		// states.
		if (current_game_state == STATE_LIMB_ROLL)  //limb spin
		{
			minimize_joint_menu();
			if (what_is_selected == 0){} 		//time bar
			if (what_is_selected == 1)  //edit limb
			{
				set_selection_info_message(player.limbName + " Roll\nTap and Slide Up or Down.", true, userinitialmouse);
				player.change_limb_roll(-touch_x_change);
			}
			if (what_is_selected == 2)  //edit light one
			{
				set_selection_info_message("Sun Brightness\nTap and Slide Left or Right.", true, userinitialmouse);
				light_control_0.light_intensity(-touch_x_change);
			}
			if (what_is_selected == 3)  //edit light two
			{
				set_selection_info_message("Light 1 Brightness\nTap and Slide Left or Right.", true, userinitialmouse);
				light_control_1.light_intensity(-touch_x_change);
			}
			if (what_is_selected == 4)  //edit light three
			{
				set_selection_info_message("Light 2 Brightness\nTap and Slide Left or Right.", true, userinitialmouse);
				light_control_2.light_intensity(-touch_x_change);
			}
			if (what_is_selected == 5)  //edit light three
			{
				set_selection_info_message("Light 3 Brightness\nTap and Slide Left or Right.", true, userinitialmouse);
				light_control_3.light_intensity(-touch_x_change);
			}
			if (what_is_selected == 6)  //spin body
			{
				if (adjust_type_switch)
				{
					set_selection_info_message("Body Turn on Platform\nTap and Slide Left or Right.", true, userinitialmouse);
				}else
				{
					set_selection_info_message("Body Turn Freely\nTap and Slide Left or Right.", true, userinitialmouse);
				}

				// adjust_type_switch only changes the hint; change_body_roll gets the same negated
				// delta either way.
				player.change_body_roll(-touch_x_change);

			}
		   // A platform roll hint is shown, but no platform call follows it.
		   if (what_is_selected == 7)  //edit platform
			{
				set_selection_info_message("Plaform Roll\nTap and Slide in any Direction.", true, userinitialmouse);
				
			}
		}

		if (current_game_state == STATE_ADJUSTING_FEATURES)  //custom feature
		{
			minimize_joint_menu();
			// currently_adjusting_feature indexes ModelCard.adjustable_feature_label, so it must
			// be a valid index there before this state is entered or the lookup throws.
			set_selection_info_message("Adjusting " + ModelCard.adjustable_feature_label[currently_adjusting_feature] + "\nTap and Slide Left or Right.", true, userinitialmouse);
			// The player receives both deltas plus the feature index and applies the change to
			// that feature.
			player.change_adjustable_features(touch_x_change, touch_y_change, currently_adjusting_feature, userinitialmouse);
		}



		// States 4 to 9 each map a drag to one camera property; mouse_release returns all six to
		// STATE_ADJUSTING_MODEL in edit mode.
		if (current_game_state == STATE_CAMERA_ROTATE)  //changed camera in change_shape
		{
			set_selection_info_message("Rotate Camera\nTap and Slide in any Direction.", true, userinitialmouse);
			cam_control.change_camera_rotation((touch_x_change),(-touch_y_change), userinitialmouse);
		}

		if (current_game_state == STATE_CAMERA_PAN)  //changed camera in change_shape
		{
			set_selection_info_message("Pan Camera\nTap and Slide in any Direction.", true, userinitialmouse);
			cam_control.change_camera_pan((-touch_x_change),(-touch_y_change), userinitialmouse);
		}

		if (current_game_state == STATE_CAMERA_FOV)  //changed camera in change_shape
		{
			if (model_edit_mode)
			{
				set_selection_info_message("Camera Zoom\nTap and Slide Left or Right.", true, userinitialmouse);
				// In edit mode zoom gets half the horizontal delta, so 10 becomes 5; in draw mode
				// the full negated delta zooms the draw surface instead.
				cam_control.change_camera_fov(touch_x_change/2, userinitialmouse);
			}else{
				cam_draw.change_drawscene_zoom((-touch_x_change), userinitialmouse);
			}
			
		}

		// The angle state sets no hint.
		if (current_game_state == STATE_CAMERA_ANGLE)
		{
			cam_control.change_camera_angle(-touch_x_change,-touch_y_change, userinitialmouse);
		}

		if (current_game_state == STATE_CAMERA_SPIN)  //changed camera in change_shape
		{
			set_selection_info_message("Roll Camera\nTap and Slide Left or Right.", true, userinitialmouse);
			cam_control.change_camera_spin(touch_x_change);
		}

		if (current_game_state == STATE_CAMERA_DISTANCE)  //changed camera in change_shape
		{
			set_selection_info_message("Camera Distance\nTap and Slide Up or Down.", true, userinitialmouse);
			// Distance uses only the vertical delta, negated.
			cam_control.change_camera_distance(-touch_y_change);
		}



		// With playback running, a horizontal drag changes speed; when paused it steps frames,
		// both with -touch_x_change.
		if (current_game_state == STATE_SPEED_CONTROL) {  //adjust animation speed while playing
			if (animation_is_playing)
			{
				// The label comes from a UI object named lbl_anim_ plus animation_current_clip; if
				// none exists, GameObject.Find returns null and the GetComponent call throws.
				set_selection_info_message("Speed of: " + GameObject.Find("lbl_anim_" + animation_current_clip).GetComponent<Text>().text + "\nTap and Slide Left or Right.", true, userinitialmouse);
				adjust_animation_speed (-touch_x_change);

			}else				//adust animation fram while paused
			{
				set_selection_info_message("Frame of: " + GameObject.Find("lbl_anim_" + animation_current_clip).GetComponent<Text>().text + "\nTap and Slide Left or Right.", true, userinitialmouse);
				adjust_animation_frame (-touch_x_change);
			}
		}

		if (current_game_state == STATE_DRAWING) //editing shape drawing color and height, paint movement
		{

			if (usertappedabutton)
			{
				Debug.Log("user hit a button in the draw mode!");
			}else
				{
					Debug.Log ("MOUSE IS DOWN BUT AINT CLICKING BUTTONS");
					Debug.Log ("user can pan image to draw");
					
					// One finger pans the draw surface; two fingers zoom by the negated spacing
					// change and pan by the averaged delta of both fingers.
					if (!(touch_two_down))
					{
					cam_draw.change_drawscene_pan((-touch_x_change), (-touch_y_change), userinitialmouse);
					}else{
						cam_draw.change_drawscene_zoom((-touch_two_change_in_distance), userinitialmouse);
						cam_draw.change_drawscene_pan((-((touch_x_change + touch_two_x_change) / 2)), (-((touch_y_change
																										   + touch_two_y_change) / 2)), userinitialmouse);
					}
				}

			// Unlike the edit blocks, the draw state resets the idle counter on every drag frame,
			// whether or not the buttons are hidden, and then reveals them if they are hidden.
			drawing_buttons_count = 0;
			if (hidden_buttons)
			{
				//perform draw button action
				activate_draw_mode_buttons();
			}

		}

		//------------- START OF SHOWCASE MODE ------------------//

		if (current_game_state == STATE_SHOWCASE_ANIMATIONS || current_game_state == STATE_SHOWCASE_SKINS)  //changed camera in change_shape_showcase
		{
			// Showcase states only orbit the camera, and mouse_release leaves both states
			// unchanged in either mode.
			if (usertappedabutton)
			{
				Debug.Log("User hit a button in Showcase mode!");
			}else
				{
					cam_control.change_camera_angle((-touch_x_change), (-touch_y_change), userinitialmouse);
				}
			
		}

		//------------- END OF SHOWCASE MODE ------------------//

		userinitialmouse = false;
	}




	/// <summary>
	/// Update calls this when either finger ends or is cancelled, so a two-finger gesture can run
	/// it twice; a second call leaves the state where the first one put it. In edit mode most
	/// transient states go to STATE_ADJUSTING_MODEL; outside it a few go to STATE_DRAWING.
	/// </summary>
	public void mouse_release()
	{
		Debug.Log("MOUSE RELEASED. Current Game State: " + current_game_state);
		// Clearing usertappedabutton lets the next drag that does not start on a button move the
		// camera or draw surface again.
		usertappedabutton = false;
		if (model_edit_mode)
		{
			switch (current_game_state)
			{
			case STATE_ADJUSTING_MODEL:		//if camera was moved  / zoom test

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_NOTHING_SELECTED:		//if joint was used

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_ROTATING_JOINT:		//if body was spun

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_CAMERA_PAN:		//change camera in change_shape

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_CAMERA_ROTATE:		//change camera in change_shape

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_CAMERA_FOV:		//change camera in change_shape

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_CAMERA_ANGLE:		//change camera in change_shape

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_CAMERA_SPIN:		//change camera in change_shape

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_CAMERA_DISTANCE:		//change camera in change_shape

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_ADJUSTING_SELECTED:

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			// Drawing, both saving states, exit, the three menus and the showcase states keep
			// their state on release in edit mode.
			case STATE_DRAWING:

				break;

			case STATE_SAVING_SCENE:

				break;

			case STATE_SAVING_SCREENSHOT:

				break;

			case STATE_EXITING_TO_MAIN_MENU:

				break;

			case STATE_SPEED_CONTROL:

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_SCROLLING:

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_CHANGE_COLORS:

				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_FPS_MENU:

				break;

			case STATE_IN_APP_PURCHASE_MENU:

				break;

			case STATE_OPTIONS_MENU:

				break;


			case STATE_LIMB_ROLL:
				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_ADJUSTING_FEATURES:
				current_game_state = STATE_ADJUSTING_MODEL;
				break;

			case STATE_SHOWCASE_ANIMATIONS:		//showcase
				break;

			case STATE_SHOWCASE_SKINS:		//showcase body moving
				break;

			default:

				break;
			}
		}else
			{
				
			// Outside edit mode, only nothing selected, pan, FOV, angle and adjusting-selected
			// return to STATE_DRAWING; every other state, rotate and spin included, is kept.
			switch (current_game_state)
			{
			case STATE_ADJUSTING_MODEL:		//if camera was moved  / zoom test

				break;

			case STATE_NOTHING_SELECTED:		//if joint was used

				current_game_state = STATE_DRAWING;
				break;

			case STATE_ROTATING_JOINT:		//if body was spun

				break;

			case STATE_CAMERA_PAN:		//change camera in change_shape

				current_game_state = STATE_DRAWING;
				break;

			case STATE_CAMERA_ROTATE:		//change camera in change_shape

				break;

			case STATE_CAMERA_FOV:		//change camera in change_shape

				current_game_state = STATE_DRAWING;
				break;

			case STATE_CAMERA_ANGLE:		//change camera in change_shape

				current_game_state = STATE_DRAWING;
				break;

			case STATE_CAMERA_SPIN:		//change camera in change_shape

				break;

			case STATE_CAMERA_DISTANCE:		//change camera in change_shape

				break;

			case STATE_ADJUSTING_SELECTED:

				current_game_state = STATE_DRAWING;
				break;

			case STATE_DRAWING:

				break;

			case STATE_SAVING_SCENE:

				break;

			case STATE_SAVING_SCREENSHOT:

				break;

			case STATE_EXITING_TO_MAIN_MENU:

				break;

			case STATE_SPEED_CONTROL:

				break;

			case STATE_SCROLLING:

				break;

			case STATE_CHANGE_COLORS:

				break;

			case STATE_FPS_MENU:

				break;

			case STATE_IN_APP_PURCHASE_MENU:

				break;

			case STATE_OPTIONS_MENU:

				break;


			case STATE_LIMB_ROLL:

				break;

			case STATE_ADJUSTING_FEATURES:

				break;

			case STATE_SHOWCASE_ANIMATIONS:

				break;
				
			case STATE_SHOWCASE_SKINS:
				
				break;

			default:

				break;
			}

		}

		// The tutorial advances on each release except while the options menu is open.
		if (tutorial_is_on && current_game_state != STATE_OPTIONS_MENU)
		{
			tutorial_change_on_mouse_release();
		}
	}






						//--------SCREENSHOT SECTION------------ //
						//--------------------------------------//


	public void initialize_screenshot_panel()
	{
		deactivate_all_buttons();
		// Panels are shown and hidden by scaling to 1 or to zero, the same way as every UI object
		// handled here.
		GameObject.Find("pnl_SaveScreenshot").transform.localScale = new Vector3(1,1,1);

		GameObject.Find("btn_android_gallery_refresh").transform.localScale = Vector3.zero;

		//create a new filename, appending time to the end
		screenshot_filename = Game.current.model.name_of_model + System.DateTime.Now.ToString("_yyyy-MM-dd_") + System.DateTime.Now.ToString("HH-mm-ss");
		// The default name is the model name followed by the local date and time, for example
		// Robot_yyyy-MM-dd_14-05-09 with the date filled in.
		GameObject.Find("inpt_screenshot_name").GetComponent<InputField>().text = screenshot_filename;

		//set transparency button to default white background
		screenshot_transparency_toggle = false;
		// Transparency always starts off when the panel opens; only lbl_transparency_switch is
		// reset here, while screenshot_toggle_transparency writes both labels.
		GameObject.Find("lbl_transparency_switch").GetComponent<Text>().text = "Off";


		//set size of image to be saved to current screensize
		screenshot_size_multiplier = 1;
		// At multiplier 1 on a 1080x1920 screen the text reads Size: 1080x1920.
		screenshot_size_text = "Size: " + ((screenshot_size_multiplier * Screen.width).ToString() + "x" + (screenshot_size_multiplier * Screen.height).ToString());
		GameObject.Find("txt_screenshot_size").GetComponent<Text>().text = screenshot_size_text;


		//load last saved location
		screenshot_save_location_index = PlayerPrefs.GetInt("ss_save_location", 0);
		// The stored index is passed as the button, so the same existence checks that handle a
		// tapped location also handle the stored one.
		update_screenshot_location(screenshot_save_location_index);

		// The state switch comes after the panel and location are ready; mouse_release leaves
		// STATE_SAVING_SCREENSHOT unchanged in both modes.
		ChangeCurrentGameState(STATE_SAVING_SCREENSHOT);  //SAVE SCREENSHOT SCREEN

	}

	public void update_screenshot_location(int button)
	{
			// Every location change goes through the Android routine;
			// update_screenshot_location_for_pc is not reached from here.
			update_screenshot_location_for_android(button); //the android and PC version use the same screenshot code
	}

	public void refresh_android_gallery()
	{
	}

	public void update_screenshot_location_for_ios()
	{
		screenshot_source_save_path = string.Empty;
		// Only the two paths are set here; the location index and the UI are left as they are.
		screenshot_source_find_path = Application.persistentDataPath + "/";

	}





	/// <summary>
	/// A button of -1 or less keeps the current index, and anything higher replaces it. Each
	/// optional folder that is missing has its button hidden and taken out of layout, and if it was
	/// the chosen index the choice falls back to 0, the app folder under /sdcard, which is created
	/// first so index 0 stays available. The final index is written to PlayerPrefs, so a fallback
	/// is saved as well.
	/// </summary>
	public void update_screenshot_location_for_android(int button)
	{
    // -- LOCATION SETUP -- //
	if (button > -1)
	{
		screenshot_save_location_index = button;

	}


    screenshot_source_save_path = string.Empty;
    // The local option points at Application.persistentDataPath; that path is both checked for
    // existence and, on Android, used as the save path.
    screenshot_source_find_path  = Application.persistentDataPath + "/";


    //check is save folder exists, if not create one
		if (!Directory.Exists("/sdcard" + ModelCard.app_save_folder + "/"))
		{
			Directory.CreateDirectory("/sdcard" + ModelCard.app_save_folder + "/");

		}
        if (!Directory.Exists(screenshot_source_find_path))
		{

			GameObject.Find("btn_screenshot_location_local").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_local").transform.localScale = Vector3.zero;
            if (screenshot_save_location_index == 1)
            {
                screenshot_save_location_index = 1;
            }
		}

        if (!Directory.Exists("/sdcard/Download/"))
		{

			GameObject.Find("btn_screenshot_location_download").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_download").transform.localScale = Vector3.zero;
            // Example: index 2 with no /sdcard/Download/ folder becomes 0, so the text and path
            // set below describe the app folder.
            if (screenshot_save_location_index == 2)
            {
                screenshot_save_location_index = 0;
            }
		}

        if (!Directory.Exists("/sdcard/DCIM/Camera/"))
		{
			GameObject.Find("btn_screenshot_location_camera").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_camera").transform.localScale = Vector3.zero;
            if (screenshot_save_location_index == 3)
            {
                screenshot_save_location_index = 0;
            }
		}

        if (!Directory.Exists("/sdcard/Pictures/Screenshots/"))
		{
			GameObject.Find("btn_screenshot_location_gallery").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_gallery").transform.localScale = Vector3.zero;
            if (screenshot_save_location_index == 4)
            {
                screenshot_save_location_index = 0;
            }
		}


		// The documents and pictures folders come from ModelCard and are checked the same way as
		// the /sdcard folders.
		if (!Directory.Exists(ModelCard.save_location_mydocuments))
		{
			GameObject.Find("btn_screenshot_location_mydocuments").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_mydocuments").transform.localScale = Vector3.zero;
			if (screenshot_save_location_index == 5)
			{
				screenshot_save_location_index = 0;
			}
		}


		if (!Directory.Exists(ModelCard.save_location_mypictures))
		{
			GameObject.Find("btn_screenshot_location_mypictures").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_mypictures").transform.localScale = Vector3.zero;
			if (screenshot_save_location_index == 6)
			{
				screenshot_save_location_index = 0;
			}
		}



    // At most one of these blocks matches for indices 0 to 6, setting both the label and
    // screenshot_save_location; any other index matches none, leaves the previous location in
    // place and is still saved.
    if (screenshot_save_location_index == 0)
    {
        GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: /sdcard" + ModelCard.app_save_folder + "/";
        screenshot_save_location = "/sdcard" + ModelCard.app_save_folder + "/";
    }

    if (screenshot_save_location_index == 1)
    {
        GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: " + Application.persistentDataPath + "/";
        // For the local option the save location is empty except on Android, where it is the
        // persistent data path with a trailing slash.
        screenshot_save_location = string.Empty;
        if (Application.platform == RuntimePlatform.Android)
        {
            screenshot_save_location = screenshot_source_find_path;
        }

    }

    if (screenshot_save_location_index == 2)
    {
        GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: /sdcard/Download/";
        screenshot_save_location = "/sdcard/Download/";
    }

    if (screenshot_save_location_index == 3)
    {
        GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: /sdcard/DCIM/Camera/";
        screenshot_save_location = "/sdcard/DCIM/Camera/";
    }

    if (screenshot_save_location_index == 4)
    {
        GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: /sdcard/Pictures/Screenshots/";
        screenshot_save_location = "/sdcard/Pictures/Screenshots/";
    }

	if (screenshot_save_location_index == 5)
	{
		GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: " + ModelCard.save_location_mydocuments + "/";
		// Each path ends with a slash so a file name can be appended directly.
		screenshot_save_location = ModelCard.save_location_mydocuments + "/";
	}

	if (screenshot_save_location_index == 6)
	{
		GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: " + ModelCard.save_location_mypictures + "/";
		screenshot_save_location = ModelCard.save_location_mypictures + "/";
	}

    // Saving at once keeps the choice across restarts; initialize_screenshot_panel reads it back
    // under the same ss_save_location key.
    PlayerPrefs.SetInt("ss_save_location", screenshot_save_location_index);
    PlayerPrefs.Save();

	}






	/// <summary>
	/// Uses the same selection rules as the Android routine, but never creates the /sdcard app
	/// folder and never sets screenshot_source_find_path, so the local check uses whatever path was
	/// last stored.
	/// </summary>
	public void update_screenshot_location_for_pc(int button)
	{
	    // -- LOCATION SETUP -- //
		if (button > -1)
		{
			screenshot_save_location_index = button;

		}

		if (!Directory.Exists(screenshot_source_find_path))
		{

			GameObject.Find("btn_screenshot_location_local").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_local").transform.localScale = Vector3.zero;
			if (screenshot_save_location_index == 1)
			{
				screenshot_save_location_index = 1;
			}
		}
		if (!Directory.Exists("/sdcard/Download/"))
		{

			GameObject.Find("btn_screenshot_location_download").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_download").transform.localScale = Vector3.zero;
			if (screenshot_save_location_index == 2)
			{
				screenshot_save_location_index = 0;
			}
		}
		if (!Directory.Exists("/sdcard/DCIM/Camera/"))
		{
			GameObject.Find("btn_screenshot_location_camera").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_camera").transform.localScale = Vector3.zero;
			if (screenshot_save_location_index == 3)
			{
				screenshot_save_location_index = 0;
			}
		}
		if (!Directory.Exists("/sdcard/Pictures/Screenshots/"))
		{
			GameObject.Find("btn_screenshot_location_gallery").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_gallery").transform.localScale = Vector3.zero;
			if (screenshot_save_location_index == 4)
			{
				screenshot_save_location_index = 0;
			}
		}


		if (!Directory.Exists(ModelCard.save_location_mydocuments))
		{
			GameObject.Find("btn_screenshot_location_mydocuments").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_mydocuments").transform.localScale = Vector3.zero;
			if (screenshot_save_location_index == 5)
			{
				screenshot_save_location_index = 0;
			}
		}


		if (!Directory.Exists(ModelCard.save_location_mypictures))
		{
			GameObject.Find("btn_screenshot_location_mypictures").GetComponent<LayoutElement>().ignoreLayout = true;
			GameObject.Find("btn_screenshot_location_mypictures").transform.localScale = Vector3.zero;
			if (screenshot_save_location_index == 6)
			{
				screenshot_save_location_index = 0;
			}
		}



		if (screenshot_save_location_index == 0)
		{
			GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: /sdcard" + ModelCard.app_save_folder + "/";
			screenshot_save_location = "/sdcard" + ModelCard.app_save_folder + "/";
		}

		if (screenshot_save_location_index == 1)
		{
			GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: " + Application.persistentDataPath + "/";
			screenshot_save_location = string.Empty;
			if (Application.platform == RuntimePlatform.Android)
			{
				screenshot_save_location = screenshot_source_find_path;
			}

		}

		if (screenshot_save_location_index == 2)
		{
			GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: /sdcard/Download/";
			screenshot_save_location = "/sdcard/Download/";
		}

		if (screenshot_save_location_index == 3)
		{
			GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: /sdcard/DCIM/Camera/";
			screenshot_save_location = "/sdcard/DCIM/Camera/";
		}

		if (screenshot_save_location_index == 4)
		{
			GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: /sdcard/Pictures/Screenshots/";
			screenshot_save_location = "/sdcard/Pictures/Screenshots/";
		}


		if (screenshot_save_location_index == 5)
		{
			GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: " + ModelCard.save_location_mydocuments + "/";
			screenshot_save_location = ModelCard.save_location_mydocuments + "/";
		}

		if (screenshot_save_location_index == 6)
		{
			GameObject.Find("txt_screenshot_location").GetComponent<Text>().text = "Save Location: " + ModelCard.save_location_mypictures + "/";
			screenshot_save_location = ModelCard.save_location_mypictures + "/";
		}

		PlayerPrefs.SetInt("ss_save_location", screenshot_save_location_index);
		PlayerPrefs.Save();

	}



	/// <summary>
	/// Adds size to the multiplier and clamps the result to 1..2, so 2 plus 1 stays 2 and 1 minus 1
	/// stays 1; at 2 on a 1080x1920 screen the text becomes Size: 2160x3840.
	/// </summary>
	public void screenshot_size_adjust(int size)
	{
		screenshot_size_multiplier += size;

		if (screenshot_size_multiplier > 2)
			{
				screenshot_size_multiplier = 2;
			}
		if (screenshot_size_multiplier < 1)
			{
				screenshot_size_multiplier = 1;
			}


		screenshot_size_text = "Size: " + ((screenshot_size_multiplier * Screen.width).ToString() + "x" + (screenshot_size_multiplier * Screen.height).ToString());
		GameObject.Find("txt_screenshot_size").GetComponent<Text>().text = screenshot_size_text;
	}


	/// <summary>
	/// Flips the flag and writes On or Off to both the regular and the iOS label so the two panels
	/// agree.
	/// </summary>
	public void screenshot_toggle_transparency()
	{
		screenshot_transparency_toggle = !(screenshot_transparency_toggle);
        if (screenshot_transparency_toggle)
        {
			GameObject.Find("lbl_transparency_switch").GetComponent<Text>().text = "On";
			GameObject.Find("lbl_transparency_switch_ios").GetComponent<Text>().text = "On";
        }else
        {
			GameObject.Find("lbl_transparency_switch").GetComponent<Text>().text = "Off";
			GameObject.Find("lbl_transparency_switch_ios").GetComponent<Text>().text = "Off";
        }
	}





	/// <summary>
	/// Update calls this every frame while save_screenshot_stage is nonzero; it forwards to the
	/// Android sequence.
	/// </summary>
	public void run_screenshot_sequence()
	{

		run_screenshot_sequence_android();
	}


	/// <summary>
	/// Acts only when save_screenshot_stage is 0, so taps while a capture is pending do nothing. It
	/// hides the iOS panel, marks a capture in progress, resets the fail timer and the edit scene,
	/// starts an end-of-frame capture coroutine with the current size multiplier, and sets a
	/// nonzero stage so Update keeps calling run_screenshot_sequence.
	/// </summary>
	public void start_save_screenshot_ios()
	{
		if (save_screenshot_stage == 0)
		{
			GameObject.Find("pnl_savescreenshot_ios").transform.localScale = Vector3.zero;

			taking_a_screenshot = true;
			screenshot_fail_timer = 0;

			cam_draw.initialize_editscene();

			// For a transparent image the background is switched, the platform is removed with -1,
			// the skybox is disabled and the camera clears only depth before the capture.
			if (screenshot_transparency_toggle)  //transparent background
			{
				cam_control.change_background(2);
				cam_control.set_platform(-1);

				UnityEngine.Camera.main.GetComponent<Skybox>().enabled = false;
				UnityEngine.Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.Depth;
				StartCoroutine (TakeScreenShotAtEndOfFrame_IOS(string.Empty, screenshot_size_multiplier));  //no getting container name means no folders sorting



				save_screenshot_stage = 20;
			}else{								//white background
				screenshot_filename = "hello";
				screenshot_source_save_path = string.Empty;
				// The non-transparent path resets the save path to empty and the search path to
				// the persistent data folder before capturing.
				screenshot_source_find_path  = Application.persistentDataPath + "/";

				save_screenshot_stage = tutorial_state_appearance_platform_height;


				StartCoroutine (TakeScreenShotAtEndOfFrame_ios_nontransparent(string.Empty, screenshot_size_multiplier));  //no getting container name means no folders sorting
	        }

		}
	}

}
