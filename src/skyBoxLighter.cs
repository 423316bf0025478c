/*
 * At start, reads the vertex colours of this object's mesh and computes the mean of red, green and
 * blue for each one.
 */
using System;

[System.Serializable]
public class skyBoxLighter : UnityEngine.MonoBehaviour
{
	public UnityEngine.Cubemap tex;
	
	public virtual void Start ()
	{
		UnityEngine.MeshFilter theMesh = (UnityEngine.MeshFilter)gameObject.GetComponent(typeof(UnityEngine.MeshFilter));
		// Reading MeshFilter.mesh gives this object its own mesh instance.
		UnityEngine.Mesh mesh = theMesh.mesh;
		UnityEngine.Color[] cols = mesh.colors;
		// A mesh without vertex colours yields an empty array, so the loop does nothing.
		for (int i = 0; i < cols.Length; i++)
		{
			UnityEngine.Color c = cols[i];
			float avg = (c.b + c.g + c.r) / 3;
		}
	}
	
	public virtual void Main ()
	{
	}
}
