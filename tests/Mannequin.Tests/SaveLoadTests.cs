/*
 * Saves posed scenes, then lists, deletes and loads them in later starts that share one data
 * folder, and checks the files written there. Each run is a separate process, so state passes
 * between runs only through that folder: the saved game files, the recent game file and the
 * Thumbnails folder.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

public class SaveLoadTests
{
    const string Knee = "Camel_1humpM2015_l_HindLeg_Knee1SHJnt";
    /// <summary>
    /// Selects the left knee, drags it and prints it, so the saved pose can later be compared with
    /// the loaded one.
    /// </summary>
    const string PoseKnee = "tap " + Knee + "Collider\npress btn_Adjust_Selected\ndrag 0 -20\nrelease\nprint " + Knee + "\n";

    [Fact]
    public void Saving_writes_the_scene_the_recent_scene_and_a_thumbnail_and_enables_loading()
    {
        var data = Play.NewDataFolder();
        var output = Play.Run(Level1Tests.NewDromedary + PoseKnee + "send pnl_options Clicked_SaveAndContinue\nframes 2\nprint lbl_information_notification\n"
            + "send pnl_options Clicked_SaveAndExit\nframes 3\nprint btn_load_saved\nprint btn_load_recent\n", data);
        Assert.Contains("text=\"State Saved!\"", Play.Printed(output, "lbl_information_notification"));
        // Both the saved games file and the recent game file must exist after the two saves.
        Assert.True(File.Exists(Path.Combine(data, "savedGames5.gd")) && File.Exists(Path.Combine(data, "recentGame.gd")));
        var thumbnails = Directory.GetFiles(Path.Combine(data, "Thumbnails"), "Save_*.jpg");
        Assert.NotEmpty(thumbnails);
        using var thumbnail = File.OpenRead(thumbnails[0]);
        var info = StbImageSharp.ImageInfo.FromStream(thumbnail).Value;
        // The thumbnail size is read from the JPEG header, not from a decoded image.
        Assert.Equal((200, 100), (info.Width, info.Height));
        Assert.True(File.Exists(Path.Combine(data, "Thumbnails", "Load_Recent_Thumb.jpg")));
        Assert.DoesNotContain("interactable=False", Play.Printed(output, "btn_load_saved"));
        Assert.DoesNotContain("interactable=False", Play.Printed(output, "btn_load_recent"));
    }

    [Fact]
    public void Saved_scenes_are_listed_deleted_and_loaded_with_their_pose_at_the_next_start()
    {
        var data = Play.NewDataFolder();
        var posed = Play.Run(Level1Tests.NewDromedary + PoseKnee + "send pnl_options Clicked_SaveAndExit\nframes 3\n", data);
        // The pause of more than a second lets the second save, the Bactrian, sort after the
        // dromedary by file name, as thumbnails[1].
        Thread.Sleep(1100);
        Play.Run("send SceneManager Go2StartScene\nclick btn_modeloption_0\nsend SceneManager StartNewScene\nframes 3\nsend pnl_options Clicked_SaveAndExit\nframes 3\n", data);
        var thumbnails = Directory.GetFiles(Path.Combine(data, "Thumbnails"), "Save_*.jpg").OrderBy(f => f).ToArray();
        Assert.Equal(2, thumbnails.Length);

        var listed = Play.Run("send SceneManager Go2LoadScene\nprint lbl_saved_scene_0\nprint lbl_saved_scene_1\nprint btn_saved_scene_0\n"
            + "send SceneManager DeleteScene\nprint lbl_saved_scene_0\nprint image_saved_scene_0\n", data);
        // The list shows the newest save first: the Bactrian at 0 and the dromedary at 1.
        Assert.Contains("text=\"Bactrian Camel", Play.Printed(listed, "lbl_saved_scene_0", 0));
        Assert.Contains("text=\"Dromedary Camel", Play.Printed(listed, "lbl_saved_scene_1"));
        Assert.Contains("color=RGBA(1, 1, 1, 0.7)", Play.Printed(listed, "btn_saved_scene_0"));
        // DeleteScene removes entry 0, the Bactrian; the dromedary moves up with its own
        // thumbnail, and only the Bactrian thumbnail file is gone.
        Assert.Contains("text=\"Dromedary Camel", Play.Printed(listed, "lbl_saved_scene_0"));
        Assert.Contains("overrideSprite=sprite_" + Path.GetFileNameWithoutExtension(thumbnails[0]), Play.Printed(listed, "image_saved_scene_0"));
        Assert.False(File.Exists(thumbnails[1]));
        Assert.True(File.Exists(thumbnails[0]));

        var loaded = Play.Run("send SceneManager Go2LoadScene\nprint btn_saved_scene_1\nsend SceneManager LoadScene\nframes 3\nprint " + Knee + "\n", data);
        Assert.Contains("btn_saved_scene_1: ", loaded);
        Assert.DoesNotContain("btnClickEvent", Play.Printed(loaded, "btn_saved_scene_1"));
        // The knee rotation after LoadScene must equal the one printed when the pose was saved in
        // the first run.
        Assert.Equal(Play.Vector(posed, Knee, "rotation"), Play.Vector(loaded, Knee, "rotation"));

        // The recent scene is the last one saved, the Bactrian from the second run, so its mesh
        // object is printed rather than the dromedary's.
        var recent = Play.Run("send SceneManager LoadRecent\nframes 3\nprint Camel_Msh_HP\n", data);
        Assert.Contains("SkinnedMeshRenderer", Play.Printed(recent, "Camel_Msh_HP"));
    }
}
