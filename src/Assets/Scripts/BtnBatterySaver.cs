/*
 * Closes the battery-saver options. Start attaches the same exit handler to whichever of the two
 * named buttons this component sits on, and both route to
 * A_Game_Loop.persistant.user_clicked_exit_battery_saver_options.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Security;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public class BtnBatterySaver : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
        GetComponent<Image>().color = ModelCard.button_normal_color;
        Button thisButton = gameObject.GetComponent<Button>();

		if (thisButton != null)
		{
            Debug.Log(thisButton.name);

			// Wiring is chosen by exact GameObject name, so a button with any other name gets no
			// listener.
			if (thisButton.name == "btn_battery_saver_ok")
			{
				thisButton.onClick.AddListener(() =>
					{
						ClickedOk();
					});
			}

			if (thisButton.name == "btn_battery_saver_x")
			{
				thisButton.onClick.AddListener(() =>
                    {
                        ClickedOk();
                    });
			}

		}
	}
   
	// Update is called once per frame
	void Update()
	{

	}

	void ClickedOk()
	{
		A_Game_Loop.persistant.user_clicked_exit_battery_saver_options();
	}
}
