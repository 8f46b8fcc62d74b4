/*
 * Checks skins, backgrounds, lights, platforms, joints, the grid, draw mode and the options panel
 * through scripted runs on a new dromedary. Each test prints objects between actions and asserts
 * on the nth print of a name, counted from 0, or on the last. The options test runs the app twice
 * with the same data folder to show which settings last from one start to the next.
 */
using Xunit;

public class AppearanceTests
{
    [Fact]
    public void Skins_and_backgrounds_change_what_the_camera_shows_and_the_colour_picker_reverts()
    {
        // Background steps in order are solid colour 1, skybox 0, sprite 1, then the colour picker
        // with hue 0.3 and revert, which gives Main Camera prints 0 to 3. The light steps select
        // the Sun with Clicked_LightSelect 2, set hue and saturation, then restore the previous
        // colour.
        var output = Play.Run(Level1Tests.NewDromedary + "click btn_skin_option_1\nprint pnl_skin_option_1\nclick btn_skin_option_1_select_2\nprint Camel_Dromader_HP\n"
            + "click btn_background\nprint pnl_background\nclick btn_background_color_1\nprint Main Camera\nclick btn_background_skybox_0\nprint Main Camera\n"
            + "click btn_background_sprite_1\nprint img_background_sprite\nprint Cam_Background\nclick btn_background_color\nslide sli_background_hue_slider 0.3\n"
            + "print Main Camera\nclick btn_background_color_revert\nprint Main Camera\n"
            + "send btn_light_0 Clicked_LightSelect 2\nclick btn_color_change\nslide sli_hue_slider 0.5\nslide sli_saturation_slider 0.2\nprint Sun_0\nprint img_light_0\n"
            + "click btn_color_previous\nprint Sun_0\n");
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_skin_option_1"));
        Assert.Contains("materials=Materials_Models/mat_toon_10 ", Play.Printed(output, "Camel_Dromader_HP"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_background"));
        // Print 0, after btn_background_color_1, shows a solid grey clear colour.
        Assert.Contains("clearFlags=SolidColor backgroundColor=RGBA(0.5, 0.5, 0.5, 1)", Play.Printed(output, "Main Camera", 0));
        Assert.Contains("clearFlags=Skybox", Play.Printed(output, "Main Camera", 1));
        // Choosing a skybox changes the clear flags and enables a Skybox component with the basic
        // blue material, both in the same print.
        Assert.Contains("Skybox enabled=True material=Backgrounds/skybox_basic_blue", Play.Printed(output, "Main Camera", 1));
        Assert.Contains("sprite=Backgrounds/img_background_space ", Play.Printed(output, "img_background_sprite"));
        // A sprite background sets img_background_sprite and turns on the separate Cam_Background
        // camera.
        Assert.Contains("Camera enabled=True", Play.Printed(output, "Cam_Background"));
        // Hue 0.3 on the slider gives this green clear colour; print 3, after revert, must differ
        // from it and has alpha 0.
        Assert.Contains("backgroundColor=RGBA(0.246, 0.47, 0.19, 1)", Play.Printed(output, "Main Camera", 2));
        Assert.Contains("backgroundColor=RGBA(0.19, 0.3, 0.47, 0)", Play.Printed(output, "Main Camera", 3));
        // Hue 0.5 and saturation 0.2 give RGBA(0.2, 1, 1, 1) on both the Sun light and its button
        // image, and btn_color_previous then sets the light back to white.
        Assert.Contains("color=RGBA(0.2, 1, 1, 1)", Play.Printed(output, "Sun_0", 0));
        Assert.Contains("color=RGBA(0.2, 1, 1, 1)", Play.Printed(output, "img_light_0"));
        Assert.Contains("color=RGBA(1, 1, 1, 1)", Play.Printed(output, "Sun_0"));
    }

    [Fact]
    public void Platforms_toggle_water_switches_and_joints_and_grid_cycle()
    {
        // Platform 3 is clicked twice to turn env_platform on and then off; platform 0, the water,
        // toggles env_water_square the same way. btn_grid is clicked four times, with big, medium,
        // small and small printed in turn.
        var output = Play.Run(Level1Tests.NewDromedary + "click btn_platform\nclick btn_platform_select_3\nprint env_platform\nclick btn_platform_select_3\nprint env_platform\n"
            + "click btn_platform_select_0\nprint env_water_square\nclick btn_platform_select_0\nprint env_water_square\n"
            + "click btn_link_model_to_platform_on_off\nprint img_link_link_on\nclick btn_link_model_to_platform_on_off\nprint img_link_link_on\n"
            + "click btn_Joint\nprint pnl_joint_options\nclick btn_blue_joint\nprint img_blue_joint_on_off\nprint Camel_1humpM2015_Spine_01SHJntCollider\n"
            + "click btn_grid\nprint obj_grid_tile_big\nclick btn_grid\nprint obj_grid_tile_medium\nclick btn_grid\nprint obj_grid_tile_small\nclick btn_grid\nprint obj_grid_tile_small\n");
        Assert.Contains("active=True", Play.Printed(output, "env_platform", 0));
        // The first click on platform 3 puts on the sand-white floor material in place of the
        // default tile material that Level1Tests checks.
        Assert.Contains("materials=Platforms/mat_floor_sandwhite ", Play.Printed(output, "env_platform", 0));
        Assert.Contains("active=False", Play.Printed(output, "env_platform"));
        Assert.Contains("active=True", Play.Printed(output, "env_water_square", 0));
        Assert.Contains("active=False", Play.Printed(output, "env_water_square"));
        // Only a change is checked: the link image prints differently after each of the two
        // clicks.
        Assert.NotEqual(Play.Printed(output, "img_link_link_on", 0), Play.Printed(output, "img_link_link_on"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_joint_options"));
        Assert.Contains("overrideSprite=Sprites/sprite_checkmark", Play.Printed(output, "img_blue_joint_on_off"));
        // Turning on blue joints makes a joint collider's mesh visible.
        Assert.Contains("MeshRenderer enabled=True", Play.Printed(output, "Camel_1humpM2015_Spine_01SHJntCollider"));
        Assert.Contains("MeshRenderer enabled=True", Play.Printed(output, "obj_grid_tile_big"));
        Assert.Contains("MeshRenderer enabled=True", Play.Printed(output, "obj_grid_tile_medium"));
        Assert.Contains("MeshRenderer enabled=True", Play.Printed(output, "obj_grid_tile_small", 0));
        // The fourth btn_grid click hides the small tiles, which closes the cycle of big, medium,
        // small and off.
        Assert.Contains("MeshRenderer enabled=False", Play.Printed(output, "obj_grid_tile_small"));
    }

    [Fact]
    public void Draw_mode_hides_its_buttons_after_five_seconds_until_a_touch_and_pans_the_drawing()
    {
        // wait 6 passes the five-second timer, so print 1 shows the button hidden; a touch held
        // for one frame brings it back. The touch that moves from 600 to 650 pans the drawing, and
        // obj_grid_tile_big is printed to show the result.
        var output = Play.Run(Level1Tests.NewDromedary + "click btn_draw_edit\nprint lbl_draw_edit\nprint btn_animation\nprint btn_draw_edit\nwait 6\nprint btn_draw_edit\n"
            + "touch 600 300\nframes 1\nup\nprint btn_draw_edit\ntouch 600 300\nmove 650 300\nup\nprint obj_grid_tile_big\nclick btn_draw_edit\nprint lbl_draw_edit\n");
        Assert.Contains("text=\"Edit\"", Play.Printed(output, "lbl_draw_edit", 0));
        // Entering draw mode hides other buttons such as btn_animation by scaling them to zero.
        Assert.Contains("scale=(0, 0, 0)", Play.Printed(output, "btn_animation"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "btn_draw_edit", 0));
        Assert.Contains("scale=(0, 0, 0)", Play.Printed(output, "btn_draw_edit", 1));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "btn_draw_edit", 2));
        Assert.DoesNotContain("position=(0, 0, 0)", Play.Printed(output, "obj_grid_tile_big"));
        Assert.Contains("text=\"Draw\"", Play.Printed(output, "lbl_draw_edit"));
    }

    [Fact]
    public void Options_switch_the_tutorial_for_the_next_start_and_set_the_battery_saver()
    {
        // Both runs share this data folder, so the second run reads the settings that the first
        // one saved.
        var data = Play.NewDataFolder();
        // The tutorial advances once by btn_tutorial_next and once by actually rotating the camera
        // with btn_CameraRotate, which reaches the third lesson. The touching fps slider is set to
        // 0.5 before the battery saver is confirmed.
        var output = Play.Run(Level1Tests.NewDromedary + "print lbl_tutorial_lesson\nclick btn_tutorial_next\nprint lbl_tutorial_lesson\n"
            + "press btn_CameraRotate\ndrag 40 40\ndrag 40 40\nrelease\nprint lbl_tutorial_lesson\n"
            + "click btn_options\nprint pnl_options\nsend pnl_options Clicked_Tutorial\nprint lbl_tutorial\nsend pnl_options ClickedBatterySaverOptions\n"
            + "print pnl_battery_saver_options\nslide sli_touching_fps_slider 0.5\nprint txt_fps_touching_value\nclick btn_battery_saver_ok\nprint lbl_battery_saver_options\n", data);
        Assert.Contains("Welcome!", Play.Printed(output, "lbl_tutorial_lesson", 0));
        Assert.Contains("Rotate the camera", Play.Printed(output, "lbl_tutorial_lesson", 1));
        Assert.Contains("Move the camera directly up or sideways", Play.Printed(output, "lbl_tutorial_lesson"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_options"));
        Assert.Contains("text=\"Tutorial: Off\"", Play.Printed(output, "lbl_tutorial"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_battery_saver_options"));
        // Slider 0.5 shows 15 fps while touching, and the options label then lists 15 followed by
        // 30.
        Assert.Contains("text=\"15\"", Play.Printed(output, "txt_fps_touching_value"));
        Assert.Contains("text=\"15,30\"", Play.Printed(output, "lbl_battery_saver_options"));

        // A second start with the same folder still shows the tutorial off and the values 15,30,
        // so both settings were stored.
        var next = Play.Run(Level1Tests.NewDromedary + "print lbl_tutorial\nprint lbl_battery_saver_options\n", data);
        Assert.Contains("text=\"Tutorial: Off\"", Play.Printed(next, "lbl_tutorial"));
        Assert.Contains("text=\"15,30\"", Play.Printed(next, "lbl_battery_saver_options"));
    }
}
