/*
 * Handles the play-scene controls for choosing a platform or water, opening the three skin panels
 * with purchase gating, and showing the adjust buttons for whatever is selected. Every show or
 * hide works by setting an object's localScale to one or zero, with the object looked up by name.
 * set_platform updates current_platform, current_platform_id and currently_selected_platform_type.
 * After a user click it calls user_selected_to_adjust(7), and it ends by passing current_platform
 * to cam_control. user_selected_to_adjust applies toggle rules to what_is_selected, hides the
 * shared controls, and re-shows the set for the new selection, partly through the activate_*
 * helpers. Those helpers read current_joint_type, so it must be set before they run.
 */
using UnityEngine;
using UnityEngine.UI;



// Graphical User Interface




public partial class A_Game_Loop : MonoBehaviour {

	/// <summary>
	/// Has two paths. A user click toggles the selection on or off, while a load call
	/// (user_clicked_this false) assigns the saved id and then corrects the invalid cases.
	/// </summary>
	public void set_platform(int button, bool user_clicked_this) {
       // Button -1 means none.

       current_platform = button;

		Debug.Log( "Uses Water: " + ModelCard.uses_water );
		if (user_clicked_this) {

			// Button 0 has two meanings. On a model that uses water it toggles water (type 1);
			// otherwise it is an ordinary platform with id 0.
			if ( button == 0 ) {

				if (ModelCard.uses_water) {

					// Water on turns it off and goes back to type 0; any other type turns water
					// on. current_platform_id is left untouched either way, so turning water on
					// from platform type 2 keeps the old id.
					if ( currently_selected_platform_type == 1 ) {
						cam_control.disable_water ();
						currently_selected_platform_type = 0;
						tutorial_state_update( tutorial_state_appearance_platform_water_deactivate, 0.0f, 0 );
					} else {
						Debug.Log("Selecting Water");
						cam_control.enable_water ();
						currently_selected_platform_type = 1;
						tutorial_state_update( tutorial_state_appearance_platform_water_activate, 0.0f, 0 );
					}

				} else {
					// Without water, a second click on button 0 while a platform is selected
					// clears it to -1. Any other state selects platform 0 as type 2.
					if (currently_selected_platform_type == 2) {
						current_platform = -1;
						current_platform_id = -1;
						currently_selected_platform_type = 0;
					} else {
						current_platform = 0;
						current_platform_id = 0;
						currently_selected_platform_type = 2;
					}
				}


			} else if (button == -1) {

				current_platform = -1;
				current_platform_id = -1;
				currently_selected_platform_type = 0;

			} else {

				// Any other button is a platform id. Clicking the id that is already selected
				// deselects it. Example: id 3 selected and button 3 clicked gives -1/-1/0, while
				// button 4 clicked switches to id 4.
				if (currently_selected_platform_type == 2) {

					if (current_platform_id == button) {
						current_platform = -1;
						current_platform_id = -1;
						currently_selected_platform_type = 0;
					} else {
						// Linking is turned on and its status refreshed before the new id is
						// stored, so a platform choice always starts with the model linked.
						link_model_to_platform_is_on = true;
						update_link_model_to_platform_status ();
						current_platform_id = button;
						currently_selected_platform_type = 2;
					}
				} else {
					
                    // Coming from no platform or from water also selects the platform as type 2
                    // with linking on. The water flag is not cleared here, and cam_control
                    // receives only the button number at the end.
                    link_model_to_platform_is_on = true;
					update_link_model_to_platform_status ();
                    current_platform_id = button;
					currently_selected_platform_type = 2;
				}
			}

		} else { // this is used to load the model info
			// Load path: the saved id is taken as is, and the checks below may overwrite it.
			current_platform_id = button;

            // On models with both platform options and water, a saved 0 is loaded as no platform
            // instead of water. If the model uses water but not platform options, the 0 stays as
            // current_platform and id 0, and the type is left unchanged.
            if ( ModelCard.uses_platform_options && ModelCard.uses_water && button == 0 ) { // there is an issue loading water.
                        current_platform = -1;
                        current_platform_id = -1;
                        currently_selected_platform_type = 0;
            }

            if (button == -1) {

				current_platform = -1;
				current_platform_id = -1;
				currently_selected_platform_type = 0;

			}  
                     
            
            // Positive saved ids select the platform directly as type 2. Unlike the click path,
            // the link flag is not changed here.
            if (button > 0) {

				current_platform = button;
				current_platform_id = button;
				currently_selected_platform_type = 2;
			}

        }

        Debug.Log("Current Platform ID: " + current_platform_id );

		// Only user clicks move the selection to the platform menu (7). Because
		// user_selected_to_adjust never deselects a repeated 7, the panel is refreshed and not
		// closed.
		if (user_clicked_this) {
            
			user_selected_to_adjust( 7 );
            
            // The tutorial counter advances on every platform click while the tutorial is at the
            // platform-select step.
            if (tutorial_is_on && tutorial_state == tutorial_state_appearance_platform_select ) {
				tutorial_int_progress++;
			}

		}
        // The camera gets current_platform, not the id. With water on this is 0, and after a
        // deselect it is -1.
        cam_control.set_platform( current_platform );
        Debug.Log("Current Platform Id:" + current_platform_id);
    }
    /// <summary>
    /// Toggles the first skin panel. Opening closes all background and skin panels first, then
    /// shows this one and sets its flag. Closing leaves the flag reset to
    /// deactivate_all_background_and_skin_panels, since this method does not clear it.
    /// </summary>
    public void user_hit_skin_option_1() {

		if (!skin_option_1_menu_is_open) {
			set_selection_info_message (ModelCard.skin_option_1_label_name + " Options", true, true);
			deactivate_all_background_and_skin_panels ();
			GameObject.Find ("pnl_skin_option_1").transform.localScale = new Vector3 (1, 1, 1);
			skin_option_1_menu_is_open = true;
		} else {
            deactivate_all_background_and_skin_panels();
        }

		// Counted on both opening and closing. Options 2 and 3 do not advance the tutorial.
		if (tutorial_is_on && tutorial_state == tutorial_state_appearance_skin) {
			tutorial_int_progress++;
		}
	}

