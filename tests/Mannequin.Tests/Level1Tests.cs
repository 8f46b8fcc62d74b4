/*
 * Holds the script that opens the dromedary, model option 1, in the editor, which other test
 * classes reuse. The one test here checks the defaults shown at that start: the selection panel,
 * camera, light, platform, material and animation locks.
 */
using Xunit;

public class Level1Tests
{
    /// <summary>
    /// frames 3 runs three frames after StartNewScene before any later command acts on the new
    /// scene.
    /// </summary>
    public const string NewDromedary = "send SceneManager Go2StartScene\nclick btn_modeloption_1\nsend SceneManager StartNewScene\nframes 3\n";

    [Fact]
    public void A_new_dromedary_opens_in_the_editor_with_the_card_defaults()
    {
        var output = Play.Run(@"send SceneManager Go2StartScene
print pnl_Select_Model
click btn_modeloption_1
send SceneManager StartNewScene
frames 3
print Main Camera
print Sun_0
print env_platform
print Camel_Dromader_HP
print lbl_anim_0
print img_anim_lock_1
print img_anim_lock_2
");
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_Select_Model"));
        Assert.Contains("position=(-7.53, 2.04, 4.218)", Play.Printed(output, "Main Camera"));
        Assert.Contains("fieldOfView=20 ", Play.Printed(output, "Main Camera"));
        Assert.Contains("intensity=1.26 ", Play.Printed(output, "Sun_0"));
        Assert.Contains("materials=Platforms/mat_floor_tile ", Play.Printed(output, "env_platform"));
        Assert.Contains("materials=Materials_Models/dromedary/mat_dromedary_mannequin ", Play.Printed(output, "Camel_Dromader_HP"));
        // Animation 0 is Idle; lock 1 is off and lock 2 is on, so in the unbought app some clips
        // are locked and some are not.
        Assert.Contains("text=\"Idle\"", Play.Printed(output, "lbl_anim_0"));
        Assert.Contains("enabled=False", Play.Printed(output, "img_anim_lock_1"));
        Assert.Contains("enabled=True", Play.Printed(output, "img_anim_lock_2"));
    }
}
