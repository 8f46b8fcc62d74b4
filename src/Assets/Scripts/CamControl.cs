/*
 * Drives the scene camera and the stage around the model from input deltas. Gesture handlers zoom,
 * orbit, pan, dolly and roll the camera object this script sits on, and each reports its deltas to
 * A_Game_Loop.persistant.tutorial_state_update. Other calls swap the background (solid color,
 * skybox material, or a sprite drawn by a second camera), show or hide the platform and water, and
 * move or tilt them. set_origin and set_player must run before panning or rotating, because those
 * read model_origin and player. initiate_platforms_and_backgrounds sizes the caches that
 * change_background and set_platform fill lazily from Resources; without it those lookups throw
 * and fall back to defaults.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Security;

public class CamControl : MonoBehaviour {

    public GridControl grid_control;
    public GameObject grid_tile;
    public Camera grid_cam;
    public Camera background_cam;

    public BodyMove player;

    /// <summary>
    /// Lazily loaded caches with one slot per name in the matching ModelCard array. A null slot
    /// means not yet loaded or a failed load, and it is retried on the next request.
    /// </summary>
    Sprite[] background_sprites;
    public GameObject background_sprite_object;

    Material[] background_materials;
    Material[] platform_materials;
    public GameObject platform_object;
    public GameObject platform_object_origin;
    public GameObject platform_water;
    public Material default_material;
    public Sprite showcase_background;

	/// <summary>
	/// Pivot for rotation and distance reference for panning; set by set_origin.
	/// </summary>
	private GameObject model_origin;

    Vector3 purpleAxis;
    Vector3 previousPurpleAxis;

    float current_fov;
	/// <summary>
	/// fov_sticky_count is the zoom input, in units of abs(x), that the 45-degree detent absorbs
	/// before releasing. sticky marks the detent as armed, and less_than records which side of 45
	/// the gesture started on.
	/// </summary>
	float fov_sticky_count = 0f;
	bool sticky = false;
	bool less_than = false;

    float distance;
    float compensate_for_fov;

    Vector3 vertAxis;
    public bool game_lock;


    /// <summary>
    /// Pivot chosen on the first call of a rotation gesture and reused for its later calls.
    /// </summary>
    public Vector3 rotate_around_vector;
    Vector3 saved_position;
    float saved_fov;
    float saved_fov_difference;

    // Use this for initialization
    void Start () {
        

        

    }
	
	// Update is called once per frame
	void Update () {
	    
	}


    public void set_origin(GameObject origin)
    {
        model_origin=origin;
        // Hides the grid tile and tells btn_grid, through SendMessage, to draw its off state so
        // the button matches.
        grid_tile.GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("btn_grid").SendMessage("draw_button_state", false);
    }


    public void set_player(BodyMove i)
    {
        player=i;
    }

    public void initiate_platforms_and_backgrounds()
    {
        // Sized to the ModelCard name lists; slots start null and are filled on first use.
        background_sprites = new Sprite[ModelCard.background_sprite_name.Length];
        background_materials = new Material[ModelCard.background_material_name.Length];
        platform_materials = new Material[ModelCard.platform_material_name.Length];
    }

    /// <summary>
    /// Zooms by changing the field of view by x/30 of itself per call, so steps stay proportional:
    /// at 60 degrees, x = 3 gives 60 + 60/30*3 = 66. Crossing 45 degrees snaps to 45 and holds
    /// there until 10 units of abs(x) are spent. With x = 3 per call the count goes 10, 7, 4, 1,
    /// -2, so the zoom stays at 45 for four more calls before release. The result is clamped to
    /// 0.1..120.
    /// </summary>
    public void change_camera_fov(float x, bool initial)
    {
		// A new gesture re-arms the detent and starts from the camera's actual field of view
		// rather than the last stored value.
		if (initial) {
			sticky = false;
            current_fov = Camera.main.fieldOfView;
			fov_sticky_count = 0;
        }


		// Arms the detent only when the camera is off 45. At exactly 45, as right after a release,
		// neither test fires, so the gesture passes through freely.
		if (!sticky) {
			if (Camera.main.fieldOfView < 45) {
				sticky = true;
				less_than = true;
			}

			if (Camera.main.fieldOfView > 45) {
				sticky = true;
				less_than = false;
			}
		}

        current_fov += (current_fov / 30f * x);

		if (sticky) {

			if (less_than) {

				// While the count is positive the value is pinned to 45, whatever the step
				// computed.
				if (fov_sticky_count > 0) {

					
					
					current_fov = 45f;


					fov_sticky_count -= Mathf.Abs(x);

					if (fov_sticky_count <= 0) {
						sticky = false;
					}
				}

				// Zooming out from below 45 past 45 clamps the value and starts the 10-unit hold.
				if (current_fov > 45f) {
					current_fov = 45f;
					fov_sticky_count = 10f;
				}



			}
			else
			{

				if (fov_sticky_count > 0) {
					fov_sticky_count -= Mathf.Abs(x);
					current_fov = 45f;

					if (fov_sticky_count <= 0) {
						sticky = false;
					}
				}

				// Mirror case: zooming in from above 45 stops at 45 and starts the hold.
				if (current_fov < 45) {
					current_fov = 45f;
					fov_sticky_count = 10f;
				}
			}

		}

        if (current_fov < .1f)
        {
            

            current_fov = .1f;
        }
        if (current_fov > 120f)
        {
            
            current_fov = 120f;
        }

        Camera.main.fieldOfView = current_fov;



        A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_camera_zoom, (x*2), x);

    }

    public void enable_water()
    {
        // The game loop's water flag is kept in step with the object's active state.
        platform_water.SetActive(true);
        A_Game_Loop.persistant.water_is_on = true;
    }
    public void disable_water()
    {
        platform_water.SetActive(false);
        A_Game_Loop.persistant.water_is_on = false;
    }

    public void set_showcase_background()
    {
        // The main camera clears only depth instead of painting a sky or color, and background_cam
        // is switched on to supply the image.
        Camera.main.GetComponent<Skybox>().enabled = false;
        Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.Depth;
        background_cam.enabled = true;
        background_sprite_object.GetComponent<Image>().sprite = showcase_background;
    }

    /// <summary>
    /// i == -1 hides the platform. Otherwise the platform is shown, except that with
    /// ModelCard.uses_water set, i == 0 leaves its visibility unchanged. The material is picked by
    /// A_Game_Loop.persistant.current_platform, not by i, is loaded once from
    /// ModelCard.platform_folder_name and cached. An entry named mat_floor_water keeps the current
    /// material.
    /// </summary>
    public void set_platform(int i)
    {

        if (i == -1) {
            platform_object.SetActive(false);
            A_Game_Loop.persistant.platform_is_on = false;
            return;
        }

        if (ModelCard.uses_water)
        {
            if (i != 0)
            {
                platform_object.SetActive(true);
                A_Game_Loop.persistant.platform_is_on = true;
            }
        }
        else
        {
            platform_object.SetActive(true);
            A_Game_Loop.persistant.platform_is_on = true;
        }
        
            



        if (ModelCard.platform_material_name[A_Game_Loop.persistant.current_platform] != "mat_floor_water"){
            // Any exception here falls back to default_material. That includes a null cache from
            // skipping initiate_platforms_and_backgrounds and an index past the name list.
            try
            {
                if (platform_materials[A_Game_Loop.persistant.current_platform] == null)
                {
                    platform_materials[A_Game_Loop.persistant.current_platform] = Resources.Load(ModelCard.platform_folder_name + "/" + ModelCard.platform_material_name[A_Game_Loop.persistant.current_platform], typeof(Material)) as Material;
                    if (platform_materials[A_Game_Loop.persistant.current_platform] != null)
                    {
                        platform_object.GetComponent<MeshRenderer>().sharedMaterial = platform_materials[A_Game_Loop.persistant.current_platform];
                    }
                    else
                    {
                        Debug.Log("WARNING: Unable to load Platform " + A_Game_Loop.persistant.current_platform + ": " + ModelCard.platform_material_name[A_Game_Loop.persistant.current_platform]);
                    }
                }
                else
                {
                    platform_object.GetComponent<MeshRenderer>().sharedMaterial = platform_materials[A_Game_Loop.persistant.current_platform];
                }

            }
            catch
            {
                platform_object.GetComponent<MeshRenderer>().sharedMaterial = default_material;
            }
        }


    }

    /// <summary>
    /// Codes 0 to 3 are solid white, gray, black, or
    /// A_Game_Loop.persistant.current_background_color. Codes 10 to 19 load skybox material i-10,
    /// and codes 20 to 29 load sprite i-20 for background_cam; for example, 12 uses
    /// background_material_name[2] and 23 uses background_sprite_name[3]. Other codes, such as 4 to
    /// 9, only switch background_cam off.
    /// </summary>
    public void change_background(int i)
    {
        if (i < 10)
        {

            if (i == 0) {
                Camera.main.GetComponent<Skybox>().enabled = false;
                Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.SolidColor;
                Camera.main.backgroundColor = Color.white;
            }
            if (i == 1) {
                Camera.main.GetComponent<Skybox>().enabled = false;
                Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.SolidColor;
                Camera.main.backgroundColor = Color.gray;
            }
            if (i == 2) {
                Camera.main.GetComponent<Skybox>().enabled = false;
                Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.SolidColor;
                Camera.main.backgroundColor = Color.black;
            }
            if (i == 3) {
                Camera.main.GetComponent<Skybox>().enabled = false;
                Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.SolidColor;
                Camera.main.backgroundColor = A_Game_Loop.persistant.current_background_color;

            }

        }

        if (i > 9 && i < 20)
        {

            try
            {
                // Loads once and caches. A failed load only logs, leaves the camera as it was and
                // leaves the slot null, so the next request tries again.
                if (background_materials[i - 10] == null)
                {
                    Debug.Log(ModelCard.background_folder_name + "/" + ModelCard.background_material_name[i - 10]);
                    background_materials[i - 10] = Resources.Load(ModelCard.background_folder_name + "/" + ModelCard.background_material_name[i - 10], typeof(Material)) as Material;
                    if (background_materials[i - 10] != null)
                    {
                        Camera.main.GetComponent<Skybox>().enabled = true;
                        Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.Skybox;
                        Camera.main.GetComponent<Skybox>().material = background_materials[i - 10];
                    }
                    else
                    {
                        Debug.Log("WARNING: Unable to load Background Skybox " + i + ": " + ModelCard.background_material_name[i - 10]);
                    }
                }
                else
                {
                    Camera.main.GetComponent<Skybox>().enabled = true;
                    Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.Skybox;
                    Camera.main.GetComponent<Skybox>().material = background_materials[i - 10];
                }

            }
            catch
            {
                // A missing cache array or an index past the name list lands here and gives a
                // plain white background.
                Camera.main.GetComponent<Skybox>().enabled = false;
                Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.SolidColor;
                Camera.main.backgroundColor = Color.white;
            }

        }

        if (i > 19 && i < 30)
        {

            try
            {
                if (background_sprites[i - 20] == null)
                {

                    // A failed sprite load changes nothing and leaves the slot null for a retry.
                    background_sprites[i - 20] = Resources.Load(ModelCard.background_folder_name + "/" + ModelCard.background_sprite_name[i - 20], typeof(Sprite)) as Sprite;
                    if (background_sprites[i - 20] != null)
                    {
                        Camera.main.GetComponent<Skybox>().enabled = false;
                        Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.Depth;
                        background_cam.enabled = true;

                        background_sprite_object.GetComponent<Image>().sprite = background_sprites[i - 20];
                    }
                    else
                    {
                    }
                }
                else
                {
                    Camera.main.GetComponent<Skybox>().enabled = false;
                    Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.Depth;
                    background_cam.enabled = true;
                    background_sprite_object.GetComponent<Image>().sprite = background_sprites[i - 20];
                }

            }
            catch
            {
                background_cam.enabled = false;
                Camera.main.GetComponent<Skybox>().enabled = false;
                Camera.main.GetComponent<Camera>().clearFlags = CameraClearFlags.SolidColor;
                Camera.main.backgroundColor = Color.white;
            }




        }
        else
        {
            // This else pairs only with the sprite range, so every code outside 20 to 29, skyboxes
            // and solid colors included, turns the sprite camera off.
            background_cam.enabled = false;
        }

        


    }



    /// <summary>
    /// Orbits in place: yaw about world up and pitch about the camera's own right axis, both
    /// through its own position. Speed scales with field of view; at 60 degrees one input unit
    /// turns 60/480 = 0.125 degrees, and zooming in makes it turn less.
    /// </summary>
    public void change_camera_angle(float x, float y, bool initial)
    {
		distance = Camera.main.fieldOfView/ (480f);

		transform.RotateAround(transform.position, Vector3.up, -x*distance);

		transform.RotateAround(transform.position, transform.right, y*distance);

        




        A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_camera_angle, x, y);



    }

    /// <summary>
    /// Slows panning when close to the model or zoomed in. The divisor is 50, plus 12 for each unit
    /// closer than 4 units, plus how far the field of view is below 60, with both extras floored at
    /// 0. At 2 units away and 30 degrees it is 50 + 24 + 30 = 104, so x = 52 moves 0.5 units.
    /// </summary>
    public void change_camera_pan(float x, float y, bool initial)
    {

		compensate_for_fov = (60f - Camera.main.fieldOfView);
        distance = (4f - Vector3.Distance(Camera.main.transform.position, model_origin.transform.position))* 12;
        if (distance < 0)
        {
            distance = 0;
        }
        if (compensate_for_fov < 0)
        {
            compensate_for_fov = 0;
        }

        Debug.Log("Camera Pan: FOV: " + compensate_for_fov + " Distance: " + distance);

        transform.Translate(Vector3.right * x / (50 + distance + compensate_for_fov));
		transform.Translate(Vector3.up * y / (50 + distance + compensate_for_fov));

        A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_camera_pan, x, y);
    }

    public void change_camera_distance(float y)
    {
        // Moves along the camera's own forward axis, one unit per 10 of input; positive y moves
        // forward.
        transform.Translate(Vector3.forward * y/10f);

        A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_camera_distance, y, y);
    }

    public void change_camera_spin(float x)
    {
        // Rolls the camera about its own viewing axis by x degrees.
        transform.RotateAround(transform.position, transform.forward, x);
        A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_camera_spin, x, 0);
    }

    /// <summary>
    /// Orbits a pivot fixed on the first call of a gesture. The pivot is the model origin when
    /// player.SelectedLimb is "Unselected", otherwise the point from
    /// player.get_camera_rotate_around. Yaw turns about world up and pitch about the camera's right
    /// axis, with x and y in degrees.
    /// </summary>
    public void change_camera_rotation(float x, float y, bool initial)
    {


        if (initial)
        {
            Debug.Log("INITIAL MOUSE CAM ROTATE");
            if (player.SelectedLimb == "Unselected")
            {
                rotate_around_vector = model_origin.transform.position;
            }
            else
            {
                rotate_around_vector = player.get_camera_rotate_around();
            }
        }

        transform.RotateAround(rotate_around_vector, new Vector3(0f, 1f, 0f), x);
        transform.RotateAround(rotate_around_vector, transform.right, y);

        A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_camera_rotate, x, y);
    }

    /// <summary>
    /// Platform type 1 raises or lowers the water by yy/100 world units. Type 2 either lifts the
    /// platform the same way when adjust_type_switch is set, or tilts it by xx/20 and -yy/20
    /// degrees about world X and Z; any other type does nothing. With link_model_to_platform_is_on,
    /// the player gets the same move, tilting about the platform's pivot so it keeps its position
    /// relative to the platform.
    /// </summary>
    public void change_platform_angle(float xx, float yy)
    {
        
        if (A_Game_Loop.persistant.currently_selected_platform_type == 1)
        {
            //WATER ADJUST STUFF
            platform_water.transform.Translate(Vector3.up * (yy / 100f), Space.World);
            if (A_Game_Loop.persistant.link_model_to_platform_is_on)
            {
                player.transform.Translate(Vector3.up * (yy / 100f), Space.World);
            }
            A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_appearance_platform_water_height, xx, yy);
        }
        else if (A_Game_Loop.persistant.currently_selected_platform_type == 2)
        {

            if (A_Game_Loop.persistant.adjust_type_switch)
            {
                platform_object_origin.transform.Translate(Vector3.up * (yy / 100f), Space.World);
                if (A_Game_Loop.persistant.link_model_to_platform_is_on)
                {
                    player.transform.Translate(Vector3.up * (yy / 100f), Space.World);
                }
                A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_appearance_platform_height, xx, yy);
            }
            else
            {
                platform_object_origin.transform.RotateAround(platform_object_origin.transform.position, Vector3.right, xx / 20f);
                platform_object_origin.transform.RotateAround(platform_object_origin.transform.position, Vector3.forward, -yy / 20f);
                
                if (A_Game_Loop.persistant.link_model_to_platform_is_on)
                {
                    player.transform.RotateAround(platform_object_origin.transform.position, Vector3.right, xx / 20f);
                    player.transform.RotateAround(platform_object_origin.transform.position, Vector3.forward, -yy / 20f);

                }
                A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_appearance_platform_angle, xx, yy);
            }
        }
    }

    public void ToggleLock(bool bLock)
    {
        game_lock = bLock;
    }
}
