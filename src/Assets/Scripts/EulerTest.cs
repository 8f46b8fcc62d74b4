/*
 * Measures how far the parent's local rotation has turned since a recorded baseline, as per-axis
 * differences of Euler angles in degrees.
 */
using UnityEngine;

public class EulerTest : MonoBehaviour
{
    public Vector3 v3IniRotation;
    private Vector3 v3CurrentRotation;
    void Start()
    {
			//initial
		Debug.Log(transform.name + ": " + transform.parent.localRotation.eulerAngles);

    }

    void Update()
    {

    }


    public Vector3 GetCurrentRotation()
    {
        // Unity returns Euler angles in the 0 to 360 range, so the subtraction does not wrap: a
        // baseline of 350 and a current 10 give -340, not 20.
        v3CurrentRotation = new Vector3(transform.parent.localRotation.eulerAngles.x - v3IniRotation.x,
           transform.parent.localRotation.eulerAngles.y - v3IniRotation.y,
           transform.parent.localRotation.eulerAngles.z - v3IniRotation.z);

		Debug.Log(v3CurrentRotation);

        return v3CurrentRotation;
    }

    public void SetIniRotation()
    {
        v3IniRotation = transform.parent.localRotation.eulerAngles;

    }
}
