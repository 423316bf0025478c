/*
 * Sweeps the audio pitch smoothly between 0.7 and 1.3 over a period of about 12.6 seconds (4π).
 */
using System;

[System.Serializable]
public class pitchMod : UnityEngine.MonoBehaviour
{
	private float thePitch;
	
	public pitchMod ()
	{
		thePitch = 0;
	}
	
	public virtual void Update ()
	{
		thePitch = UnityEngine.Mathf.Sin(UnityEngine.Time.time * (float)0.5) * 0.3f + 1;
		audio.pitch = thePitch;
	}
	
	public virtual void Main ()
	{
	}
}
