/*
 * Routes the play scene's UI input to the shared A_Game_Loop.persistant controller. Each instance
 * sits on one UI object: Start colours that object's Image, hides the screenshot panel and, if a
 * Button is present, attaches the one click handler whose name string matches the GameObject's
 * name, choosing normal or menu colouring along the way. Hold-style controls are handled in
 * OnPointerDown, which switches the game state on press and otherwise reports a generic button
 * hit. The Clicked_* methods mostly make one call into A_Game_Loop.persistant, a few adding
 * guards, localScale panel toggles or PlayerPrefs writes.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Implementing IPointerDownHandler makes the EventSystem call OnPointerDown when the pointer is
/// pressed on this object, separately from any Button.onClick listener, which fires on release.
/// </summary>
public class PlaySceneButtonCtrl : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// Starts false and is only read by IsSelected; nothing in this class writes it.
    /// </summary>
    private bool bSelected = false;
    /// <summary>
    /// Per-press flag, only used inside OnPointerDown: it records whether the press matched one of
    /// the hold-style control names, so that the generic Userhitabutton call can be skipped for
    /// those.
    /// </summary>
    private bool pointerdown = false;

	/// <summary>
	/// Decided by the name matching in Start and read once at the end of Start to choose the Image
	/// colour; any name that matches nothing keeps the default 0.
	/// </summary>
	int button_type;//0 = normal, 1 = menu

	// Use this for initialization
	void Start () {

        // Every instance starts in the normal colour; menu-type buttons have it replaced at the
        // end of Start, so this line must stay before that override.
        gameObject.GetComponent<Image>().color = ModelCard.button_normal_color;
		// May be null for objects that carry this component without a Button, such as hold-only
		// controls; for them only the colouring and panel hiding below happen.
		Button button = gameObject.GetComponent<Button> ();
		button_type = 0;
		// Runs in every instance's Start, so the screenshot panel starts hidden no matter which
		// button loads first. It needs an active object with this exact name in the scene. Panels
		// in this class are hidden by scaling to zero, which keeps them active and therefore
		// findable by GameObject.Find later.
		GameObject.Find("pnl_SaveScreenshot").transform.localScale = Vector3.zero;
        // Everything inside this block is listener wiring; without a Button the object still gets
        // colours and can receive OnPointerDown.
        if (button != null)
        {
			// Logs each wired button's name at startup, handy for checking that scene names match
			// the strings below.
			Debug.Log (button.name);

            // Matching uses button.name, which is the GameObject's name, compared as an exact
            // case-sensitive string. Renaming an object in the scene silently leaves it with no
            // handler and the normal colour.
            if (button.name == "btn_options")
			{
				button_type = 0;
                // The lambda just forwards to the handler method; Start runs once per component,
                // so each matched button gets its listener added once.
                button.onClick.AddListener(() => { Clicked_Options(); });
            }

            // The tutorial buttons do not assign button_type, so they keep the 0 set above and
            // stay normal-coloured.
            if (button.name == "btn_tutorial_next")
            {
				button.onClick.AddListener(() => { Clicked_Tutorial_Next(); });
            }

            if (button.name == "btn_tutorial_close")
            {
				button.onClick.AddListener(() => { Clicked_Tutorial_Close(); });
            }

            // The first five names are tested with independent ifs rather than else-if; as all
            // compared names differ, a button still matches at most one branch.
            if (button.name == "btn_Joint")
			{
				button_type = 0;
                button.onClick.AddListener(() => { ClickedShowJoints(); });
            }

            // Same pattern: the name chooses one forwarding handler and button_type 0 keeps the
            // normal colour.
            if (button.name == "btn_blue_joint")
			{
				button_type = 0;
                button.onClick.AddListener(() => { ClickedToggleBlueJoints(); });
            }

            // From here on the names form one if/else-if chain, so testing stops at the first
            // match.
            if (button.name == "btn_yellow_joint")
			{
				button_type = 0;
                button.onClick.AddListener(() => { ClickedToggleYellowJoints(); });
            }

            else if (button.name == "btn_grid")
			{
				button_type = 0;
                // The grid button calls SetGridEnable, which passes fixed arguments to
                // grid_button.
                button.onClick.AddListener(() => { SetGridEnable(); });
            }

            else if (button.name == "btn_Lever_Switch")
			{
				button_type = 0;
                // Flips between the two adjustment button sets; see Clicked_Lever_Switch for how
                // the current selection picks which set is shown.
                button.onClick.AddListener(() => { Clicked_Lever_Switch(); });
            }

            else if (button.name == "btn_link_model_to_platform_on_off")
			{
				button_type = 0;
                // Toggles whether the model is linked to the platform through the shared
                // controller.
                button.onClick.AddListener(() => { ClickedLinkModelToPlatform(); });
            }

			else if (button.name == "btn_SaveScreenshot")
			{
				button_type = 0;
                // Opens the screenshot panel subject to the licence checks in
                // Clicked_Save_Screenshot.
                button.onClick.AddListener(() => { Clicked_Save_Screenshot(); });
            }

            else if (button.name == "btn_confirm_screenshot")
			{
				// The screenshot panel buttons from here down to the rename buttons set
				// button_type 1, so they end up in the menu colour instead of the normal one.
				button_type = 1;
                button.onClick.AddListener(() => { Clicked_Confirm_Screenshot(); });
            }

            else if (button.name == "btn_confirm_screenshot_ios")
			{
				// The iOS variant shares the same handler as the plain confirm button; only the
				// object name differs.
				button_type = 1;
                button.onClick.AddListener(() => { Clicked_Confirm_Screenshot(); });
            }

            else if (button.name == "btn_cancel_screenshot")
			{
				button_type = 1;
                // Cancel goes back to the draw-mode button set, which is all
                // Clicked_Cancel_Screenshot does.
                button.onClick.AddListener(() => { Clicked_Cancel_Screenshot(); });
            }

            else if (button.name == "btn_cancel_screenshot_ios")
			{
				button_type = 1;
                button.onClick.AddListener(() => { Clicked_Cancel_Screenshot(); });
            }

            else if (button.name == "btn_screenshot_location_appfolder")
			{
				button_type = 1;
                // Location buttons pass a fixed index to update_screenshot_location: appfolder 0,
                // local 1, download 2, camera 3, gallery 4, mydocuments 5, mypictures 6.
                button.onClick.AddListener(() => { Clicked_Screenshot_Location(0); });
            }

            else if (button.name == "btn_screenshot_location_local")
			{
				button_type = 1;
                button.onClick.AddListener(() => { Clicked_Screenshot_Location(1); });
            }

            else if (button.name == "btn_screenshot_location_download")
			{
				button_type = 1;
                button.onClick.AddListener(() => { Clicked_Screenshot_Location(2); });
            }

            else if (button.name == "btn_screenshot_location_camera")
			{
				button_type = 1;
                button.onClick.AddListener(() => { Clicked_Screenshot_Location(3); });
            }

            else if (button.name == "btn_screenshot_location_gallery")
			{
				button_type = 1;
                button.onClick.AddListener(() => { Clicked_Screenshot_Location(4); });
            }

			else if (button.name == "btn_screenshot_location_mydocuments")
			{
				button_type = 1;
				button.onClick.AddListener(() => { Clicked_Screenshot_Location(5); });
			}

			else if (button.name == "btn_screenshot_location_mypictures")
			{
				button_type = 1;
				button.onClick.AddListener(() => { Clicked_Screenshot_Location(6); });
			}

            else if (button.name == "btn_moresize_screenshot")
			{
				button_type = 1;
                // Size buttons differ only in the step they pass: this one +1, the less-size
                // button -1.
                button.onClick.AddListener(() => { Clicked_Moresize(); });
            }

            else if (button.name == "btn_lesssize_screenshot")
			{
				button_type = 1;
                button.onClick.AddListener(() => { Clicked_Lesssize(); });
            }

            else if (button.name == "btn_transparency_toggle")
			{
				button_type = 1;
                // Both transparency buttons, plain and iOS, toggle the same screenshot
                // transparency setting.
                button.onClick.AddListener(() => { Clicked_Toggle_Transparency(); });
            }

            else if (button.name == "btn_transparency_toggle_ios")
			{
				button_type = 1;
                button.onClick.AddListener(() => { Clicked_Toggle_Transparency(); });
            }

            else if (button.name == "btn_rename_back")
			{
				button_type = 1;
                // Back and cancel in the rename panel share one handler that returns the user to
                // the screenshot panel.
                button.onClick.AddListener(() => { Clicked_Rename_Cancel(); });
            }

            else if (button.name == "btn_rename_cancel")
			{
				button_type = 1;
                button.onClick.AddListener(() => { Clicked_Rename_Cancel(); });
            }

            else if (button.name == "btn_rename_overwrite")
			{
				button_type = 1;
                // Overwrite goes ahead with saving the screenshot and closes the rename panel.
                button.onClick.AddListener(() => { Clicked_Rename_Overwrite(); });
            }

            else if (button.name == "btn_Deselect")
			{
				button_type = 0;
                // From here the play-mode buttons return to button_type 0 and keep the normal
                // colour.
                button.onClick.AddListener(() => { Clicked_Deselect(); });
            }

			else if (button.name == "btn_animation")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Animation(); });
			}

			else if (button.name == "btn_adjustable_features")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Adjustable_Features(); });
			}

			else if (button.name == "btn_reset_all_adjf")
			{
				button_type = 0;
				// Resets every adjustable feature through the controller without the
				// uses_adjustable_features check that Clicked_Adjustable_Features applies.
				button.onClick.AddListener(() => { Clicked_Reset_All_Adjustable_Features(); });
			}

            else if (button.name == "btn_animation_cancel")
			{
				button_type = 0;
				// The animation transport buttons below each forward to one animation method on
				// the controller, logging their own name first.
				button.onClick.AddListener(() => { Clicked_Animation_Cancel(); });
			}

            else if (button.name == "btn_animation_previous")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Animation_Previous(); });
			}

            else if (button.name == "btn_animation_next")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Animation_Next(); });
			}

            else if (button.name == "btn_animation_loop")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Animation_Loop(); });
			}

            else if (button.name == "btn_animation_playpause")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Animation_PlayPause(); });
			}

			else if (button.name == "btn_draw_edit")
			{
				button_type = 0;
				// Passes true to user_hit_draw_edit_button through ToggleDrawEdit.
				button.onClick.AddListener(() => { ToggleDrawEdit(); });
			}

            else if (button.name == "btn_light_0")
			{
				button_type = 0;
                // Light buttons map to selection codes offset by two: btn_light_0 sends 2,
                // btn_light_1 sends 3, up to btn_light_3 sending 5.
                button.onClick.AddListener(() => { Clicked_LightSelect(2); });
            }

            else if (button.name == "btn_light_1")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_LightSelect(3); });
            }

            else if (button.name == "btn_light_2")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_LightSelect(4); });
            }

            else if (button.name == "btn_light_3")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_LightSelect(5); });
            }

            else if (button.name == "btn_ModelSelect")
			{
				button_type = 0;
                // The model select button uses the same selection handler with code 6, right after
                // the light codes 2 to 5.
                button.onClick.AddListener(() => { Clicked_LightSelect(6); });
            }

            else if (button.name == "btn_platform")
			{
				button_type = 0;
                // Forwards to user_hit_platform_button; it does not go through
                // Clicked_LightSelect.
                button.onClick.AddListener(() => { Clicked_platform_button(); });
            }

            else if (button.name == "btn_color_change")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_ColorChange(); });
            }

            else if (button.name == "btn_color_previous")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_ColorPrevious(); });
            }

            else if (button.name == "btn_background")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background(); });
            }

            else if (button.name == "btn_background_color")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_color(); });
            }

            else if (button.name == "btn_background_color_0")
			{
				button_type = 0;
                // Background codes come in bands: plain colours 0 to 2, skyboxes 10 to 19 and
                // sprites 20 to 29, all passed to one select handler.
                button.onClick.AddListener(() => { Clicked_background_select(0); });
            }

            else if (button.name == "btn_background_color_1")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(1); });
            }

            else if (button.name == "btn_background_color_2")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(2); });
            }


			else if (button.name == "btn_background_skybox_0")
			{
				button_type = 0;
                // Skybox buttons send 10 plus their suffix, so btn_background_skybox_4 sends 14
                // and btn_background_skybox_9 sends 19.
                button.onClick.AddListener(() => { Clicked_background_select(10); });
            }

            else if (button.name == "btn_background_skybox_1")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(11); });
            }

            else if (button.name == "btn_background_skybox_2")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(12); });
            }

            else if (button.name == "btn_background_skybox_3")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(13); });
            }

            else if (button.name == "btn_background_skybox_4")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(14); });
            }

            else if (button.name == "btn_background_skybox_5")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(15); });
            }

            else if (button.name == "btn_background_skybox_6")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(16); });
            }

            else if (button.name == "btn_background_skybox_7")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(17); });
            }

            else if (button.name == "btn_background_skybox_8")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(18); });
            }

            else if (button.name == "btn_background_skybox_9")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(19); });
            }

            else if (button.name == "btn_background_sprite_0")
			{
				button_type = 0;
                // Sprite buttons send 20 plus their suffix, so btn_background_sprite_3 sends 23.
                button.onClick.AddListener(() => { Clicked_background_select(20); });
            }

            else if (button.name == "btn_background_sprite_1")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(21); });
            }

            else if (button.name == "btn_background_sprite_2")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(22); });
            }

            else if (button.name == "btn_background_sprite_3")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(23); });
            }

            else if (button.name == "btn_background_sprite_4")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(24); });
            }

            else if (button.name == "btn_background_sprite_5")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(25); });
            }

            else if (button.name == "btn_background_sprite_6")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(26); });
            }

            else if (button.name == "btn_background_sprite_7")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(27); });
            }

            else if (button.name == "btn_background_sprite_8")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(28); });
            }

            else if (button.name == "btn_background_sprite_9")
			{
				button_type = 0;
                button.onClick.AddListener(() => { Clicked_background_select(29); });
            }

            else if (button.name == "btn_background_color_revert")
			{
				button_type = 0;
                // Revert goes to its own controller method rather than to the select handler.
                button.onClick.AddListener(() => { Clicked_background_color_revert(); });
            }

			else if (button.name == "btn_skin_option_1")
			{
				button_type = 0;
				// The three skin option buttons each open their own option through separate
				// controller calls.
				button.onClick.AddListener(() => { Clicked_Skin_Option_1(); });
			}

			else if (button.name == "btn_skin_option_2")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2(); });
			}

			else if (button.name == "btn_skin_option_3")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3(); });
			}

			else if (button.name == "btn_skin_option_1_select_0")
			{
				button_type = 0;
				// Each of the three skin options has sixteen selection buttons whose name suffix,
				// 0 to 15, is passed unchanged as the selection index.
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(0); });
			}

			else if (button.name == "btn_skin_option_1_select_1")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(1); });
			}

			else if (button.name == "btn_skin_option_1_select_2")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(2); });
			}

			else if (button.name == "btn_skin_option_1_select_3")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(3); });
			}

			else if (button.name == "btn_skin_option_1_select_4")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(4); });
			}

			else if (button.name == "btn_skin_option_1_select_5")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(5); });
			}

			else if (button.name == "btn_skin_option_1_select_6")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(6); });
			}

			else if (button.name == "btn_skin_option_1_select_7")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(7); });
			}

			else if (button.name == "btn_skin_option_1_select_8")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(8); });
			}

			else if (button.name == "btn_skin_option_1_select_9")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(9); });
			}

			else if (button.name == "btn_skin_option_1_select_10")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(10); });
			}

			else if (button.name == "btn_skin_option_1_select_11")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(11); });
			}

			else if (button.name == "btn_skin_option_1_select_12")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(12); });
			}

			else if (button.name == "btn_skin_option_1_select_13")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(13); });
			}

			else if (button.name == "btn_skin_option_1_select_14")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(14); });
			}

			else if (button.name == "btn_skin_option_1_select_15")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_1_Selection(15); });
			}

			else if (button.name == "btn_skin_option_2_select_0")
			{
				button_type = 0;
				// Option 2 selections follow the same suffix to index rule, 0 to 15, sent to
				// set_skin_option_2.
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(0); });
			}

			else if (button.name == "btn_skin_option_2_select_1")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(1); });
			}

			else if (button.name == "btn_skin_option_2_select_2")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(2); });
			}

			else if (button.name == "btn_skin_option_2_select_3")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(3); });
			}

			else if (button.name == "btn_skin_option_2_select_4")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(4); });
			}

			else if (button.name == "btn_skin_option_2_select_5")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(5); });
			}

			else if (button.name == "btn_skin_option_2_select_6")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(6); });
			}

			else if (button.name == "btn_skin_option_2_select_7")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(7); });
			}

			else if (button.name == "btn_skin_option_2_select_8")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(8); });
			}

			else if (button.name == "btn_skin_option_2_select_9")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(9); });
			}

			else if (button.name == "btn_skin_option_2_select_10")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(10); });
			}

			else if (button.name == "btn_skin_option_2_select_11")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(11); });
			}

			else if (button.name == "btn_skin_option_2_select_12")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(12); });
			}

			else if (button.name == "btn_skin_option_2_select_13")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(13); });
			}

			else if (button.name == "btn_skin_option_2_select_14")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(14); });
			}

			else if (button.name == "btn_skin_option_2_select_15")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_2_Selection(15); });
			}

			else if (button.name == "btn_skin_option_3_select_0")
			{
				button_type = 0;
				// Option 3 selections follow the same rule, sent to set_skin_option_3.
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(0); });
			}

			else if (button.name == "btn_skin_option_3_select_1")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(1); });
			}

			else if (button.name == "btn_skin_option_3_select_2")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(2); });
			}

			else if (button.name == "btn_skin_option_3_select_3")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(3); });
			}

			else if (button.name == "btn_skin_option_3_select_4")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(4); });
			}

			else if (button.name == "btn_skin_option_3_select_5")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(5); });
			}

			else if (button.name == "btn_skin_option_3_select_6")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(6); });
			}

			else if (button.name == "btn_skin_option_3_select_7")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(7); });
			}

			else if (button.name == "btn_skin_option_3_select_8")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(8); });
			}

			else if (button.name == "btn_skin_option_3_select_9")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(9); });
			}

			else if (button.name == "btn_skin_option_3_select_10")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(10); });
			}

			else if (button.name == "btn_skin_option_3_select_11")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(11); });
			}

			else if (button.name == "btn_skin_option_3_select_12")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(12); });
			}

			else if (button.name == "btn_skin_option_3_select_13")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(13); });
			}

			else if (button.name == "btn_skin_option_3_select_14")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(14); });
			}

			else if (button.name == "btn_skin_option_3_select_15")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_3_Selection(15); });
			}

			else if (button.name == "btn_upgrade")
			{
				button_type = 0;
				// The general upgrade button and the animation upgrade button share
				// Clicked_upgrade, which opens the in-app purchase menu.
				button.onClick.AddListener(() => { Clicked_upgrade(); });
			}

			else if (button.name == "btn_animation_upgrade")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_upgrade(); });
			}

			else if (button.name == "btn_skin_option_upgrade")
			{
				button_type = 0;
				// The skin upgrade buttons use their own controller methods instead of
				// Clicked_upgrade.
				button.onClick.AddListener(() => { Clicked_Skin_Option_Upgrade(); });
			}

			else if (button.name == "btn_skin_option_upgrade_menu")
			{
				button_type = 0;
				button.onClick.AddListener(() => { Clicked_Skin_Option_Upgrade_Menu(); });
			}

		}


		// Must come after the name matching, since button_type is only known then; it replaces the
		// normal colour set at the top of Start.
		if (button_type == 1)
		{
			GetComponent<Image> ().color = ModelCard.button_menu_color;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Runs on press, before any onClick, which the UI Button raises on release. Hold-style
    /// controls are recognised here by GameObject name and switch the game state immediately; every
    /// other press is reported as a generic button hit.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        //OnPointerDown called at start of player click
        pointerdown = false;

        // Logs every press, including presses on buttons that also get an onClick handler from
        // Start.
        Debug.Log(gameObject.name + " Was Clicked.");

        // Each name below selects its own A_Game_Loop state constant and marks the press as a
        // hold-style control; the ifs are independent, but an object has one name, so at most one
        // matches.
        if (gameObject.name == "btn_Rotate")
        {
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ROTATING_JOINT);

            pointerdown = true;

        }
        if (gameObject.name == "btn_Limb_Roll")
        {
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_LIMB_ROLL);

            pointerdown = true;

        }

        if (gameObject.name == "btn_CameraRotate")
        {
            // Camera controls each enter a different camera state: rotate, FOV, pan, spin and
            // distance.
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_ROTATE);
            pointerdown = true;
        }

        if (gameObject.name == "btn_Adjust_Selected")
        {
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_SELECTED);
            pointerdown = true;
        }
        if (gameObject.name == "btn_CameraFOV")
        {
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_FOV);
            pointerdown = true;
        }

        if (gameObject.name == "btn_Camera_Pan")
        {
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_PAN);
            pointerdown = true;
        }

        if (gameObject.name == "btn_CameraSpin")
        {
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_SPIN);
            pointerdown = true;
        }

        if (gameObject.name == "btn_CameraDistance")
        {
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_DISTANCE);
            pointerdown = true;
        }

		// The animation speed control goes through the same press-time state switch as the camera
		// controls.
		if (gameObject.name == "btn_animation_speedcontrol")
		{
			A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_SPEED_CONTROL);
			pointerdown = true;
		}

		// For buttons that also have an onClick handler, this call runs on press, before their
		// handler runs on release.
		if (!pointerdown)
		{
			A_Game_Loop.persistant.Userhitabutton (true);
		}
    }


	/// <summary>
	/// If an animation is running, it is paused before the options panel opens; the panel is then
	/// activated and the game state set to 20.
	/// </summary>
	public void Clicked_Options(){
		if (A_Game_Loop.persistant.animation_is_playing) {
			A_Game_Loop.persistant.pause_animation_for_menus ();
		}
		A_Game_Loop.persistant.activate_options_panel ();
		A_Game_Loop.persistant.ChangeCurrentGameState (20);

	}
	/// <summary>
	/// Delegates the step forward to tutorial_mission_success on the controller.
	/// </summary>
	public void Clicked_Tutorial_Next(){
		//if tutorial is on then iterate mission state and next mission;
		A_Game_Loop.persistant.tutorial_mission_success();
	}
	/// <summary>
	/// Closing the tutorial advances progress only if the current step is finished, then turns the
	/// tutorial off and saves that in PlayerPrefs. The progress check must come before
	/// tutorial_is_on is cleared, or it would never pass.
	/// </summary>
	public void Clicked_Tutorial_Close(){
		if (A_Game_Loop.persistant.tutorial_is_on) {
			if (A_Game_Loop.persistant.tutorial_state == A_Game_Loop.tutorial_state_finished) {
				// Example: with tutorial_int_progress at 3 and the state finished, closing makes
				// it 4 and sets the state back to begin, so the next session resumes at step 4.
				A_Game_Loop.persistant.tutorial_int_progress += 1;
				A_Game_Loop.persistant.tutorial_state = A_Game_Loop.tutorial_state_begin;
			}
		}
		A_Game_Loop.persistant.tutorial_is_on = false;

		// Stored as 0 in PlayerPrefs under the key tutorial_is_on; Save writes it to storage at
		// once rather than waiting for the application to quit.
		PlayerPrefs.SetInt ("tutorial_is_on", 0); //turn off tutorial
		PlayerPrefs.Save ();

		// Hidden by scaling to zero, so the panel stays active and can still be found by name.
		GameObject.Find ("pnl_tutorial").transform.localScale = Vector3.zero;

	}

	/// <summary>
	/// Forwards to clicked_animation on the controller.
	/// </summary>
	public void Clicked_Animation(){
		A_Game_Loop.persistant.clicked_animation ();
	}
	/// <summary>
	/// Only reaches the controller when ModelCard.uses_adjustable_features is true; otherwise the
	/// click does nothing.
	/// </summary>
	public void Clicked_Adjustable_Features(){
		if(ModelCard.uses_adjustable_features){
		A_Game_Loop.persistant.clicked_adjustable_features ();
		}
	}
	public void Clicked_Reset_All_Adjustable_Features(){
		A_Game_Loop.persistant.clicked_reset_all_adjustable_features ();
	}
	/// <summary>
	/// Forwards to clicked_animation_cancel on the controller.
	/// </summary>
	public void Clicked_Animation_Cancel(){
		A_Game_Loop.persistant.clicked_animation_cancel ();
	}
	/// <summary>
	/// Each animation transport handler logs its name and then makes one matching call on the
	/// controller.
	/// </summary>
	public void Clicked_Animation_PlayPause(){
		Debug.Log ("Clicked_Animation_PlayPause");
		A_Game_Loop.persistant.user_clicked_animation_playpause ();
	}
	public void Clicked_Animation_Previous(){
		Debug.Log ("Clicked_Animation_Previous");
		A_Game_Loop.persistant.user_clicked_animation_previous ();
	}
	public void Clicked_Animation_Next(){
		Debug.Log ("Clicked_Animation_Next");
		A_Game_Loop.persistant.user_clicked_animation_next ();
	}
	public void Clicked_Animation_Loop(){
		Debug.Log ("Clicked_Animation_Loop");
		A_Game_Loop.persistant.user_clicked_animation_loop ();
	}
	/// <summary>
	/// Hides all buttons, shows the save name panel at full scale and enters state 12; not attached
	/// to any name in Start.
	/// </summary>
	public void Clicked_Save(){
		A_Game_Loop.persistant.deactivate_all_buttons ();
		GameObject.Find ("pnl_save_Name").transform.localScale = new Vector3 (1, 1, 1); 
		A_Game_Loop.persistant.ChangeCurrentGameState (12);//12 is enter save state
	}
	/// <summary>
	/// Passes the pick code on to user_selected_to_adjust for every value; code 7 additionally sets
	/// a Platform Options info message first, with both flags true.
	/// </summary>
	public void Clicked_LightSelect(int pick){
		//use button to select light, or the platform
		if (pick == 7) {
			//if it's the platform the user clicked on then setup the info message for that
			A_Game_Loop.persistant.set_selection_info_message("Platform Options",true,true);
		}
		A_Game_Loop.persistant.user_selected_to_adjust (pick);
	}
	/// <summary>
	/// Forwards to user_clicked_color_change on the controller.
	/// </summary>
	public void Clicked_ColorChange(){
		A_Game_Loop.persistant.user_clicked_color_change ();
	}
	/// <summary>
	/// Minimises the colour picker first, then switches back to the previous colour; both calls go
	/// to the controller in that order.
	/// </summary>
	public void Clicked_ColorPrevious(){
		A_Game_Loop.persistant.minimize_color_picker ();
		A_Game_Loop.persistant.switch_to_previous_color ();
	}

	/// <summary>
	/// Only a trial that is active on a copy without the full version is blocked. Full version:
	/// panel opens; active trial: a message is shown instead; neither: panel opens. The full
	/// version check runs first, so it wins over an active trial flag.
	/// </summary>
	public void Clicked_Save_Screenshot(){
        if (ModelCard.user_bought_full_version)
        {
            A_Game_Loop.persistant.initialize_screenshot_panel();

        }
        else if (ModelCard.user_activated_trial)
        {
            A_Game_Loop.persistant.set_selection_info_message("Cannot export while trial is active.", true, true);
        }
		else
		{
			A_Game_Loop.persistant.initialize_screenshot_panel();
		}
	}

	/// <summary>
	/// Forwards to refresh_android_gallery; not attached to any name in Start.
	/// </summary>
	public void Refresh_Gallery(){
		A_Game_Loop.persistant.refresh_android_gallery ();
	}

	/// <summary>
	/// Confirm hands over to the controller's existence check rather than saving directly.
	/// </summary>
	public void Clicked_Confirm_Screenshot(){
		A_Game_Loop.persistant.check_screenshot_file_exists();	//this launches save screenshot (rename_file panel as condition)
	}
	/// <summary>
	/// Cancel only restores the draw-mode buttons through the controller.
	/// </summary>
	public void Clicked_Cancel_Screenshot(){
		A_Game_Loop.persistant.activate_draw_mode_buttons ();
	}

	/// <summary>
	/// Starts the save before hiding the rename panel; pnl_rename_file must be active and present
	/// for Find to locate it.
	/// </summary>
	public void Clicked_Rename_Overwrite(){
		A_Game_Loop.persistant.start_save_screenshot();
		GameObject.Find ("pnl_rename_file").transform.localScale = Vector3.zero; 
	}
	/// <summary>
	/// Restores the screenshot panel to full scale and hides the rename panel, returning the user
	/// to the screenshot panel.
	/// </summary>
	public void Clicked_Rename_Cancel(){
		GameObject.Find ("pnl_SaveScreenshot").transform.localScale = new Vector3 (1,1,1);
		GameObject.Find ("pnl_rename_file").transform.localScale = Vector3.zero; 
	}

    /// <summary>
    /// The index comes from the fixed mapping in Start (0 to 6) and is passed through unchanged.
    /// </summary>
    public void Clicked_Screenshot_Location(int button)
    {
        A_Game_Loop.persistant.update_screenshot_location(button);

    }
	/// <summary>
	/// Forwards to user_hit_background_button on the controller.
	/// </summary>
	public void Clicked_background(){
		A_Game_Loop.persistant.user_hit_background_button ();
	}
	/// <summary>
	/// Passes fixed arguments true and 0 to the controller's background colour method.
	/// </summary>
	public void Clicked_background_color(){
		A_Game_Loop.persistant.user_hit_background_color_button (true, 0);
	}
	public void Clicked_background_color_revert(){
		A_Game_Loop.persistant.user_hit_background_color_revert_button ();
	}
	/// <summary>
	/// Receives the banded code from Start (0 to 2, 10 to 19 or 20 to 29) and forwards it
	/// unchanged.
	/// </summary>
	public void Clicked_background_select(int value){
		A_Game_Loop.persistant.user_hit_background_select_button (value);
	}
	public void Clicked_platform_button(){
		A_Game_Loop.persistant.user_hit_platform_button (); 
	}
	/// <summary>
	/// Shared by btn_upgrade and btn_animation_upgrade.
	/// </summary>
	public void Clicked_upgrade(){
		A_Game_Loop.persistant.open_in_app_purchase_menu ();
	}
	/// <summary>
	/// Each skin option handler makes a single matching call on the controller.
	/// </summary>
	public void Clicked_Skin_Option_1(){
		A_Game_Loop.persistant.user_hit_skin_option_1();
	}
	public void Clicked_Skin_Option_2(){
		A_Game_Loop.persistant.user_hit_skin_option_2();
	}
	public void Clicked_Skin_Option_3(){
		A_Game_Loop.persistant.user_hit_skin_option_3();
	}

	/// <summary>
	/// Selection index 0 to 15, taken from the button name suffix in Start.
	/// </summary>
	public void Clicked_Skin_Option_1_Selection(int selection){
		A_Game_Loop.persistant.set_skin_option_1(selection);
	}

	public void Clicked_Skin_Option_2_Selection(int selection){
		A_Game_Loop.persistant.set_skin_option_2(selection);
	}

	public void Clicked_Skin_Option_3_Selection(int selection){
		A_Game_Loop.persistant.set_skin_option_3(selection);

	}

	/// <summary>
	/// Forwards to user_hit_skin_option_upgrade on the controller.
	/// </summary>
	public void Clicked_Skin_Option_Upgrade()
	{
		A_Game_Loop.persistant.user_hit_skin_option_upgrade();
	}

	/// <summary>
	/// Forwards to user_hit_skin_option_upgrade_menu on the controller.
	/// </summary>
	public void Clicked_Skin_Option_Upgrade_Menu()
	{
		A_Game_Loop.persistant.user_hit_skin_option_upgrade_menu();
	}



    /// <summary>
    /// Returns from a menu to whichever mode animating_model indicates: draw or edit mode
    /// (adjusting-model state) or animation mode (state 2). Not attached to any name in Start.
    /// </summary>
    public void Clicked_BackMenu_Cancel()
    {
        if (A_Game_Loop.persistant.animating_model == 0) //0 means draw mode here
        {
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_MODEL);//1 is for back enter picture menu state
			// Within draw mode, model_edit_mode chooses between the edit and draw button sets.
			if (A_Game_Loop.persistant.model_edit_mode) {
				A_Game_Loop.persistant.activate_edit_mode_buttons ();
			} else {
				A_Game_Loop.persistant.activate_draw_mode_buttons ();
			}
        }
        else
        {
			// In this branch the animation buttons are activated before the state change, the
			// reverse of the draw-mode branch.
			A_Game_Loop.persistant.activate_animation_buttons (); //in this case it's time to animate
            A_Game_Loop.persistant.ChangeCurrentGameState(2);//2 is for back animation menu state
        }
    }

    /// <summary>
    /// Sends a step of +1 to screenshot_size_adjust.
    /// </summary>
    public void Clicked_Moresize()
    {
        A_Game_Loop.persistant.screenshot_size_adjust(1);//1 is increase
    }

    /// <summary>
    /// Sends a step of -1 to screenshot_size_adjust.
    /// </summary>
    public void Clicked_Lesssize()
    {
        A_Game_Loop.persistant.screenshot_size_adjust(-1);//-1 is decrease
    }
    /// <summary>
    /// Forwards to screenshot_toggle_transparency on the controller.
    /// </summary>
    public void Clicked_Toggle_Transparency()
    {
        A_Game_Loop.persistant.screenshot_toggle_transparency();
    }
    /// <summary>
    /// Forwards to deselect on the controller.
    /// </summary>
    public void Clicked_Deselect()
    {
        A_Game_Loop.persistant.deselect();
    }
    /// <summary>
    /// Called from outside this class to show this button as highlighted (true) or normal (false);
    /// only the Image colour changes.
    /// </summary>
    public void draw_button_state(bool i){
        if (i)
        {
            GetComponent<Image>().color = ModelCard.button_highlighted_color;
        }
        else
        {
            GetComponent<Image>().color = ModelCard.button_normal_color;
        }
    }
    /// <summary>
    /// Only recolours the Image with the disabled colour; the Button's interactable state and its
    /// listeners are left as they are.
    /// </summary>
    public void disable()
    {
        GetComponent<Image>().color = ModelCard.button_disabled_color;

    }

    /// <summary>
    /// Reports the bSelected field.
    /// </summary>
    public bool IsSelected()
    {
        return bSelected;
    }

    /// <summary>
    /// Flips adjust_type_switch and clears the info graphics, then shows the button set for the
    /// current selection: code 1 limbs, 6 body, 7 platform. For these three codes, true shows the
    /// plain set and false the _switch set; any other code only gets the flip and clearing.
    /// </summary>
    public void Clicked_Lever_Switch()
    {
		

        // The flip comes first, so the sets below are chosen by the new value: a switch going from
        // false to true with selection 6 calls activate_body_adjust_buttons.
        A_Game_Loop.persistant.adjust_type_switch = !A_Game_Loop.persistant.adjust_type_switch;
		A_Game_Loop.persistant.disable_all_button_info_graphics ();
        if(A_Game_Loop.persistant.what_is_selected == 1)
        {
            if (A_Game_Loop.persistant.adjust_type_switch)
            {
                A_Game_Loop.persistant.activate_limb_adjust_buttons();

            }
            else
            {
                A_Game_Loop.persistant.activate_limb_adjust_buttons_switch();

            }
        }
        if (A_Game_Loop.persistant.what_is_selected == 6)
        {
            if (A_Game_Loop.persistant.adjust_type_switch)
            {
                A_Game_Loop.persistant.activate_body_adjust_buttons();

            }
            else
            {
                A_Game_Loop.persistant.activate_body_adjust_buttons_switch();

            }
        }
        if (A_Game_Loop.persistant.what_is_selected == 7)
        {
            if (A_Game_Loop.persistant.adjust_type_switch)
            {
                A_Game_Loop.persistant.activate_platform_adjust_buttons();

            }
            else
            {
                A_Game_Loop.persistant.activate_platform_adjust_buttons_switch();

            }
        }
		// All four tutorial updates run on every lever press, whatever is selected, each with a
		// different first argument and zeros after it.
		A_Game_Loop.persistant.tutorial_state_update (31, 0, 0);
		A_Game_Loop.persistant.tutorial_state_update (37, 0, 0);
		A_Game_Loop.persistant.tutorial_state_update (41, 0, 0);
		A_Game_Loop.persistant.tutorial_state_update (48, 0, 0);
    }

    /// <summary>
    /// Forwards to user_clicked_joint_button on the controller.
    /// </summary>
    public void ClickedShowJoints()
    {
        A_Game_Loop.persistant.user_clicked_joint_button();
    }

    /// <summary>
    /// The blue and yellow joint toggles each call their own controller method.
    /// </summary>
    public void ClickedToggleBlueJoints()
    {
        A_Game_Loop.persistant.user_clicked_blue_joint_button();
    }

    public void ClickedToggleYellowJoints()
    {
        A_Game_Loop.persistant.user_clicked_yellow_joint_button();
    }

    /// <summary>
    /// Forwards to user_clicked_link_model_to_platform on the controller.
    /// </summary>
    public void ClickedLinkModelToPlatform()
    {
        A_Game_Loop.persistant.user_clicked_link_model_to_platform();
    }

    /// <summary>
    /// Despite its name it always passes the same arguments, true and 0, to grid_button.
    /// </summary>
    public void SetGridEnable()
    {
        A_Game_Loop.persistant.grid_button(true, 0);
    }

	/// <summary>
	/// Always passes true to user_hit_draw_edit_button.
	/// </summary>
	public void ToggleDrawEdit()
	{
		A_Game_Loop.persistant.user_hit_draw_edit_button(true);
	}
}