	/// <summary>
	/// Same toggle as option 1 for the second panel, without any tutorial step.
	/// </summary>
	public void user_hit_skin_option_2() {

		if (!skin_option_2_menu_is_open) {
			set_selection_info_message (ModelCard.skin_option_2_label_name + " Options", true, true);
			deactivate_all_background_and_skin_panels ();
			GameObject.Find ("pnl_skin_option_2").transform.localScale = new Vector3 (1, 1, 1);
			skin_option_2_menu_is_open = true;
		} else {
            deactivate_all_background_and_skin_panels();
        }
	}

	/// <summary>
	/// Same toggle as option 1 for the third panel, without any tutorial step.
	/// </summary>
	public void user_hit_skin_option_3() {

		if (!skin_option_3_menu_is_open) {
			set_selection_info_message (ModelCard.skin_option_3_label_name + " Options", true, true);
			deactivate_all_background_and_skin_panels ();
			GameObject.Find ("pnl_skin_option_3").transform.localScale = new Vector3 (1, 1, 1);
			skin_option_3_menu_is_open = true;
		} else {
            deactivate_all_background_and_skin_panels();
        }
	}

	/// <summary>
	/// A skin is applied if skins are unlocked, if the index is below the free count, or in game
	/// state 24. Example: with number_of_free_skin_option_1 of 3, selections 0 to 2 apply and 3
	/// opens the purchase menu.
	/// </summary>
	public void set_skin_option_1(int selection) {

		if (ModelCard.in_app_purchase_skins_are_unlocked || ModelCard.number_of_free_skin_option_1 > selection || current_game_state == 24) {
			player.change_skin_option_1 (true, selection);
		} else {
			// A locked choice opens the purchase menu and collapses this panel so it does not sit
			// over the menu.
			open_in_app_purchase_menu();

			GameObject.Find ("pnl_skin_option_1").transform.localScale = Vector3.zero;
			skin_option_1_menu_is_open = false;

		}
	}

	/// <summary>
	/// Here the free limit is fixed at 1, so only selection 0 is free unless skins are unlocked or
	/// the game is in state 24.
	/// </summary>
	public void set_skin_option_2(int selection) {
		if (ModelCard.in_app_purchase_skins_are_unlocked || 1 > selection || current_game_state == 24) {
			player.change_skin_option_2 (true, selection);
		} else {
			open_in_app_purchase_menu ();
			GameObject.Find ("pnl_skin_option_2").transform.localScale = Vector3.zero;
			skin_option_2_menu_is_open = false;
		}
	}

