/*
 * Animates a screen-like effect: scrolls and stretches the interlace texture, randomly flickers
 * the light and tint, and wobbles the audio pitch with the same sine wave.
 */
using System;

[System.Serializable]
public class interlaceRoller : UnityEngine.MonoBehaviour
{
	public float scrollSpeed;
	private UnityEngine.Color initialColor;
	private float flicker;
	
	public interlaceRoller ()
	{
		scrollSpeed = 0.1f;
		flicker = 0;
	}
	
	public virtual void Start ()
	{
		// The tint is read once so each flicker scales the starting colour instead of compounding
		// earlier flickers.
		initialColor = renderer.material.GetColor("_TintColor");
	}
	
	public virtual void Update ()
	{
		float offset = UnityEngine.Time.time * scrollSpeed;
		float sinOffset = UnityEngine.Mathf.Sin(UnityEngine.Time.time) * 0.2f;
		renderer.material.SetTextureOffset("_Interlace", new UnityEngine.Vector2(0, offset));
		// sinOffset lies in -0.2..0.2, so the vertical tiling swings between 1.4 and 1.8.
		renderer.material.SetTextureScale("_Interlace", new UnityEngine.Vector2(2, sinOffset + (float)1.6));
		
		// Random.value lies in 0..1, so roughly 30% of frames pick a new flicker level in
		// 0.2..1.2.
		if (UnityEngine.Random.value >= 0.7f)
		{
			flicker = UnityEngine.Random.value + (float)0.2;
			light.intensity = flicker;
			renderer.material.SetColor("_TintColor", new UnityEngine.Color(initialColor.r * flicker, initialColor.g * flicker, initialColor.b * flicker));
		}
		
		// Pitch follows the same sine as the tiling, ranging from 0.8 to 1.2.
		audio.pitch = sinOffset + 1;
	}
	
	public virtual void Main ()
	{
	}
}
