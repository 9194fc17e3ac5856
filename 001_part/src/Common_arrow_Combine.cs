/*
 * Animates a combine arrow by moving its y position on a per-frame counter and picks its sprite
 * through set_commbine_flag. Calling set_commbine_flag with 2 starts the counter, while 0 or 1
 * stop it at a fixed position. Because the counter counts Update calls, the timing depends on
 * frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class Common_arrow_Combine : MonoBehaviour
{
    /// <summary>
    /// Frame counter; 0 means the animation is stopped.
    /// </summary>
    private int commbine;

    /// <summary>
    /// Chooses which of the two alternating phases is running.
    /// </summary>
    private bool skip;

    public Common_arrow_Combine()
    {
    }

    public virtual void Update()
    {
        // Trace from commbine 1 at y 0.6819438: counts 10 to 19 set y to 0.631542, and at 20 the
        // skip phase starts with the counter back at 1. In the skip phase, reaching 30 restores y
        // 0.6819438 and the cycle repeats.
        if (commbine != 0)
        {
            commbine++;
            if (skip)
            {
                if (commbine >= 30)
                {
                    float x = 0.6819438f;
                    Vector3 localPosition = ((Component)this).transform.localPosition;
                    float y = x;
                    Vector3 v = localPosition;
                    v.y = y;
                    ((Component)this).transform.localPosition = v;
                    skip = false;
                    commbine = 1;
                }

                return;
            }

            if (commbine >= 20)
            {
                skip = true;
                commbine = 1;
            }
            else if (commbine >= 10)
            {
                float x2 = 0.631542f;
                Vector3 localPosition2 = ((Component)this).transform.localPosition;
                float y2 = x2;
                Vector3 v2 = localPosition2;
                v2.y = y2;
                ((Component)this).transform.localPosition = v2;
            }
        }
    }

    /// <summary>
    /// 0 stops the animation and moves the arrow to y -30. 1 stops it at y 0.6819438. 2 starts it
    /// with a sprite at x 154 instead of 190. skip is not reset here, so restarting with 2 while
    /// skip is true begins in the 30-count phase. Other values change only the set_mesh_uv call.
    /// </summary>
    public virtual void set_commbine_flag(int commbine_n)
    {
        The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV =
            (The_2D_Tile_Sprite_MeshUV)GetComponent("The_2D_Tile_Sprite_MeshUV");
        switch (commbine_n)
        {
            case 0:
            {
                commbine = 0;
                float num3 = -30f;
                Vector3 localPosition3 = ((Component)this).transform.localPosition;
                float y3 = num3;
                Vector3 v3 = localPosition3;
                v3.y = y3;
                ((Component)this).transform.localPosition = v3;
                the_2D_Tile_Sprite_MeshUV.SpriteX = 190f;
                the_2D_Tile_Sprite_MeshUV.SpriteY = 349f;
                break;
            }
            case 1:
            {
                commbine = 0;
                float x = 0.6819438f;
                Vector3 localPosition = ((Component)this).transform.localPosition;
                float y = x;
                Vector3 v = localPosition;
                v.y = y;
                ((Component)this).transform.localPosition = v;
                the_2D_Tile_Sprite_MeshUV.SpriteX = 190f;
                the_2D_Tile_Sprite_MeshUV.SpriteY = 349f;
                break;
            }
            case 2:
            {
                commbine = 1;
                float x2 = 0.6819438f;
                Vector3 localPosition2 = ((Component)this).transform.localPosition;
                float y2 = x2;
                Vector3 v2 = localPosition2;
                v2.y = y2;
                ((Component)this).transform.localPosition = v2;
                the_2D_Tile_Sprite_MeshUV.SpriteX = 154f;
                the_2D_Tile_Sprite_MeshUV.SpriteY = 349f;
                break;
            }
        }

        the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
    }

    public virtual void Main()
    {
    }
}
