// A plain stand-in for the Unity engine, with only the members that are called.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return Get<Renderer>(); } }
		public Light light { get { return Get<Light>(); } }
		public AudioSource audio { get { return Get<AudioSource>(); } }
		public GUIText guiText { get { return Get<GUIText>(); } }
		
		private T Get<T> () where T : Component { return (T)gameObject.GetComponent(typeof(T)); }
	}
	
	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class Light : Component { public float intensity; }
	public class AudioSource : Component { public float pitch = 1; }
	public class GUIText : Component { public string text; }
	public class Renderer : Component { public Material material = new Material(); }
	public class MeshFilter : Component { public Mesh mesh; }
	public class Mesh { public Color[] colors; }
	public class Cubemap { }
	
	public class Transform : Component { public Vector3 position, localScale = new Vector3(1, 1, 1); }
	
	public class GameObject
	{
		public Transform transform;
		private List<Component> components = new List<Component>();
		
		public GameObject () { transform = AddComponent<Transform>(); }
		
		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		
		public Component GetComponent (System.Type type) { return components.Find(type.IsInstanceOfType); }
	}
	
	public class Material
	{
		private Dictionary<string, object> values = new Dictionary<string, object>();
		
		public Color GetColor (string name) { return (Color)values[name]; }
		public void SetColor (string name, Color color) { values[name] = color; }
		public Vector2 GetTextureOffset (string name) { return (Vector2)values[name]; }
		public void SetTextureOffset (string name, Vector2 offset) { values[name] = offset; }
		public Vector2 GetTextureScale (string name) { return (Vector2)values[name + " scale"]; }
		public void SetTextureScale (string name, Vector2 scale) { values[name + " scale"] = scale; }
	}
	
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public override string ToString () { return "(" + x + ", " + y + ")"; }
	}
	
	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString () { return "(" + x + ", " + y + ", " + z + ")"; }
	}
	
	public struct Color
	{
		public float r, g, b;
		public Color (float r, float g, float b) { this.r = r; this.g = g; this.b = b; }
		public override string ToString () { return "(" + r + ", " + g + ", " + b + ")"; }
	}
	
	/// <summary>
	/// These are settable fields here, so the caller drives the clock. In Unity, Time.time and
	/// Time.smoothDeltaTime are read-only and advanced by the engine.
	/// </summary>
	public static class Time { public static float time, smoothDeltaTime; }
	
	public static class Mathf
	{
		public static float Sin (float f) { return (float)System.Math.Sin(f); }
		public static float Round (float f) { return (float)System.Math.Round(f); }
	}
	
	/// <summary>
	/// NextDouble stays below 1, so this never returns 1, while Unity's Random.value can.
	/// </summary>
	public static class Random { public static float value { get { return (float)System.Random.Shared.NextDouble(); } } }
	
	public class WaitForSeconds
	{
		public float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}
}
