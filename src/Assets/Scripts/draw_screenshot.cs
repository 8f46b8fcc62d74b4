/*
 * Captures the whole screen into a texture, shows it on this object's renderer, then tells the
 * game loop to reactivate its buttons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class draw_screenshot : MonoBehaviour {
	Texture2D tex2D;
	void Update () {
		
	}
	public void take_screenshot()
	{
		StartCoroutine(CaptureScreen());
	}
	public IEnumerator CaptureScreen() {

		// ReadPixels must run after rendering finishes, otherwise the frame it reads is
		// incomplete.
		yield return new WaitForEndOfFrame();
		// Releases the previous capture so repeated screenshots keep only one texture alive.
		Destroy(tex2D);
		tex2D = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
		tex2D.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0, false);

		// Apply uploads the read pixels to the GPU; without it the renderer would not show the new
		// image.
		tex2D.Apply();

		GetComponent<Renderer>().material.mainTexture = tex2D;
		Debug.Log ("shot");
		A_Game_Loop.persistant.screenshot_captured_reactivate_buttons ();
	}
}
