/*
 * Shows a smoothed frame rate: each frame adds one 1/smoothDeltaTime sample to fpses, and a
 * coroutine started from Start averages them every 0.3 seconds, writes the rounded mean to the GUI
 * text, then empties the list.
 */
using System;

[System.Serializable]
public class FPS : UnityEngine.MonoBehaviour
{
	public float fps;
	public UnityScript.Lang.Array fpses;
	
	public FPS ()
	{
		fps = 0;
		fpses = new UnityScript.Lang.Array();
	}
	
	public virtual void Update ()
	{
		fps = 1 / UnityEngine.Time.smoothDeltaTime;
		fpses.Add(fps);
	}
	
	public virtual System.Collections.IEnumerator Start ()
	{
		while (true)
		{
			float total = 0;
			foreach (object item in fpses)
			{
				float sample = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(item);
				// Dividing each sample by the count sums to the mean, e.g. samples 60 and 58 give
				// 30 + 29 = 59; with no samples the loop is skipped and the text shows 0.
				total += sample / fpses.length;
			}
			guiText.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("FPS: ", UnityEngine.Mathf.Round(total));
			// Clearing here means each average covers only the samples taken since the last
			// display.
			fpses.length = 0;
			yield return new UnityEngine.WaitForSeconds(0.3f);
		}
	}
	
	public virtual void Main ()
	{
	}
}
