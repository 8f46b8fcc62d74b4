/*
 * Shows one of three grid tile sizes, or none, according to A_Game_Loop.persistant.grid_state. It
 * also keeps the grid tiles, a screenshot quad and a desk quad centred and sized to an
 * orthographic grid camera. Start looks up the scene objects, applies the grid state and derives
 * quad_height and quad_width from the camera's size and the screen aspect. The initialize methods
 * reuse those two sizes, so they read zero until Start has run. Panning moves all three tiles
 * together and snaps the screenshot quad onto the big tile, while zoom grows a separate scaler
 * object. The screenshot helpers hide renderers and later restore them, bringing the grid back
 * through draw_grid.
 */
using UnityEngine;

public class GridControl : MonoBehaviour
{
	GameObject player;

	GameObject sun_dir;

	GameObject screenshot_quad;

	GameObject drawscreen_scaler;

	public GameObject grid_tile_big;
	public GameObject grid_tile_medium;
	public GameObject grid_tile_small;

	public GameObject wooden_desk;

	Camera gridcam;
	float distance_fov;

	float xscale;
	float yscale;

	float quad_height;
	float quad_width;

	// Use this for initialization
	void Start ()
	{ 
		edit_mode_update_grid ();
		draw_grid ();

		// orthographicSize is half the visible height, so doubling it gives the full height in
		// world units, and the width follows the screen aspect. For example, size 5 on a 1920x1080
		// screen gives a height of 10 and a width of about 17.78.
		quad_height = (gridcam.orthographicSize*2);
		quad_width = quad_height * Screen.width / Screen.height;

		// The tiles and the desk are made square at the view width, so in landscape they fill the
		// whole view vertically as well.
		grid_tile_big.transform.localScale = new Vector3(quad_width,quad_width,1);
		grid_tile_medium.transform.localScale = new Vector3(quad_width,quad_width,1);
		grid_tile_small.transform.localScale = new Vector3(quad_width,quad_width,1);
		wooden_desk.transform.localScale = new Vector3(quad_width,quad_width,1);

	}

	// Update is called once per frame
	void Update ()
	{

	}

	/// <summary>
	/// Each of the values 0 to 3 leaves at most one tile renderer enabled, and only 0 reports the
	/// button as off. Any other value changes neither the tiles nor the button. The button is
	/// looked up by name on every call, so an object named btn_grid must exist.
	/// </summary>
	public void draw_grid() {
		if (A_Game_Loop.persistant.grid_state==0){
			grid_tile_big.GetComponent<MeshRenderer>().enabled = false;
			grid_tile_medium.GetComponent<MeshRenderer>().enabled = false;
			grid_tile_small.GetComponent<MeshRenderer>().enabled = false;

			GameObject.Find("btn_grid").SendMessage("draw_button_state", false);
		}
		if (A_Game_Loop.persistant.grid_state==1){
			grid_tile_big.GetComponent<MeshRenderer>().enabled = true;
			grid_tile_medium.GetComponent<MeshRenderer>().enabled = false;
			grid_tile_small.GetComponent<MeshRenderer>().enabled = false;

			GameObject.Find("btn_grid").SendMessage("draw_button_state", true);
		}
		if (A_Game_Loop.persistant.grid_state==2){
			grid_tile_big.GetComponent<MeshRenderer>().enabled = false;
			grid_tile_medium.GetComponent<MeshRenderer>().enabled = true;
			grid_tile_small.GetComponent<MeshRenderer>().enabled = false;

			GameObject.Find("btn_grid").SendMessage("draw_button_state", true);
		}
		if (A_Game_Loop.persistant.grid_state==3){
			grid_tile_big.GetComponent<MeshRenderer>().enabled = false;
			grid_tile_medium.GetComponent<MeshRenderer>().enabled = false;
			grid_tile_small.GetComponent<MeshRenderer>().enabled = true;

			GameObject.Find("btn_grid").SendMessage("draw_button_state", true);
		}
	}

	/// <summary>
	/// Hides the screenshot quad, every tile and the desk, so that a capture taken afterwards
	/// contains none of them.
	/// </summary>
	public void disable_grid_and_screenshot_for_screenshot() {
		screenshot_quad.GetComponent<Renderer> ().enabled = false;
		grid_tile_big.GetComponent<Renderer> ().enabled = false;
		grid_tile_medium.GetComponent<Renderer> ().enabled = false;
		grid_tile_small.GetComponent<Renderer> ().enabled = false;
		wooden_desk.GetComponent<MeshRenderer>().enabled = false;
	}

	/// <summary>
	/// Restores the desk and screenshot quad without condition. It then lets draw_grid re-enable
	/// only the tile that matches the current grid state, not all three.
	/// </summary>
	public void enable_after_screenshot() {
		wooden_desk.GetComponent<MeshRenderer> ().enabled = true;
		screenshot_quad.GetComponent<Renderer> ().enabled = true;
		draw_grid ();
	}

