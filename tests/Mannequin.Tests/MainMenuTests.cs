/*
 * Starts the app with the default camel card and a fresh data folder and checks the main menu
 * text, the load buttons, the info panel, the website action and exit.
 */
using Xunit;

public class MainMenuTests
{
    [Fact]
    public void Opening_the_app_fills_the_main_menu_from_the_camel_card()
    {
        var output = Play.Run(@"print lbl_app_title
print lbl_app_description
print lbl_choose_model
print lbl_modeloption_1
print lbl_credit_0
print btn_load_saved
print btn_load_recent
send SceneManager User_clicked_info
print pnl_info
print pnl_start
send SceneManager User_clicked_website
send SceneManager User_clicked_exit
print lbl_app_title
");
        Assert.Contains("text=\"Camel Mannequin\"", Play.Printed(output, "lbl_app_title"));
        Assert.Contains("text=\"Adjustable 3D Camels for Artists\"", Play.Printed(output, "lbl_app_description"));
        Assert.Contains("text=\"Choose a Camel!\"", Play.Printed(output, "lbl_choose_model"));
        Assert.Contains("text=\"Dromedary Camel\"", Play.Printed(output, "lbl_modeloption_1"));
        Assert.Contains("Bactrian Camel\\n\\nCreated by: 4Toon Studios", Play.Printed(output, "lbl_credit_0"));
        // A fresh data folder holds no saved or recent scene, so both load buttons are disabled.
        Assert.Contains("interactable=False", Play.Printed(output, "btn_load_saved"));
        Assert.Contains("interactable=False", Play.Printed(output, "btn_load_recent"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_info"));
        Assert.Contains("scale=(0, 0, 0)", Play.Printed(output, "pnl_start"));
        // The website click can only be seen as an OpenURL line in the output.
        Assert.Contains("OpenURL http://www.bridaTix.com/", output);
        // lbl_app_title is printed at the start and end of the script but must appear once, so
        // nothing after User_clicked_exit runs.
        Assert.Single(output.Split('\n'), l => l.StartsWith("lbl_app_title:"));
    }
}
