/*
 * Controls a directional-light gizmo made of the Light on this object, sprites and a cylinder
 * showing its direction and brightness, and a UI button tinted to match. set_origin must run
 * before anything else, because it caches the Light and the origin that the other methods read.
 * Drag input rotates the light in place about a sideways axis and the camera's up axis. Intensity
 * input changes Light.intensity, and both kinds of input redraw through update_light_color. Both
 * also add to A_Game_Loop's tutorial progress while the matching tutorial step is active.
 */
using UnityEngine;

public class LightControl : MonoBehaviour
{
	GameObject model_origin;

	Light lightness;
	Color light_color;
	Color ray_color;

	public bool loaded_model;

	public GameObject light_sprite;
	public GameObject light_rays_1;
	public GameObject light_rays_2;
	public GameObject light_rays_3;

	public GameObject light_cylinder;
	public GameObject light_back;

	public GameObject button_sprite;

	Vector3 purpleAxis = new Vector3(0,0,0);
	Vector3 previousPurpleAxis = new Vector3(0,0,0);
	Vector3 tempAxis = new Vector3(0,0,0);

	bool updownswitch;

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

		// The gizmo sits at the model origin and is hidden until show(true) is called.
		transform.position = model_origin.transform.position;

		update_light_color ();
		show (false);

	}



	public void change_light_rotation (float xx, float yy, bool initially_pressed)
	{
		purpleAxis = Vector3.Cross(transform.forward, Camera.main.transform.up).normalized;

		tempAxis = new Vector3(0,0,0);
		// When the light points along the camera's up axis, the cross product is zero and
		// normalizes to zero. In that case the light's own right axis serves as the tilt axis
		// instead.
		if(tempAxis == Vector3.Cross(transform.forward, Camera.main.transform.up).normalized){
			purpleAxis = transform.right;
		}else{
			purpleAxis = Vector3.Cross(transform.forward, Camera.main.transform.up).normalized;
		}

		// At the start of a drag, this records the axis and checks whether the camera-to-light
		// direction points more than 90 degrees away from world forward. If so, vertical drag is
		// inverted.
		if(initially_pressed){
			
			previousPurpleAxis = purpleAxis;
			Vector3 deltaVector = transform.position - Camera.main.transform.position; // gives direction
			updownswitch = false;
			if(Vector3.Angle(Vector3.forward, deltaVector) > 90){
				updownswitch = true;
			}
			Debug.Log("SET");
			
		}

		// A jump of more than 90 degrees in the tilt axis between calls means the cross product
		// has flipped, for example when the light passes over the camera's up direction. Toggling
		// the switch keeps vertical drag moving the same way on screen.
		if(Vector3.Angle(previousPurpleAxis, purpleAxis) > 90){
			updownswitch = !updownswitch;
			Debug.Log("SWITCHED");

		}

		Debug.DrawLine(Vector3.zero, purpleAxis, new Color(1f, 0f, 1f, 1f));
		Debug.DrawLine(transform.position, transform.position + purpleAxis, new Color(1f, 0f, 1f, 1f));
		if(updownswitch){
			transform.RotateAround (transform.position, purpleAxis, -yy);
		}else{
			transform.RotateAround (transform.position, purpleAxis, yy);
		}
		previousPurpleAxis = purpleAxis;
		// The horizontal drag turns the light about the camera's up axis, around its own position.
		transform.RotateAround (transform.position, Camera.main.transform.up, xx);


		purpleAxis = Quaternion.AngleAxis(xx, Camera.main.transform.up) * purpleAxis;

		if (A_Game_Loop.persistant.tutorial_is_on) {
			if (A_Game_Loop.persistant.tutorial_state == A_Game_Loop.tutorial_state_light_rotate) {
				// Both deltas are added as absolute values, so dragging in any direction counts
				// toward the tutorial step.
				A_Game_Loop.persistant.tutorial_float_progress += Mathf.Abs (xx);
				A_Game_Loop.persistant.tutorial_float_progress += Mathf.Abs (yy);
			}
		}
	}



	public void set_color (Color c)
	{
		light_color = c;
		lightness.color = c;

		update_light_color ();

	}

	public Color get_color ()
	{
		return lightness.color;
	}

	public void update_light_color ()
	{	
		// The marker grows with intensity: 0.2 + intensity/32, so intensity 8 gives 0.45.
		light_sprite.transform.localScale = new Vector3 (0.2f + lightness.intensity / 32f, 0.2f + lightness.intensity / 32f, 0.2f + lightness.intensity / 32f);

		// A light at zero intensity is drawn grey, with its rays and back sprite hidden.
		if (lightness.intensity == 0) {
			light_color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
			ray_color = new Color (0.5f, 0.5f, 0.5f, 0.5f);

			light_sprite.GetComponent<SpriteRenderer> ().color = new Color (0.5f, 0.5f, 0.5f, 1f);
			light_cylinder.GetComponent<MeshRenderer>().material.color = new Color (0.5f, 0.5f, 0.5f, 1f);

			light_rays_1.GetComponent<SpriteRenderer> ().enabled = false;
			light_rays_2.GetComponent<SpriteRenderer> ().enabled = false;
			light_rays_3.GetComponent<SpriteRenderer> ().enabled = false;
			light_back.GetComponent<SpriteRenderer>().enabled = false;

		} else {
			light_color = lightness.color;
			ray_color = lightness.color;
			// The sprite and cylinder receive the colour before the alphas below are changed, so
			// they keep the Light colour's own alpha.
			light_sprite.GetComponent<SpriteRenderer> ().color = light_color;
			light_cylinder.GetComponent<MeshRenderer>().material.color = ray_color;
			// The alphas rise with intensity. At intensity 4 the marker alpha is 0.85 and the ray
			// alpha is 0.65, and at 8 they are 1.0 and 1.0.
			light_color.a = 0.7f + (lightness.intensity / 8) * 0.3f;
			ray_color.a = 0.3f + (lightness.intensity / 8) * 0.7f;

			light_rays_1.GetComponent<SpriteRenderer> ().enabled = true;
			light_rays_2.GetComponent<SpriteRenderer> ().enabled = true;
			light_rays_3.GetComponent<SpriteRenderer> ().enabled = true;

			light_back.GetComponent<SpriteRenderer>().enabled = true;

			light_rays_1.GetComponent<SpriteRenderer> ().color = light_color;
			light_rays_2.GetComponent<SpriteRenderer> ().color = light_color;
			light_rays_3.GetComponent<SpriteRenderer> ().color = light_color;
		}




		button_sprite.GetComponent<UnityEngine.UI.Image> ().color = light_color;
		// The button scale follows the same 0.7 + (intensity/8) * 0.3 curve, giving 0.7 at zero
		// and 1.0 at 8, with no cap above that.
		button_sprite.transform.localScale = new Vector3 (0.7f + (lightness.intensity / 8) * 0.3f, 0.7f + (lightness.intensity / 8) * 0.3f, (0.7f + (lightness.intensity / 8) * 0.3f));

		// These assignments run in both branches and come last, so the rays always end up in
		// ray_color.
		light_rays_1.GetComponent<SpriteRenderer> ().color = ray_color;
		light_rays_2.GetComponent<SpriteRenderer> ().color = ray_color;
		light_rays_3.GetComponent<SpriteRenderer> ().color = ray_color;

	}

	public void light_intensity (float x)
	{
		// Input is inverted and divided by 20, so x = -20 raises the intensity by 1.
		lightness.intensity = lightness.intensity + -x / 20f;
		update_light_color ();
		if (A_Game_Loop.persistant.tutorial_is_on) {
			if (A_Game_Loop.persistant.tutorial_state == A_Game_Loop.tutorial_state_light_brightness) {
				A_Game_Loop.persistant.tutorial_float_progress += Mathf.Abs (x);
			}
		}
	}

	public void show (bool s)
	{
		// Each call first snaps the gizmo back to the model origin.
		transform.position = model_origin.transform.position;

		light_sprite.GetComponent<SpriteRenderer> ().enabled = s;
		light_cylinder.GetComponent<MeshRenderer>().enabled = s;

		light_rays_1.GetComponent<SpriteRenderer> ().enabled = s;
		light_rays_2.GetComponent<SpriteRenderer> ().enabled = s;
		light_rays_3.GetComponent<SpriteRenderer> ().enabled = s;
		light_back.GetComponent<SpriteRenderer> ().enabled = s;

		// At zero intensity, the rays, back and cylinder stay hidden even when s is true. Only the
		// grey sprite follows s.
		if (lightness.intensity == 0) {
			light_color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
			ray_color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
			light_sprite.GetComponent<SpriteRenderer> ().color = new Color (0.5f, 0.5f, 0.5f, 1f);
			
			light_rays_1.GetComponent<SpriteRenderer> ().enabled = false;
			light_rays_2.GetComponent<SpriteRenderer> ().enabled = false;
			light_rays_3.GetComponent<SpriteRenderer> ().enabled = false;
			light_back.GetComponent<SpriteRenderer> ().enabled = false;
			light_cylinder.GetComponent<MeshRenderer>().enabled = false;
		}
	}
}
