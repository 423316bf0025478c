/*
 * Enlarges the object by 0.1 on each axis every frame, so the growth rate depends on frame rate:
 * from scale 1, ten frames reach scale 2.
 */
using System;

[System.Serializable]
public class grow : UnityEngine.MonoBehaviour
{
	public virtual void Update ()
	{
		float tempX = transform.localScale.x + (float)0.1;
		// localScale returns a copy, so each axis is changed on a copy and the whole vector
		// written back.
		UnityEngine.Vector3 tempLocalScale = transform.localScale;
		tempLocalScale.x = tempX;
		transform.localScale = tempLocalScale;
		float tempY = transform.localScale.y + (float)0.1;
		UnityEngine.Vector3 tempLocalScale1 = transform.localScale;
		tempLocalScale1.y = tempY;
		transform.localScale = tempLocalScale1;
		float tempZ = transform.localScale.z + (float)0.1;
		UnityEngine.Vector3 tempLocalScale2 = transform.localScale;
		tempLocalScale2.z = tempZ;
		transform.localScale = tempLocalScale2;
	}
	
	public virtual void Main ()
	{
	}
}
