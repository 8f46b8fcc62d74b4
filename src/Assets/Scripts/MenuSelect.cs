/*
 * Runs the main menu. Panels are found by name and shown or hidden by setting their scale to one
 * or zero rather than deactivating them. Start fills the titles from ModelCard, then
 * ActivateButtons shows the start panel, reloads the saves through SaveLoad and disables the load
 * buttons when there is nothing to load. ActivateButtons also shows the recent game's thumbnail
 * from the persistent data folder. Starting a game either opens model selection, when there is
 * more than one model, or builds a fresh Game for model 0 and loads Level1. The link buttons open
 * addresses taken from ModelCard.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MenuSelect: MonoBehaviour {

	bool bLoadScene;
	byte[] bytes;
	Texture2D texture;
	Sprite sprite;

	// Use this for initialization
	void Start () {
		ModelCard.load_main_menu_information ();
		GameObject.Find ("lbl_app_title_shadow").GetComponent<Text> ().text = ModelCard.app_title;
		GameObject.Find ("lbl_app_title").GetComponent<Text> ().text = ModelCard.app_title;
		GameObject.Find ("lbl_app_description_shadow").GetComponent<Text> ().text = ModelCard.app_description;
		GameObject.Find ("lbl_app_description").GetComponent<Text> ().text = ModelCard.app_description;
		GameObject.Find ("lbl_choose_model").GetComponent<Text> ().text = ModelCard.choose_model_screen_title;

		ActivateButtons();
	}

	// Update is called once per frame
	void Update () {
		
	}

	public void LoadRecent(){
		// The chosen game goes into the static Game.current before the scene switch. The loading
		// panel is shown first.
		Game.current = SaveLoad.recentGame;
		GameObject.Find ("pnl_start").transform.localScale = Vector3.zero;
		GameObject.Find ("pnl_loading").transform.localScale = new Vector3 (1, 1, 1);
		SceneManager.LoadScene("Level1");
	}

	public void Go2LoadScene(){
		deactivate_all_menus ();
		GameObject.Find ("pnl_Select_Saved").transform.localScale = new Vector3 (1, 1, 1);
		// Zero scrolls the list back to its left end each time the panel opens.
		GameObject.Find ("pnl_saved_model_list").GetComponent<ScrollRect> ().horizontalNormalizedPosition = 0.0f;
		// The saved-scene list is built only once for the life of this component, and later visits
		// reuse it.
		if(!bLoadScene){
			GetComponent<SceneSelect>().LoadAllSavedScenes();
			bLoadScene = true;
		}
	}

	public void GoBack2StartScene(){
		deactivate_all_menus ();
		GameObject.Find ("pnl_start").transform.localScale = new Vector3 (1, 1, 1);
		ActivateButtons();
	}

	public void Go2StartScene(){
		deactivate_all_menus ();

		// With zero or one model there is nothing to choose, so model 0 is used directly and the
		// selection panel is skipped.
		if (ModelCard.number_of_models > 1) {
			GameObject.Find ("pnl_Select_Model").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("pnl_model_select_list").GetComponent<ScrollRect> ().horizontalNormalizedPosition = 0.0f;
			A_Game_Loop.persistant.ChangeCurrentGameState (2);
		} else {
			A_Game_Loop.persistant.selected_model_id = 0;

			// Builds a fresh save with a default model, camera and four light slots, which becomes
			// Game.current for the new scene.
			Game.current = new Game ();
			Game.current.model = new Character (A_Game_Loop.persistant.selected_model_id);
			Game.current.cam = new CameraInfo ();
			Game.current.light_0 = new SaveLight ();
			Game.current.light_1 = new SaveLight ();
			Game.current.light_2 = new SaveLight ();
			Game.current.light_3 = new SaveLight ();

			A_Game_Loop.persistant.ChangeCurrentGameState (1);

			GameObject.Find ("pnl_start").transform.localScale = Vector3.zero;
			GameObject.Find ("pnl_loading").transform.localScale = new Vector3 (1, 1, 1);
			SceneManager.LoadScene ("Level1");

		}

	}

	public void User_clicked_info(){
		deactivate_all_menus ();
		GameObject.Find ("pnl_info").transform.localScale = new Vector3 (1, 1, 1);
		// One is the top of a vertical scroll view, so the info text always opens at its start.
		GameObject.Find ("pnl_info_scrollmenu").GetComponent<ScrollRect> ().verticalNormalizedPosition = 1;
	}
	/// <summary>
	/// The loading panel is not included here; callers set it themselves.
	/// </summary>
	public void deactivate_all_menus(){
		GameObject.Find ("pnl_start").transform.localScale = Vector3.zero;
		GameObject.Find ("pnl_Select_Saved").transform.localScale = Vector3.zero;
		GameObject.Find ("pnl_Select_Model").transform.localScale = Vector3.zero;
		GameObject.Find ("pnl_info").transform.localScale = Vector3.zero;
		GameObject.Find ("pnl_purchase_menu").transform.localScale = Vector3.zero;

	}

	public void User_clicked_community(){
		Application.OpenURL(ModelCard.app_website_community);
	}
	public void User_clicked_collection(){
		Application.OpenURL(ModelCard.app_website_collection);
	}
	public void User_clicked_facebook(){
		Application.OpenURL(ModelCard.app_facebook);
	}
	public void User_clicked_tutorial(){
		Application.OpenURL(ModelCard.app_website_tutorial);
	}
	public void User_clicked_in_app_purchase(){
		deactivate_all_menus();
		GameObject.Find ("pnl_purchase_menu").transform.localScale = new Vector3 (1, 1, 1);
	}
	public void User_clicked_view_subscription_list(){
		Application.OpenURL(ModelCard.app_subscription_list);
	}
	public void User_clicked_collaborate(){
		Application.OpenURL(ModelCard.app_website_collaborate);
	}
	public void User_clicked_lessons(){
		Application.OpenURL(ModelCard.app_website_lessons);
	}
	public void User_clicked_website(){
		Application.OpenURL(ModelCard.app_website);
	}
	public void User_clicked_newsletter(){
		Application.OpenURL(ModelCard.app_newsletter);
	}
	public void User_clicked_rate_this_app(){
		Application.OpenURL(ModelCard.app_rate);
	}
	public void User_clicked_exit(){
		Application.Quit();
	}
	public void User_clicked_info_back(){
		// Re-running ActivateButtons also reloads the saves and the thumbnail, not just the start
		// panel.
		ActivateButtons();
	}

	private bool CheckSavedGames(){
		if(SaveLoad.savedGames.Count == 0){
			return false;
		}
		return true;
	}

	private void ActivateButtons(){
		deactivate_all_menus ();
		GameObject.Find ("pnl_start").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("pnl_loading").transform.localScale = Vector3.zero;
		// Loads the saves on every call, so the checks below see the current list of saved games
		// and the current recent game.
		SaveLoad.Load();
		//Activate and deactivate buttons
		if(!CheckSavedGames()){
			Debug.Log("No Saved Games");
			// This class only ever disables these buttons and never sets them back to
			// interactable.
			GameObject.Find("btn_load_saved").GetComponent<Button>().interactable = false;
		}
		if (SaveLoad.recentGame == null){
			GameObject.Find("btn_load_recent").GetComponent<Button>().interactable = false;
			GameObject.Find("img_load_recent").transform.localScale = Vector3.zero;
			// The thumbnail folder is created in both branches, so it exists whether or not there
			// is a recent game.
			if(!Directory.Exists(Application.persistentDataPath + "/Thumbnails/")){
				Directory.CreateDirectory(Application.persistentDataPath + "/Thumbnails/");
			}


		}else{
			if(!Directory.Exists(Application.persistentDataPath + "/Thumbnails/")){
				Directory.CreateDirectory(Application.persistentDataPath + "/Thumbnails/");
			}
			if (File.Exists(Application.persistentDataPath + "/Thumbnails/Load_Recent_Thumb.jpg")){
				bytes = System.IO.File.ReadAllBytes(Application.persistentDataPath + "/Thumbnails/Load_Recent_Thumb.jpg");
				Debug.Log(Application.persistentDataPath + "/Thumbnails/Load_Recent_Thumb.jpg");
				// The previous sprite and texture are destroyed before being replaced, so repeated
				// calls do not keep old textures alive.
				Destroy(sprite);
				Destroy(texture);
				// The 200x100 size is only initial, because LoadImage resizes the texture to match
				// the decoded file.
				texture = new Texture2D(200,100);
				texture.filterMode = FilterMode.Trilinear;
				texture.LoadImage(bytes);
				sprite = Sprite.Create(texture,new Rect(0,0,texture.width,texture.height),new Vector2(0.5f,0.5f),1f);
				// Height is fixed at 70 and width follows the screen aspect; for example,
				// 1920x1080 gives about 124.4 by 70.
				GameObject.Find("img_load_recent").GetComponent<RectTransform>().sizeDelta = new Vector2(((float)Screen.width / (float)Screen.height) * 70, 70);
				GameObject.Find("img_load_recent").GetComponent<Image>().overrideSprite = sprite;
			}else{
				// When a recent game exists but its thumbnail file does not, the image is hidden
				// while the load-recent button stays usable.
				GameObject.Find("img_load_recent").transform.localScale = Vector3.zero;
			}
		}
	}

}
