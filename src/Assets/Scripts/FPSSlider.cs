/*
 * Binds a slider to one of two frame-rate settings on the persistent game loop, chosen in Start by
 * the slider's object name; a slider with any other name gets no listener. Unlike the color
 * sliders, these handlers change no game state.
 */
using UnityEngine;
using UnityEngine.UI;

public class FPSSlider : MonoBehaviour {

	Slider fpsslider;
	// Use this for initialization
	public void Start () {
		fpsslider = gameObject.GetComponent<Slider>();
		if(fpsslider != null)
		{
			if(fpsslider.name == "sli_touching_fps_slider")
			{
				fpsslider.onValueChanged.AddListener(delegate (float a) {ChangeTouchingFPS(); });
			}
			if(fpsslider.name == "sli_notouching_fps_slider")
			{
				fpsslider.onValueChanged.AddListener(delegate (float a) {ChangeNoTouchingFPS(); });
			}

		}

	}
		
	// Update is called once per frame
	void Update () {
		
	}

	public void ChangeTouchingFPS()
	{
		A_Game_Loop.persistant.slider_change_touching_fps (fpsslider.value);
	}
	public void ChangeNoTouchingFPS()
	{
		A_Game_Loop.persistant.slider_change_notouching_fps(fpsslider.value);
	}
}
