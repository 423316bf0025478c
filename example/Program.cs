// The start: plays the Unity engine's part for the scripts in src/.
using System;
using UnityEngine;

/// <summary>
/// Field initializers make one GameObject per script, each holding the script and its own
/// Transform. They run before the constructor body, which adds the other components the scripts
/// look up.
/// </summary>
public class Program
{
	public Collider player = Make<Collider>();
	public FPS fps = Make<FPS>();
	public UVScroller scroller = Make<UVScroller>();
	public interlaceRoller roller = Make<interlaceRoller>();
	public screenFlicker flicker = Make<screenFlicker>();
	public pitchMod pitch = Make<pitchMod>();
	public grow grower = Make<grow>();
	public posFollow follower = Make<posFollow>();
	public adultSwim swim = Make<adultSwim>();
	public skyBoxLighter sky = Make<skyBoxLighter>();
	
	public Program ()
	{
		// In the stub, a component that was never added gives null from renderer, light, audio or
		// guiText. The lines below therefore add every component each script reads.
		Color tint = new Color(1, 0.5f, 0.25f);
		fps.gameObject.AddComponent<GUIText>();
		scroller.gameObject.AddComponent<Renderer>();
		roller.gameObject.AddComponent<Renderer>().material.SetColor("_TintColor", tint);
		roller.gameObject.AddComponent<Light>();
		roller.gameObject.AddComponent<AudioSource>();
		flicker.gameObject.AddComponent<Renderer>().material.SetColor("_TintColor", tint);
		pitch.gameObject.AddComponent<AudioSource>();
		follower.mycontroller = player.transform;
		swim.startPosition = new GameObject().transform;
		swim.startPosition.position = new Vector3(0, 5, 0);
		// The chained assignment keeps the same new Mesh both in the MeshFilter and in the local
		// variable, so the colors set next reach the sky script.
		Mesh mesh = sky.gameObject.AddComponent<MeshFilter>().mesh = new Mesh();
		mesh.colors = new Color[] { new Color(1, 0, 0), new Color(0, 0, 1) };
	}
	
	private static T Make<T> () where T : Component, new() { return new GameObject().AddComponent<T>(); }
	
	public static void Main () { new Program().Run(); }
	
	private void Run ()
	{
		// Start runs once before any Update, as in Unity.
		roller.Start();
		flicker.Start();
		sky.Start();
		System.Collections.IEnumerator fpsLoop = fps.Start();
		float resume = 0;
		for (int frame = 1; frame <= 60; frame++)
		{
			// The FPS coroutine is stepped by hand whenever the simulated clock reaches its resume
			// time. The cast assumes each value it yields is a WaitForSeconds.
			if (Time.time >= resume)
			{
				fpsLoop.MoveNext();
				resume = Time.time + ((WaitForSeconds)fpsLoop.Current).seconds;
			}
			// The clock is set only after the coroutine step, so frame 1 steps it at time 0, and
			// frame 60 ends at exactly 1 second.
			Time.time = frame / 60f;
			Time.smoothDeltaTime = 1 / 60f;
			// The player moves 0.1 on x and 0.2 on z per frame, so at frame 60 it is at (6, 1,
			// 12).
			player.transform.position = new Vector3(frame * 0.1f, 1, frame * 0.2f);
			fps.Update();
			scroller.Update();
			roller.Update();
			flicker.Update();
			pitch.Update();
			grower.Update();
			follower.Update();
		}
		Material scroll = scroller.renderer.material, crt = roller.renderer.material;
		Console.WriteLine(fps.guiText.text);
		Console.WriteLine("UVScroller: _MainTex " + scroll.GetTextureOffset("_MainTex") + ", _BumpMap " + scroll.GetTextureOffset("_BumpMap"));
		Console.WriteLine("interlaceRoller: offset " + crt.GetTextureOffset("_Interlace") + ", scale " + crt.GetTextureScale("_Interlace") + ", light " + roller.light.intensity + ", pitch " + roller.audio.pitch + ", tint " + crt.GetColor("_TintColor"));
		Console.WriteLine("pitchMod: pitch " + pitch.audio.pitch);
		Console.WriteLine("screenFlicker: tint " + flicker.renderer.material.GetColor("_TintColor"));
		Console.WriteLine("grow: scale " + grower.transform.localScale);
		Console.WriteLine("posFollow: at " + follower.transform.position);
		// The trigger runs after posFollow's position is printed, so moving the player to the
		// start position does not change that output.
		swim.OnTriggerEnter(player);
		Console.WriteLine("adultSwim: player at " + player.transform.position);
		Console.WriteLine("skyBoxLighter: started");
	}
}
