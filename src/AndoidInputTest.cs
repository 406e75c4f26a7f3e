/*
 * Each frame, copies the four gyro attitude components into strings that OnGUI draws as labels,
 * and drives the Cube's rotation from accelerometer and gyro readings offset by x, y and z, which
 * Fire1 recaptures from the current readings.
 */
using UnityEngine;

public class AndoidInputTest : MonoBehaviour 
{
	public string StringX;
	public string StringY;
	public string StringZ;
	public string StringW;
	public GameObject Cube;
	/// <summary>
	/// Offsets applied in Update; after Fire1 the x term cancels while the tilt holds, e.g.
	/// acceleration.x 0.3 gives -0.3 + 0.3 = 0.
	/// </summary>
	public float x;
	public float y;
	public float z;
	
    public virtual void Start() 
    {
    }

    public virtual void Update() 
    {
		StringX = Input.gyro.attitude.x.ToString();
		StringY = Input.gyro.attitude.y.ToString();
		StringZ = Input.gyro.attitude.z.ToString();
		StringW = Input.gyro.attitude.w.ToString();
	  
		float newXRotation;
		Quaternion localRotation;
		// Each block rereads the rotation, so components written by earlier blocks this frame are
		// kept.
		localRotation = Cube.transform.rotation;
		localRotation.x = newXRotation = ((Input.acceleration.x * -1) + x);
		Cube.transform.rotation = localRotation;
	  
		float newYRotation;
		Quaternion localRotation1;
		localRotation1 = Cube.transform.rotation;
		localRotation1.y = newYRotation = ((Input.gyro.attitude.y * -2) - y);
		Cube.transform.rotation = localRotation1;
	  
		float newZRotation;
		Quaternion localRotation2;
		localRotation2 = Cube.transform.rotation;
		localRotation2.z = newZRotation = ((Input.gyro.attitude.x * 2) - z);
		Cube.transform.rotation = localRotation2;
	  
	  // Fire1 stores the current pose as the new zero.
	  if(Input.GetButtonDown("Fire1")) {
	  	x = Input.acceleration.x;
	  	y = Input.gyro.attitude.y;
	  	z = Input.gyro.attitude.z;
	  }
    }

    public virtual void OnGUI() 
    {
        GUILayout.Label(StringX, new GUILayoutOption[0]);
		GUILayout.Label(StringY, new GUILayoutOption[0]);
		GUILayout.Label(StringZ, new GUILayoutOption[0]);
		GUILayout.Label(StringW, new GUILayoutOption[0]);
    }

    public virtual void Main() 
    {
    }
}
