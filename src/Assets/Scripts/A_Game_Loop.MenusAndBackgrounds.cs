/*
 * Holds the menu and panel handlers of the main game loop: the showcase view, the animation panel,
 * battery-saver and options panels, the purchase menu, and the background, colour and platform
 * pickers. Panels are shown and hidden by setting their scale to one or zero, and nearly every
 * "activate" method first calls deactivate_all_buttons so that only its own controls stay visible.
 * Shared flags such as animating_model, the *_menu_is_open flags and pre_showcase_state_saved
 * decide what each toggle does next, and close_menu_and_resume_with_previous_state reads them to
 * rebuild the right button set. Tutorial steps advance when the matching control is pressed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public partial class A_Game_Loop : MonoBehaviour
{
    /// <summary>
    /// Enters or refreshes the showcase for the current model card, choosing the animations or
    /// skins layout from current_game_state. It can be called again while already in the showcase,
    /// for example to switch between the two layouts.
    /// </summary>
    public void open_showcase_scene()
    {
        // Clears every panel first, so the showcase controls enabled below are the only ones left
        // visible.
        deactivate_all_buttons();

        //temporarily save current model settings to the card (by grabbing them from model card itself). stuff like background and platform etc.
        if (!pre_showcase_state_saved)
        {
            // The save runs once per showcase visit. Further calls skip it so the showcase camera,
            // platform and background never overwrite the user's own settings, which
            // exit_showcase_scene restores.
            temporarily_save_model_state(); //saves the model state before the showcase scene loads.
            temporarily_save_camera_state(); //saves where camera is
            temporarily_save_platform_and_background_state(); //saves lots of things about the background and platform, for now.
            //position the player
            player.transform.position = ModelCard.starting_position;
            // The player is moved only on the first entry, so switching layouts within the
            // showcase keeps the model where it is.
            player.transform.rotation = ModelCard.starting_rotation;
            
            //forcibly hide the platform
            set_platform(-1, false);
            
            //forcibly change background to the showcase background.
            
            if (Game.current.water_is_on) { cam.GetComponent<CamControl>().disable_water(); }
            // Water is turned off before the showcase background is applied, and only when
            // Game.current reports it on.
            cam.GetComponent<CamControl>().set_showcase_background();

            //record that the state for the model was saved, to prevent overwriting changes that we make here with user setings.
            pre_showcase_state_saved = true;
        }

        //move gui elements to position
        GameObject.Find("pnl_showcase").transform.localScale = Vector3.one;
        // Hiding by scale leaves objects active, which GameObject.Find needs in order to find them
        // again on later calls.
        GameObject.Find("btn_showcase_back").transform.localScale = Vector3.one;

        //set camera to position, set messages, set title,  loop all this showcase stuff.
        if (current_game_state == STATE_SHOWCASE_ANIMATIONS)
        {
            //move camera to position showcase animations
            Camera.main.transform.position = ModelCard.camera_showcase_animations_position;
            // Each layout has its own camera position, rotation and field of view taken from the
            // model card.
            Camera.main.transform.rotation = ModelCard.camera_showcase_animations_rotation;
            // Camera.main already is a Camera, so GetComponent here returns the same component.
            Camera.main.GetComponent<Camera>().fieldOfView = ModelCard.camera_showcase_animations_fov;
            //set options to zero for animations, for model.
            set_skin_option_1(0);
           
            // Requires a label named lbl_anim_ followed by the current clip index; if it is
            // missing, Find returns null and this line throws. Example: clip 2 of a card with 5
            // names gives "Playing Animation 3 / 5: " plus that label's text.
            set_selection_info_message("Playing Animation " + (animation_current_clip + 1) + " / " + ModelCard.animation_name.Length + ": " + GameObject.Find("lbl_anim_" + animation_current_clip).GetComponent<Text>().text, true, true);

            //set animation loop to start, turn looping off, and start it to playing.
            animating_model = 1;
            // Playback starts right away with looping off, so the clip plays once.
            animation_is_playing = true;
            animation_is_looping = false;

            // The label is set directly here because the loop flag was just forced off.
            GameObject.Find("lbl_animation_loop").GetComponent<Text>().text = "Loop: Off";
            // The animator is turned back on because the options and battery panels switch it off.
            player.anim.enabled = true;
            GameObject.Find("lbl_showcase_title").GetComponent<Text>().text = "View Animations";
            GameObject.Find("lbl_showcase_salescopy").GetComponent<Text>().text = ModelCard.showcase_animations_salescopy;

            GameObject.Find("btn_animation_loop").transform.localScale = Vector3.one;
            GameObject.Find("btn_animation_previous").transform.localScale = Vector3.one;
            GameObject.Find("btn_animation_next").transform.localScale = Vector3.one;
            // In the animations layout the model's clips are browsed with previous/next, and "view
            // other" is hidden in favour of the return button.
            GameObject.Find("btn_showcase_viewother").transform.localScale = Vector3.zero;
            GameObject.Find("btn_showcase_return").transform.localScale = Vector3.one;
        }
        else
        {
            //move camera to position showcase skins
            Camera.main.transform.position = ModelCard.camera_showcase_skins_position;
            Camera.main.transform.rotation = ModelCard.camera_showcase_skins_rotation;
            Camera.main.GetComponent<Camera>().fieldOfView = ModelCard.camera_showcase_skins_fov;
            
            // Resetting to clip 0, frame 0 freezes the model on a known pose while skins are
            // compared.
            animation_current_clip = 0;
            animation_frame = 0; //set animation reader to animation 0;
            animating_model = 1; //do the animation calls
            animation_is_playing = false; //but don't play animation, just keep it at the same frame.
            animation_is_looping = false; //and don't loop it, just show user how to recognize the first frame

            player.anim.enabled = true;
            // The skin texts and buttons come from the card, so a model shows only the skin
            // options it uses.
            GameObject.Find("lbl_showcase_title").GetComponent<Text>().text = "View Skins";
            GameObject.Find("lbl_showcase_salescopy").GetComponent<Text>().text = ModelCard.showcase_skins_salescopy;

            // Option 1 also opens its panel and sets its open flag, so the flag matches what is on
            // screen.
            if (ModelCard.uses_skin_option_1) { GameObject.Find("btn_skin_option_1").transform.localScale = Vector3.one; GameObject.Find("pnl_skin_option_1").transform.localScale = Vector3.one; skin_option_1_menu_is_open = true; }
            if (ModelCard.uses_skin_option_2) { GameObject.Find("btn_skin_option_2").transform.localScale = Vector3.one; }
            if (ModelCard.uses_skin_option_3) { GameObject.Find("btn_skin_option_3").transform.localScale = Vector3.one; }
            
            
            // The skins layout offers "view other" (labelled View Animations) instead of the
            // return button.
            GameObject.Find("btn_showcase_viewother").transform.localScale = Vector3.one;
            GameObject.Find("btn_showcase_return").transform.localScale = Vector3.zero;

            GameObject.Find("lbl_showcase_viewother").GetComponent<Text>().text = "View Animations";
        }
    }

    /// <summary>
    /// Leaves the showcase and puts the model back into editing. Nothing happens when the active
    /// scene has build index 0.
    /// </summary>
    public void exit_showcase_scene()
    {
        // Build index 0 is the opening scene, where no showcase state exists to restore.
        if (SceneManager.GetActiveScene().buildIndex != 0) //not in the opening scene.
        {
            // A restore happens only if open_showcase_scene saved a state, so a second exit cannot
            // reapply stale values.
            if (pre_showcase_state_saved)
            {
                // StartCoroutine runs the coroutine up to its first yield and then returns, so the
                // lines below do not wait for the model revert to finish.
                StartCoroutine(revert_to_previous_model_state());
                // Turning animation mode off makes close_menu_and_resume_with_previous_state
                // choose edit, draw or features buttons later instead of the animation panel.
                animating_model = 0;
                activate_edit_mode_buttons();
                ChangeCurrentGameState(STATE_ADJUSTING_MODEL);
                animation_is_playing = false;
                load_temporarily_saved_camera_state();
                load_temporarily_saved_platform_and_background_state();

                // Clearing the flag lets the next showcase visit save a fresh state.
                pre_showcase_state_saved = false;

            }

            //set everything to option zero if it's a user that hasn't bought the model yet, so several users who are trying out the game dont accidentally save changes belonging to someone else since the game saves everything with no account login.
            if (!ModelCard.user_bought_full_version)
            {
                // Only the skin options the card uses are reset, so unused option setters are
                // never called.
                if (ModelCard.uses_skin_option_1) { set_skin_option_1(0); }
                if (ModelCard.uses_skin_option_2) { set_skin_option_2(0); }
                if (ModelCard.uses_skin_option_3) { set_skin_option_3(0); }
                // Clip 0 is restored as well, which matches what open_showcase_scene uses for the
                // skins layout.
                animation_current_clip = 0;
            }
        }
    }


    //animation panel controls. //where we can change the animation or play the animation or pause it, and set other camera options in a fast way without usnig the regular menus.
    public void activate_animation_buttons()
    {
        //this is the screen you get to after hitting on the body model.
        deactivate_all_buttons();
        // While this panel is open, the animation button reads "OK" and acts as the way out.
        GameObject.Find("lbl_animation").GetComponent<Text>().text = "OK";
        if (animating_model == 1) { player.anim.enabled = true; } //only re-activate the animation if it was already animating.
        // Opening the panel always leaves the model in animation mode, paused.
        animating_model = 1;
        animation_is_playing = false;
        // The play/pause and speed labels follow the play flag: paused shows "Play" and "Frame
        // Control", playing shows "Pause" and "Speed Control".
        if (animation_is_playing)
        { GameObject.Find("lbl_animation_playpause").GetComponent<Text>().text = "Pause"; GameObject.Find("lbl_animation_speedcontrol").GetComponent<Text>().text = "Speed Control"; }
        else
        { GameObject.Find("lbl_animation_playpause").GetComponent<Text>().text = "Play"; GameObject.Find("lbl_animation_speedcontrol").GetComponent<Text>().text = "Frame Control"; }
        // The loop label is rebuilt from the flag, so it stays correct after the panel was hidden
        // and reopened.
        if (animation_is_looping)
        { GameObject.Find("lbl_animation_loop").GetComponent<Text>().text = "Loop: On"; }
        else
        { GameObject.Find("lbl_animation_loop").GetComponent<Text>().text = "Loop: Off"; }
        GameObject.Find("pnl_animation_menu").transform.localScale = Vector3.one;
        // Restores the list to its saved normalized scroll position, where 1 is the top and 0 the
        // bottom.
        GameObject.Find("pnl_animation_menu").GetComponent<ScrollRect>().verticalNormalizedPosition = animation_scroll_position;
        GameObject.Find("btn_animation").transform.localScale = Vector3.one;
        GameObject.Find("btn_animation_loop").transform.localScale = Vector3.one;
        GameObject.Find("btn_animation_previous").transform.localScale = Vector3.one;
        GameObject.Find("btn_animation_next").transform.localScale = Vector3.one;
        GameObject.Find("btn_animation_playpause").transform.localScale = Vector3.one;
        GameObject.Find("btn_animation_speedcontrol").transform.localScale = Vector3.one;
        GameObject.Find("btn_animation_cancel").transform.localScale = Vector3.one;
        // Camera and grid controls share this panel so the view can be adjusted without leaving
        // animation mode.
        GameObject.Find("btn_CameraFOV").transform.localScale = Vector3.one;
        GameObject.Find("btn_CameraRotate").transform.localScale = Vector3.one;
        GameObject.Find("btn_CameraSpin").transform.localScale = Vector3.one;
        GameObject.Find("btn_CameraDistance").transform.localScale = Vector3.one;
        GameObject.Find("btn_Camera_Pan").transform.localScale = Vector3.one;
        GameObject.Find("btn_Joint").transform.localScale = Vector3.one;
        GameObject.Find("btn_grid").transform.localScale = Vector3.one;
        GameObject.Find("btn_options").transform.localScale = Vector3.one;
        // The tutorial panel is shown again only while the tutorial is on, and its text is
        // refreshed to the current step.
        if (tutorial_is_on) { GameObject.Find("pnl_tutorial").transform.localScale = Vector3.one;  update_current_tutorial_state(); }
    }

    /// <summary>
    /// Only shows the picker panel. Its companion colour button and the color_change_menu_open flag
    /// are set elsewhere; minimize_color_picker resets all three.
    /// </summary>
    public void activate_color_picker_menu()   //where the user can pick colors and adjust hue, saturation and value.
    {
        GameObject.Find("pnl_color_picker").transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Opens the frame-rate settings: one rate for when the screen is touched and one for when it
    /// is not.
    /// </summary>
    public void activate_battery_saver_panel()
    {
        // The animator is paused while the panel is open;
        // close_menu_and_resume_with_previous_state turns it back on through
        // activate_animation_buttons when animation mode is on.
        deactivate_all_buttons();
        //freeze the model in place and stop keeping track of the animation frame to use less battery
        if (animating_model == 1) { player.anim.enabled = false; }
        GameObject.Find("pnl_battery_saver_options").transform.localScale = Vector3.one;
        // Both rates default to 30 when nothing is stored yet.
        fps_touching = PlayerPrefs.GetInt("fpsTouching", 30);
        fps_notouching = PlayerPrefs.GetInt("fpsNoTouching", 30);
        GameObject.Find("txt_fps_touching_value").GetComponent<Text>().text = fps_touching.ToString();
        GameObject.Find("txt_fps_notouching_value").GetComponent<Text>().text = fps_notouching.ToString();
        // Sliders use rate/30, so 30 fps is 1.0 and 15 fps is 0.5; slider_change_* reverses this.
        GameObject.Find("sli_touching_fps_slider").GetComponent<Slider>().value = (float)fps_touching / 30;
        GameObject.Find("sli_notouching_fps_slider").GetComponent<Slider>().value = (float)fps_notouching / 30;
    }

    /// <summary>
    /// Converts the slider position back to a rate: 0.5 × 30 = 15. Only the field and label change
    /// here; nothing is saved until the panel is closed.
    /// </summary>
    public void slider_change_touching_fps(float value)
    {
        fps_touching = Mathf.RoundToInt(value * 30);
        // Zero is raised to 1 so a rate of 0 fps is never stored. Example: 0.01 × 30 = 0.3 rounds
        // to 0 and becomes 1.
        if (fps_touching == 0) { fps_touching = 1; }
        GameObject.Find("txt_fps_touching_value").GetComponent<Text>().text = fps_touching.ToString();
    }

    public void slider_change_notouching_fps(float value)
    {
        // Same conversion as the touching slider, for the not-touching rate.
        fps_notouching = Mathf.RoundToInt(value * 30);
        // Zero is raised to 1 here too, so this rate can never be stored as 0.
        if (fps_notouching == 0) { fps_notouching = 1; }
        GameObject.Find("txt_fps_notouching_value").GetComponent<Text>().text = fps_notouching.ToString();
    }


    /// <summary>
    /// Saves both rates and returns to the mode that was active before the panel opened.
    /// </summary>
    public void user_clicked_exit_battery_saver_options()
    {
        // The options button shows both rates as "touching,not-touching", for example "30,15".
        GameObject.Find("lbl_battery_saver_options").GetComponent<Text>().text = fps_touching.ToString() + "," + fps_notouching.ToString();
        PlayerPrefs.SetInt("fpsTouching", fps_touching);
        PlayerPrefs.SetInt("fpsNoTouching", fps_notouching);
        // PlayerPrefs.Save writes the values to storage now instead of waiting for the application
        // to quit.
        PlayerPrefs.Save();
        close_menu_and_resume_with_previous_state();
    }

    /// <summary>
    /// Like the battery panel, this pauses the animator and relies on the shared close path to
    /// restart it.
    /// </summary>
    public void activate_options_panel()
    {
        deactivate_all_buttons();
        if (animating_model == 1) { player.anim.enabled = false; }
        GameObject.Find("pnl_options").transform.localScale = Vector3.one;
        // The tutorial label is refreshed each time the panel opens so it matches tutorial_is_on.
        update_tutorial_button_label();
    }

    public void update_tutorial_button_label()
    {
        if (tutorial_is_on)
        {
            GameObject.Find("lbl_tutorial").GetComponent<Text>().text = "Tutorial: On";
        }
        else
        {
            GameObject.Find("lbl_tutorial").GetComponent<Text>().text = "Tutorial: Off";
        }
    }

    public void open_in_app_purchase_menu()  //user can reach this from screenshots adding water mark etc. or by pressing the buy button in saves and share or options etc.
    {
        // Playback state is read and paused through the persistant instance, not through this
        // object's own fields.
        if (persistant.animation_is_playing) { persistant.pause_animation_for_menus(); }
        // The state is written directly, not through ChangeCurrentGameState.
        current_game_state = 19; //so that water mark doesnt show.
        deactivate_all_buttons();
        GameObject.Find("pnl_purchase_menu").transform.localScale = Vector3.one;
    }

    public void close_in_app_purchase_menu()
    {
        // Closing goes through the shared resume path, which puts the state back to
        // STATE_ADJUSTING_MODEL.
        close_menu_and_resume_with_previous_state();
    }

    /// <summary>
    /// Rebuilds the button set after a menu closes. Animation mode takes priority, then the
    /// adjustable-features menu, then edit mode, and draw mode is the fallback.
    /// </summary>
    public void close_menu_and_resume_with_previous_state()
    {
        // The state is reset first, so any menu-specific state (such as the one set by the
        // purchase menu) ends before the buttons are rebuilt.
        ChangeCurrentGameState(STATE_ADJUSTING_MODEL);
        if (animating_model == 0)
        {
            if (adjustable_features_menu_is_on)
            {
                activate_adjustable_features_menu();
            }
            else if (model_edit_mode)
            {
                activate_edit_mode_buttons();
            }
            else
            {
                activate_draw_mode_buttons();
            }
        }
        else
        {
            activate_animation_buttons();
        }
    }

    /// <summary>
    /// Hides every panel and button this class controls and clears the related open flags. Any new
    /// panel has to be added here, or it stays on screen when another menu opens. Every object
    /// named here must exist in the active scene, or Find returns null and the call throws.
    /// </summary>
    public void deactivate_all_buttons()
    {
        // Collapsing the colour picker first also clears color_change_menu_open.
        minimize_color_picker();
        GameObject.Find("pnl_SaveScreenshot").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_savescreenshot_ios").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_rename_file").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_purchase_menu").transform.localScale = Vector3.zero;
        GameObject.Find("btn_selection_info").transform.localScale = Vector3.zero;
        GameObject.Find("btn_information_notification").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_options").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_animation_menu").transform.localScale = Vector3.zero;
        
        GameObject.Find("pnl_battery_saver_options").transform.localScale = Vector3.zero;
        GameObject.Find("btn_SaveScreenshot").transform.localScale = Vector3.zero;
        GameObject.Find("btn_draw_edit").transform.localScale = Vector3.zero;
        GameObject.Find("btn_Deselect").transform.localScale = Vector3.zero;
        GameObject.Find("btn_Joint").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_joint_options").transform.localScale = Vector3.zero;
        
        // The joint panel is hidden two lines above; its flag is reset here so the next toggle
        // opens it again.
        joint_menu_is_open = false;
        GameObject.Find("btn_grid").transform.localScale = Vector3.zero;
        GameObject.Find("btn_options").transform.localScale = Vector3.zero;
        GameObject.Find("btn_Rotate").transform.localScale = Vector3.zero;
        GameObject.Find("btn_Limb_Roll").transform.localScale = Vector3.zero;
        GameObject.Find("btn_link_model_to_platform_on_off").transform.localScale = Vector3.zero;
        GameObject.Find("btn_options").transform.localScale = Vector3.zero;
        GameObject.Find("btn_background").transform.localScale = Vector3.zero;
        GameObject.Find("btn_platform").transform.localScale = Vector3.zero;
        GameObject.Find("btn_skin_option_1").transform.localScale = Vector3.zero;
        GameObject.Find("btn_skin_option_2").transform.localScale = Vector3.zero;
        GameObject.Find("btn_skin_option_3").transform.localScale = Vector3.zero;
        // Background, platform and skin panels go through their own helper, which also clears
        // their open flags.
        deactivate_all_background_and_skin_panels();
       
        GameObject.Find("btn_CameraFOV").transform.localScale = Vector3.zero;
        GameObject.Find("btn_CameraRotate").transform.localScale = Vector3.zero;
        GameObject.Find("btn_CameraSpin").transform.localScale = Vector3.zero;
        GameObject.Find("btn_Camera_Pan").transform.localScale = Vector3.zero;
        GameObject.Find("btn_CameraDistance").transform.localScale = Vector3.zero;

        GameObject.Find("btn_light_0").transform.localScale = Vector3.zero;
        GameObject.Find("btn_light_1").transform.localScale = Vector3.zero;
        GameObject.Find("btn_light_2").transform.localScale = Vector3.zero;
        GameObject.Find("btn_light_3").transform.localScale = Vector3.zero;
        GameObject.Find("btn_ModelSelect").transform.localScale = Vector3.zero;
        GameObject.Find("btn_Adjust_Selected").transform.localScale = Vector3.zero;
        GameObject.Find("btn_reset_all_adjf").transform.localScale = Vector3.zero;
        GameObject.Find("btn_Lever_Switch").transform.localScale = Vector3.zero;
       
        GameObject.Find("pnl_animation_menu").transform.localScale = Vector3.zero;
        GameObject.Find("btn_animation").transform.localScale = Vector3.zero;
        GameObject.Find("btn_animation_loop").transform.localScale = Vector3.zero;
        GameObject.Find("btn_animation_previous").transform.localScale = Vector3.zero;
        GameObject.Find("btn_animation_next").transform.localScale = Vector3.zero;
        GameObject.Find("btn_animation_playpause").transform.localScale = Vector3.zero;
        GameObject.Find("btn_animation_speedcontrol").transform.localScale = Vector3.zero;
        GameObject.Find("btn_animation_cancel").transform.localScale = Vector3.zero;
        
        GameObject.Find("btn_adjustable_features").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_adjustable_features").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_showcase").transform.localScale = Vector3.zero;
        GameObject.Find("btn_showcase_back").transform.localScale = Vector3.zero;
        GameObject.Find("btn_showcase_viewother").transform.localScale = Vector3.zero;
        
        //turn off lighting buttons
        light_control_0.show(false);
        // The four light controls are hidden through their own show method, not by scale.
        light_control_1.show(false);
        light_control_2.show(false);
        light_control_3.show(false);
    }

    /// <summary>
    /// Closes the background, background-colour, platform and skin-option panels and resets each
    /// matching open flag, so the toggle methods that read these flags open the panel again on
    /// their next press.
    /// </summary>
    public void deactivate_all_background_and_skin_panels()
    {
        GameObject.Find("pnl_background").transform.localScale = Vector3.zero;
        background_menu_is_open = false;
        GameObject.Find("pnl_background_color_picker").transform.localScale = Vector3.zero;
        background_color_menu_is_open = false;
        GameObject.Find("pnl_platform").transform.localScale = Vector3.zero;
        platform_menu_is_open = false;
        GameObject.Find("pnl_skin_option_1").transform.localScale = Vector3.zero; skin_option_1_menu_is_open = false;
        GameObject.Find("pnl_skin_option_2").transform.localScale = Vector3.zero; skin_option_2_menu_is_open = false;
        GameObject.Find("pnl_skin_option_3").transform.localScale = Vector3.zero; skin_option_3_menu_is_open = false;
        // The upgrade flag has no panel of its own here, but it is reset along with the others.
        skin_option_upgrade_is_open = false;
    }

    /// <summary>
    /// Unlike close_menu_and_resume_with_previous_state, this always returns to the edit-mode
    /// buttons, whatever mode was active before.
    /// </summary>
    public void backmenu_cancel()
    {
        GameObject.Find("pnl_options").transform.localScale = Vector3.zero;
        activate_edit_mode_buttons();
    }

    public void switch_to_previous_color()
    {
        // what_is_selected values 2 to 5 pick lights 0 to 3; for any other value no light changes,
        // but the label and button below are still reset. The swatch is set to the same colour so
        // the button shows what the light now uses.
        if (what_is_selected == 2) { light_control_0.set_color(color_previous); GameObject.Find("spr_color_change").GetComponent<Image>().color = color_previous; } //first light
        if (what_is_selected == 3) { light_control_1.set_color(color_previous); GameObject.Find("spr_color_change").GetComponent<Image>().color = color_previous; } //2nd light
        if (what_is_selected == 4) { light_control_2.set_color(color_previous); GameObject.Find("spr_color_change").GetComponent<Image>().color = color_previous; } //3rd light
        if (what_is_selected == 5) { light_control_3.set_color(color_previous); GameObject.Find("spr_color_change").GetComponent<Image>().color = color_previous; } //4th light
        // The colour button comes back with its default label after the revert.
        GameObject.Find("lbl_color_change").GetComponent<Text>().text = "Color";
        GameObject.Find("btn_color_change").transform.localScale = Vector3.one;

		// Counts the revert toward the tutorial step that asks the user to choose a new colour or
		// revert.
		if (tutorial_is_on && tutorial_state == tutorial_state_light_new_or_revert)
		{
			tutorial_int_progress++;
		}
    }

    /// <summary>
    /// Hides the picker panel and its colour button together and clears the open flag, so the three
    /// stay consistent.
    /// </summary>
    public void minimize_color_picker()
    {
        color_change_menu_open = false;
        GameObject.Find("pnl_color_picker").transform.localScale = Vector3.zero;
        GameObject.Find("btn_color_change").transform.localScale = Vector3.zero;
    }

    /// <summary>
    /// Clears the model's selection first, then resets the adjust target to 0, closes the side
    /// panels and hides the deselect button.
    /// </summary>
    public void deselect()
    {
        player.deselect(); //the bodymove deselect method.
        // Selection 0 stands for nothing selected; the background colour revert checks for this
        // value.
        user_selected_to_adjust(0);
        deactivate_all_background_and_skin_panels();
        show_deselect(false);

		// The tutorial check goes through the persistant instance, unlike the other tutorial
		// checks in this class, which use this object's own fields.
		if (persistant.tutorial_is_on && persistant.tutorial_state == tutorial_state_limb_deselect)
		{
			persistant.tutorial_int_progress++;
		}
	}

    /// <summary>
    /// Shows (true) or hides (false) the deselect button by scale.
    /// </summary>
    public void show_deselect(bool b)
    {
        if (b)
        {
            GameObject.Find("btn_Deselect").transform.localScale = Vector3.one;
        }
        else
        {
            GameObject.Find("btn_Deselect").transform.localScale = Vector3.zero;
        }
    }
    /// <summary>
    /// Stores the background index before handing it to the camera control, so other code reading
    /// current_background sees the same value.
    /// </summary>
    public void set_background(int value)
    {
        current_background = value;
        cam_control.change_background(value);
    }

    /// <summary>
    /// Toggles the background panel using background_menu_is_open.
    /// </summary>
    public void user_hit_background_button()
    {
        if (!background_menu_is_open)
        {
            // The panel opens with nothing selected for adjustment and every other side panel
            // closed. The live camera background colour becomes the current colour, and its HSV
            // parts are stored for later use.
            set_selection_info_message("Background Options", true, true); user_selected_to_adjust(0); deactivate_all_background_and_skin_panels(); current_background_color = Camera.main.backgroundColor; Color.RGBToHSV(current_background_color, out current_background_hue, out current_background_saturation, out current_background_value);
            GameObject.Find("spr_background_color").GetComponent<Image>().color = current_background_color; GameObject.Find("pnl_background").transform.localScale = Vector3.one; GameObject.Find("lbl_background_color_change").GetComponent<Text>().text = "Custom";
            // The label text is white on dark colours (value below 0.5) and black otherwise.
            // Example: grey (0.2, 0.2, 0.2) has value 0.2, so the text is white.
            if (current_background_value < 0.5f) { GameObject.Find("lbl_background_color_change").GetComponent<Text>().color = Color.white; } else { GameObject.Find("lbl_background_color_change").GetComponent<Text>().color = Color.black; }
            // The flag is set after deactivate_all_background_and_skin_panels, which clears it, so
            // the next press takes the close branch.
            background_menu_is_open = true;
        }
        else
        {
            deactivate_all_background_and_skin_panels();
        }

        // The tutorial step advances on both opening and closing the panel.
        if (tutorial_is_on && tutorial_state == tutorial_state_appearance_background)
        {
            tutorial_int_progress++;
        }
    }

    /// <summary>
    /// Toggles the background colour picker using background_color_menu_is_open.
    /// </summary>
    public void user_hit_background_color_button(bool user_actually_pressed, int i)
    {
        if (!background_color_menu_is_open)
        {
            //make it so it happens with the custom background. 
            set_background(3); 
             GameObject.Find("pnl_background_color_picker").transform.localScale = Vector3.one; background_color_menu_is_open = true;
            // Stores the colour on entry so the revert button can bring it back, and paints the
            // revert swatch with it.
            previous_background_color = current_background_color; GameObject.Find("spr_background_color_revert").GetComponent<Image>().color = previous_background_color; Color.RGBToHSV(previous_background_color, out color_h, out color_s, out color_v);
            // The revert label uses the same rule: white text when the stored value is below 0.5,
            // black otherwise.
            if (color_v < 0.5f) { GameObject.Find("lbl_background_color_revert").GetComponent<Text>().color = Color.white; } else { GameObject.Find("lbl_background_color_revert").GetComponent<Text>().color = Color.black; }
            // previous_background_color was just copied from the current colour, so this
            // recomputes the same HSV values and the sliders open at the current colour.
            GameObject.Find("lbl_background_color_change").GetComponent<Text>().text = "OK"; set_values_and_colors_of_background_color_sliders();
            // Saturation is kept within 0.001 to 0.999 before it is given to the slider. Example:
            // a pure grey with saturation 0 is set to 0.001.
            if (color_s > 0.999f) { color_s = 0.999f; }
            if (color_s < 0.001f) { color_s = 0.001f; }
            GameObject.Find("sli_background_hue_slider").GetComponent<Slider>().value = color_h; GameObject.Find("sli_background_saturation_slider").GetComponent<Slider>().value = color_s; GameObject.Find("sli_background_value_slider").GetComponent<Slider>().value = color_v;
        }
        else
        {
            // The second press closes only the picker and leaves the background panel open.
            GameObject.Find("pnl_background_color_picker").transform.localScale = Vector3.zero; background_color_menu_is_open = false;
        }
    }

    public void set_background_color_color()
    {
        // Refreshes the swatch from current_background_color without changing the camera.
        GameObject.Find("spr_background_color").GetComponent<Image>().color = current_background_color; //actually sets the value as the color surrounding the color reset button
    }

    /// <summary>
    /// Recomputes the HSV fields from current_background_color and colours the slider backdrops.
    /// The saturation backdrop shows the hue at full saturation and value, and the value backdrop
    /// shows hue and saturation at full value. Example: (0.5, 0.25, 0.25) gives h 0, s 0.5, v 0.5,
    /// so the saturation backdrop is (1, 0, 0), the value backdrop is (1, 0.5, 0.5), and the label
    /// is black because v is not below 0.5.
    /// </summary>
    public void set_values_and_colors_of_background_color_sliders()
    {
        Color.RGBToHSV(current_background_color, out color_h, out color_s, out color_v);
        if (color_v < 0.5f) { GameObject.Find("lbl_background_color_change").GetComponent<Text>().color = Color.white; } else { GameObject.Find("lbl_background_color_change").GetComponent<Text>().color = Color.black; }
        //set the color of the hue slider
        color_hue = Color.HSVToRGB(color_h, 1, 1);
        //set the color of the value slider, using the hue and the saturation
        color_value = Color.HSVToRGB(color_h, color_s, 1);
        GameObject.Find("spr_value_color_background").GetComponent<Image>().color = color_value;
        GameObject.Find("spr_saturation_color_background").GetComponent<Image>().color = color_hue;
    }

    public void user_hit_background_color_revert_button()
    {
        // The colour is restored only while nothing is selected; in every case the label is reset
        // and the panels close.
        if (what_is_selected == 0)
        {
            // previous_background_color is left unchanged, so reverting again returns to the same
            // colour.
            current_background_color = previous_background_color; //set the value to the old value, without modifying the old value so that user can change between multiple colors still
            Camera.main.backgroundColor = current_background_color;
            GameObject.Find("spr_background_color").GetComponent<Image>().color = current_background_color; //actually sets the value as the color surrounding the color reset button
            // Refreshes the HSV fields, label colour and slider backdrops to match the restored
            // colour.
            set_values_and_colors_of_background_color_sliders();
        }
        // The label goes back to "Custom", the name it has while the colour picker is closed.
        GameObject.Find("lbl_background_color_change").GetComponent<Text>().text = "Custom";
        deactivate_all_background_and_skin_panels();
    }

    public void user_hit_background_select_button(int i) //i is background number
    { 
        // Selecting a preset goes through set_background, so current_background and the camera
        // stay in step.
        set_background(i);
    }

    /// <summary>
    /// Toggles platform adjustment: if selection 7 is already active it goes back to 0, otherwise 7
    /// is selected, and the platform flag follows.
    /// </summary>
    public void user_hit_platform_button()
    {
        if (what_is_selected == 7)
        {
            user_selected_to_adjust(0);
            platform_menu_is_open = false;
        }
        else
        {
            user_selected_to_adjust(7);
            platform_menu_is_open = true;
        }
		// The tutorial platform step advances on every press, whether it opens or closes.
		if (tutorial_is_on && tutorial_state == tutorial_state_appearance_platform)
		{
			tutorial_int_progress++;
		}
	}
}
