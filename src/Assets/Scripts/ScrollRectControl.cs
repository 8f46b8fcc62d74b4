using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// A press on either named panel switches the state to scrolling. Any other name only logs.
/// </summary>
public class ScrollRectControl : MonoBehaviour, IPointerDownHandler
{
	// Start is called before the first frame update
	void Start()
	{
		
	}

	// Update is called once per frame
	void Update()
	{

	}

	public void OnPointerDown(PointerEventData eventData)
	{
		Debug.Log(this.gameObject.name + " Was Clicked.");
		
		if(this.gameObject.name == "pnl_animation_menu")
		{
			A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_SCROLLING);
		}
		if(this.gameObject.name == "pnl_adjustable_features")
		{
			A_Game_Loop.persistant.ChangeCurrentGameState(A_Game_Loop.STATE_SCROLLING);
		}
	}
}
