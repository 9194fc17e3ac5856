/*
 * A floating tip. Awake stores its starting local position and hides it. Both show methods reset
 * it to that position, make it visible and restart its timer. Update moves it along its local
 * negative y axis at GoUpSpeed units per second, then hides it once AnimitationPlayTime seconds
 * have passed.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class TextTips : MonoBehaviour
{
    public float AnimitationPlayTime;
    public float GoUpSpeed;
    private float AnimitationStartTime;
    private Vector3 OrginLocalPos;
    public TextTips()
    {
        AnimitationPlayTime = 1f;
        GoUpSpeed = 2f;
    }

    public virtual void Awake()
    {
        OrginLocalPos = transform.localPosition;
        AnimitationStartTime = Time.time;
        visible_set(false);
    }

    public virtual void showTextTipsBmp(string _str)
    {
        TextTips textTips = this;
        The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = null;
        the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)GetComponent("The_2D_Tile_Sprite_MeshUV");
        // Only these two exact strings change the sprite rectangle. Any other string keeps the
        // current rectangle but still shows the tip.
        if (_str == "Quality LvUp Succeed")
        {
            the_2D_Tile_Sprite_MeshUV.SpriteY = 5;
            the_2D_Tile_Sprite_MeshUV.SpriteX = 16;
            the_2D_Tile_Sprite_MeshUV.SpriteWidth = 192;
            the_2D_Tile_Sprite_MeshUV.SpriteHeight = 61;
        }
        else if (_str == "Quality LvUp Failed")
        {
            the_2D_Tile_Sprite_MeshUV.SpriteY = 5;
            the_2D_Tile_Sprite_MeshUV.SpriteX = 78;
            the_2D_Tile_Sprite_MeshUV.SpriteWidth = 192;
            the_2D_Tile_Sprite_MeshUV.SpriteHeight = 61;
        }

        the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
        textTips.tip_init();
    }

    public virtual void showTextTipsText(string _str)
    {
        TextTips textTips = this;
        UnityEngine.TextMesh textMesh = (UnityEngine.TextMesh)GetComponentInChildren(typeof(UnityEngine.TextMesh));
        textMesh.text = _str;
        textTips.tip_init();
    }

    private void tip_init()
    {
        // Resetting the position makes repeated shows start from the same spot instead of where
        // the last one stopped.
        transform.localPosition = OrginLocalPos;
        visible_set(true);
        AnimitationStartTime = Time.time;
    }

    public virtual void visible_set(bool visible)
    {
        // The object and each of its direct children need a renderer. Deeper descendants are left
        // as they are.
        gameObject.renderer.enabled = visible;
        IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(transform);
        while (enumerator.MoveNext())
        {
            object obj = enumerator.Current;
            if (!(obj is Transform))
            {
                obj = RuntimeServices.Coerce(obj, typeof(Transform));
            }

            Transform child = (Transform)obj;
            child.renderer.enabled = visible;
            UnityRuntimeServices.Update(enumerator, child);
        }
    }

    public virtual void Update()
    {
        bool flag = true;
        // The root renderer's enabled state doubles as the "playing" flag, so movement stops once
        // the tip is hidden. For example, with a play time of 1 and a start at t=5, it hides on
        // the first frame after t=6.
        if (transform.renderer.enabled == flag)
        {
            float num = (Time.deltaTime * -1) * GoUpSpeed;
            transform.Translate((float)0, num, (float)0);
            if (!(Time.time <= AnimitationStartTime + AnimitationPlayTime))
            {
                visible_set(false);
            }
        }
    }

}
