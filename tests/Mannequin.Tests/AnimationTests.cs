/*
 * Drives the app through Play.Run scripts that open a model and use the animation, showcase and
 * adjustable-feature panels, then checks the printed state of objects. Each test builds one
 * command script, runs it against a fresh data folder, and reads back what the print commands
 * showed with Play.Printed, Play.Number and Play.Vector. An index picks the nth print of that
 * name, counted from 0, and no index picks the last one.
 */
using Xunit;

public class AnimationTests
{
    /// <summary>
    /// Knee joint of the dromedary model; appending Collider gives the object that the tap command
    /// aims at.
    /// </summary>
    const string Knee = "Camel_1humpM2015_l_HindLeg_Knee1SHJnt";

    [Fact]
    public void Clips_play_step_and_loop_locked_ones_lead_to_the_upgrade_and_cancel_restores_the_pose()
    {
        // The knee is printed three times: before anything, after the drag on btn_Adjust_Selected,
        // and after btn_animation_cancel plus two frames, so rotations 0, 1 and 2 can be compared.
        // minimize_purchase_menu closes the menu that btn_anim_3 opened before posing starts.
        var output = Play.Run(Level1Tests.NewDromedary + $"print {Knee}\nclick btn_animation\nprint lbl_animation\nprint pnl_animation_menu\n"
            + "click btn_anim_1\nprint lbl_selection_info\nprint model1\nwait 1\nprint model1\nclick btn_animation_playpause\nprint lbl_animation_playpause\n"
            + "click btn_animation_next\nprint model1\nclick btn_animation_loop\nprint lbl_animation_loop\nclick btn_anim_3\nprint pnl_purchase_menu\n"
            + $"send pnl_options minimize_purchase_menu\ntap {Knee}Collider\npress btn_Adjust_Selected\ndrag 0 -20\nrelease\nprint {Knee}\n"
            + $"click btn_animation_cancel\nframes 2\nprint {Knee}\n");
        Assert.Contains("text=\"OK\"", Play.Printed(output, "lbl_animation"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_animation_menu"));
        Assert.Contains("text=\"Looping: Walk\"", Play.Printed(output, "lbl_selection_info"));
        // Print 0 of model1 comes right after btn_anim_1 starts the clip; print 1 follows wait 1
        // and must show normalizedTime above 0.4, so the clip ran during the wait.
        Assert.Contains("state=Walk ", Play.Printed(output, "model1", 0));
        Assert.True(Play.Number(output, "model1", "normalizedTime", 1) > 0.4f);
        Assert.Contains("text=\"Play\"", Play.Printed(output, "lbl_animation_playpause"));
        // The third model1 print, taken after pause and btn_animation_next, must be the Idle state
        // at time 0.
        Assert.Contains("state=Idle normalizedTime=0", Play.Printed(output, "model1", 2));
        Assert.Contains("text=\"Loop: Off\"", Play.Printed(output, "lbl_animation_loop"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_purchase_menu"));
        // Rotation 1 differs from rotation 0, so the drag did pose the knee; rotation 2 equals
        // rotation 0, so cancel put back the pose held before the drag.
        Assert.NotEqual(Play.Vector(output, Knee, "rotation", 0), Play.Vector(output, Knee, "rotation", 1));
        Assert.Equal(Play.Vector(output, Knee, "rotation", 0), Play.Vector(output, Knee, "rotation", 2));
    }

    [Fact]
    public void A_shark_clip_plays_under_its_own_name()
    {
        // Uses zSharkCard instead of the default camel card; TryFullVersion is sent before the
        // animations open, which PurchaseTests shows clears img_anim_lock_2.
        var output = Play.Run("send SceneManager Go2StartScene\nclick btn_modeloption_0\nsend SceneManager StartNewScene\nframes 3\n"
            + "send pnl_purchase_menu TryFullVersion\nclick btn_animation\nclick btn_anim_11\nprint model0\n", card: "zSharkCard");
        // The trailing space with ordinal comparison makes the match stop at the state name, so a
        // longer name that starts the same way does not pass.
        Assert.Contains("state=AttackShakeHead ", Play.Printed(output, "model0"), System.StringComparison.Ordinal);
    }

    [Fact]
    public void The_showcase_moves_the_camera_to_the_card_showcase_and_back()
    {
        // Camera and title are printed after opening the animation showcase, after switching to
        // the other showcase, and, for the camera, after both the showcase and the purchase menu
        // are minimized and two frames run.
        var output = Play.Run(Level1Tests.NewDromedary + "send pnl_showcase user_click_view_showcase_animations\nprint Main Camera\nprint lbl_showcase_title\n"
            + "send pnl_showcase user_click_showcase_viewother\nprint Main Camera\nprint lbl_showcase_title\n"
            + "send pnl_showcase user_click_minimize_showcase_scene\nsend pnl_options minimize_purchase_menu\nframes 2\nprint Main Camera\n");
        Assert.Contains("position=(-49.7, 25.4, 31.2) rotation=(23.084, 121.612, 0)", Play.Printed(output, "Main Camera", 0));
        Assert.Contains("text=\"View Animations\"", Play.Printed(output, "lbl_showcase_title", 0));
        Assert.Contains("rotation=(22.589, 122.073, 0)", Play.Printed(output, "Main Camera", 1));
        Assert.Contains("text=\"View Skins\"", Play.Printed(output, "lbl_showcase_title"));
        // This is the editor start position that Level1Tests checks, so leaving the showcase
        // returns the camera to it.
        Assert.Contains("position=(-7.53, 2.04, 4.218) rotation=(6.55, 120.067, 0)", Play.Printed(output, "Main Camera"));
    }

    [Fact]
    public void Adjustable_features_slide_their_blend_shape_and_reset()
    {
        // Uses zFemaleCard model 0; two drags of 10 on btn_adjf_0 move the first feature, then
        // reset clears it, and the second click on btn_adjustable_features closes the panel.
        var output = Play.Run("send SceneManager Go2StartScene\nclick btn_modeloption_0\nsend SceneManager StartNewScene\nframes 3\n"
            + "click btn_adjustable_features\nprint lbl_adjustable_features\npress btn_adjf_0\ndrag 10 0\ndrag 10 0\nrelease\nprint lbl_adjf_value_0\nprint BodyUpGeo1\n"
            + "click btn_reset_all_adjf\nprint lbl_adjf_value_0\nprint BodyUpGeo1\nclick btn_adjustable_features\nprint lbl_adjustable_features\n", card: "zFemaleCard");
        Assert.Contains("text=\"Done\"", Play.Printed(output, "lbl_adjustable_features", 0));
        Assert.Contains("text=\"16%\"", Play.Printed(output, "lbl_adjf_value_0", 0));
        // The label shows 16% while the blend shape weight prints 15.625, so the label is the
        // weight rounded to a whole percent.
        Assert.Contains(",15.625", Play.Printed(output, "BodyUpGeo1", 0));
        // After reset the value label is empty and the weight 15.625 no longer appears on the
        // mesh.
        Assert.Contains("text=\"\"", Play.Printed(output, "lbl_adjf_value_0"));
        Assert.DoesNotContain("15.625", Play.Printed(output, "BodyUpGeo1"));
        Assert.Contains("text=\"Face Expressions\"", Play.Printed(output, "lbl_adjustable_features"));
    }
}
