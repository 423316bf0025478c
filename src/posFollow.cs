/*
 * Keeps this object at the controller's x and z each frame while its own height stays unchanged.
 */
using System;

[System.Serializable]
public class posFollow : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform mycontroller;
	
	public virtual void Update ()
	{
		// For example, a controller at (3, 5, 7) moves an object at (0, 2, 0) to (3, 2, 7).
		float tempX = mycontroller.position.x;
		UnityEngine.Vector3 tempPosition = transform.position;
		tempPosition.x = tempX;
		transform.position = tempPosition;
		float tempZ = mycontroller.position.z;
		UnityEngine.Vector3 tempPosition1 = transform.position;
		tempPosition1.z = tempZ;
		transform.position = tempPosition1;
	}
	
	public virtual void Main ()
	{
	}
}
