/*
 * Builds a unit quad at Start and puts it in the object's MeshFilter. The quad spans (0,0) to
 * (1,1) in the XY plane, and its UVs follow the vertex positions with y flipped, so the top-left
 * vertex samples UV (0,0).
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
[ExecuteInEditMode]
public class AutoFixMesh : MonoBehaviour
{
    public virtual void Start()
    {
        Mesh mesh = new Mesh();
        MeshFilter meshFilter = (MeshFilter) ((Component) this).GetComponent(typeof (MeshFilter));
        Vector3[] vertices = new Vector3[4];
        int[] triangles = new int[6];
        vertices[0] = new Vector3((float) 0, (float) 1, (float) 0);
        vertices[1] = new Vector3((float) 0, (float) 0, (float) 0);
        vertices[2] = new Vector3((float) 1, (float) 0, (float) 0);
        vertices[3] = new Vector3((float) 1, (float) 1, (float) 0);
        // The two triangles 0-1-2 and 0-2-3 split the quad along the diagonal from top-left to
        // bottom-right.
        triangles = new int[6]
        {
            0,
            1,
            2,
            0,
            2,
            3
        };
        mesh.vertices = vertices;
        mesh.triangles = triangles;
        Vector2[] uvs = new Vector2[Extensions.get_length(mesh.vertices)];
        for (int i = 0; i < uvs.Length; i++)
        {
            // For example, vertex (0,1) gets UV (0,0) and vertex (1,0) gets UV (1,1).
            uvs[i] = new Vector2(mesh.vertices[i].x, (float) 1 - mesh.vertices[i].y);
        }
        mesh.uv = uvs;
        meshFilter.mesh = mesh;
    }
}
