/*
 * Click handler shared by saved-scene and model-choice buttons, wired in Start by name.
 * Saved-scene buttons toggle their own highlight and report indexReverse to the SceneManager
 * object through SendMessage. Model-option buttons clear the highlight on the option buttons,
 * highlight themselves and store nModelId in A_Game_Loop.persistant.selected_model_id.
 * SetIndexReverse and SetSelectedFlag supply the index and the starting selection from outside.
 */
using System;
using System.Security;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class btnClickEvent : MonoBehaviour {

    private bool bSelected;
    private int indexReverse;


    public int nModelId;
    // Use this for initialization
    void Start () {

        Button thisButton = gameObject.GetComponent<Button>();

        // Matching is by substring, so any name containing btn_saved_scene or btn_modeloption
        // qualifies, and a Button with neither gets no listener.
        if (thisButton.name.Contains("btn_saved_scene")) {
            thisButton.onClick.AddListener(() =>
                {
                    Send2SceneManager();
                });
        }
        else if (thisButton.name.Contains("btn_modeloption")) {

            thisButton.onClick.AddListener(() =>
            {
                Send2SceneManagerNewModel();
            });
        }
    }
	
    void Update () {
		
	}

    /// <summary>
    /// The color follows the state before the flip: unselected becomes highlighted, and selected
    /// returns to normal. The message carries only the index, not the new selection state.
    /// </summary>
    public void Send2SceneManager() {        
        if (bSelected == false) {
            GetComponent<Image>().color = ModelCard.button_modelselect_selected_color;
        }
        else
        {
            GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;
        }
        bSelected = !bSelected;        
        GameObject.Find("SceneManager").SendMessage("ChangeSelectedSceneIndex", indexReverse);
    }

    public void Send2SceneManagerNewModel() {

        Debug.Log("pressed button " + nModelId);
        
        //un-highlight the current model
        GameObject.Find("btn_modeloption_0").GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;

        // Buttons are reset by fixed names up to btn_modeloption_9. With number_of_models at 3,
        // only 0, 1 and 2 are looked up; btn_modeloption_0 is looked up in every case.
        if (ModelCard.number_of_models > 1) {
        GameObject.Find("btn_modeloption_1").GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;
        }
        if (ModelCard.number_of_models > 2) {
            GameObject.Find("btn_modeloption_2").GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;
        }
        if (ModelCard.number_of_models > 3) {
            GameObject.Find("btn_modeloption_3").GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;
        }

        if (ModelCard.number_of_models > 4) {
            GameObject.Find("btn_modeloption_4").GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;
        }
        if (ModelCard.number_of_models > 5) {
            GameObject.Find("btn_modeloption_5").GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;
        }
        if (ModelCard.number_of_models > 6) {
            GameObject.Find("btn_modeloption_6").GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;
        }
        if (ModelCard.number_of_models > 7) {
            GameObject.Find("btn_modeloption_7").GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;
        }
        if (ModelCard.number_of_models > 8) {
            GameObject.Find("btn_modeloption_8").GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;
        }
        if (ModelCard.number_of_models > 9) {
            GameObject.Find("btn_modeloption_9").GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;
        }

        //update global params
        GetComponent<Image>().color = ModelCard.button_modelselect_selected_color;
        // The highlight is applied after the reset, so this button keeps it even though its own
        // name is among those reset.
        A_Game_Loop.persistant.selected_model_id = nModelId;
    }

    public void SetIndexReverse(int intVal)
    {
        indexReverse = intVal;
    }

    /// <summary>
    /// Lets the owner sync bSelected so the first click flips from the right state.
    /// </summary>
    public void SetSelectedFlag(bool bFlag)
    {
        bSelected = bFlag;
    }
}
