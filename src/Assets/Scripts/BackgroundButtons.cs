/*
 * Attaches a click handler to background selection buttons that passes this component's type and
 * index fields to select_background.
 */
using UnityEngine;
using UnityEngine.UI;


public class BackgroundButtons : MonoBehaviour {
    public int background_type, background_index;
    // Use this for initialization
    void Start() {
        Button button = gameObject.GetComponent<Button>();
        // The lambda reads the fields when clicked, so values changed after Start still apply.
        if (button.name.Contains("btn_background_select")) {
            button.onClick.AddListener(() => { select_background(background_type, background_index); });
        }
    }

    // Update is called once per frame
    void Update() {

    }

    public void select_background(int type, int index) {
    }
}
