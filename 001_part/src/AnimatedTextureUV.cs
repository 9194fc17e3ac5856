/*
 * Plays a sprite-sheet animation by setting the main texture's scale and offset on the shared
 * material each frame, so every renderer using that material shows the same frame.
 */
using System;
using UnityEngine;

[Serializable]
[ExecuteInEditMode]
public class AnimatedTextureUV : MonoBehaviour
{
    public int uvAnimationTileX = 24;
    public int uvAnimationTileY = 1;
    public float framesPerSecond = 10f;

    public virtual void Update()
    {
        int frame = (int) (Time.time * this.framesPerSecond);
        frame %= this.uvAnimationTileX * this.uvAnimationTileY;
        Vector2 size = new Vector2((float) 1 / this.uvAnimationTileX, (float) 1 / this.uvAnimationTileY);
        int column = frame % this.uvAnimationTileX;
        int row = frame / this.uvAnimationTileX;
        // Rows are counted from the top of the texture. With 24x1 tiles, size is (1/24, 1) and
        // frame 5 gives offset (5/24, 0).
        Vector2 offset = new Vector2(column * size.x, (float) 1 - size.y - row * size.y);
        ((Component) this).renderer.sharedMaterial.SetTextureOffset("_MainTex", offset);
        ((Component) this).renderer.sharedMaterial.SetTextureScale("_MainTex", size);
    }
}