	public void set_skin_option_3(int selection) {
		// Same rule as option 2: only selection 0 is free.
		if (ModelCard.in_app_purchase_skins_are_unlocked || 1 > selection || current_game_state == 24) {
			player.change_skin_option_3 (true, selection);
		} else {
			open_in_app_purchase_menu ();
			GameObject.Find ("pnl_skin_option_3").transform.localScale = Vector3.zero;
			skin_option_3_menu_is_open = false;
		}
	}

	public void user_hit_skin_option_upgrade() {
		
	}

	public void user_hit_skin_option_upgrade_menu() {
		open_in_app_purchase_menu ();
	}



	/// <summary>
	/// Selects what to adjust: 1 limb, 2 sun, 3 to 5 lights, 6 body, 7 platform, 0 nothing.
	/// Repeating the current value deselects it, except that 1 and 7 stay selected and 6 deselects
	/// only while adjust_type_switch is true. Example: with 3 selected, passing 3 gives 0. A value
	/// of -1 keeps the current selection and only redraws the controls.
	/// </summary>
	public void user_selected_to_adjust( int i ) {

        if ( i == what_is_selected ) {

            if ( i == 6 ) { // i == 6 is body. If the body button is clicked again, deselect.

                    if (adjust_type_switch) {
                        i = 0;
                        what_is_selected = 0;
                    }

            } else if ( i != 1 && i != 7 ) {
                i = 0;
                what_is_selected = 0;
            }

        } else if ( i != -1 ) {
            what_is_selected = i;
        }



        // The redraw is skipped while a model animation is running or the adjustable features menu
        // is on. what_is_selected has already changed, so the controls can show an older selection
        // until the next call.
        if (animating_model == 0  && !adjustable_features_menu_is_on ) {
            // Shared adjust controls are hidden first. Each selection branch below shows again
            // only what it needs.
            disable_all_button_info_graphics ();
            GameObject.Find ("btn_link_model_to_platform_on_off").transform.localScale = Vector3.zero;
            GameObject.Find ("img_link_body_to_platform").transform.localScale = Vector3.zero;
            GameObject.Find ("btn_Adjust_Selected").transform.localScale = Vector3.zero;

			// All four light gizmos are hidden, and a light branch later shows just its own.
			light_control_0.show (false);
			light_control_1.show (false);
			light_control_2.show (false);
			light_control_3.show (false);

			// With nothing selected, the top-level appearance buttons come back, but only those
			// the model card enables, along with background.
			if (what_is_selected == 0) {
				


				minimize_color_picker ();

				GameObject.Find ("btn_Rotate").transform.localScale = new Vector3( 0, 0, 0 );

				GameObject.Find ("btn_Limb_Roll").transform.localScale = new Vector3 (0, 0, 0);
				GameObject.Find ("btn_Lever_Switch").transform.localScale = new Vector3 (0, 0, 0);

				deactivate_all_light_buttons ();

				if ( ModelCard.uses_skin_option_1 ) {
					GameObject.Find ("btn_skin_option_1").transform.localScale = new Vector3 (1, 1, 1);
				}

				if ( ModelCard.uses_skin_option_2 ) {
					GameObject.Find ("btn_skin_option_2").transform.localScale = new Vector3 (1, 1, 1);
				}

				if ( ModelCard.uses_skin_option_3 ) {
					GameObject.Find ("btn_skin_option_3").transform.localScale = new Vector3 (1, 1, 1);
				}

				if ( ModelCard.uses_platform_options ) {
					GameObject.Find ("btn_platform").transform.localScale = new Vector3 (1, 1, 1);
					// The platform panel is collapsed, leaving only its button, until platform (7)
					// is selected.
					GameObject.Find ("pnl_platform").transform.localScale = Vector3.zero;
				}

				GameObject.Find ("btn_background").transform.localScale = new Vector3 (1, 1, 1);

                show_deselect( false );
				player.deselect ();


			} else {

				// For any selection, the skin, background and platform panels are hidden and their
				// open flags cleared, so no stale panel stays open behind the adjust controls.
				// Selection 7 shows the platform panel again further down.
				GameObject.Find ("btn_skin_option_1").transform.localScale = Vector3.zero;
				GameObject.Find ("pnl_skin_option_1").transform.localScale = Vector3.zero;
				skin_option_1_menu_is_open = false;

				GameObject.Find ("btn_skin_option_2").transform.localScale = Vector3.zero;
				GameObject.Find ("pnl_skin_option_2").transform.localScale = Vector3.zero;
				skin_option_2_menu_is_open = false;

				GameObject.Find ("btn_skin_option_3").transform.localScale = Vector3.zero;
				GameObject.Find ("pnl_skin_option_3").transform.localScale = Vector3.zero;
				skin_option_3_menu_is_open = false;

				skin_option_upgrade_is_open = false;

				GameObject.Find ("btn_background").transform.localScale = Vector3.zero;
				GameObject.Find ("pnl_background").transform.localScale = Vector3.zero;
				background_menu_is_open = false;

				GameObject.Find ("pnl_background_color_picker").transform.localScale = Vector3.zero;
				background_color_menu_is_open = false;

				GameObject.Find ("pnl_platform").transform.localScale = Vector3.zero;
				platform_menu_is_open = false;

				GameObject.Find ("btn_Rotate").transform.localScale = Vector3.zero;
				GameObject.Find ("btn_Lever_Switch").transform.localScale = Vector3.zero;
				GameObject.Find ("btn_Limb_Roll").transform.localScale = Vector3.zero;

				GameObject.Find ("img_lever_joint").transform.localScale = Vector3.zero;
				GameObject.Find ("img_distance_joint").transform.localScale = Vector3.zero;

				// A limb selection keeps the joint panel as it was. Any other selection closes it
				// and redraws it.
				if (what_is_selected != 1) {
					joint_menu_is_open = false;
					update_joint_panel ();
				}

			}
		

			if (what_is_selected == 1) {

				minimize_color_picker ();

				GameObject.Find ("btn_Adjust_Selected").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("lbl_Adjust_Selected").GetComponent<Text> ().text = player.limbName;

				adjust_type_switch = true;
				// The joint type comes from the selected limb's lever axis. Values 0 to 5 give 1,
				// -2 or -3 give 2, and anything else stays 0. Example: axis 3 gives 1, and axis -1
				// gives 0.
				current_joint_type = 0;

				if (ModelCard.body_part_lever_axis [player.selected_limb_index] >= 0 && ModelCard.body_part_lever_axis [player.selected_limb_index] <= 5) {
					
					current_joint_type = 1;

				} else if (ModelCard.body_part_lever_axis [player.selected_limb_index] == -2 || ModelCard.body_part_lever_axis [player.selected_limb_index] == -3) {

					current_joint_type = 2;

				}

				// Must run after current_joint_type is set, because it picks the buttons from that
				// value.
				activate_limb_adjust_buttons ();

				player.display_selected_limb ();
				deactivate_all_light_buttons ();

				show_deselect ( true );
			}

			// Selections 2 to 5 follow one pattern. Each sets the label, copies its
			// light_control's color into the swatch, highlights its btn_light_N, shows only its
			// gizmo and deselects any limb.
			if (what_is_selected == 2) {
                set_selection_info_message ("Selected: Sun", true, true);

                minimize_color_picker ();

				GameObject.Find ("btn_Adjust_Selected").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("img_adjust_angle").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("btn_Rotate").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("img_adjust_light_brightness").transform.localScale = new Vector3 (1, 1, 1);

				GameObject.Find ("lbl_Adjust_Selected").GetComponent<Text> ().text = "Sun";

				GameObject.Find ("lbl_color_change").GetComponent<Text> ().text = "Color";
				GameObject.Find ("spr_color_change").GetComponent<Image> ().color = light_control_0.get_color ();
				GameObject.Find ("btn_color_change").transform.localScale = new Vector3 (1, 1, 1);

				deactivate_all_light_buttons ();
				GameObject.Find ("btn_light_0").GetComponent<PlaySceneButtonCtrl> ().draw_button_state (true);
				GameObject.Find ("btn_background").transform.localScale = new Vector3 (1, 1, 1);

				light_control_0.show (true);
				player.deselect ();

				tutorial_state_update (12, 0, 0);

				show_deselect ( true );
			}

			if (what_is_selected == 3) {
				set_selection_info_message ("Selected: Light 1", true, true);

                minimize_color_picker ();

				GameObject.Find ("btn_Adjust_Selected").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("btn_Rotate").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("img_adjust_angle").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("img_adjust_light_brightness").transform.localScale = new Vector3 (1, 1, 1);

				GameObject.Find ("lbl_Adjust_Selected").GetComponent<Text> ().text = "Light 1";

				GameObject.Find ("lbl_color_change").GetComponent<Text> ().text = "Color";
				GameObject.Find ("spr_color_change").GetComponent<Image> ().color = light_control_1.get_color ();
				GameObject.Find ("btn_color_change").transform.localScale = new Vector3 (1, 1, 1);

				deactivate_all_light_buttons ();
				GameObject.Find ("btn_light_1").GetComponent<PlaySceneButtonCtrl> ().draw_button_state (true);
				GameObject.Find ("btn_background").transform.localScale = new Vector3 (1, 1, 1);

				light_control_1.show (true);
				player.deselect ();

				tutorial_state_update (12, 0, 0);

				show_deselect ( true );
			}

			if (what_is_selected == 4) {
				set_selection_info_message ("Selected: Light 2", true, true);

                minimize_color_picker ();

				GameObject.Find ("btn_Adjust_Selected").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("btn_Rotate").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("img_adjust_angle").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("img_adjust_light_brightness").transform.localScale = new Vector3 (1, 1, 1);


				GameObject.Find ("lbl_Adjust_Selected").GetComponent<Text> ().text = "Light 2";

				GameObject.Find ("lbl_color_change").GetComponent<Text> ().text = "Color";
				GameObject.Find ("spr_color_change").GetComponent<Image> ().color = light_control_2.get_color ();
				GameObject.Find ("btn_color_change").transform.localScale = new Vector3 (1, 1, 1);

				deactivate_all_light_buttons ();
				GameObject.Find ("btn_light_2").GetComponent<PlaySceneButtonCtrl> ().draw_button_state (true);
				GameObject.Find ("btn_background").transform.localScale = new Vector3 (1, 1, 1);

				light_control_2.show (true);
				player.deselect ();

				tutorial_state_update (12, 0, 0);

				show_deselect ( true );
			}

			if (what_is_selected == 5) {
				set_selection_info_message ("Selected: Light 3", true, true);

                minimize_color_picker ();

				GameObject.Find ("btn_Adjust_Selected").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("btn_Rotate").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("img_adjust_angle").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("img_adjust_light_brightness").transform.localScale = new Vector3 (1, 1, 1);


				GameObject.Find ("lbl_Adjust_Selected").GetComponent<Text> ().text = "Light 3";

				GameObject.Find ("lbl_color_change").GetComponent<Text> ().text = "Color";
				GameObject.Find ("spr_color_change").GetComponent<Image> ().color = light_control_3.get_color ();
				GameObject.Find ("btn_color_change").transform.localScale = new Vector3 (1, 1, 1);

				deactivate_all_light_buttons ();
				GameObject.Find ("btn_light_3").GetComponent<PlaySceneButtonCtrl> ().draw_button_state (true);
				GameObject.Find ("btn_background").transform.localScale = new Vector3 (1, 1, 1);

				light_control_3.show (true);
				player.deselect ();

				tutorial_state_update (12, 0, 0);

				show_deselect ( true );
			}

			// Shows the same controls as activate_body_adjust_buttons, plus the model button
			// highlight. It sets adjust_type_switch, which makes a second body click deselect.
			if (what_is_selected == 6) {
				set_selection_info_message ("Selected: Body", true, true);

				minimize_color_picker ();

				adjust_type_switch = true;

				GameObject.Find ("btn_Adjust_Selected").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("img_adjust_body").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("btn_Limb_Roll").transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("img_body_turn").transform.localScale = new Vector3 (1, 1, 1);
                GameObject.Find ("img_link_body_to_platform").transform.localScale = new Vector3 (1, 1, 1);

				GameObject.Find ("lbl_Adjust_Selected").GetComponent<Text> ().text = "Body";

				GameObject.Find ("btn_Lever_Switch").transform.localScale = new Vector3(1, 1, 1);
				GameObject.Find ("img_ball_joint").transform.localScale = new Vector3(1, 1, 1);

				deactivate_all_light_buttons ();
				GameObject.Find ("btn_ModelSelect").GetComponent<PlaySceneButtonCtrl> ().draw_button_state (true);

				player.deselect ();

				show_deselect ( true );


				tutorial_state_update (tutorial_state_appearance_body, 0, 0);
			}



			// The platform panel is shown, and what goes with it depends on
			// currently_selected_platform_type.
			if (what_is_selected == 7) { 



				minimize_color_picker ();

				deactivate_all_light_buttons ();
                
				adjust_type_switch = true;

				GameObject.Find ("pnl_platform").transform.localScale = new Vector3 (1, 1, 1);

				// With no platform or water active, the skin and background buttons stay available
				// inside the platform menu.
				if ( currently_selected_platform_type == 0 ) {


					GameObject.Find ("lbl_Adjust_Selected").GetComponent<Text> ().text = "Platform Options";
                    if (ModelCard.uses_skin_option_1)
                    {
                        GameObject.Find("btn_skin_option_1").transform.localScale = new Vector3(1, 1, 1);
                    }
                    if (ModelCard.uses_skin_option_2)
                    {
                        GameObject.Find("btn_skin_option_2").transform.localScale = new Vector3(1, 1, 1);
                    }
                    if (ModelCard.uses_skin_option_3)
                    {
                        GameObject.Find("btn_skin_option_3").transform.localScale = new Vector3(1, 1, 1);
                    }
                    GameObject.Find ("btn_background").transform.localScale = new Vector3 (1, 1, 1);

				} 

				// Water turns model linking off, while the platform case below turns it on.
				// Switching between them changes the link state.
				if (currently_selected_platform_type == 1) { // 1 == water

					set_selection_info_message ("Selected: Water", true, true);
					GameObject.Find ("btn_Adjust_Selected").transform.localScale = new Vector3 (1, 1, 1);
					GameObject.Find ("img_adjust_water").transform.localScale = new Vector3 (1, 1, 1);
					GameObject.Find ("lbl_Adjust_Selected").GetComponent<Text> ().text = "Water";
                    GameObject.Find("btn_link_model_to_platform_on_off").transform.localScale = new Vector3(1, 1, 1);
                    GameObject.Find ("btn_background").transform.localScale = new Vector3 (1, 1, 1);

					link_model_to_platform_is_on = false;
					update_link_model_to_platform_status ();
				}

				if (currently_selected_platform_type == 2) {

					// Platform mode shows the platform adjust set, including the link toggle and
					// the lever-switch button.
					activate_platform_adjust_buttons();

					set_selection_info_message ("Selected: Platform", true, true);
					minimize_color_picker ();

					link_model_to_platform_is_on = true;
					update_link_model_to_platform_status ();
				}

                // The platform button is shown and highlighted whatever the platform type is.
                GameObject.Find("btn_platform").transform.localScale = new Vector3(1, 1, 1);
                GameObject.Find ("btn_platform").GetComponent<PlaySceneButtonCtrl> ().draw_button_state (true);
				player.deselect ();

				show_deselect ( true );

				tutorial_state_update (tutorial_state_appearance_platform, 0, 0);
			}
		}
	}

