/*
 * Runs one theory case for each type whose name starts with z and ends with Card, found by
 * reflection in the assembly that holds ModelCard. Each case reads the card's title and bone data
 * in this process. It then scripts the app to open every model, tap its middle bone and return to
 * the menu, and checks the title and each selection label.
 */
using System;
using System.Linq;
using System.Text;
using UnityEngine;
using Xunit;

public class CardTests
{
    /// <summary>
    /// Sorting by name keeps the order of cases the same from run to run.
    /// </summary>
    public static TheoryData<string> Cards() => new TheoryData<string>(typeof(ModelCard).Assembly.GetTypes()
        .Where(t => t.Name.StartsWith("z") && t.Name.EndsWith("Card")).Select(t => t.Name).OrderBy(n => n));

    [Theory]
    [MemberData(nameof(Cards))]
    public void Every_card_opens_the_main_menu_and_each_of_its_models(string cardName)
    {
        // The card's own data: its title, models and bones.
        var card = new GameObject("Model_info").AddComponent(Type.GetType(cardName + ", Assembly-CSharp"));
        // get_main_menu_info fills the static ModelCard fields that the next two lines read.
        card.SendMessage("get_main_menu_info", null);
        string title = ModelCard.app_title;
        int models = ModelCard.number_of_models;
        var commands = new StringBuilder("print lbl_app_title\n");
        var labels = new string[models];
        for (int m = 0; m < models; m++)
        {
            // Game.current is set before load_model_default_info so the card loads the data for
            // model m.
            Game.current = new Game { model = new Character(m) };
            card.SendMessage("load_model_default_info", m);
            // Takes the middle bone: with 10 body bones the index is 5.
            int bone = ModelCard.body_bones.Length / 2;
            labels[m] = ModelCard.body_part_name[bone];
            commands.Append($"send SceneManager Go2StartScene\nclick btn_modeloption_{m}\nsend SceneManager StartNewScene\nframes 3\n"
                + $"tap {ModelCard.body_colliders[bone]}\nprint lbl_selection_info\nsend pnl_options Clicked_ExitToMainMenu\nframes 3\n");
        }
        var output = Play.Run(commands.ToString(), card: cardName);
        Assert.Contains($"text=\"{title}\"", Play.Printed(output, "lbl_app_title"));
        // The mth print of lbl_selection_info belongs to model m because the script visits the
        // models in order.
        for (int m = 0; m < models; m++) Assert.Contains($"text=\"Selected: {labels[m]}\"", Play.Printed(output, "lbl_selection_info", m));
    }
}
