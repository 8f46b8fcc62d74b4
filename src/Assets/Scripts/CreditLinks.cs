/*
 * Opens credit and contact pages in the system browser through Application.OpenURL. One method
 * looks its address up in ModelCard.credit_link by index, two read creator addresses from
 * ModelCard, and the rest open fixed asset store addresses.
 */
using UnityEngine;



public class CreditLinks : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}

	public void user_click_link(int link_id)
	{
		// link_id is used directly as the index with no range check, so the value supplied by the
		// caller must match an entry in credit_link.
		Application.OpenURL(ModelCard.credit_link[link_id]);
	}

	public void credit_creator_website()
	{
		Application.OpenURL(ModelCard.app_creator_website);
	}

	public void credit_website_contact()
	{
		Application.OpenURL(ModelCard.app_website_contact);
	}

	public void credit_unity()
	{
		Application.OpenURL("https://store.unity.com/?aid=YOUR_AFFILIATE_ID");
	}

	public void credit_water_effects()
	{
		Application.OpenURL("https://assetstore.unity.com/packages/vfx/shaders/water-utils-83674?aid=YOUR_AFFILIATE_ID");
	}

	public void credit_transparency_capture()
	{
		Application.OpenURL("https://www.assetstore.unity3d.com/#!/content/509?aid=YOUR_AFFILIATE_ID");
	}

	public void credit_renderator_free()
	{
		Application.OpenURL("https://www.assetstore.unity3d.com/#!/content/54870?aid=YOUR_AFFILIATE_ID");
	}

	public void credit_capture_and_save()
	{
		Application.OpenURL("https://assetstore.unity.com/packages/tools/integration/capture-and-save-pro-70134?aid=YOUR_AFFILIATE_ID");
	}
}
