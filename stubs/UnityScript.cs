// A plain stand-in for the UnityScript and Boo runtime that Unity ships with, for FPS.
namespace UnityScript.Lang
{
	public class Array : System.Collections.ArrayList
	{
		public int length
		{
			get { return Count; }
			set { RemoveRange(value, Count - value); }
		}
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static float UnboxSingle (object value) { return (float)value; }
		public static string op_Addition (string text, object value) { return text + value; }
	}
}