	/// <summary>
	/// Hides the rotate, roll and lever-switch buttons, the link toggle and every hint image that
	/// the activate_* methods show. btn_Adjust_Selected is not hidden here.
	/// </summary>
	public void disable_all_button_info_graphics() {
        GameObject.Find("btn_Rotate").transform.localScale = Vector3.zero;
        GameObject.Find ("img_adjust_light_brightness").transform.localScale = Vector3.zero;
		GameObject.Find ("img_limb_spin").transform.localScale = Vector3.zero;
		GameObject.Find ("img_adjust_angle").transform.localScale = Vector3.zero;

		GameObject.Find ("img_adjust_distance").transform.localScale = Vector3.zero;
		GameObject.Find ("img_adjust_lever").transform.localScale = Vector3.zero;
		GameObject.Find ("img_adjust_body").transform.localScale = Vector3.zero;
		GameObject.Find ("img_adjust_platform").transform.localScale = Vector3.zero;
        GameObject.Find ("img_adjust_water").transform.localScale = Vector3.zero;

        GameObject.Find ("btn_Limb_Roll").transform.localScale = Vector3.zero;
        GameObject.Find ("img_body_turn").transform.localScale = Vector3.zero;
        GameObject.Find ("img_limb_roll").transform.localScale = Vector3.zero;
        GameObject.Find ("btn_link_model_to_platform_on_off").transform.localScale = Vector3.zero;
        GameObject.Find ("img_link_body_to_platform").transform.localScale = Vector3.zero;
        GameObject.Find ("btn_Lever_Switch").transform.localScale = Vector3.zero;
        GameObject.Find ("img_lever_joint").transform.localScale = Vector3.zero;
        GameObject.Find ("img_ball_joint").transform.localScale = Vector3.zero;
        GameObject.Find ("img_distance_joint").transform.localScale = Vector3.zero;
    }

