/*
 * Links two named scrollbars to the shared game loop: pressing either switches it to the scrolling
 * state, and value changes are copied into its scroll position fields.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ScrollBarControl : MonoBehaviour, IPointerDownHandler
{
	private Scrollbar slider;
	// Start is called before the first frame update
	void Start()
	{
		slider = gameObject.GetComponent<Scrollbar>();
		if(slider != null)
		{
			// The listener is chosen by object name; a scrollbar with any other name gets none.
			if(slider.name == "btn_animation_scrollbar")
				slider.onValueChanged.AddListener(delegate{update_animation_scroll_position();});
			if(slider.name == "btn_adjf_scrollbar")
				slider.onValueChanged.AddListener(delegate{update_adjustable_features_scroll_position();});
		}
	}

	// Update is called once per frame
	void Update()
	{

	}

	public void OnPointerDown(PointerEventData eventData)
	{
		Debug.Log(this.gameObject.name + " Was Clicked.");
		
		if(this.gameObject.name == "btn_animation_scrollbar")
		{
			A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_SCROLLING);
		}
		
		if(this.gameObject.name == "btn_adjf_scrollbar")
		{
			A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_SCROLLING);
		}
	}

	void update_animation_scroll_position()
	{
		// The value is copied only while animating_model is 1; otherwise moving the bar leaves the
		// stored position unchanged.
		if(A_Game_Loop.persistant.animating_model == 1)
		{
			A_Game_Loop.persistant.animation_scroll_position = slider.value;
		}

	}

	void update_adjustable_features_scroll_position()
	{
		if(A_Game_Loop.persistant.adjustable_features_menu_is_on)
		{
			A_Game_Loop.persistant.adjustable_features_scroll_position = slider.value;
		}
	}
}
