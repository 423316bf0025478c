/*
 * Checks each script in src by setting Time, calling the script's Start or Update by hand, then
 * reading what the script wrote into the stub material, audio, light or transform. Inheriting
 * Program gives each test the components already wired by Program's field initializers and
 * constructor. Tests still set the Time values they read, rather than relying on what earlier
 * tests left behind.
 */
using UnityEngine;
using Xunit;

// One class, as Time is static.
public class ScriptTests : Program
{
	[Fact]
	public void FpsShowsTheMeanThenEmptiesTheSamples ()
	{
		System.Collections.IEnumerator loop = fps.Start();
		loop.MoveNext();
		// Frames of 1/40 s and 1/60 s are 40 and 60 FPS, so the next step of the loop should show
		// their mean, (40 + 60) / 2 = 50.
		Time.smoothDeltaTime = 1 / 40f;
		fps.Update();
		Time.smoothDeltaTime = 1 / 60f;
		fps.Update();
		loop.MoveNext();
		Assert.Equal("FPS: 50", fps.guiText.text);
		// No Update runs between these two steps, so no samples are collected and the shown value
		// drops to 0.
		loop.MoveNext();
		Assert.Equal("FPS: 0", fps.guiText.text);
	}
	
	[Fact]
	public void UVScrollerOffsetsBothTextures ()
	{
		Time.time = 2;
		scroller.Update();
		Assert.Equal(new Vector2(0.2f / 10, 0.2f), scroller.renderer.material.GetTextureOffset("_MainTex"));
		Assert.Equal(new Vector2(-0.2f / 7, 0.2f), scroller.renderer.material.GetTextureOffset("_BumpMap"));
	}
	
	[Fact]
	public void AdultSwimMovesWhatEntersToTheStart ()
	{
		// The player ends at (0, 5, 0), the start position that Program's constructor set.
		swim.OnTriggerEnter(player);
		Assert.Equal(new Vector3(0, 5, 0), player.transform.position);
	}
	
	[Fact]
	public void GrowAddsATenthToEachAxis ()
	{
		grower.Update();
		grower.Update();
		Assert.Equal(new Vector3(1.2f, 1.2f, 1.2f), grower.transform.localScale);
	}
	
	[Fact]
	public void InterlaceRollerRollsWobblesAndFlickers ()
	{
		Time.time = 2;
		Material material = roller.renderer.material;
		roller.Start();
		Flickers(roller.Update, material, roller.light);
		Assert.Equal(new Vector2(0, 0.2f), material.GetTextureOffset("_Interlace"));
		// With Time.time 2, sin(2) is about 0.909, so the expected y scale is about 1.782 and the
		// pitch below is about 1.182.
		Assert.Equal(new Vector2(2, Mathf.Sin(2) * 0.2f + 1.6f), material.GetTextureScale("_Interlace"));
		Assert.Equal(Mathf.Sin(2) * 0.2f + 1, roller.audio.pitch);
	}
	
	[Fact]
	public void PitchModWobblesThePitch ()
	{
		Time.time = 2;
		pitch.Update();
		// The expected value is sin(1), not sin(2), so the script halves the time: about 0.841 *
		// 0.3 + 1 = 1.252.
		Assert.Equal(Mathf.Sin(1) * 0.3f + 1, pitch.audio.pitch);
	}
	
	[Fact]
	public void PosFollowCopiesXAndZ ()
	{
		player.transform.position = new Vector3(4, 5, 6);
		follower.Update();
		Assert.Equal(new Vector3(4, 0, 6), follower.transform.position);
	}
	
	[Fact]
	public void ScreenFlickerScalesTheKeptTint ()
	{
		flicker.Start();
		// A null light skips the intensity check, since screenFlicker is given no Light.
		Flickers(flicker.Update, flicker.renderer.material, null);
	}
	
	// Flickers scale the tint kept at Start, (1, 0.5, 0.25), by 0.2 to 1.2: the light's intensity, if any.
	private static void Flickers (System.Action update, Material material, Light light)
	{
		int flickers = 0;
		for (int frame = 0; frame < 100; frame++)
		{
			// Clearing the tint before each update means a nonzero red afterwards shows that this
			// frame flickered.
			material.SetColor("_TintColor", new Color(0, 0, 0));
			update();
			Color tint = material.GetColor("_TintColor");
			if (tint.r != 0)
			{
				flickers++;
				Assert.InRange(tint.r, 0.2f, 1.2f);
				// The tint must stay in the 1 : 0.5 : 0.25 ratio of the tint kept at Start.
				Assert.Equal(new Color(tint.r, tint.r * 0.5f, tint.r * 0.25f), tint);
				Assert.Equal(light == null ? tint.r : light.intensity, tint.r);
			}
		}
		// Flickering is random, so the test asks only for a loose count of 10 to 60 flickers in
		// 100 frames.
		Assert.InRange(flickers, 10, 60);
	}
}
