/*
 * Showcase navigation button. Start only applies the normal button color, and OnPointerDown
 * reports hits to A_Game_Loop.persistant. Each public handler switches the game state first and
 * then opens the showcase scene or, when minimizing, the in-app purchase menu.
 */
using System.Security;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class BtnShowcase : MonoBehaviour, IPointerDownHandler
{


    // Use this for initialization

    void Start()
    {
        GetComponent<Image>().color = ModelCard.button_normal_color;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        Debug.Log(gameObject.name + " Was Clicked.");
        A_Game_Loop.persistant.Userhitabutton(true);
    }
    // Update is called once per frame
    void Update()
    {

    }

    void user_click_button(int id)
    {
        A_Game_Loop.persistant.set_platform(id, true);
    }



    public void user_click_view_showcase_animations()
    {
        A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_SHOWCASE_ANIMATIONS);
        A_Game_Loop.persistant.open_showcase_scene();
    }

    public void user_click_view_showcase_skins()
    {
        A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_SHOWCASE_SKINS);
        A_Game_Loop.persistant.open_showcase_scene();
    }

    public void user_click_minimize_showcase_scene()
    {
        A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_IN_APP_PURCHASE_MENU);
        A_Game_Loop.persistant.open_in_app_purchase_menu();
    }

    /// <summary>
    /// Flips between the two showcase states and reopens the scene. From skins it goes to
    /// animations; from any other state, animations included, it goes to skins.
    /// </summary>
    public void user_click_showcase_viewother()
    {
        if (A_Game_Loop.persistant.current_game_state == A_Game_Loop.STATE_SHOWCASE_SKINS)
        {
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_SHOWCASE_ANIMATIONS);
        }
        else
        {
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_SHOWCASE_SKINS);
        }

        A_Game_Loop.persistant.open_showcase_scene();
    }

    
}