    /// <summary>
    /// Shows the body adjust set with the ball-joint image on the lever switch. It matches the
    /// controls the body branch of user_selected_to_adjust shows.
    /// </summary>
    public void activate_body_adjust_buttons() {
        GameObject.Find ("btn_Adjust_Selected").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("img_adjust_body").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find ("btn_Limb_Roll").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find ("img_body_turn").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find ("img_link_body_to_platform").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find ("lbl_Adjust_Selected").GetComponent<Text> ().text = "Body";

        GameObject.Find ("btn_Lever_Switch").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find ("img_ball_joint").transform.localScale = new Vector3(1, 1, 1);
    }

    /// <summary>
    /// Shows the alternate body set: angle and spin, roll, and the distance-joint image. It hides
    /// nothing, so images already visible stay visible unless they were cleared before.
    /// </summary>
    public void activate_body_adjust_buttons_switch() {
        GameObject.Find("img_adjust_angle").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find ("btn_Rotate").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("img_limb_spin").transform.localScale = new Vector3(1, 1, 1);

        GameObject.Find("btn_Limb_Roll").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("img_limb_roll").transform.localScale = new Vector3(1, 1, 1);

        GameObject.Find ("btn_Lever_Switch").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("img_distance_joint").transform.localScale = new Vector3(1, 1, 1);

        set_selection_info_message ("Adjust Freely", true, true);
    }

