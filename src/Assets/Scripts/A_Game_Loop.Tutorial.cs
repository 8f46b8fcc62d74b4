/*
 * Runs an on-screen tutorial as a state machine that steps the user through camera, limb, light,
 * animation and appearance controls. update_current_tutorial_state hides every step panel and
 * clears both progress counters. It then shows the panel, lesson box position and lesson text for
 * tutorial_state, and records a mission code and the planned next state. Callers report taps or
 * drag deltas through tutorial_state_update, and tutorial_change_on_mouse_release compares the
 * totals with the mission's threshold. On success, tutorial_mission_success may reroute the
 * planned next state using the joint type and the ModelCard option flags, then stores it and
 * rebuilds the UI.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public partial class A_Game_Loop : MonoBehaviour {

    /// <summary>
    /// Rebuilds the whole tutorial UI from tutorial_state and runs again after every state change,
    /// so each step starts with all panels hidden and zero progress. Every object named here must
    /// exist in the scene and be active. A failed GameObject.Find returns null, and the .transform
    /// access that follows would then throw.
    /// </summary>
    public void update_current_tutorial_state()
    {
        // While a screenshot is being taken, the outer container is not rescaled, so a container
        // already hidden for the capture stays hidden. The default case below can still hide it in
        // either situation.
        if (!taking_a_screenshot)
        {
            GameObject.Find("pnl_tutorial").transform.localScale = new Vector3(1f, 1f, 1f);
        }

        // Closing all
        GameObject.Find("pnl_tutorial_beginning").transform.localScale = Vector3.zero;

        // Panels are hidden by scaling them to zero rather than deactivating them. They stay
        // active, so GameObject.Find, which only returns active objects, can still locate them on
        // the next rebuild.
        GameObject.Find("pnl_tutorial_camera_rotate").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_camera_distance").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_camera_pan").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_camera_zoom").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_camera_spin").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_camera_angle").transform.localScale = Vector3.zero;

        // Each group below covers one section of the tutorial; the order of these lines has no
        // effect, because all of them run before any panel is shown again.
        GameObject.Find("pnl_tutorial_select_light").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_light_brightness").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_light_rotate").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_light_color").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_light_slider").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_light_new_or_revert").transform.localScale = Vector3.zero;

        // The joint, limb and light panels are each shown by exactly one case in the switch below.
        GameObject.Find("pnl_tutorial_show_joints").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_show_unselected_joints").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_limb_select").transform.localScale = Vector3.zero;

        GameObject.Find("pnl_tutorial_limb_angle").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_limb_roll").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_limb_lever").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_limb_lever_switch").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_limb_distance").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_limb_distance_switch").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_limb_rotate").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_limb_deselect").transform.localScale = Vector3.zero;

        // Animation panels are listed here in a different order from the order the steps run in;
        // the order does not matter, because this block only hides them.
        GameObject.Find("pnl_tutorial_animation_menu").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_animation_select").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_animation_frame").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_animation_playpause").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_animation_speed").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_animation_ok_or_cancel").transform.localScale = Vector3.zero;

        // The adjustable-features panels belong to steps that are reached only through a redirect
        // in tutorial_mission_success.
        GameObject.Find("pnl_tutorial_adjustable_features").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_adjustable_features_adjust").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_adjustable_features_done").transform.localScale = Vector3.zero;

        GameObject.Find("pnl_tutorial_appearance_skin").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_background").transform.localScale = Vector3.zero;

        // Platform and water panels form a run of steps that tutorial_mission_success can skip as
        // a whole when the model lacks platform or water options.
        GameObject.Find("pnl_tutorial_appearance_platform").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_platform_select").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_platform_height").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_platform_angle_switch").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_platform_angle").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_water_activate").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_water_height").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_water_deactivate").transform.localScale = Vector3.zero;

        GameObject.Find("pnl_tutorial_appearance_body").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_body_rotate").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_body_height").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_body_angle_switch").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_appearance_body_angle").transform.localScale = Vector3.zero;

        GameObject.Find("pnl_tutorial_appearance_grid").transform.localScale = Vector3.zero;

        // Any new step panel shown in the switch also needs a hiding line in this block; otherwise
        // it stays visible after its step is left.
        GameObject.Find("pnl_tutorial_drawedit").transform.localScale = Vector3.zero;
        GameObject.Find("pnl_tutorial_finished").transform.localScale = Vector3.zero;

        // Reseting mission variables
        tutorial_int_progress = 0;
        // Both counters restart at zero so that progress gathered during the previous step cannot
        // complete the new one. tutorial_change_on_mouse_release reads them to decide when the
        // step is done.
        tutorial_float_progress = 0;

        // Each case shows its own panel, writes the lesson text, and sets tutorial_mission and
        // tutorial_next. tutorial_mission picks the completion rule: -1 sums horizontal movement,
        // -3 sums vertical movement, -2 sums both axes, and positive values are compared with
        // tutorial_int_progress.
        switch (tutorial_state)
        {
            // Reached for any state value that matches no case label. The tutorial is reset to the
            // beginning for a later run, the container is hidden, tutorial_is_on is cleared, and
            // the off setting is written to PlayerPrefs so it persists across sessions.
            default:
                tutorial_state = tutorial_state_begin;
                GameObject.Find("pnl_tutorial").transform.localScale = Vector3.zero;
                tutorial_is_on = false;
                PlayerPrefs.SetInt("tutorial_is_on", 0);
                // PlayerPrefs.Save writes the preference out immediately instead of leaving it
                // until the application quits.
                PlayerPrefs.Save();
                break;

          // The first step puts the lesson box at location 1. The camera steps that follow make no
          // tutorial_position call, so they keep this placement.
          case tutorial_state_begin:
            GameObject.Find("pnl_tutorial_beginning").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_position(1);
            tutorial_title_set("Welcome!");
            tutorial_lesson_set("Welcome! \nLet's do a quick run down of the controls!\nIt's super easy!\nYou'll get the hang of it in no time!\nClick the Next button!");
            // A mission of 1 completes after one counted action reported through
            // tutorial_state_update for this state.
            tutorial_mission = 1;
            tutorial_next = tutorial_state_camera_rotate;
            break;

          // A mission of -2 needs a combined |xx| plus |yy| above 50 at release. For example,
          // drags of 30 across and 25 down total 55 and finish the step.
          case tutorial_state_camera_rotate:
            GameObject.Find("pnl_tutorial_camera_rotate").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Change Camera Rotation");
            tutorial_lesson_set("Rotate the camera around the subject by sliding this button in any direction.");
            tutorial_mission = -2;
            tutorial_next = tutorial_state_camera_pan;
            break;

          case tutorial_state_camera_pan:
            GameObject.Find("pnl_tutorial_camera_pan").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Camera Pan");
            tutorial_lesson_set("Sweet!\nMove the camera directly up or sideways by sliding this button in any direction.");
            tutorial_mission = -2;
            tutorial_next = tutorial_state_camera_distance;
            break;

          // A mission of -3 counts only vertical movement, so sideways sliding adds nothing to
          // this step's total.
          case tutorial_state_camera_distance:
            GameObject.Find("pnl_tutorial_camera_distance").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Camera Distance");
            tutorial_lesson_set("Move the camera forwards and backwards by sliding this button up and down.");
            tutorial_mission = -3;
            tutorial_next = tutorial_state_camera_zoom;
            break;

          // A mission of -1 counts only horizontal movement and needs more than 20. Progress keeps
          // adding up across separate drags: three drags of 8 reach 24 and pass, while two reach
          // only 16.
          case tutorial_state_camera_zoom:
            GameObject.Find("pnl_tutorial_camera_zoom").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Camera Zoom");
            tutorial_lesson_set("Change the camera zoom or field of view by sliding this button left or right.");
            tutorial_mission = -1;
            tutorial_next = tutorial_state_camera_spin;
            break;

          case tutorial_state_camera_spin:
            GameObject.Find("pnl_tutorial_camera_spin").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Camera Spin");
            tutorial_lesson_set("Roll the camera by sliding this button left or right.");
            tutorial_mission = -1;
            tutorial_next = tutorial_state_camera_angle;
            break;

            case tutorial_state_camera_angle:
            GameObject.Find("pnl_tutorial_camera_angle").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Camera Angle");
            tutorial_lesson_set("Change the camera direction by tapping any empty space and sliding in any direction.");
            tutorial_mission = -2;
            tutorial_next = tutorial_state_show_joints;
            break;

            // Moves the lesson box back to location 1 once the camera steps are over.
            case tutorial_state_show_joints:
            GameObject.Find("pnl_tutorial_show_joints").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_position(1);
            tutorial_title_set("Open Joints Menu");
            tutorial_lesson_set("Let's open the joints menu to make joints visible. ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_show_unselected_joints;
            break;

            // Location 2 gives this longer lesson text a different box position and size.
            case tutorial_state_show_unselected_joints:
            GameObject.Find("pnl_tutorial_show_unselected_joints").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_position(2);
            tutorial_title_set("Open Joints Menu");
            tutorial_lesson_set("To make it easier to find an unselected joint, make them visible by tapping the Blue joint button. It might also be handy to make the Selected joint invisible for when you're adjusting them. ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_limb_select;
            break;

            // The limb steps use location 3 from here on. tutorial_next is set to the angle step,
            // but tutorial_mission_success can replace it with the lever or distance step when
            // tutorial_next is 9 and adjust_type_switch is set.
            case tutorial_state_limb_select:
            GameObject.Find("pnl_tutorial_limb_select").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_position(3);
            tutorial_title_set("Select A Limb");
            tutorial_lesson_set("Try it. Click a body part on the model! ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_limb_angle;
            break;

            // Within these methods, this step is entered only through the joint-type reroute in
            // tutorial_mission_success. It leads to a switch step and then back to the limb angle
            // step.
            case tutorial_state_limb_lever:
            GameObject.Find("pnl_tutorial_limb_lever").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_position(3);
            tutorial_title_set("Adjust Limb Lever");
            tutorial_lesson_set("Adjust limb angle without compromising natural bone movement.");
            tutorial_mission = -3;
            tutorial_next = tutorial_state_limb_lever_switch;
            break;

            // Makes no tutorial_position call, so the box stays at location 3 from the previous
            // step.
            case tutorial_state_limb_lever_switch:
            GameObject.Find("pnl_tutorial_limb_lever_switch").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Switch Joint Lever");
            tutorial_lesson_set("Switch joint type from lever, to a freely adjustable joint. ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_limb_angle;
            break;

            // The distance branch mirrors the lever branch: a -3 vertical-drag step followed by a
            // switch step that returns to the angle step.
            case tutorial_state_limb_distance:
            GameObject.Find("pnl_tutorial_limb_distance").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_position(3);
            tutorial_title_set("Adjust Limb Distance");
            tutorial_lesson_set("Adjust distance of a body part.");
            tutorial_mission = -3;
            tutorial_next = tutorial_state_limb_distance_switch;
            break;

            case tutorial_state_limb_distance_switch:
            GameObject.Find("pnl_tutorial_limb_distance_switch").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Switch Joint Type");
            tutorial_lesson_set("Switch joint type from distance, to a freely adjustable joint. ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_limb_angle;
            break;

            // The selection step and both switch steps all lead here. After this, the rotate, roll
            // and deselect steps run in that order.
            case tutorial_state_limb_angle:
            GameObject.Find("pnl_tutorial_limb_angle").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_position(3);
            tutorial_title_set("Adjust Limb Angle");
            tutorial_lesson_set("You can adjust the angle of the selected limb by sliding this button in any direction.");
            tutorial_mission = -2;
            tutorial_next = tutorial_state_limb_rotate;
            break;

            case tutorial_state_limb_rotate:
            GameObject.Find("pnl_tutorial_limb_rotate").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Adjust Limb Rotation");
            tutorial_lesson_set("You can adjust the rotation of the selected limb by sliding this button left or right.");
            tutorial_mission = -1;
            tutorial_next = tutorial_state_limb_roll;
            break;

            case tutorial_state_limb_roll:
            GameObject.Find("pnl_tutorial_limb_roll").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Adjust Limb Roll");
            tutorial_lesson_set("Roll limb Sideways by sliding this button up or down.");
            tutorial_mission = -1;
            tutorial_next = tutorial_state_limb_deselect;
            break;

            // Deselect leads into the light steps, which keep location 3 until the slider step
            // moves the box.
            case tutorial_state_limb_deselect:
            GameObject.Find("pnl_tutorial_limb_deselect").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Deselect");
            tutorial_lesson_set("Use the deselect button to reveal more options.");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_light_select;
            break;

            // The light section runs select, brightness (-1), angle (-2), color button, sliders,
            // and then save or revert.
            case tutorial_state_light_select:
            GameObject.Find("pnl_tutorial_select_light").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Select A Light");
            tutorial_lesson_set("There are 4 lights you can adjust, select one! \nNote: Having multiple lights can be graphically expensive! Wait until you are done adjusting everything else to activate them! ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_light_brightness;
            break;

            case tutorial_state_light_brightness:
            GameObject.Find("pnl_tutorial_light_brightness").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Change Light Brightness");
            tutorial_lesson_set("Change the light's brightness by sliding this button left or right.");
            tutorial_mission = -1;
            tutorial_next = tutorial_state_light_rotate;
            break;

            case tutorial_state_light_rotate:
            GameObject.Find("pnl_tutorial_light_rotate").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Change Light Angle");
            tutorial_lesson_set("Change the light's angle by sliding this button in any direction.");
            tutorial_mission = -2;
            tutorial_next = tutorial_state_light_color;
            break;

            case tutorial_state_light_color:
            GameObject.Find("pnl_tutorial_light_color").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Open Light Color Options");
            tutorial_lesson_set("Change the light's color by tapping this button and then using the sliders. ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_light_sliders;
            break;

            // Moves the lesson box back to location 1 for the color sliders. No later step calls
            // tutorial_position, so every step after this one keeps that placement.
            case tutorial_state_light_sliders:
            GameObject.Find("pnl_tutorial_light_slider").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_position(1);
            tutorial_title_set("Change Light Hue and Saturation");
            tutorial_lesson_set("Use the sliders to adjust the color, and the strength of color. ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_light_new_or_revert;
            break;

            case tutorial_state_light_new_or_revert:
            GameObject.Find("pnl_tutorial_light_new_or_revert").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Save or Revert");
            tutorial_lesson_set("You can now save this color, or revert to your previous color. Click New, or Revert. ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_animation_menu;
            break;

            // The animation section runs menu, select, speed (-1), play or pause, frame (-1), and
            // then OK or Cancel.
            case tutorial_state_animation_menu:
            GameObject.Find("pnl_tutorial_animation_menu").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Open the Animation Menu");
            tutorial_lesson_set("Next is animation! You can animate the model to get a position you want really fast!");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_animation_select;
            break;

            case tutorial_state_animation_select:
            GameObject.Find("pnl_tutorial_animation_select").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Select an Animation");
            tutorial_lesson_set("Select an animation from the list.");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_animation_speed;
            break;

            case tutorial_state_animation_speed:
            GameObject.Find("pnl_tutorial_animation_speed").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Change Animation Speed");
            tutorial_lesson_set("Alter the speed of the animation by sliding this button left or right.");
            tutorial_mission = -1;
            tutorial_next = tutorial_state_animation_playpause;
            break;

            case tutorial_state_animation_playpause:
            GameObject.Find("pnl_tutorial_animation_playpause").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Pause the Animation");
            tutorial_lesson_set("Use this button to play or pause the animation. Pause the animation to continue!");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_animation_frame;
            break;

            case tutorial_state_animation_frame:
            GameObject.Find("pnl_tutorial_animation_frame").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Change Animation Frame");
            tutorial_lesson_set("Now you can change the animation frame by sliding this same button left or right.");
            tutorial_mission = -1;
            tutorial_next = tutorial_state_animation_ok_or_cancel;
            break;

            // The planned next step is skin options. tutorial_mission_success may send it to the
            // adjustable-features steps, or past skin straight to background, depending on the
            // ModelCard flags and on tutorial_next being 24.
            case tutorial_state_animation_ok_or_cancel:
            GameObject.Find("pnl_tutorial_animation_ok_or_cancel").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Press OK or Cancel");
            tutorial_lesson_set("Now that you have the position you want, you can continue adjusting by pressing OK. \nIf you want to revert to the position before animating, tap Cancel.");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_appearance_skin;
            break;

            // Within these methods, this step is entered only through the redirect in
            // tutorial_mission_success.
            case tutorial_state_adjustable_features:
            GameObject.Find("pnl_tutorial_adjustable_features").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Open Adjustable Features");
            tutorial_lesson_set("Let's head to Adjustable Features, where we can adjust specific things on the model!");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_adjustable_features_adjust;
            break;

            case tutorial_state_adjustable_features_adjust:
            GameObject.Find("pnl_tutorial_adjustable_features_adjust").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Adjust a Feature");
            tutorial_lesson_set("Adjust any feature by tapping and sliding a button left or right.");
            tutorial_mission = -1;
            tutorial_next = tutorial_state_adjustable_features_done;
            break;

            // Leads on to the skin step. While tutorial_state is this done step,
            // tutorial_mission_success skips the features redirect, so moving on cannot loop back
            // into these steps.
            case tutorial_state_adjustable_features_done:
            GameObject.Find("pnl_tutorial_adjustable_features_done").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Press Done.");
            tutorial_lesson_set("You can quickly reset all to zero by pressing the Reset All button, or continue editing your subject by pressing Done.");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_appearance_skin;
            break;

            case tutorial_state_appearance_skin:
            GameObject.Find("pnl_tutorial_appearance_skin").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Open Skin Options");
            tutorial_lesson_set("There are many appearance options. I'll just run you through the list. The first is skin options. You can change the appearance of the model by tapping this button.");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_appearance_background;
            break;

            case tutorial_state_appearance_background:
            GameObject.Find("pnl_tutorial_appearance_background").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Open Background Options");
            tutorial_lesson_set("Change the background options by tapping this button.");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_appearance_platform;
            break;

            // tutorial_mission_success jumps to the body step when the model has no platform
            // options. Because the body step comes after the water steps, this skips those as
            // well.
            case tutorial_state_appearance_platform:
            GameObject.Find("pnl_tutorial_appearance_platform").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Open Platform Options");
            tutorial_lesson_set("Change the ground or platform options by tapping this button.");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_appearance_platform_select;
            break;

            case tutorial_state_appearance_platform_select:
            GameObject.Find("pnl_tutorial_appearance_platform_select").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Select a Platform");
            tutorial_lesson_set("Change your platform by tapping the icon.");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_appearance_platform_height;
            break;

            // A -3 step: vertical movement must total more than 20 before release counts as done.
            case tutorial_state_appearance_platform_height:
            GameObject.Find("pnl_tutorial_appearance_platform_height").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Platform Height");
            tutorial_lesson_set("Change the platform height by sliding this button up and down. Link the subject to the platform using the button above it, allowing you to adjust both at the same time. ");
            tutorial_mission = -3;
            tutorial_next = tutorial_state_appearance_platform_angle_switch;
            break;

            case tutorial_state_appearance_platform_angle_switch:
            GameObject.Find("pnl_tutorial_appearance_platform_angle_switch").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Platform Angle Switch");
            tutorial_lesson_set("Change the platform angle by hitting this angle switch.");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_appearance_platform_angle;
            break;

            // A -2 step; its next step is the water toggle, which tutorial_mission_success
            // replaces with the body step when ModelCard.uses_water is false.
            case tutorial_state_appearance_platform_angle:
            GameObject.Find("pnl_tutorial_appearance_platform_angle").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Adjust Platform Angle");
            tutorial_lesson_set("Adjust the platform angle by sliding this button in any direction. You are able to link subject as well. ");
            tutorial_mission = -2;
            tutorial_next = tutorial_state_appearance_platform_water_activate;
            break;

            case tutorial_state_appearance_platform_water_activate:
            GameObject.Find("pnl_tutorial_appearance_water_activate").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Activate Water");
            tutorial_lesson_set("Activate water by tapping the water icon.");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_appearance_platform_water_height;
            break;

            case tutorial_state_appearance_platform_water_height:
            GameObject.Find("pnl_tutorial_appearance_water_height").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Water Height");
            tutorial_lesson_set("Adjust the water height by sliding this button up and down. Cool!");
            tutorial_mission = -3;
            tutorial_next = tutorial_state_appearance_platform_water_deactivate;
            break;

            case tutorial_state_appearance_platform_water_deactivate:
            GameObject.Find("pnl_tutorial_appearance_water_deactivate").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Deactivate Water");
            tutorial_lesson_set("Water can be graphically expensive. It's a good idea to deactivate it til your done adjusting everything else. ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_appearance_body;
            break;

            // The body section is the landing point for both the platform skip and the water skip.
            case tutorial_state_appearance_body:
            GameObject.Find("pnl_tutorial_appearance_body").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Select the Subject");
            tutorial_lesson_set("Select the subject body. ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_appearance_body_rotate;
            break;

            case tutorial_state_appearance_body_rotate:
            GameObject.Find("pnl_tutorial_appearance_body_rotate").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Turn the Subject");
            tutorial_lesson_set("Easily turn the subject on the platform, this rotation will be linked to the platform angle!");
            tutorial_mission = -1;
            tutorial_next = tutorial_state_appearance_body_height;
            break;

            case tutorial_state_appearance_body_height:
            GameObject.Find("pnl_tutorial_appearance_body_height").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Adjust Body Height");
            tutorial_lesson_set("Adjust the height of the body. Slide this button up or down. ");
            tutorial_mission = -3;
            tutorial_next = tutorial_state_appearance_body_angle_switch;
            break;

            case tutorial_state_appearance_body_angle_switch:
            GameObject.Find("pnl_tutorial_appearance_body_angle_switch").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Body Angle Switch");
            tutorial_lesson_set("To adjust the angle of the body, tap this angle switch. ");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_appearance_body_angle;
            break;

            case tutorial_state_appearance_body_angle:
            GameObject.Find("pnl_tutorial_appearance_body_angle").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Body Angle");
            tutorial_lesson_set("Adjust the body Angle. Slide this button in any direction! ");
            tutorial_mission = -2;
            tutorial_next = tutorial_state_appearance_grid;
            break;

            case tutorial_state_appearance_grid:
            GameObject.Find("pnl_tutorial_appearance_grid").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Cycle Grid Options");
            tutorial_lesson_set("You can display a grid if you would like some help keeping everything in proportion! There are 3 levels of grids to choose from. Cycle through them by tapping this button.");
            tutorial_mission = 4;
            tutorial_next = tutorial_state_drawedit;
            break;

            // Each of the remaining steps completes with a mission of 1.
            case tutorial_state_drawedit:
            GameObject.Find("pnl_tutorial_drawedit").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Go into Draw Mode");
            tutorial_lesson_set("Once you are finished adjusting everything and are ready to draw or export a screenshot. Tap the Draw button!");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_finished;
            break;

            // The final step. Its next value, tutorial_state_end_close_and_save, has no case label
            // in this switch. Unless its value equals one of the labels, the following rebuild
            // takes the default branch, which turns the tutorial off.
            case tutorial_state_finished:
            GameObject.Find("pnl_tutorial_finished").transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_title_set("Tutorial Complete");
            tutorial_lesson_set("Congrats on completing the tutorial! \nAll buttons will disappear in 5 seconds. Reactivate them by touching the screen. \nHave Fun!");
            tutorial_mission = 1;
            tutorial_next = tutorial_state_end_close_and_save;
            break;
        }
    }

    /// <summary>
    /// Adds progress for the step named by state. Calls made while the tutorial is off, or for any
    /// state other than the current one, change nothing, so input meant for other controls cannot
    /// advance the current step.
    /// </summary>
    public void tutorial_state_update(int state, float xx, float yy)
    {
        if (tutorial_is_on && tutorial_state == state)
        {
            if (tutorial_mission == 1)
            {
                // A mission of 1 adds one per call, so each reported action counts once no matter
                // what xx and yy hold.
                tutorial_int_progress += 1f;
            }

            if (tutorial_mission == -1)
            {
                // Absolute values are used, so direction does not matter, and sliding back and
                // forth keeps adding to the total.
                tutorial_float_progress += Mathf.Abs(xx);
            }

            if (tutorial_mission == -3)
            {
                tutorial_float_progress += Mathf.Abs(yy);
            }

            // Both axes feed one total here. This matches the threshold of 50 used at release,
            // compared with 20 for the single-axis missions.
            if (tutorial_mission == -2)
            {
                tutorial_float_progress += Mathf.Abs(xx);
                tutorial_float_progress += Mathf.Abs(yy);
            }
        }
    }

    /// <summary>
    /// Compares accumulated progress with the current mission's threshold and advances when it is
    /// met. Drag totals are checked only here, so passing a threshold in the middle of a drag has
    /// no effect until this runs. Nothing here checks tutorial_is_on.
    /// </summary>
    public void tutorial_change_on_mouse_release()
    {

        if (tutorial_mission == -1)
        {
            // The test is strict: a total of exactly 20 does not pass, while 20.5 does.
            if (tutorial_float_progress > 20f)
            {
                tutorial_mission_success();
            }
        }
        else if (tutorial_mission == -2)
        {
            // For example, 30 of horizontal movement plus 21 of vertical movement totals 51 and
            // passes; 25 plus 25 is exactly 50 and does not.
            if (tutorial_float_progress > 50f)
            {
                tutorial_mission_success();
            }
        }
        else if (tutorial_mission == -3)
        {
            if (tutorial_float_progress > 20f)
            {
                tutorial_mission_success();
            }
        }
        else if (tutorial_int_progress >= tutorial_mission)
        {
            // Reached for any mission value other than -1, -2 and -3. With a mission of 1, a
            // single counted call makes 1 >= 1 true.
            tutorial_mission_success();
        }  

    }

    /// <summary>
    /// Moves to the next step. The planned tutorial_next first goes through several reroute checks
    /// that run in order, each seeing the value left by those before it. The result then becomes
    /// tutorial_state, and the rebuild clears progress.
    /// </summary>
    public void tutorial_mission_success()
    {
        // When tutorial_next is 9 and adjust_type_switch is set, joint type 1 reroutes to the
        // lever step and joint type 2 to the distance step. Any other joint type keeps the planned
        // value.
        if (tutorial_next == 9 && adjust_type_switch)
        {
            if (current_joint_type == 1)
            {
                tutorial_next = tutorial_state_limb_lever;
            }

            if (current_joint_type == 2)
            {
                tutorial_next = tutorial_state_limb_distance;
            }
        }

        // When tutorial_next is 24 and the model uses adjustable features, the features steps are
        // inserted first. The state test stops this when leaving the features done step, which
        // would otherwise send the tutorial back into those steps.
        if (tutorial_next == 24 && ModelCard.uses_adjustable_features && tutorial_state != tutorial_state_adjustable_features_done)
        {
            tutorial_next = tutorial_state_adjustable_features;
        }

        // Skips to background when the model uses none of the three skin options. It tests the
        // value left by the features redirect just above, so it applies only if tutorial_next is
        // still 24.
        if (tutorial_next == 24 && !ModelCard.uses_skin_option_1 && !ModelCard.uses_skin_option_2 && !ModelCard.uses_skin_option_3)
        {
            tutorial_next = tutorial_state_appearance_background;
        }

        // Without platform options, the whole platform and water section is bypassed.
        if (tutorial_next == tutorial_state_appearance_platform && !ModelCard.uses_platform_options)
        {
            tutorial_next = tutorial_state_appearance_body;
        }

        // Without water, the water toggle, height and deactivate steps are bypassed and the
        // tutorial goes straight to the body step.
        if (tutorial_next == tutorial_state_appearance_platform_water_activate && !ModelCard.uses_water)
        {
            tutorial_next = tutorial_state_appearance_body;
        }

        // tutorial_state must be set before the rebuild, because update_current_tutorial_state
        // switches on it.
        tutorial_state = tutorial_next;
        update_current_tutorial_state();
    }

    /// <summary>
    /// Moves and resizes the lesson background to match one of three marker objects by copying
    /// their localPosition and RectTransform sizeDelta. Any value other than 1, 2 or 3 changes
    /// nothing, leaving the box wherever the last call put it.
    /// </summary>
    public void tutorial_position(int pos_id)
    {
        if (pos_id == 1)
        {
            // Copying localPosition gives the intended placement only when the background and the
            // markers share the same parent space.
            GameObject.Find("img_tutorial_lesson_background").transform.localPosition = GameObject.Find("obj_tutorial_location_1").transform.localPosition;
            GameObject.Find("img_tutorial_lesson_background").GetComponent<RectTransform>().sizeDelta = GameObject.Find("obj_tutorial_location_1").GetComponent<RectTransform>().sizeDelta;
        }

        if (pos_id == 2)
        {
            GameObject.Find("img_tutorial_lesson_background").transform.localPosition = GameObject.Find("obj_tutorial_location_2").transform.localPosition;
            GameObject.Find("img_tutorial_lesson_background").GetComponent<RectTransform>().sizeDelta = GameObject.Find("obj_tutorial_location_2").GetComponent<RectTransform>().sizeDelta;
        }

        if (pos_id == 3)
        {
            GameObject.Find("img_tutorial_lesson_background").transform.localPosition = GameObject.Find("obj_tutorial_location_3").transform.localPosition;
            GameObject.Find("img_tutorial_lesson_background").GetComponent<RectTransform>().sizeDelta = GameObject.Find("obj_tutorial_location_3").GetComponent<RectTransform>().sizeDelta;
        }
    }

    public void tutorial_title_set(string str)
    {
    }

    public void tutorial_lesson_set(string str)
    {
        // Replaces the whole lesson text on each call. The lbl_tutorial_lesson object must be
        // active and must carry a UI Text component.
        GameObject.Find("lbl_tutorial_lesson").GetComponent<Text>().text = str;
    }
}
