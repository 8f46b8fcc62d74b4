/*
 * Drives the app through text scripts passed to Play.Run and checks the screenshot panel's size
 * stepping, save location, overwrite prompt and the PNG files it writes. Each test starts from a
 * fresh data folder. Widget state is read back with Play.Printed, and image dimensions are read
 * from the saved file's header.
 */
using System.IO;
using Xunit;

public class ScreenshotTests
{
    /// <summary>
    /// Script prefix that opens the screenshot panel; both tests append it after the dromedary
    /// setup script.
    /// </summary>
    const string OpenPanel = "click btn_draw_edit\nclick btn_SaveScreenshot\n";

    /// <summary>
    /// Reads only the image header; `.Value` throws if the file is not a recognised image, which
    /// fails the test.
    /// </summary>
    static (int, int) Size(string file)
    {
        using var stream = File.OpenRead(file);
        var info = StbImageSharp.ImageInfo.FromStream(stream).Value;
        return (info.Width, info.Height);
    }

    [Fact]
    public void A_screenshot_is_saved_as_a_png_of_the_chosen_size_and_asks_before_overwriting()
    {
        var data = Play.NewDataFolder();
        // The `frames` steps let the app run before the notification and files are checked; the
        // rename panel is cancelled once, then confirmed with overwrite.
        var output = Play.Run(Level1Tests.NewDromedary + OpenPanel + "print pnl_SaveScreenshot\nprint inpt_screenshot_name\nprint txt_screenshot_size\n"
            + "click btn_moresize_screenshot\nclick btn_moresize_screenshot\nprint txt_screenshot_size\nclick btn_screenshot_location_local\nprint txt_screenshot_location\n"
            + "type inpt_screenshot_name pose1\nclick btn_confirm_screenshot\nframes 5\nprint lbl_information_notification\n"
            + "click btn_SaveScreenshot\ntype inpt_screenshot_name pose1\nclick btn_confirm_screenshot\nprint txt_rename_summary\nprint pnl_rename_file\n"
            + "click btn_rename_cancel\nprint pnl_SaveScreenshot\nclick btn_transparency_toggle\nclick btn_confirm_screenshot\nclick btn_rename_overwrite\nframes 10\n", data);
        // Index 0 selects the first print, taken before any save.
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_SaveScreenshot", 0));
        Assert.Contains("text=\"Dromedary Camel_", Play.Printed(output, "inpt_screenshot_name"));
        Assert.Contains("text=\"Size: 1280x720\"", Play.Printed(output, "txt_screenshot_size", 0));
        Assert.Contains("text=\"Size: 2560x1440\"", Play.Printed(output, "txt_screenshot_size", 1));
        Assert.Contains($"text=\"Save Location: {data}/\"", Play.Printed(output, "txt_screenshot_location"));
        Assert.Contains("text=\"Screenshot Saved!\"", Play.Printed(output, "lbl_information_notification"));
        Assert.Contains("text=\"The name 'pose1.png' already exists. Do you wish to overwrite it?\"", Play.Printed(output, "txt_rename_summary"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_rename_file"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_SaveScreenshot"));
        Assert.Equal((1280, 720), Size(Path.Combine(data, "pose1.png")));
        // Exactly one PNG proves that cancel and overwrite never wrote a second, renamed file.
        Assert.Equal(new[] { Path.Combine(data, "pose1.png") }, Directory.GetFiles(data, "*.png"));

        // A second run on the same data folder checks that the chosen location is kept.
        var next = Play.Run(Level1Tests.NewDromedary + OpenPanel + "print txt_screenshot_location\n", data);
        Assert.Contains($"text=\"Save Location: {data}/\"", Play.Printed(next, "txt_screenshot_location"));
    }

    [Fact]
    public void Overwriting_a_screenshot_in_another_folder_replaces_the_old_file()
    {
        var data = Play.NewDataFolder();
        var home = Path.Combine(data, "home");
        var documents = Directory.CreateDirectory(Path.Combine(home, "Documents")).FullName;
        // The home argument points the "my documents" location at the Documents folder created
        // above.
        Play.Run(Level1Tests.NewDromedary + OpenPanel + "click btn_screenshot_location_mydocuments\nclick btn_moresize_screenshot\n"
            + "type inpt_screenshot_name pose_sd\nclick btn_confirm_screenshot\nframes 10\nclick btn_SaveScreenshot\nclick btn_lesssize_screenshot\n"
            + "type inpt_screenshot_name pose_sd\nclick btn_confirm_screenshot\nclick btn_rename_overwrite\nframes 10\n", data, home: home);
        // The expected 1280x720 shows that the overwrite replaced the first file.
        Assert.Equal((1280, 720), Size(Path.Combine(documents, "pose_sd.png")));
        Assert.Empty(Directory.GetFiles(data, "*.png"));
    }
}
