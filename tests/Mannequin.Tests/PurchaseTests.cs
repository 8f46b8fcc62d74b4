/*
 * Checks the locks that the full version removes: buying through the menu, the one-time trial, and
 * a purchase reported in this process. The first two tests script the app. The third loads the
 * main menu scene here, calls ProcessPurchase on the Purchaser directly, then starts the app with
 * the same data folder to see the unlock kept.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class PurchaseTests
{
    [Fact]
    public void Buying_is_answered_unpaid_and_the_locks_stay()
    {
        // BuyFullVersion is sent from the main menu before the dromedary opens; skin option 4 is
        // then tried and the purchase menu printed.
        var output = Play.Run("send SceneManager User_clicked_in_app_purchase\nprint pnl_purchase_menu\nsend pnl_purchase_menu BuyFullVersion\n"
            + Level1Tests.NewDromedary + "print img_anim_lock_2\nclick btn_skin_option_1\nclick btn_skin_option_1_select_4\nprint Camel_Dromader_HP\nprint pnl_purchase_menu\n");
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_purchase_menu", 0));
        Assert.Contains("enabled=True", Play.Printed(output, "img_anim_lock_2"));
        // The skin keeps the mannequin material and the purchase menu is showing, so the locked
        // skin was refused.
        Assert.Contains("mat_dromedary_mannequin", Play.Printed(output, "Camel_Dromader_HP"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_purchase_menu"));
    }

    [Fact]
    public void The_trial_unlocks_for_five_minutes_once()
    {
        var data = Play.NewDataFolder();
        // During the trial the lock clears, skin 4 applies and export is refused; wait 301 goes
        // past five minutes so the trial ends.
        var output = Play.Run(Level1Tests.NewDromedary + "send pnl_purchase_menu TryFullVersion\nprint img_anim_lock_2\nwait 2\nprint lbl_purchase_trial\n"
            + "click btn_skin_option_1\nclick btn_skin_option_1_select_4\nprint Camel_Dromader_HP\nclick btn_draw_edit\nclick btn_SaveScreenshot\nprint lbl_selection_info\n"
            + "wait 301\nprint lbl_purchase_salescopy_title\nprint lbl_purchase_trial\nprint img_anim_lock_2\nprint pnl_purchase_menu\n"
            + "send pnl_options minimize_purchase_menu\nprint Camel_Dromader_HP\n", data);
        Assert.Contains("enabled=False", Play.Printed(output, "img_anim_lock_2", 0));
        // Two seconds into the trial the remaining time reads 4:57.
        Assert.Contains("text=\"4:57\"", Play.Printed(output, "lbl_purchase_trial", 0));
        Assert.Contains("mat_dromedary_wet1", Play.Printed(output, "Camel_Dromader_HP", 0));
        Assert.Contains("text=\"Cannot export while trial is active.\"", Play.Printed(output, "lbl_selection_info"));
        Assert.Contains("text=\"Trial Times Up!\"", Play.Printed(output, "lbl_purchase_salescopy_title"));
        Assert.Contains("text=\"Used\"", Play.Printed(output, "lbl_purchase_trial"));
        Assert.Contains("enabled=True", Play.Printed(output, "img_anim_lock_2"));
        Assert.Contains("scale=(1, 1, 1)", Play.Printed(output, "pnl_purchase_menu"));
        // Once the trial ends and the purchase menu is minimized, the locked skin falls back to
        // the mannequin material.
        Assert.Contains("mat_dromedary_mannequin", Play.Printed(output, "Camel_Dromader_HP"));

        // A second start with the same data folder refuses another trial and keeps the lock.
        var again = Play.Run(Level1Tests.NewDromedary + "send pnl_purchase_menu TryFullVersion\nprint lbl_purchase_trial\nprint img_anim_lock_2\n", data);
        Assert.Contains("text=\"Used\"", Play.Printed(again, "lbl_purchase_trial"));
        Assert.Contains("enabled=True", Play.Printed(again, "img_anim_lock_2"));
    }

    // Only a test's own call of ProcessPurchase reports a purchase: the billing stand-in never does.
    [Fact]
    public void A_processed_purchase_unlocks_and_is_kept_for_the_next_start()
    {
        var data = Play.NewDataFolder();
        // The scene here runs in this process rather than through Play.Run, so the data folder
        // variable is set for this process.
        Environment.SetEnvironmentVariable(Application.DataFolderVariable, data);
        Scenes.Register("zCamelCard");
        UnityEngine.SceneManagement.SceneManager.LoadScene("MainMenu");
        // Two frames run before pnl_purchase_menu is looked up, so the loaded scene has started.
        Engine.Frame();
        Engine.Frame();
        Assert.False(ModelCard.user_bought_full_version);
        var purchaser = GameObject.Find("pnl_purchase_menu").GetComponent<Purchaser>();
        purchaser.ProcessPurchase(new PurchaseEventArgs(new Product(new ProductDefinition(Purchaser.IN_APP_PURCHASE_FULL_VERSION, ProductType.NonConsumable))));
        Assert.True(ModelCard.user_bought_full_version);
        // The purchase is written as bought_full_version with value 1 to PlayerPrefs.txt in the
        // data folder.
        Assert.Contains("bought_full_version\t1", File.ReadAllText(Path.Combine(data, "PlayerPrefs.txt")));

        var output = Play.Run(Level1Tests.NewDromedary + "print img_anim_lock_2\n", data);
        Assert.Contains("enabled=False", Play.Printed(output, "img_anim_lock_2"));
    }
}
