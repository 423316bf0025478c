using System;

[System.Serializable]
public class FPS : UnityEngine.MonoBehaviour
{
	public float fps;
	public UnityScript.Lang.Array fpses;
	
	public FPS ()
	{
		fps = (float)0;
		fpses = new UnityScript.Lang.Array();
	}
	
	public virtual void Update ()
	{
		fps = (float)1 / UnityEngine.Time.smoothDeltaTime;
		fpses.Add(fps);
	}
	
	public virtual System.Collections.IEnumerator Start ()
	{
		while (true)
		{
			float total = (float)0;
			foreach (object item in fpses)
			{
				float sample = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(item);
				total += sample / fpses.length;
			}
			guiText.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("FPS: ", UnityEngine.Mathf.Round(total));
			fpses.length = 0;
			yield return new UnityEngine.WaitForSeconds((float)0.3f);
		}
	}
	
	public virtual void Main ()
	{
	}
}