	/// <summary>
	/// Unlike enable_after_screenshot, this keeps the desk and screenshot quad hidden while model
	/// edit mode is on. The grid is restored in every case.
	/// </summary>
	public void enable_grid_or_screenshot_after_thumbnail() {
		if(!A_Game_Loop.persistant.model_edit_mode){
			wooden_desk.GetComponent<MeshRenderer> ().enabled = true;
			screenshot_quad.GetComponent<Renderer> ().enabled = true;
		}
		draw_grid();
	}


	/// <summary>
	/// Re-resolves the scene objects, recentres everything on the origin and resets the zoom scaler
	/// to unit scale, undoing earlier zoom steps. It ends with the screenshot quad and desk hidden.
	/// </summary>
	public void initialize_editscene ()
	{
		screenshot_quad = GameObject.Find ("obj_draw_screenshot");
		drawscreen_scaler = GameObject.Find ("obj_drawscreen_scaler");
		gridcam = GameObject.Find ("Cam_ShowGrid").GetComponent<Camera> ();

		grid_tile_big.transform.position = new Vector3 (0, 0, 0);
		grid_tile_medium.transform.position = new Vector3 (0, 0, 0);
		grid_tile_small.transform.position = new Vector3 (0, 0, 0);
		gridcam.transform.position = new Vector3 (0, 0, 0);
		// Translate works in the camera's local space by default, so this moves the camera 500
		// units backwards along its own viewing axis.
		gridcam.transform.Translate (Vector3.back * 500);
		screenshot_quad.transform.position = new Vector3 (0, 0, 0);
		drawscreen_scaler.transform.localScale = new Vector3 (1, 1, 1);

		draw_grid ();

		// The screenshot quad gets the exact view rectangle, width by height, while the tiles and
		// desk stay square.
		screenshot_quad.transform.localScale = new Vector3(quad_width,quad_height,1);
		wooden_desk.transform.localScale = new Vector3(quad_width,quad_width,1);

		screenshot_quad.GetComponent<Renderer> ().enabled = false;
		wooden_desk.GetComponent<MeshRenderer>().enabled = false;
	}


	public void initialize_drawscene ()
	{
		// The screenshot is requested before anything is moved or rescaled.
		screenshot_quad.GetComponent<draw_screenshot>().take_screenshot();

		grid_tile_big.transform.position = new Vector3 (0, 0, 0);
		grid_tile_medium.transform.position = new Vector3 (0, 0, 0);
		grid_tile_small.transform.position = new Vector3 (0, 0, 0);
		gridcam.transform.position = new Vector3 (0, 0, 0);
		gridcam.transform.Translate (Vector3.back * 500);
		screenshot_quad.transform.position = new Vector3 (0, 0, 0);
		wooden_desk.transform.localScale = new Vector3(0,0,0);

		drawscreen_scaler.transform.localScale = new Vector3 (1, 1, 1);

		grid_tile_big.transform.localScale = new Vector3(quad_width,quad_width,1);
		grid_tile_medium.transform.localScale = new Vector3(quad_width,quad_width,1);
		grid_tile_small.transform.localScale = new Vector3(quad_width,quad_width,1);

		screenshot_quad.transform.localScale = new Vector3(quad_width,quad_height,1);
		wooden_desk.transform.localScale = new Vector3(quad_width,quad_width,1);


	}

	/// <summary>
	/// The drag deltas are divided by different factors per axis. For example, x = 44 and y = 76
	/// each move a tile 2 units right and 2 up along its own axes.
	/// </summary>
	public void change_drawscene_pan (float x, float y, bool initial)
	{
		grid_tile_big.transform.Translate (Vector3.right * x/22);
		grid_tile_big.transform.Translate (Vector3.up * y/38);

		grid_tile_medium.transform.Translate (Vector3.right * x/22);
		grid_tile_medium.transform.Translate (Vector3.up * y/38);

		grid_tile_small.transform.Translate (Vector3.right * x/22);
		grid_tile_small.transform.Translate (Vector3.up * y/38);

		// Copying the big tile's position keeps the screenshot aligned with the grid, because all
		// three tiles received the same translation.
		screenshot_quad.transform.position = grid_tile_big.transform.position;
	}

	/// <summary>
	/// Each call adds x/50 to the scaler's X and Y scale, so zoom accumulates; for example, x = 5
	/// adds 0.1. Negative input shrinks it, and this method sets no lower bound.
	/// </summary>
	public void change_drawscene_zoom (float x, bool initial)
	{
		xscale = x;

		drawscreen_scaler.transform.localScale = drawscreen_scaler.transform.localScale + new Vector3(xscale/50,xscale/50,0);
	}
	/// <summary>
	/// Every other method relies on these three references, which are found by object name. Start
	/// calls this first for that reason.
	/// </summary>
	public void edit_mode_update_grid(){
		screenshot_quad = GameObject.Find ("obj_draw_screenshot");
		drawscreen_scaler = GameObject.Find ("obj_drawscreen_scaler");
		gridcam = GameObject.Find ("Cam_ShowGrid").GetComponent<Camera> ();
	}

	/// <summary>
	/// Refreshes only the camera reference.
	/// </summary>
	public void save_mode_update_grid(float saved_fov_difference){
		gridcam = GameObject.Find ("Cam_ShowGrid").GetComponent<Camera> ();
	}
}
