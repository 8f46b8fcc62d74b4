/*
 * Lets the user pose a rigged model by touch: a tap picks a bone through its marker object, then
 * drag, twist and roll values passed in by other scripts rotate or slide that bone, or the whole
 * model around its origin. Bones and colliders are looked up by name from ModelCard tables into
 * two parallel lists, so one index names the same bone in both, and selected_limb_index carries a
 * tap through to later drags. Skin materials and blend-shape sliders are driven from the same
 * ModelCard tables, with loaded materials cached per entry and option. set_all_bone_references,
 * initialize_skins and set_origin must run before the methods that read their results. Tutorial
 * progress on A_Game_Loop.persistant is added as the user drags.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds the pose, skin and blend-shape state for one model; every tap, drag and skin change for
/// that model goes through this component.
/// </summary>
public class BodyMove : MonoBehaviour {

    /// <summary>
    /// Drag state kept between calls: purpleAxis is the axis a vertical drag turns about,
    /// previousPurpleAxis is its value from the previous step, and updownswitch tells whether
    /// vertical drags are inverted.
    /// </summary>
    Vector3 previousPurpleAxis;
    Vector3 tempAxis;
    Vector3 purpleAxis;
    bool updownswitch;

    /// <summary>
    /// Pivot for every whole-model rotation; it stays null until set_origin is called, and the body
    /// drag, rotation and roll methods dereference it.
    /// </summary>
    GameObject model_origin;

    GameObject body_select;

    GameObject targetLimb;
    GameObject targetCollider;
    Vector3 adjusting_axis;

    /// <summary>
    /// Name of the tapped marker object, or the literal "Unselected"; selection toggling and
    /// MarkSelectedLimb compare against that exact string.
    /// </summary>
    public string SelectedLimb = "Unselected";
    public string limbName = "None";

    /// <summary>
    /// Index into body_part, body_collider and the ModelCard per-bone tables; it is -1 until the
    /// first pick, and neither deselect nor tapping the same bone again resets it.
    /// </summary>
    public int selected_limb_index = -1;

    /// <summary>
    /// Filled by set_all_bone_references in ModelCard table order, so entry i of body_part and
    /// entry i of body_collider belong to the same bone.
    /// </summary>
    public List<GameObject> body_part = new List<GameObject>();
    public List<GameObject> body_collider = new List<GameObject>();

    /// <summary>
    /// Rebuilt by each save call and returned to the caller.
    /// </summary>
    Vector3[] bone_rotations;
    Vector3[] bone_positions;
    public Animator anim;

    private Material default_material;

    // Skin Option 1
    private Material[] skin_option_1;
    /// <summary>
    /// Scene objects for each skin-option-1 table entry, filled by initialize_skins; several
    /// entries may carry the same name, one per material slot of that object.
    /// </summary>
    private GameObject[] skin_option_1_bodypart;
    /// <summary>
    /// Scratch copy of one renderer's materials array, edited and then written back.
    /// </summary>
    private Material[] skin_option_1_materials;
    /// <summary>
    /// Cache of loaded materials with one row per table entry and one column per option value, so
    /// Resources.Load runs only while a cell is still null.
    /// </summary>
    private Material[,] skin_option_1_mat_array;

    // Skin Option 2
    private Material[,] skin_option_2_mat_array;

    // Skin Option 3
    private Material[,] skin_option_3_mat_array;

    // Skin Option 2
    private Material[] skin_option_2;
    private GameObject[] skin_option_2_bodypart;
    private Material[] skin_option_2_materials;

    // Skin Option 3
    private Material[] skin_option_3;
    private GameObject[] skin_option_3_bodypart;
    private Material[] skin_option_3_materials;

    //Adjustable Features
    public float[] adjustable_feature_value;
    /// <summary>
    /// Renderer whose blend shapes are the adjustable features; set by initialize_skins and needed
    /// by every slider and reset call.
    /// </summary>
    private SkinnedMeshRenderer skin_mesh_renderer;
    private Mesh my_mesh;
    private float blend_one;
    private float blend_two;
    private int blend_count;
    /// <summary>
    /// Entry name from the previous pass of a change_skin_option loop, compared to spot repeated
    /// names.
    /// </summary>
    private string last_bodypart;
    private string current_bodypart;
    private int temp_adjf_id;

    /// <summary>
    /// Material slot to write on the current entry's renderer: 0 for an entry whose name differs
    /// from the one before, plus one for each directly repeated name.
    /// </summary>
    private int apply_to_next_material;
    /// <summary>
    /// Sign applied to lever drags; -1 for lever-axis codes 3 to 5, otherwise 1.
    /// </summary>
    private int flip_lever_axis = 1;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Taps are only read when no UI button claimed the touch, so pressing a button does not
        // also pick a bone behind it.
        if (!A_Game_Loop.persistant.usertappedabutton) {
            attempt_to_select_limb();
        }

        // Editor-only shortcut: B sets blend shape 0 to weight 50, which needs initialize_skins to
        // have found the renderer first.
        if (Application.isEditor) {
            
            if (Input.GetKeyDown(KeyCode.B)) {
                skin_mesh_renderer.SetBlendShapeWeight(0, 50f);
            }
        }

        
    }

    /// <summary>
    /// Turns a mostly horizontal drag into a blend-shape weight. The step only counts when |xx| is
    /// more than twice |yy|: xx=4, yy=1 passes, xx=4, yy=3 does not (4 &gt; 6 fails). id is the
    /// slider row; ModelCard.adjustable_feature_id maps it to the blend-shape and value index. The
    /// value drops by 2.5 per unit of xx, so xx=4 takes 60 down to 50, and the result is clamped to
    /// 0..100. initial is not read here.
    /// </summary>
    public void change_adjustable_features(float xx, float yy, int id, bool initial) {
        if (Mathf.Abs(xx) > Mathf.Abs(yy) * 2f) {
            temp_adjf_id = ModelCard.adjustable_feature_id[id];
            adjustable_feature_value[temp_adjf_id] -= (xx * 2.5f);
            if(adjustable_feature_value[temp_adjf_id] > 100) {
                adjustable_feature_value[temp_adjf_id] = 100;
            }
            if (adjustable_feature_value[temp_adjf_id] < 0) {
                adjustable_feature_value[temp_adjf_id] = 0;
            }
            // Zero shows as an empty label rather than "0%"; other values are rounded, so 49.6
            // shows "50%". The label is found by the row id, not the mapped index.
            if (adjustable_feature_value[temp_adjf_id] != 0) {
                GameObject.Find("lbl_adjf_value_" + id).GetComponent<Text>().text = Mathf.Round(adjustable_feature_value[temp_adjf_id]).ToString() + "%";
            } else {
                GameObject.Find("lbl_adjf_value_" + id).GetComponent<Text>().text = string.Empty;
            }
            // Weight goes to the renderer straight from the clamped value, so the blend shape
            // always sits between 0 and 100.
            skin_mesh_renderer.SetBlendShapeWeight(temp_adjf_id, adjustable_feature_value[temp_adjf_id]);
            // During the slider step of the tutorial each drag adds its absolute horizontal size
            // to the progress total.
            if (A_Game_Loop.persistant.tutorial_is_on && A_Game_Loop.persistant.tutorial_state == A_Game_Loop.tutorial_state_adjustable_features_adjust) {
                A_Game_Loop.persistant.tutorial_float_progress += Mathf.Abs(xx);
            }
        }
    }

    /// <summary>
    /// Clears every feature to zero; here i is used directly as value index, blend-shape index and
    /// label suffix, without the adjustable_feature_id mapping the drag path uses.
    /// </summary>
    public void reset_all_adjustable_features() {
        for (int i = 0; i < ModelCard.adjustable_feature_label.Length; i++) {
            adjustable_feature_value[i] = 0;
            skin_mesh_renderer.SetBlendShapeWeight(i, adjustable_feature_value[i]);
            GameObject.Find("lbl_adjf_value_" + i).GetComponent<Text>().text = string.Empty;
        }
    }

    /// <summary>
    /// Must run before any blend-shape or skin call, since it fills skin_mesh_renderer, the
    /// body-part arrays and the material caches. default_material comes from CamControl on the main
    /// camera and is the fallback used in the change_skin_option catch blocks.
    /// </summary>
    public void initialize_skins() {
        default_material = Camera.main.GetComponent<CamControl>().default_material;

        if (ModelCard.uses_adjustable_features) {
            // The adjustable-features object is found by name from ModelCard; its shared mesh
            // gives the number of blend shapes.
            skin_mesh_renderer = GameObject.Find(ModelCard.adjustable_features_bodypart_name).GetComponent<SkinnedMeshRenderer>();
            my_mesh = GameObject.Find(ModelCard.adjustable_features_bodypart_name).GetComponent<SkinnedMeshRenderer>().sharedMesh;
            blend_count = my_mesh.blendShapeCount;
        }
        
        if (ModelCard.uses_skin_option_1) {
            // One scene object per table entry, in table order, found by the entry's name with
            // GameObject.Find.
            skin_option_1_bodypart = new GameObject[ModelCard.skin_option_1_bodypart_name.Length];
            for (int i = 0; i < ModelCard.skin_option_1_bodypart_name.Length; i++) {
                skin_option_1_bodypart[i] = GameObject.Find(ModelCard.skin_option_1_bodypart_name[i]);
            }
            // Cache sized entries by option count from the second dimension of the material-name
            // table; every cell starts null and is filled on first use.
            skin_option_1_mat_array = new Material[ModelCard.skin_option_1_bodypart_name.Length, ModelCard.skin_option_1_materials.GetLength(1)];
        }
        if (ModelCard.uses_skin_option_2) {
            skin_option_2_bodypart = new GameObject[ModelCard.skin_option_2_bodypart_name.Length];
            for (int i = 0; i < ModelCard.skin_option_2_bodypart_name.Length; i++) {
                skin_option_2_bodypart[i] = GameObject.Find(ModelCard.skin_option_2_bodypart_name[i]);
            }
            skin_option_2_mat_array = new Material[ModelCard.skin_option_2_bodypart_name.Length, ModelCard.skin_option_2_materials.GetLength(1)];
        }
        if (ModelCard.uses_skin_option_3) {
            skin_option_3_bodypart = new GameObject[ModelCard.skin_option_3_bodypart_name.Length];
            for (int i = 0; i < ModelCard.skin_option_3_bodypart_name.Length; i++) {
                skin_option_3_bodypart[i] = GameObject.Find(ModelCard.skin_option_3_bodypart_name[i]);
            }
            skin_option_3_mat_array = new Material[ModelCard.skin_option_3_bodypart_name.Length, ModelCard.skin_option_3_materials.GetLength(1)];
        }
    }

    /// <summary>
    /// Rebuilds both lists from scratch so repeated calls do not append. Both loops run
    /// number_of_bones times, so each ModelCard name array needs at least that many entries; a name
    /// Find cannot resolve still adds null, keeping indices aligned between the two lists.
    /// </summary>
    public void set_all_bone_references() {
        body_part.Clear();
        for (int i = 0; i < Game.current.model.number_of_bones; i++) {
            body_part.Add(GameObject.Find(ModelCard.body_bones[i]));
        }

        body_collider.Clear();
        for (int i = 0; i < Game.current.model.number_of_bones; i++) {
            body_collider.Add(GameObject.Find(ModelCard.body_colliders[i]));
        }
    }

    /// <summary>
    /// Each row holds world-space Euler x, y, z for body_part at the same index, matching what
    /// save_bone_rotations produces; the row count drives the loop, so it must not exceed the
    /// number of bones in body_part.
    /// </summary>
    public void load_all_bone_rotations(float[,] rotations) {
        for (int i = 0; i < rotations.GetLength(0); i++) {
            body_part[i].transform.eulerAngles = new Vector3(rotations[i, 0], rotations[i, 1], rotations[i, 2]);
        }
    }

    /// <summary>
    /// Same layout as the rotation loader, but sets world positions, matching save_bone_positions.
    /// </summary>
    public void load_all_bone_positions(float[,] positions) {
        for (int i = 0; i < positions.GetLength(0); i++) {
            body_part[i].transform.position = new Vector3(positions[i, 0], positions[i, 1], positions[i, 2]);
        }
    }

    /// <summary>
    /// Keeps the passed array itself as the live value array, so later drags write into the
    /// caller's array. For each row k it refreshes label k and blend shape adjustable_feature_id[k]
    /// from the value stored at that id.
    /// </summary>
    public void load_adjustable_features(float[] adjustable_features) {
        adjustable_feature_value = adjustable_features;
        for (int k = 0; k < adjustable_features.Length; k++) {
            temp_adjf_id = ModelCard.adjustable_feature_id[k];
            if (adjustable_feature_value[temp_adjf_id] != 0) {
                GameObject.Find("lbl_adjf_value_" + k).GetComponent<Text>().text = Mathf.Round(adjustable_feature_value[temp_adjf_id]).ToString() + "%";
            } else {
                GameObject.Find("lbl_adjf_value_" + k).GetComponent<Text>().text = string.Empty;
            }
            skin_mesh_renderer.SetBlendShapeWeight(temp_adjf_id, adjustable_feature_value[temp_adjf_id]);
        }
    }

    /// <summary>
    /// Returns the live array rather than a copy, so a caller that keeps it sees later slider
    /// changes.
    /// </summary>
    public float[] save_adjustable_features() {
        return adjustable_feature_value;
    }

    /// <summary>
    /// World Euler angles of each bone in body_part order, one per bone up to number_of_bones,
    /// logging each one.
    /// </summary>
    public Vector3[] save_bone_rotations() {
        bone_rotations = new Vector3[Game.current.model.number_of_bones];
        for(int i = 0; i<Game.current.model.number_of_bones; i++) {
            bone_rotations[i] = body_part[i].transform.eulerAngles;
            Debug.Log("Saving Bone: " + i + ", " + body_part[i].transform.eulerAngles);
        }
        return bone_rotations;
    }

    /// <summary>
    /// World positions of each bone in the same order, logged as they are read.
    /// </summary>
    public Vector3[] save_bone_positions() {
        bone_positions = new Vector3[Game.current.model.number_of_bones];
        for (int i = 0; i < Game.current.model.number_of_bones; i++) {
            bone_positions[i] = body_part[i].transform.position;
            Debug.Log("Saving Bone: " + i + ", " + body_part[i].transform.position);
        }
        return bone_positions;
    }

    /// <summary>
    /// Runs every frame from Update. It only acts in the model-adjusting state with neither colour
    /// menu open, and only on the frame the first touch begins. A ray from that touch that hits a
    /// layer-8 object toggles selection: the already selected object clears it, any other one
    /// becomes the selection. Hits on other layers change nothing; both selection changes end with
    /// MarkSelectedLimb redrawing the markers.
    /// </summary>
    public void attempt_to_select_limb() {
        if (A_Game_Loop.persistant.current_game_state == A_Game_Loop.STATE_ADJUSTING_MODEL && !A_Game_Loop.persistant.color_change_menu_open && !A_Game_Loop.persistant.background_color_menu_is_open) {
            if (Input.touchCount > 0) {
                if (Input.GetTouch(0).phase == TouchPhase.Began) {
                    Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
                    RaycastHit hit;
                    if (Physics.Raycast(ray, out hit)) {
                        if (hit.transform.gameObject.layer == 8) {
                            if (SelectedLimb == hit.transform.gameObject.name) {
                                SelectedLimb = "Unselected";
                                // Game loop is told 0 when the selection clears and 1 when a new
                                // bone is picked.
                                A_Game_Loop.persistant.user_selected_to_adjust(0);
                            } else {
                                SelectedLimb = hit.transform.gameObject.name;
                                // Object name is mapped to a table index, which then drives
                                // body_part, body_collider and every per-bone axis table in the
                                // drag methods.
                                selected_limb_index = ModelCard.get_selected_body_part(SelectedLimb);
                                limbName = ModelCard.body_part_name[selected_limb_index];
                                display_selected_limb();
                                A_Game_Loop.persistant.user_selected_to_adjust(1);

                                // Each new pick during the limb-select tutorial step counts one
                                // unit of progress.
                                if (A_Game_Loop.persistant.tutorial_is_on && A_Game_Loop.persistant.tutorial_state == A_Game_Loop.tutorial_state_limb_select) {
                                    A_Game_Loop.persistant.tutorial_int_progress++;
                                }
                            }
                            MarkSelectedLimb();
                            Debug.Log(SelectedLimb);
                        }
                    } else {
                        Debug.Log("Didnt hit anything!!!!");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shows the display name from ModelCard.body_part_name, not the object name.
    /// </summary>
    public void display_selected_limb() {
        A_Game_Loop.persistant.set_selection_info_message("Selected: " + limbName, true, true);
    }

    /// <summary>
    /// Camera pivot is the picked bone's world position; it needs a pick first, since at the
    /// initial -1 the list index is out of range, and after deselecting it keeps returning the last
    /// picked bone.
    /// </summary>
    public Vector3 get_camera_rotate_around() {
        return body_part[selected_limb_index].transform.position;
    }

    /// <summary>
    /// Hides every object tagged "mark" so markers do not appear in a screenshot; MarkSelectedLimb
    /// shows them again.
    /// </summary>
    public void hide_joints_for_screenshot() {
        GameObject[] joints;
        joints = GameObject.FindGameObjectsWithTag("mark");
        foreach (GameObject joint in joints) {
            joint.GetComponent<Renderer>().enabled = false;
        }
    }

    /// <summary>
    /// Outside edit mode every marker is hidden. In edit mode all markers are first made
    /// translucent blue (alpha 0.2) or hidden according to joint_blue_is_on, then the picked one is
    /// recoloured yellow (alpha 0.5) or hidden according to joint_yellow_is_on. The blue pass has
    /// to come first or it would overwrite the picked marker's colour.
    /// </summary>
    public void MarkSelectedLimb() {
        if (A_Game_Loop.persistant.model_edit_mode) {
            GameObject[] joints;
            joints = GameObject.FindGameObjectsWithTag("mark");
            foreach (GameObject joint in joints) {
                if (A_Game_Loop.persistant.joint_blue_is_on) {
                    joint.GetComponent<Renderer>().enabled = true;
                    joint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 1f, 0.200f);
                } else {
                    joint.GetComponent<Renderer>().enabled = false;
                }
            }

            if (SelectedLimb != "Unselected") {
                // Picked marker is found again by its object name, so GameObject.Find returns the
                // first object with that name.
                GameObject selectedmark = GameObject.Find(SelectedLimb).transform.gameObject;
                if (A_Game_Loop.persistant.joint_yellow_is_on) {
                    selectedmark.GetComponent<Renderer>().enabled = true;
                    selectedmark.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0, 0.500f);
                } else {
                    selectedmark.GetComponent<Renderer>().enabled = false;
                }
            }
        } else {
            GameObject[] joints;
            joints = GameObject.FindGameObjectsWithTag("mark");
            foreach (GameObject joint in joints) {
                joint.GetComponent<Renderer>().enabled = false;
            }
        }
    }

    /// <summary>
    /// Clears only the name; selected_limb_index keeps the last pick.
    /// </summary>
    public void deselect() {
        SelectedLimb = "Unselected";
        MarkSelectedLimb();
    }

    /// <summary>
    /// Applies one drag step to the picked bone in one of three modes. Joint type 1 with
    /// adjust_type_switch on acts as a lever: the bone turns about one collider axis by yy alone.
    /// Joint type 2 with the switch on slides the bone along a local axis. Otherwise it is a free
    /// drag: yy turns the bone about an axis perpendicular to its adjusting axis and the camera's
    /// up, and xx turns it about the camera's up. initially_pressed marks the first step of a drag.
    /// </summary>
    public void change_limb_xy(float xx, float yy, bool initially_pressed) {
        targetLimb = null;
        targetCollider = null;
        
        // Bone and its collider share the index: the collider's axes define the turning axes while
        // the bone is what actually moves.
        targetLimb = body_part[selected_limb_index];
        targetCollider = body_collider[selected_limb_index];

        if(A_Game_Loop.persistant.current_joint_type == 1 && A_Game_Loop.persistant.adjust_type_switch) {
            flip_lever_axis = 1;
            // Codes 0, 1 and 2 pick the collider's right, up and forward; 3, 4 and 5 pick the same
            // axes with the sign reversed. A code outside 0 to 5 leaves adjusting_axis at whatever
            // the previous call set.
            if (ModelCard.body_part_lever_axis[selected_limb_index] == 0) {
                adjusting_axis = targetCollider.transform.right;
            }
            if (ModelCard.body_part_lever_axis[selected_limb_index] == 1) {
                adjusting_axis = targetCollider.transform.up;
            }
            if (ModelCard.body_part_lever_axis[selected_limb_index] == 2) {
                adjusting_axis = targetCollider.transform.forward;
            }
            if (ModelCard.body_part_lever_axis[selected_limb_index] == 3) {
                flip_lever_axis = -1;
                adjusting_axis = targetCollider.transform.right;
            }
            if (ModelCard.body_part_lever_axis[selected_limb_index] == 4) {
                flip_lever_axis = -1;
                adjusting_axis = targetCollider.transform.up;
            }
            if (ModelCard.body_part_lever_axis[selected_limb_index] == 5) {
                flip_lever_axis = -1;
                adjusting_axis = targetCollider.transform.forward;
            }

            if (targetLimb != null) {
                // Angle is flip_lever_axis times yy when lever_axis_flipped is set, otherwise
                // times -yy: code 4 unflipped with yy=3 gives -1 * -3 = 3 degrees about the
                // collider's up.
                if (ModelCard.lever_axis_flipped) {
                    targetLimb.transform.RotateAround(targetLimb.transform.position, adjusting_axis, flip_lever_axis * yy);
                } else {
                    targetLimb.transform.RotateAround(targetLimb.transform.position, adjusting_axis, flip_lever_axis * -yy);
                }
                
            }
        } else if(A_Game_Loop.persistant.current_joint_type == 2 && A_Game_Loop.persistant.adjust_type_switch) {
            if (targetLimb != null) {
                Debug.Log(ModelCard.body_part_adjusting_axis[selected_limb_index]);
                Debug.Log(ModelCard.body_part_lever_axis[selected_limb_index]);
                // Lever code -2 moves with +yy, any other code with -yy. The step is yy/1000 along
                // the bone's own right, up or forward, since Translate defaults to self space, so
                // yy=50 moves 0.05 units.
                if (ModelCard.body_part_lever_axis[selected_limb_index] == (-2)) {
                    if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 0) {
                        targetLimb.transform.Translate(Vector3.right * (yy/1000));
                    }
                    if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 1) {
                        targetLimb.transform.Translate(Vector3.up * (yy / 1000));
                    }
                    if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 2) {
                        targetLimb.transform.Translate(Vector3.forward * (yy / 1000));
                    }
                } else {
                    if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 0) {
                        targetLimb.transform.Translate(Vector3.right * (-yy/1000));
                    }
                    if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 1) {
                        targetLimb.transform.Translate(Vector3.up * (-yy/1000));
                    }
                    if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 2) {
                        targetLimb.transform.Translate(Vector3.forward * (-yy/1000));
                    }
                }
            }
        } else {
            // Free mode takes its base axis from body_part_adjusting_axis, again read off the
            // collider.
            if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 0) {
                adjusting_axis = targetCollider.transform.right;
            }
            if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 1) {
                adjusting_axis = targetCollider.transform.up;
            }
            if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 2) {
                adjusting_axis = targetCollider.transform.forward;
            }

            if (targetLimb != null) {
                // Cross product vanishes when the adjusting axis is parallel to the camera's up;
                // normalized then yields the zero vector, which matches tempAxis and falls back to
                // the collider axis from body_part_default_rotation_axis so the vertical drag
                // still has an axis to turn about.
                purpleAxis = Vector3.Cross(adjusting_axis, Camera.main.transform.up).normalized;
                tempAxis = new Vector3(0, 0, 0);
                if (tempAxis == Vector3.Cross(adjusting_axis, Camera.main.transform.up).normalized) {
                    if (ModelCard.body_part_default_rotation_axis[selected_limb_index] == 0) {
                        purpleAxis = targetCollider.transform.right;
                    }
                    if (ModelCard.body_part_default_rotation_axis[selected_limb_index] == 1) {
                        purpleAxis = targetCollider.transform.up;
                    }
                    if (ModelCard.body_part_default_rotation_axis[selected_limb_index] == 2) {
                        purpleAxis = targetCollider.transform.forward;
                    }
                } else {
                    purpleAxis = Vector3.Cross(adjusting_axis, Camera.main.transform.up).normalized;
                }
                // On the first step of a drag, updownswitch starts true when the adjusting axis
                // points back toward the camera, that is more than 90 degrees from the
                // camera-to-bone direction, inverting vertical drags for bones whose axis faces
                // the viewer.
                if (initially_pressed) {
                    Debug.Log("Initialize updownswitch");
                    previousPurpleAxis = purpleAxis;
                    Vector3 center = targetLimb.transform.position - Camera.main.transform.position;
                    updownswitch = false;
                    if (Vector3.Angle(adjusting_axis, center) > 90) {
                        updownswitch = true;
                    }
                }

                // If the perpendicular axis swung more than 90 degrees since the previous step, as
                // happens when the adjusting axis crosses the camera's up, its direction has
                // reversed, so updownswitch flips to keep the turn direction continuous.
                if (Vector3.Angle(previousPurpleAxis, purpleAxis) > 90) {
                    updownswitch = !updownswitch;
                    Debug.Log("Switched Axis");
                }

                // Magenta debug lines appear only in the editor's scene view and do not affect the
                // pose.
                Debug.DrawLine(Vector3.zero, purpleAxis, new Color(1f, 0, 1f, 1f));
                Debug.DrawLine(targetLimb.transform.position, targetLimb.transform.position + purpleAxis, new Color(1f, 0, 1f, 1f));
                if (updownswitch) {
                    targetLimb.transform.RotateAround(targetLimb.transform.position, purpleAxis, -yy);
                } else {
                    targetLimb.transform.RotateAround(targetLimb.transform.position, purpleAxis, yy);
                }
                // Stored before the xx turn, so the next step compares against the axis used for
                // this step's vertical turn.
                previousPurpleAxis = purpleAxis;

                // Horizontal drag turns the bone about the camera's up through the bone's own
                // position, giving a left-right swing as seen on screen.
                targetLimb.transform.RotateAround(targetLimb.transform.position, Camera.main.transform.up, xx);
                purpleAxis = (Quaternion.AngleAxis(xx, Camera.main.transform.up)) * purpleAxis;
            }
        }
        // Tutorial progress sums absolute drag size: both axes for the angle step, yy only for the
        // lever and distance steps. It runs whichever mode handled the drag.
        if (A_Game_Loop.persistant.tutorial_is_on) {
            if (A_Game_Loop.persistant.tutorial_state == A_Game_Loop.tutorial_state_limb_angle) {
                A_Game_Loop.persistant.tutorial_float_progress += Mathf.Abs(xx);
                A_Game_Loop.persistant.tutorial_float_progress += Mathf.Abs(yy);
            }
            if (A_Game_Loop.persistant.tutorial_state == A_Game_Loop.tutorial_state_limb_lever) {
                A_Game_Loop.persistant.tutorial_float_progress += Mathf.Abs(yy);
            }
            if (A_Game_Loop.persistant.tutorial_state == A_Game_Loop.tutorial_state_limb_distance) {
                A_Game_Loop.persistant.tutorial_float_progress += Mathf.Abs(yy);
            }
        }
    }

    /// <summary>
    /// Twists the picked bone by i degrees about its collider's adjusting axis, pivoting at the
    /// bone's own position; a code outside 0 to 2 moves nothing, and a pick is needed first.
    /// </summary>
    public void change_limb_rotation(float i) {
        if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 0) {
            body_part[selected_limb_index].transform.RotateAround(body_part[selected_limb_index].transform.position, body_collider[selected_limb_index].transform.right, i);
        }
        if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 1) {
            body_part[selected_limb_index].transform.RotateAround(body_part[selected_limb_index].transform.position, body_collider[selected_limb_index].transform.up, i);
        }
        if (ModelCard.body_part_adjusting_axis[selected_limb_index] == 2) {
            body_part[selected_limb_index].transform.RotateAround(body_part[selected_limb_index].transform.position, body_collider[selected_limb_index].transform.forward, i);
        }

        if (A_Game_Loop.persistant.tutorial_is_on && A_Game_Loop.persistant.tutorial_state == A_Game_Loop.tutorial_state_limb_rotate) {
            A_Game_Loop.persistant.tutorial_float_progress += Mathf.Abs(i);
        }
    }

    /// <summary>
    /// Same as change_limb_rotation but about the collider axis named by body_part_rolling_axis,
    /// with its own tutorial step.
    /// </summary>
    public void change_limb_roll(float i) {
        if (ModelCard.body_part_rolling_axis[selected_limb_index] == 0) {
            body_part[selected_limb_index].transform.RotateAround(body_part[selected_limb_index].transform.position, body_collider[selected_limb_index].transform.right, i);
        }
        if (ModelCard.body_part_rolling_axis[selected_limb_index] == 1) {
            body_part[selected_limb_index].transform.RotateAround(body_part[selected_limb_index].transform.position, body_collider[selected_limb_index].transform.up, i);
        }
        if (ModelCard.body_part_rolling_axis[selected_limb_index] == 2) {
            body_part[selected_limb_index].transform.RotateAround(body_part[selected_limb_index].transform.position, body_collider[selected_limb_index].transform.forward, i);
        }

        if (A_Game_Loop.persistant.tutorial_is_on && A_Game_Loop.persistant.tutorial_state == A_Game_Loop.tutorial_state_limb_roll) {
            A_Game_Loop.persistant.tutorial_float_progress += Mathf.Abs(i);
        }
    }

    /// <summary>
    /// Same drag scheme as the free mode of change_limb_xy, but it moves this component's own
    /// transform, so the whole model turns about model_origin, with axes taken from the bone at
    /// ModelCard.body_origin_index. With adjust_type_switch on it instead raises or lowers the
    /// model along world up by yy/100, so yy=50 moves 0.5 units; the sign depends on whether bone 0
    /// has lever code -2.
    /// </summary>
    public void change_body_xy(float xx, float yy, bool initially_pressed) {
        // Origin bone is only used to measure the camera-to-model direction for the initial
        // updownswitch test.
        body_select = body_part[ModelCard.body_origin_index];
        if (A_Game_Loop.persistant.adjust_type_switch) {
            if (ModelCard.body_part_lever_axis[0] == -2) {
                transform.Translate(Vector3.up * (yy/100), Space.World);
            } else {
                transform.Translate(Vector3.up * (-yy / 100), Space.World);
            }

            A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_appearance_body_height, xx, yy);
        } else {
            if (ModelCard.body_part_adjusting_axis[ModelCard.body_origin_index] == 0) {
                adjusting_axis = body_collider[ModelCard.body_origin_index].transform.right;
            }
            if (ModelCard.body_part_adjusting_axis[ModelCard.body_origin_index] == 1) {
                adjusting_axis = body_collider[ModelCard.body_origin_index].transform.up;
            }
            if (ModelCard.body_part_adjusting_axis[ModelCard.body_origin_index] == 2) {
                adjusting_axis = body_collider[ModelCard.body_origin_index].transform.forward;
            }

            purpleAxis = Vector3.Cross(adjusting_axis, Camera.main.transform.up).normalized;
            tempAxis = new Vector3(0, 0, 0);
            // Same parallel-axis fallback as in change_limb_xy, here from the origin bone's
            // default rotation axis.
            if (tempAxis == Vector3.Cross(adjusting_axis, Camera.main.transform.up).normalized) {
                if (ModelCard.body_part_default_rotation_axis[ModelCard.body_origin_index] == 0) {
                    purpleAxis = body_collider[ModelCard.body_origin_index].transform.right;
                }
                if (ModelCard.body_part_default_rotation_axis[ModelCard.body_origin_index] == 1) {
                    purpleAxis = body_collider[ModelCard.body_origin_index].transform.up;
                }
                if (ModelCard.body_part_default_rotation_axis[ModelCard.body_origin_index] == 2) {
                    purpleAxis = body_collider[ModelCard.body_origin_index].transform.forward;
                }
            } else {
                purpleAxis = Vector3.Cross(adjusting_axis, Camera.main.transform.up).normalized;
            }
            // First step of a drag decides the initial inversion, as in change_limb_xy.
            if (initially_pressed) {
                previousPurpleAxis = purpleAxis;
                Vector3 center = body_select.transform.position - Camera.main.transform.position;
                updownswitch = false;
                if (Vector3.Angle(adjusting_axis, center) > 90) {
                    updownswitch = true;
                }
                Debug.Log("SET");
            }

            if (Vector3.Angle(previousPurpleAxis, purpleAxis) > 90) {
                updownswitch = !updownswitch;
                Debug.Log("SWITCHED");
            }

            Debug.DrawLine(Vector3.zero, purpleAxis, new Color(1f, 0, 1f, 1f));
            Debug.DrawLine(body_select.transform.position, transform.position + purpleAxis, new Color(1f, 0, 1f, 1f));
            if (updownswitch) {
                // Turns pivot on model_origin, which set_origin must have supplied before any
                // drag.
                transform.RotateAround(model_origin.transform.position, purpleAxis, -yy);
            } else {
                transform.RotateAround(model_origin.transform.position, purpleAxis, yy);
            }
            previousPurpleAxis = purpleAxis;

            // Horizontal drag spins the whole model about the camera's up through model_origin.
            transform.RotateAround(model_origin.transform.position, Camera.main.transform.up, xx);
            purpleAxis = (Quaternion.AngleAxis(xx, Camera.main.transform.up)) * purpleAxis;

            A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_appearance_body_angle, xx, yy);
        }
    }

    /// <summary>
    /// Turns the whole model by i degrees about model_origin along the origin bone collider's
    /// adjusting axis; unlike the roll and drag methods it adds no tutorial progress.
    /// </summary>
    public void change_body_rotation(float i) {
        if (ModelCard.body_part_adjusting_axis[ModelCard.body_origin_index] == 0) {
            transform.RotateAround(model_origin.transform.position, body_collider[ModelCard.body_origin_index].transform.right, i);
        }
        if (ModelCard.body_part_adjusting_axis[ModelCard.body_origin_index] == 1) {
            transform.RotateAround(model_origin.transform.position, body_collider[ModelCard.body_origin_index].transform.up, i);
        }
        if (ModelCard.body_part_adjusting_axis[ModelCard.body_origin_index] == 2) {
            transform.RotateAround(model_origin.transform.position, body_collider[ModelCard.body_origin_index].transform.forward, i);
        }
    }

    public void change_body_roll(float i) {
        if (A_Game_Loop.persistant.adjust_type_switch) {
            // With adjust_type_switch on, the model spins about the up axis of the object named
            // env_platform_origin, looked up by name on every call; the tutorial update gets i for
            // both of its drag arguments.
            transform.RotateAround(model_origin.transform.position, GameObject.Find("env_platform_origin").transform.up, i);
            A_Game_Loop.persistant.tutorial_state_update(A_Game_Loop.tutorial_state_appearance_body_rotate, i, i);
        } else {
            // Otherwise the model rolls about the origin bone collider's axis named by
            // body_part_rolling_axis.
            if (ModelCard.body_part_rolling_axis[ModelCard.body_origin_index] == 0) {
                transform.RotateAround(model_origin.transform.position, body_collider[ModelCard.body_origin_index].transform.right, i);
            }
            if (ModelCard.body_part_rolling_axis[ModelCard.body_origin_index] == 1) {
                transform.RotateAround(model_origin.transform.position, body_collider[ModelCard.body_origin_index].transform.up, i);
            }
            if (ModelCard.body_part_rolling_axis[ModelCard.body_origin_index] == 2) {
                transform.RotateAround(model_origin.transform.position, body_collider[ModelCard.body_origin_index].transform.forward, i);
            }
        }
    }

    /// <summary>
    /// Pivot for all whole-model turns; must be set before change_body_xy, change_body_rotation or
    /// change_body_roll.
    /// </summary>
    public void set_origin(GameObject origin) {
        model_origin = origin;
    }

    /// <summary>
    /// Skin renderers are shown in edit mode or while a screenshot is being taken, and hidden
    /// otherwise; each option in use needs its body-part array filled by initialize_skins first.
    /// </summary>
    public void enable_or_disable_model_renderer() {
        if (A_Game_Loop.persistant.model_edit_mode || A_Game_Loop.persistant.taking_a_screenshot) {
            if (ModelCard.uses_skin_option_1) {
                for (int i = 0; i < ModelCard.skin_option_1_bodypart_name.Length; i++) {
                    skin_option_1_bodypart[i].GetComponent<SkinnedMeshRenderer>().enabled = true;
                }
            }
            if (ModelCard.uses_skin_option_2) {
                for (int i = 0; i < ModelCard.skin_option_2_bodypart_name.Length; i++) {
                    skin_option_2_bodypart[i].GetComponent<SkinnedMeshRenderer>().enabled = true;
                }
            }
            if (ModelCard.uses_skin_option_3) {
                for (int i = 0; i < ModelCard.skin_option_3_bodypart_name.Length; i++) {
                    skin_option_3_bodypart[i].GetComponent<SkinnedMeshRenderer>().enabled = true;
                }
            }

        } else {
            if (ModelCard.uses_skin_option_1) {
                for (int i = 0; i < ModelCard.skin_option_1_bodypart_name.Length; i++) {
                    skin_option_1_bodypart[i].GetComponent<SkinnedMeshRenderer>().enabled = false;
                }
            }
            if (ModelCard.uses_skin_option_2) {
                for (int i = 0; i < ModelCard.skin_option_2_bodypart_name.Length; i++) {
                    skin_option_2_bodypart[i].GetComponent<SkinnedMeshRenderer>().enabled = false;
                }
            }
            if (ModelCard.uses_skin_option_3) {
                for (int i = 0; i < ModelCard.skin_option_3_bodypart_name.Length; i++) {
                    skin_option_3_bodypart[i].GetComponent<SkinnedMeshRenderer>().enabled = false;
                }
            }
        }
    }

    /// <summary>
    /// Records value as the current option, then for each table entry puts that option's material
    /// into one slot of the entry's renderer. Consecutive entries with the same name address
    /// successive slots: names Body, Body, Hair give slots 0, 1, 0. An entry whose cell reads
    /// "None" is skipped but still counts toward the slot numbering of following repeats.
    /// </summary>
    public void change_skin_option_1(bool set, int value) {
        A_Game_Loop.persistant.current_skin_option_1 = value;
        apply_to_next_material = 0;
        last_bodypart = string.Empty;
        for (int j = 0; j < ModelCard.skin_option_1_bodypart_name.Length; j++) {
            Debug.Log("PASSED LENGTH CHECK");
            current_bodypart = ModelCard.skin_option_1_bodypart_name[j];
            Debug.Log(ModelCard.skin_option_1_bodypart_name[j]);
            // Only a direct repeat advances the slot; a name that comes back after a different one
            // starts again at slot 0.
            if (last_bodypart == current_bodypart) {
                apply_to_next_material += 1;
            } else {
                apply_to_next_material = 0;
            }
            last_bodypart = ModelCard.skin_option_1_bodypart_name[j];

            // Column is the chosen option value, so value must be below the table's option count.
            if (ModelCard.skin_option_1_materials[j, A_Game_Loop.persistant.current_skin_option_1] != "None") {
                try {
                    // On a cache miss the material is loaded from Resources by its path and
                    // stored; a path that loads nothing leaves the cell null, so nothing is
                    // applied and the load is tried again on the next call.
                    if (skin_option_1_mat_array[j, A_Game_Loop.persistant.current_skin_option_1] == null) {
                        skin_option_1_mat_array[j, A_Game_Loop.persistant.current_skin_option_1] = Resources.Load(ModelCard.skin_option_1_materials[j, A_Game_Loop.persistant.current_skin_option_1], typeof(Material)) as Material;
                        if (skin_option_1_mat_array[j, A_Game_Loop.persistant.current_skin_option_1] != null) {
                            Debug.Log("Applying first material" + apply_to_next_material);
                            // Materials array is read, edited and assigned back, because changing
                            // an element of the array Unity returns does not change the renderer
                            // itself.
                            skin_option_1_materials = skin_option_1_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials;
                            skin_option_1_materials[apply_to_next_material] = skin_option_1_mat_array[j, A_Game_Loop.persistant.current_skin_option_1];
                            skin_option_1_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials = skin_option_1_materials;
                        }
                    } else {
                        // Cache hit reuses the stored material without touching Resources.
                        skin_option_1_materials = skin_option_1_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials;
                        skin_option_1_materials[apply_to_next_material] = skin_option_1_mat_array[j, A_Game_Loop.persistant.current_skin_option_1];
                        skin_option_1_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials = skin_option_1_materials;
                    }
                } catch {
                    // If any step above throws, this fallback tries to put default_material into
                    // the same slot instead.
                    skin_option_1_materials = skin_option_1_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials;
                    skin_option_1_materials[apply_to_next_material] = default_material;
                    skin_option_1_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials = skin_option_1_materials;
                }
            }
        }
    }

    /// <summary>
    /// Same per-entry material swap as change_skin_option_1, for the option-2 table and cache. The
    /// slot counter is not zeroed before the loop; the first entry's name differs from
    /// last_bodypart's starting value, so it takes the reset branch.
    /// </summary>
    public void change_skin_option_2(bool set, int value) {
        A_Game_Loop.persistant.current_skin_option_2 = value;
        last_bodypart = string.Empty;
        for (int j = 0; j < ModelCard.skin_option_2_bodypart_name.Length; j++) {
            current_bodypart = ModelCard.skin_option_2_bodypart_name[j];
            if (last_bodypart == current_bodypart) {
                apply_to_next_material += 1;
            } else {
                apply_to_next_material = 0;
            }
            last_bodypart = ModelCard.skin_option_2_bodypart_name[j];

            if (ModelCard.skin_option_2_materials[j, A_Game_Loop.persistant.current_skin_option_2] != "None") {
                try {
                    if (skin_option_2_mat_array[j, A_Game_Loop.persistant.current_skin_option_2] == null) {
                        skin_option_2_mat_array[j, A_Game_Loop.persistant.current_skin_option_2] = Resources.Load(ModelCard.skin_option_2_materials[j, A_Game_Loop.persistant.current_skin_option_2], typeof(Material)) as Material;
                        if (skin_option_2_mat_array[j, A_Game_Loop.persistant.current_skin_option_2] != null) {
                            Debug.Log("Applying Second material");
                            skin_option_2_materials = skin_option_2_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials;
                            skin_option_2_materials[apply_to_next_material] = skin_option_2_mat_array[j, A_Game_Loop.persistant.current_skin_option_2];
                            skin_option_2_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials = skin_option_2_materials;
                        }
                    } else {
                        skin_option_2_materials = skin_option_2_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials;
                        skin_option_2_materials[apply_to_next_material] = skin_option_2_mat_array[j, A_Game_Loop.persistant.current_skin_option_2];
                        skin_option_2_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials = skin_option_2_materials;
                    }
                } catch {
                    skin_option_2_materials = skin_option_2_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials;
                    skin_option_2_materials[apply_to_next_material] = default_material;
                    skin_option_2_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials = skin_option_2_materials;
                }
            }
        }
    }

    /// <summary>
    /// Same per-entry material swap as change_skin_option_2, for the option-3 table and cache, with
    /// the same slot counting for repeated names.
    /// </summary>
    public void change_skin_option_3(bool set, int value) {
        A_Game_Loop.persistant.current_skin_option_3 = value;
        last_bodypart = string.Empty;
        for (int j = 0; j < ModelCard.skin_option_3_bodypart_name.Length; j++) {
            current_bodypart = ModelCard.skin_option_3_bodypart_name[j];
            if (last_bodypart == current_bodypart) {
                apply_to_next_material += 1;
            } else {
                apply_to_next_material = 0;
            }
            last_bodypart = ModelCard.skin_option_3_bodypart_name[j];

            if (ModelCard.skin_option_3_materials[j, A_Game_Loop.persistant.current_skin_option_3] != "None") {
                try {
                    if (skin_option_3_mat_array[j, A_Game_Loop.persistant.current_skin_option_3] == null) {
                        skin_option_3_mat_array[j, A_Game_Loop.persistant.current_skin_option_3] = Resources.Load(ModelCard.skin_option_3_materials[j, A_Game_Loop.persistant.current_skin_option_3], typeof(Material)) as Material;
                        if (skin_option_3_mat_array[j, A_Game_Loop.persistant.current_skin_option_3] != null) {
                            Debug.Log("Applying Third material");
                            skin_option_3_materials = skin_option_3_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials;
                            skin_option_3_materials[apply_to_next_material] = skin_option_3_mat_array[j, A_Game_Loop.persistant.current_skin_option_3];
                            skin_option_3_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials = skin_option_3_materials;
                        }
                    } else {
                        skin_option_3_materials = skin_option_3_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials;
                        skin_option_3_materials[apply_to_next_material] = skin_option_3_mat_array[j, A_Game_Loop.persistant.current_skin_option_3];
                        skin_option_3_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials = skin_option_3_materials;
                    }
                } catch {
                    skin_option_3_materials = skin_option_3_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials;
                    skin_option_3_materials[apply_to_next_material] = default_material;
                    skin_option_3_bodypart[j].GetComponent<SkinnedMeshRenderer>().materials = skin_option_3_materials;
                }
            }
        }
    }
}
