/*
 * Handlers for the options and purchase menu buttons, each forwarding to the persistent
 * A_Game_Loop or to the Gameplay component on GameManager. Both save handlers set save_and_exit
 * before calling SaveScene, and save-and-continue also stops a running animation first. The
 * tutorial toggle is stored in PlayerPrefs as 1 or 0. Closing the purchase menu returns from the
 * showcase when a player is loaded, and otherwise goes back to the start scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OptionButtons : MonoBehaviour 
{
	public OptionButtons(){}

	void Start () 
	{
	}

	public void Clicked_SaveAndContinue()
	{
		// A nonzero animating_model means an animation is running, and it is stopped before the
		// save.
		if (A_Game_Loop.persistant.animating_model != 0) A_Game_Loop.persistant.disable_animation();

		A_Game_Loop.persistant.save_and_exit = false;
		GameObject.Find("GameManager").GetComponent<Gameplay>().SaveScene();
	}

	public void Clicked_SaveAndExit()
	{
		A_Game_Loop.persistant.save_and_exit = true;
		GameObject.Find("GameManager").GetComponent<Gameplay>().SaveScene();
	}

	public void Clicked_ExitToMainMenu()
	{
		GameObject.Find("GameManager").GetComponent<Gameplay>().GoBackToMainMenu();
	}

	public void ClickedBatterySaverOptions()
	{
		A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_FPS_MENU);
		A_Game_Loop.persistant.activate_battery_saver_panel();
	}

	public void Clicked_upgrade()
	{
		A_Game_Loop.persistant.open_in_app_purchase_menu();
	}

	public void Clicked_Tutorial()
	{
		// The flag is flipped first, so the stored value and the button label both follow the new
		// state.
		A_Game_Loop.persistant.tutorial_is_on = !A_Game_Loop.persistant.tutorial_is_on;

		if (A_Game_Loop.persistant.tutorial_is_on)
		{
			PlayerPrefs.SetInt("tutorial_is_on", 1);
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.SetInt("tutorial_is_on", 0);
			PlayerPrefs.Save();
		}

		A_Game_Loop.persistant.update_tutorial_button_label();
	}

	public void Clicked_Options_x()
	{
		A_Game_Loop.persistant.close_menu_and_resume_with_previous_state();
	}

	// IN_APP PURCHASE PART
	public void minimize_purchase_menu()
	{
		if (A_Game_Loop.persistant.player_loaded)
		{
			if (ModelCard.trial_has_just_finished)
			{
				// When a trial ended without a purchase, each skin option in use is reset to 0 and
				// the animation clip returns to 0.
				if (!ModelCard.user_bought_full_version)
				{
					if (ModelCard.uses_skin_option_1) A_Game_Loop.persistant.set_skin_option_1(0);

					if (ModelCard.uses_skin_option_2) A_Game_Loop.persistant.set_skin_option_2(0);

					if (ModelCard.uses_skin_option_3) A_Game_Loop.persistant.set_skin_option_3(0);

					A_Game_Loop.persistant.animation_current_clip = 0; // this is where it needs to return too.
				}

				ModelCard.trial_has_just_finished = false;
			}
			
			A_Game_Loop.persistant.close_in_app_purchase_menu();
			A_Game_Loop.persistant.exit_showcase_scene();
		}else{
			GameObject.Find("SceneManager").GetComponent<MenuSelect>().GoBack2StartScene();
		}
	}

	public void rate_app()
	{
		Application.OpenURL(ModelCard.app_rate);
	}
}
