/*
 * Scrolls the main texture and bump map as time passes, at different horizontal rates and the same
 * vertical rate.
 */
using System;

[System.Serializable]
public class UVScroller : UnityEngine.MonoBehaviour
{
	public float scrollSpeed;
	
	public UVScroller ()
	{
		scrollSpeed = 0.1f;
	}
	
	public virtual void Update ()
	{
		// With scrollSpeed 0.1 at time 10, offset is 1: bump map x is about -0.143, main texture x
		// is 0.1, and both y are 1.
		float offset = UnityEngine.Time.time * scrollSpeed;
		
		renderer.material.SetTextureOffset("_BumpMap", new UnityEngine.Vector2(offset / -7f, offset));
		renderer.material.SetTextureOffset("_MainTex", new UnityEngine.Vector2(offset / 10, offset));
	}
	
	public virtual void Main ()
	{
	}
}