    /// <summary>
    /// Reads current_joint_type. Lever (1) and distance (2) joints show their adjust image and a
    /// lever switch marked with the ball-joint image. Any other value shows the free rotate and
    /// roll controls.
    /// </summary>
    public void activate_limb_adjust_buttons() {
		if (current_joint_type == 1) {

			GameObject.Find ("img_adjust_lever").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("btn_Lever_Switch").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("img_ball_joint").transform.localScale = new Vector3 (1, 1, 1);
            set_selection_info_message("Lever Joint Active", true, true);

		} else if (current_joint_type == 2) {

			GameObject.Find ("img_adjust_distance").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("btn_Lever_Switch").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("img_ball_joint").transform.localScale = new Vector3 (1, 1, 1);
            set_selection_info_message("Distance Joint Active", true, true);

        } else {

            GameObject.Find ("img_adjust_angle").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find ("btn_Rotate").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find("img_limb_spin").transform.localScale = new Vector3(1, 1, 1);

            GameObject.Find("btn_Limb_Roll").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find("img_limb_roll").transform.localScale = new Vector3(1, 1, 1);
		}


	}

	/// <summary>
	/// Always shows rotate, spin and roll. For lever or distance joints it also shows the lever
	/// switch with that joint's image. A universal joint (0) gets no lever switch and only a
	/// message.
	/// </summary>
	public void activate_limb_adjust_buttons_switch() {

		GameObject.Find("img_adjust_angle").transform.localScale = new Vector3(1, 1, 1);
		GameObject.Find ("btn_Rotate").transform.localScale = new Vector3(1, 1, 1);
		GameObject.Find("img_limb_spin").transform.localScale = new Vector3(1, 1, 1);

		GameObject.Find("btn_Limb_Roll").transform.localScale = new Vector3(1, 1, 1);
		GameObject.Find("img_limb_roll").transform.localScale = new Vector3(1, 1, 1);

		if (current_joint_type == 1) { // 0 universal, 1 lever, 2 slider (like a straw)

			GameObject.Find ("btn_Lever_Switch").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("img_lever_joint").transform.localScale = new Vector3 (1, 1, 1);

		} else if (current_joint_type == 2) {
			
			GameObject.Find ("btn_Lever_Switch").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("img_distance_joint").transform.localScale = new Vector3 (1, 1, 1);

		} else {
            set_selection_info_message("Universal Joint Active", true, true);
		}


	}

    /// <summary>
    /// Shows the platform adjust set: label, platform image, a lever switch with the ball-joint
    /// image, the link toggle and the background button.
    /// </summary>
    public void activate_platform_adjust_buttons() {

        GameObject.Find ("btn_Adjust_Selected").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("img_adjust_platform").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find ("lbl_Adjust_Selected").GetComponent<Text> ().text = "Platform";

        GameObject.Find ("btn_Lever_Switch").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find ("img_ball_joint").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find ("btn_link_model_to_platform_on_off").transform.localScale = new Vector3 (1, 1, 1);
        GameObject.Find ("btn_background").transform.localScale = new Vector3 (1, 1, 1);
    }

}
