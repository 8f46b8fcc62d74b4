/*
 * Gates a feature-adjustment button behind the in-app purchase unlock. On press, OnPointerDown
 * reports the hit to A_Game_Loop.persistant and then either enters the feature-adjusting state for
 * adj_feature_id or opens the purchase menu. The Button's onClick listener, added in Start,
 * returns the game to the nothing-selected state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Security;


public class BtnAdjFeaturesController : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// Feature this button opens. Ids below ModelCard.number_of_free_adjustable_features work
    /// without the purchase; with two free features, ids 0 and 1 open and id 2 opens the purchase
    /// menu.
    /// </summary>
    public int adj_feature_id=0;
    
    // Use this for initialization
    void Start()
    {
        GetComponent<Image>().color = ModelCard.button_normal_color;
        Button thisButton = gameObject.GetComponent<Button>();

        if (thisButton != null)
        {
            thisButton.onClick.AddListener(() =>
            {
                user_click_button(adj_feature_id);
            });
        }
    }
      
    public void OnPointerDown(PointerEventData eventData)
    {
        Debug.Log(gameObject.name + " Was Clicked.");
        A_Game_Loop.persistant.Userhitabutton(true);

        if (ModelCard.in_app_purchase_adjustable_features_are_unlocked)
        {
            A_Game_Loop.persistant.currently_adjusting_feature = adj_feature_id;
            A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_FEATURES);
        }
        else
        {
            if (adj_feature_id < ModelCard.number_of_free_adjustable_features)
            {
                A_Game_Loop.persistant.currently_adjusting_feature = adj_feature_id;
                A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_FEATURES);                
            }
            else
            {
                A_Game_Loop.persistant.open_in_app_purchase_menu();
            }
        }
    }
    // Update is called once per frame
    void Update()
    {

    }

    void user_click_button(int id)
    {
        // Unity raises onClick on release, so for the same tap this runs after OnPointerDown has
        // changed the state.
        A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_NOTHING_SELECTED);
    }


}
