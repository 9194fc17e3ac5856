/*
 * Shows one rectangle of a texture atlas on a mesh. SpriteX and SpriteY give the pixel position of
 * the top-left corner and SpriteWidth and SpriteHeight the size, 64 by 64 unless set. Start turns
 * these into the UV offset and scale of _MainTex. Because it writes to sharedMaterial, every
 * renderer using that material shows the same rectangle.
 */
using System;
using Boo.Lang.Runtime;

[System.Serializable()]
[UnityEngine.ExecuteInEditMode()]
public class The_2D_Tile_Sprite_MetrialsTexture : UnityEngine.MonoBehaviour
{
    public float SpriteX;
    
    public float SpriteY;
    
    public float SpriteWidth;
    
    public float SpriteHeight;
    
    private UnityEngine.MeshRenderer m_meshRenderer;
    
    private UnityEngine.Texture texture;
    
    public The_2D_Tile_Sprite_MetrialsTexture()
    {
        this.SpriteWidth = 64;
        this.SpriteHeight = 64;
    }
    
    public virtual void Start()
    {
        this.m_meshRenderer = ((UnityEngine.MeshRenderer)this.GetComponent(typeof(UnityEngine.MeshRenderer)));
        this.texture = this.m_meshRenderer.sharedMaterial.mainTexture;
        float offsetX = (this.SpriteX / this.texture.width);
        // UV space starts at the bottom, so the top-down Y is flipped. For a 256-pixel texture
        // with SpriteY 0 and height 64, offsetY is 1 - 64/256 = 0.75.
        float offsetY = (1 - ((this.SpriteY + this.SpriteHeight) / this.texture.height));
        // For a 256 by 256 texture and a 64 by 64 sprite, the scale is 0.25 on both axes.
        float scaleX = (this.SpriteWidth / this.texture.width);
        float scaleY = (this.SpriteHeight / this.texture.height);
        this.renderer.sharedMaterial.SetTextureOffset("_MainTex", new UnityEngine.Vector2(offsetX, offsetY));
        this.renderer.sharedMaterial.SetTextureScale("_MainTex", new UnityEngine.Vector2(scaleX, scaleY));
    }
    
    public virtual void Main()
    {
    }
}
