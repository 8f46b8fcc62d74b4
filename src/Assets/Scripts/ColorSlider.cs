/*
 * Connects a UI slider to the game loop's color settings. In Start it finds the Slider on the same
 * GameObject and, by matching the slider object's name, subscribes one of three handlers to its
 * value changes. Each handler passes the slider's current value to the persistent game loop as
 * hue, saturation or value, then switches the game state to STATE_CHANGE_COLORS.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorSlider : MonoBehaviour {

	Slider colorslider;
	// Use this for initialization
	public void Start () {
		colorslider = gameObject.GetComponent<Slider>();
		if(colorslider != null)
		{
			if(colorslider.name == "sli_hue_slider")
			{
				// The float argument is ignored; the handler reads colorslider.value instead,
				// which already holds the new value when onValueChanged fires.
				colorslider.onValueChanged.AddListener(delegate (float a) {ChangeHue(); });
			}
			if(colorslider.name == "sli_saturation_slider")
			{
				colorslider.onValueChanged.AddListener(delegate (float a) {ChangeSaturation(); });
			}
			if(colorslider.name == "sli_value_slider")
			{
				colorslider.onValueChanged.AddListener(delegate (float a) {ChangeValue(); });
			}
			// Background sliders use the same handlers as the foreground ones, so only the number
			// itself reaches the game loop.
			if(colorslider.name == "sli_background_hue_slider")
			{
				colorslider.onValueChanged.AddListener(delegate (float a) {ChangeHue(); });
			}
			if(colorslider.name == "sli_background_saturation_slider")
			{
				colorslider.onValueChanged.AddListener(delegate (float a) {ChangeSaturation(); });
			}
			if(colorslider.name == "sli_background_value_slider")
			{
				colorslider.onValueChanged.AddListener(delegate (float a) {ChangeValue(); });
			}

		}
	}

	// Update is called once per frame
	void Update () {
		
	}

	public void ChangeHue()
	{
		A_Game_Loop.persistant.slider_change_hue(colorslider.value);
		A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_CHANGE_COLORS);
	}

	public void ChangeSaturation()
	{
		A_Game_Loop.persistant.slider_change_saturation(colorslider.value);
		A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_CHANGE_COLORS);
	}

	public void ChangeValue()
	{
		A_Game_Loop.persistant.slider_change_value(colorslider.value);
		A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_CHANGE_COLORS);
	}

}
