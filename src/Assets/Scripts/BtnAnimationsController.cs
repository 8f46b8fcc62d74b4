/*
 * Button that plays one animation. A press reports the hit to A_Game_Loop.persistant. The onClick
 * listener added in Start clears the selection state and then asks the game loop to play
 * animation_id.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Security;


public class BtnAnimationsController : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// The lambda reads this field when the click happens, so a change made after Start still takes
    /// effect.
    /// </summary>
    public int animation_id = 0;

    // Use this for initialization
    void Start()
    {
        GetComponent<Image>().color = ModelCard.button_normal_color;
        Button thisButton = gameObject.GetComponent<Button>();

        if (thisButton != null)
        {
            thisButton.onClick.AddListener(() =>
            {
                user_click_button(animation_id);
            });
        }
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
        A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_NOTHING_SELECTED);
        A_Game_Loop.persistant.user_wants_to_play_animation(id);
    }
}
