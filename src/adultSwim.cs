/*
 * Moves any collider that enters this trigger to the position of startPosition.
 */
using System;

[System.Serializable]
public class adultSwim : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startPosition;
	
	public virtual void OnTriggerEnter (UnityEngine.Collider theCollider)
	{
		theCollider.transform.position = startPosition.position;
	}
	
	public virtual void Main ()
	{
	}
}
