/*
 * Platform picker button. A press reports the hit to A_Game_Loop.persistant, and the click
 * listener from Start passes platform_id with true to set_platform.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Security;


public class BtnPlatformController : MonoBehaviour, IPointerDownHandler
{

	/// <summary>
	/// Platform index sent on click; it is read when the click happens, not captured at Start.
	/// </summary>
	public int platform_id = 0;
    

	// Use this for initialization

	void Start()
	{
        GetComponent<Image>().color = ModelCard.button_normal_color;
        Button thisButton = gameObject.GetComponent<Button>();

		if (thisButton != null)
		{
			thisButton.onClick.AddListener(() =>
				{
					user_click_button(platform_id);
				});
		}
	}
    
	public void OnPointerDown(PointerEventData eventData)
	{
		Debug.Log(gameObject.name + " Was Clicked.");
		A_Game_Loop.persistant.Userhitabutton(true);
	}
	// Update is called once per frame
	void Update()
	{

	}

	void user_click_button(int id)
	{
		A_Game_Loop.persistant.set_platform(id, true);
	}


}
