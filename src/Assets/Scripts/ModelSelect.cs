/*
 * Tracks which model button is selected and starts a new session: StartNewScene builds a fresh
 * Game whose character comes from the persistent loop's selected_model_id, switches to the
 * adjusting state, swaps the selection panel for the loading panel and loads Level1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class ModelSelect : MonoBehaviour
{
	/// <summary>
	/// -1 means no model is selected, so no button needs resetting.
	/// </summary>
	private int nSelectedModel = -1;

	void Start ()
	{
	}
	
	void Update ()
	{
	}
	
	public void SetNewModel(int nModelType)
	{
		nSelectedModel = nModelType;
	}
	
	public void StartNewScene()
	{
		Game.current = new Game ();
 
        Game.current.model 	= new Character (A_Game_Loop.persistant.selected_model_id);
		Game.current.cam 	= new CameraInfo();
 
		Game.current.light_0		= new SaveLight();
		Game.current.light_1		= new SaveLight();
		Game.current.light_2		= new SaveLight();
		Game.current.light_3		= new SaveLight();

		A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_MODEL);

		GameObject.Find("pnl_Select_Model").transform.localScale = Vector3.zero;
		GameObject.Find("pnl_loading").transform.localScale = new Vector3(1,1,1);

		SceneManager.LoadScene("Level1");
	}

	public void ChangeSelectedModelIndex(int modelIndex)
	{
		if (nSelectedModel > -1)
		{
			GameObject.Find("btn_model_" + nSelectedModel).GetComponent<Image>().color = Color.white;
			GameObject.Find("btn_model_" + nSelectedModel).GetComponent<btnClickEvent>().SetSelectedFlag(false);
		}
		
		// Clicking the selected button again deselects it; e.g. 3 then 3 leaves -1, while 3 then 5
		// resets button 3 and leaves 5.
		if (modelIndex == nSelectedModel)
		{
			nSelectedModel = -1;
		}else{
			nSelectedModel = modelIndex;
		}
	}
}
