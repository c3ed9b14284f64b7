/*
 * Builds and caches meshes that hold one triangle for each cell of a width-by-height grid.
 * GetMeshes returns the cached static array while every entry is present and the cell count is
 * unchanged. Otherwise it spreads the cells over as many GetMesh calls as the per-mesh cap needs.
 * Cleanup destroys the meshes.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	class Triangles
	{
		/// <summary>
		/// The array is shared by all callers. DontSave meshes are not freed along with the scene,
		/// so Cleanup has to destroy them.
		/// </summary>
		static Mesh[] meshes = null;
		static int currentTris;

		static bool HasMeshes ()
		{
			if (meshes == null)
				return false;
			
			for (int i = 0; i < meshes.Length; i++)
			{
				if (null == meshes[i])
					return false;
			}
			
			return true;
		}
		
		static void Cleanup ()
		{
			if (null == meshes)
				return;
			
			for (int i = 0; i < meshes.Length; i++)
			{
				if (null != meshes[i])
				{
					Object.DestroyImmediate (meshes[i]);
					meshes[i] = null;
				}
			}

			meshes = null;
		}
		
		static Mesh[] GetMeshes (int totalWidth, int totalHeight)
		{
			if (HasMeshes () && currentTris == totalWidth * totalHeight)
				return meshes;
			
			int maxTris = 21666;
			int triCount = totalWidth*totalHeight;
			
			currentTris = triCount;
			
			// Example: a 200 by 150 grid gives 30000 triangles, so ceil(30000 / 21666) = 2 meshes
			// of 21666 and 8334 triangles. The loop then stops at i = 43332.
			int meshCount = Mathf.CeilToInt ((1.0f * triCount) / (1.0f * maxTris));

			meshes = new Mesh[meshCount];
			
			int i = 0;
			int index = 0;
			
			for (i = 0; i < triCount; index++)
			{
				int meshSize = Mathf.FloorToInt (Mathf.Clamp (triCount-i, 0, maxTris));
				meshes[index] = GetMesh (meshSize, i, totalWidth, totalHeight);
				i += maxTris;
			}

			return meshes;
		}

		static Mesh GetMesh (int triCount, int triOffset, int totalWidth, int totalHeight)
		{
			Mesh m = new Mesh ();
			m.hideFlags = HideFlags.DontSave;
			
			Vector3[] vertices = new Vector3[triCount*3];
			Vector2[] coords = new Vector2[triCount*3];
			Vector2[] coords2 = new Vector2[triCount*3];

			int[] triangles = new int[triCount*3];
			
			for (int i = 0; i < triCount; i++)
			{
				int offset = i*3;
				int tri = triOffset + i;
				
				// The cell's corner is mapped from 0..1 to -1..1. For example, width 200 and tri
				// 205 give x = 0.025 and y = 1 / totalHeight.
				float x = Mathf.Floor (tri % totalWidth) / totalWidth;
				float y = Mathf.Floor (tri / totalWidth) / totalHeight;
				
				Vector3 anchor = new Vector3 (x*2.0f-1.0f, y*2.0f-1.0f, 1.0f);
				
				// All three vertices share one anchor, so each triangle has zero area. Only uv
				// tells the vertices apart, and uv2 carries the cell position.
				vertices[offset+0] = anchor;
				vertices[offset+1] = anchor;
				vertices[offset+2] = anchor;
				
				coords[offset+0] = new Vector2 (0.0f, 0.0f);
				coords[offset+1] = new Vector2 (1.0f, 0.0f);
				coords[offset+2] = new Vector2 (0.0f, 1.0f);
				
				coords2[offset+0] = new Vector2 (x,y);
				coords2[offset+1] = new Vector2 (x,y);
				coords2[offset+2] = new Vector2 (x,y);
				
				triangles[offset+0] = offset+0;
				triangles[offset+1] = offset+1;
				triangles[offset+2] = offset+2;
			}
			
			m.vertices = vertices;
			m.triangles = triangles;
			m.uv = coords;
			m.uv2 = coords2;

			return m;
		}
	}
}
