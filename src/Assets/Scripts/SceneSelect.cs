/*
 * Builds the saved-scene list as buttons and lets the player select, delete or open one, keeping
 * it in step with SaveLoad.savedGames. Buttons are shown newest first, so button N matches list
 * element Count - 1 - N, and every method here relies on that reverse order and on contiguous
 * btn_saved_scene_N names for GameObject.Find.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.SceneManagement;

public class SceneSelect: MonoBehaviour {

	private byte[] bytes;
	private Texture2D texture;
	private Sprite sprite;

	public GameObject prefab_button_saved_scene;

	/// <summary>
	/// Display index of the highlighted button, counted newest first; -1 means nothing is selected.
	/// </summary>
	private int currentSelectedScene = -1;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Loads the JPEG thumbnail named after the save time stamp onto the Image object named by
	/// spriteboard; if no file exists the image is left unchanged.
	/// </summary>
	public void Convert2Sprite(string gameName, string spriteboard)
	{
		if (System.IO.File.Exists(Application.persistentDataPath + "/Thumbnails/" + gameName+ ".jpg")) {
			bytes = System.IO.File.ReadAllBytes(Application.persistentDataPath + "/Thumbnails/" + gameName+ ".jpg");
			texture = new Texture2D(2, 2);
			texture.filterMode = FilterMode.Trilinear;
			texture.LoadImage(bytes);
			sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f), 1f);
			sprite.name = "sprite_" + gameName;
			
			GameObject.Find(spriteboard).GetComponent<Image>().overrideSprite = sprite;
		}
	}

	public void LoadAllSavedScenes() {
		int number_of_saved_game = SaveLoad.savedGames.Count;
		
		//sort it by inverse mode to show the most recent saved picture

		SaveLoad.savedGames.Reverse ();

		int nButton = 0;

		// The list was just reversed in place, so nButton counts from the newest save, and the
		// second Reverse below restores the stored order.
		foreach (Game saveGame in SaveLoad.savedGames) {

				GameObject dynamicButton = Instantiate (prefab_button_saved_scene);
				dynamicButton.transform.SetParent(GameObject.Find("rect_saved_content_size").transform);
				
				dynamicButton.name = "btn_saved_scene_" + nButton;
				
				dynamicButton.transform.GetChild(0).name = "image_saved_scene_" + nButton;


				float newHeightAddition = 0.0f;
				
				// Extra height grows with the height-to-width ratio: a 1920x1080 landscape screen
				// gives (0.5625 - 0.5) / 0.5 * 40 = 5.
				newHeightAddition = ((float)(Screen.height)/(float)(Screen.width)-0.5f)/0.5f*40.0f;

				
				// Both sides scale with the screen's aspect ratio: with the values above the
				// height is 94 + 5 = 99 and the width 1.778 * 99, about 176.
				dynamicButton.transform.GetChild(0).GetComponent<RectTransform>().sizeDelta 
					= new Vector2(((float)Screen.width)/(float)Screen.height*94.0f+((float)Screen.width)/(float)Screen.height * newHeightAddition, 94.0f + newHeightAddition);
				
				dynamicButton.transform.GetChild(1).name = "lbl_saved_scene_" + nButton;
				
				dynamicButton.transform.GetChild(1).gameObject.GetComponent<Text>().text = saveGame.users_game_name;

				Convert2Sprite(saveGame.save_time_stamp, dynamicButton.transform.GetChild(0).name);

				
				dynamicButton.transform.localScale = new Vector3(1f,1f,1f);

				dynamicButton.GetComponent<Image>().color = ModelCard.button_modelselect_normal_color;

				dynamicButton.GetComponent<btnClickEvent>().SetIndexReverse(nButton);
				nButton ++;
		}

		//reverse back the order of the saved Game
		SaveLoad.savedGames.Reverse ();

		//reset current selected index
		currentSelectedScene = -1;

		// With at least one save, the first button, the newest save, is clicked from code; with
		// none, delete and start are disabled.
		if(nButton > 0)
		{
			//automatically select the first one
			GameObject.Find("btn_saved_scene_" + 0).GetComponent<btnClickEvent>().Send2SceneManager();
		}
		else
		{
			GameObject.Find("btn_select_saved_delete").GetComponent<Button>().interactable = false;
			GameObject.Find("btn_select_saved_start").GetComponent<Button>().interactable = false;
		}

	}

	/// <summary>
	/// Clicking the selected entry again clears the selection and disables delete and start; any
	/// other index becomes the selection after the previous button is dimmed.
	/// </summary>
	public void ChangeSelectedSceneIndex(int index)
	{
		if(currentSelectedScene > -1)
		{	
			//set previous highlight back
			GameObject.Find("btn_saved_scene_" + currentSelectedScene).GetComponent<Image>().color = new Color(1f,1f,1f,0.4f);
			GameObject.Find("btn_saved_scene_" + currentSelectedScene).GetComponent<btnClickEvent>().SetSelectedFlag(false);
		}
		
		GameObject.Find("btn_select_saved_delete").GetComponent<Button>().interactable = true;
		GameObject.Find("btn_select_saved_start").GetComponent<Button>().interactable = true;

		if(index == currentSelectedScene)
		{
			currentSelectedScene = -1;
			GameObject.Find("btn_select_saved_delete").GetComponent<Button>().interactable = false;
			GameObject.Find("btn_select_saved_start").GetComponent<Button>().interactable = false;
		}
		else
		{
			currentSelectedScene = index;
		}
	}

	public void DeleteScene()
	{
		// The deleted index is a display position, so the list is reversed first to match it.
		int _deleteIndex = currentSelectedScene;

		//reverse
		SaveLoad.savedGames.Reverse ();

		Game[] savegames = SaveLoad.savedGames.ToArray ();

		SaveLoad.savedGames.Clear ();

		int _index = 0;
		foreach (Game saveGame in savegames) {
			if(_index != _deleteIndex)
			{
				SaveLoad.savedGames.Add(saveGame);
				//change object name

				if(_index > _deleteIndex)
				{
					GameObject dynamicButton = GameObject.Find("btn_saved_scene_" + _index);
					
					// Later buttons move down by one so names stay contiguous from 0: with 4 saves
					// and entry 1 deleted, buttons 2 and 3 become 1 and 2.
					int _nIndex = _index - 1;

					dynamicButton.name = "btn_saved_scene_" + _nIndex;
					
					dynamicButton.transform.GetChild(0).name = "image_saved_scene_" + _nIndex;
					dynamicButton.transform.GetChild(1).name = "lbl_saved_scene_" + _nIndex;
					
					dynamicButton.transform.GetChild(1).gameObject.GetComponent<Text>().text = saveGame.users_game_name;
					Convert2Sprite(saveGame.save_time_stamp, dynamicButton.transform.GetChild(0).name);

					dynamicButton.GetComponent<btnClickEvent>().SetIndexReverse(_nIndex);
				
					dynamicButton.transform.localScale = new Vector3(1f,1f,1f);

					dynamicButton.GetComponent<Image>().color = ModelCard.button_normal_color;
				}
			}
			else
			{
				//remove file
				string file2delete = saveGame.save_time_stamp;
				
				GameObject dynamicButton = GameObject.Find("btn_saved_scene_" + _index);
				Destroy(dynamicButton);
				
				// The thumbnail is deleted too; an IOException is ignored so the list is still
				// saved.
				FileInfo file = new FileInfo(Application.persistentDataPath + "/Thumbnails/" + file2delete+".jpg");
				try{ 
					file.Delete(); 
				} catch (IOException) { 
				}
			}
				
			_index++;
		}
		
		
		//reverse back
		SaveLoad.savedGames.Reverse ();

		// The reduced list is written back without appending Game.current, unlike SaveLoad.Save.
		SaveLoad.SaveNotAdd();

		currentSelectedScene = -1;

		GameObject.Find("btn_select_saved_delete").GetComponent<Button>().interactable = false;
		GameObject.Find("btn_select_saved_start").GetComponent<Button>().interactable = false;
	}
	
	public void DestroySceneViews()
	{
		// Object.Destroy is deferred to the end of the frame, so the child count does not shrink
		// while this loop runs.
		for(int i = 0; i < GameObject.Find("pnl_saved_scenes").transform.childCount; i++)
		{
			GameObject dynamicButton = GameObject.Find("btn_saved_scene_" + i);
			Destroy(dynamicButton);
		}
	}

	public void LoadScene() {
		if (currentSelectedScene > -1) {

			int _ngameCount = SaveLoad.savedGames.Count;
			// Converts the display index back to a list index: with 5 saves, display entry 0 is
			// element 4, the newest.
			Game.current = SaveLoad.savedGames [_ngameCount - 1 - currentSelectedScene];

			A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_MODEL);

			GameObject.Find("pnl_Select_Saved").transform.localScale = Vector3.zero;

			GameObject.Find("pnl_loading").transform.localScale = new Vector3(1f,1f,1f);

			SceneManager.LoadScene("level1");
		}
	}
}
