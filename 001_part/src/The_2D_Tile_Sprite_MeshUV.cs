/*
 * Shows one pixel rectangle of its material's texture on a quad. set_mesh_uv is run on Awake, when
 * ResourceBox delivers a texture, or through set_mesh_uv_by_xy. It makes a unit quad if the
 * MeshFilter has none, gives the object its own copy of the mesh, and writes UVs for SpriteX,
 * SpriteY, SpriteWidth and SpriteHeight measured in pixels from the texture's top-left.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
[ExecuteInEditMode]
public class The_2D_Tile_Sprite_MeshUV : MonoBehaviour
{
    /// <summary>
    /// Position of the rectangle's top-left corner in texture pixels, with Y counted down from the
    /// top edge.
    /// </summary>
    public float SpriteX;
    public float SpriteY;
    /// <summary>
    /// Rectangle size in pixels, 64x64 by default.
    /// </summary>
    public float SpriteWidth = 64;
    public float SpriteHeight = 64;
    private MeshRenderer m_meshRenderer;
    private Texture texture;
    private Mesh m_mesh;
    /// <summary>
    /// The copy this component made. While the filter still holds it, no new copy is made.
    /// </summary>
    private Mesh m_ownMesh;

    public virtual void Awake()
    {
        this.set_mesh_uv();
    }
    public virtual void uv_texture_loaded(ResourceTexture _pic_texture)
    {
        if ((bool) (UnityEngine.Object) _pic_texture.PicTexture)
        {
            // This sets the shared material, so every renderer using that material switches
            // texture. A null texture is ignored.
            this.m_meshRenderer.sharedMaterial.mainTexture = _pic_texture.PicTexture;
            this.set_mesh_uv();
        }
    }
    /// <summary>
    /// Moves the sprite rectangle on another object and refreshes its UVs. _bmp must carry this
    /// component.
    /// </summary>
    public static void set_mesh_uv_by_xy(GameObject _bmp, float _x, float _y)
    {
        The_2D_Tile_Sprite_MeshUV sprite = (The_2D_Tile_Sprite_MeshUV) _bmp.GetComponent("The_2D_Tile_Sprite_MeshUV");
        sprite.SpriteX = _x;
        sprite.SpriteY = _y;
        sprite.set_mesh_uv();
    }
    public virtual void set_mesh_uv()
    {
        this.m_meshRenderer = (MeshRenderer) ((Component) this).GetComponent(typeof (MeshRenderer));
        if ((bool) (UnityEngine.Object) this.m_meshRenderer)
        {
            this.texture = this.m_meshRenderer.sharedMaterial.mainTexture;
            // Needs a MeshFilter on the same object, together with the MeshRenderer.
            this.m_mesh = ((MeshFilter) ((Component) this).GetComponent(typeof (MeshFilter))).sharedMesh;
            if ((UnityEngine.Object) this.m_mesh == (UnityEngine.Object) null)
            {
                this.create_mesh();
                this.m_mesh = ((MeshFilter) ((Component) this).GetComponent(typeof (MeshFilter))).sharedMesh;
            }
            if ((UnityEngine.Object) this.m_mesh != (UnityEngine.Object) this.m_ownMesh)
            {
                // Give this sprite its own copy so its UVs do not change other sprites.
                this.m_ownMesh = (Mesh) UnityEngine.Object.Instantiate((UnityEngine.Object) this.m_mesh);
                ((MeshFilter) ((Component) this).GetComponent(typeof (MeshFilter))).mesh = this.m_ownMesh;
                this.m_mesh = this.m_ownMesh;
            }
            Vector2[] uvs = new Vector2[4];
            // Example: on a 512x256 texture, SpriteX 64, SpriteY 0 and a 64x64 size give u from
            // 0.125 to 0.25 and v from 0.75 to 1.
            float uMin = this.SpriteX / this.texture.width;
            float vMin = this.SpriteY / this.texture.height;
            float uMax = (this.SpriteX + this.SpriteWidth) / this.texture.width;
            float vMax = (this.SpriteY + this.SpriteHeight) / this.texture.height;
            uvs[0] = new Vector2(uMin, (float) 1 - vMax);
            uvs[1] = new Vector2(uMin, (float) 1 - vMin);
            uvs[2] = new Vector2(uMax, (float) 1 - vMin);
            uvs[3] = new Vector2(uMax, (float) 1 - vMax);
            this.m_mesh.uv = uvs;
        }
    }

    /// <summary>
    /// Builds the same unit quad as AutoFixMesh: vertices (0,1), (0,0), (1,0), (1,1), two
    /// triangles, and UVs equal to the positions with y flipped.
    /// </summary>
    public virtual void create_mesh()
    {
        Mesh mesh = new Mesh();
        MeshFilter meshFilter = (MeshFilter) ((Component) this).GetComponent(typeof (MeshFilter));
        Vector3[] vertices = new Vector3[4];
        int[] triangles = new int[6];
        vertices[0] = new Vector3((float) 0, (float) 1, (float) 0);
        vertices[1] = new Vector3((float) 0, (float) 0, (float) 0);
        vertices[2] = new Vector3((float) 1, (float) 0, (float) 0);
        vertices[3] = new Vector3((float) 1, (float) 1, (float) 0);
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
            uvs[i] = new Vector2(mesh.vertices[i].x, (float) 1 - mesh.vertices[i].y);
        }
        mesh.uv = uvs;
        meshFilter.mesh = mesh;
    }
}
