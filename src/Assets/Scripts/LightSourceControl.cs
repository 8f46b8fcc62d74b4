/*
 * Controls a light that orbits the model origin and always points at it. set_origin caches the
 * Light, the origin and the marker's SpriteRenderer, so it must run before any other method. Every
 * rotation, colour or intensity change ends in face_camera, which re-aims the light, turns the
 * marker toward the camera and sizes and tints the marker by intensity. set_button_color mirrors
 * the colour and intensity onto a UI button.
 */
using UnityEngine;

public class LightSourceControl : MonoBehaviour
{
	GameObject model_origin;

	Light lightness;
	Color light_color;

	public bool loaded_model;

	public GameObject obj_light_direction;

	public GameObject button_sprite;

	SpriteRenderer obj_light_size;

	Color color_temp;

	// Use this for initialization
	void Start ()
	{ 	

	}

	// Update is called once per frame
	void Update ()
	{

	}

	public void set_origin (GameObject origin)
	{
		model_origin = origin;
		lightness = GetComponent<Light> ();

		light_color = lightness.color;

		obj_light_size = obj_light_direction.GetComponent<SpriteRenderer> ();

		face_camera();
		show (false);
	}

	/// <summary>
	/// RotateAround moves the light around the origin and also turns it: first a yaw of -x about
	/// the camera's up axis, then a pitch of -y about the light's new right axis.
	/// </summary>
	public void change_light_rotation(float x, float y, bool initial){
		transform.RotateAround(model_origin.transform.position, Camera.main.transform.up, -x);
		transform.RotateAround(model_origin.transform.position, transform.right, -y);
		face_camera ();
	}

	public void update_color (Color c)
	{
		light_color = c;
		lightness.color = c;
		face_camera ();
		set_button_color ();

	}

	public Color get_color ()
	{
		return light_color;
	}

	public void set_button_color ()
	{	

		// The button is grey at half alpha for zero intensity. Otherwise its alpha is 0.7 +
		// (intensity/8) * 0.3, which gives 0.85 at intensity 4.
		if (lightness.intensity == 0) {
			color_temp = new Color (0.5f, 0.5f, 0.5f, 0.5f);

		} else {
			color_temp = lightness.color;

			color_temp.a = 0.7f + (lightness.intensity / 8) * 0.3f;
		}

		button_sprite.GetComponent<UnityEngine.UI.Image> ().color = color_temp;

		button_sprite.transform.localScale = new Vector3 (0.7f + (lightness.intensity / 8) * 0.3f, (0.7f + (lightness.intensity / 8) * 0.3f), (0.7f + (lightness.intensity / 8) * 0.3f));

	}

	public void light_intensity (float x)
	{
		// Inverted and divided by 20, so x = -20 adds 1 to the intensity.
		lightness.intensity = lightness.intensity + -x / 20f;
		face_camera();
		set_button_color ();
	}

	public void face_camera ()
	{
		transform.LookAt (model_origin.transform.position);

		obj_light_direction.transform.LookAt (Camera.main.transform.position);


		obj_light_size.transform.localScale = new Vector3 (0.2f + lightness.intensity / 32f, 0.2f + lightness.intensity / 32f, 0.2f + lightness.intensity / 32f);

		if (lightness.intensity == 0) {
			// At zero intensity the marker turns black, while the button uses grey.
			obj_light_size.color = new Color (0f, 0f, 0f, 1f);

		} else {
			obj_light_size.color = light_color;
		}
	}


	public void show (bool s)
	{
		obj_light_size.enabled = s;
	}

}
