/*
 * Flickers the material tint at random, scaling the colour captured at start by a factor from 0.2
 * to 1.2 on about 30% of frames.
 */
using System;

[System.Serializable]
public class screenFlicker : UnityEngine.MonoBehaviour
{
	private UnityEngine.Color initialColor;
	private float flicker;
	
	public screenFlicker ()
	{
		flicker = 0;
	}
	
	public virtual void Start ()
	{
		// Keeping the starting colour means each flicker scales that base colour, so brightness
		// never drifts after repeated changes.
		initialColor = renderer.material.GetColor("_TintColor");
	}
	
	public virtual void Update ()
	{
		if (UnityEngine.Random.value >= 0.7f)
		{
			flicker = UnityEngine.Random.value + (float)0.2;
			renderer.material.SetColor("_TintColor", new UnityEngine.Color(initialColor.r * flicker, initialColor.g * flicker, initialColor.b * flicker));
		}
	}
	
	public virtual void Main ()
	{
	}
}
