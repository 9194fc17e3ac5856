/*
 * Receives broadcast messages and applies each one only when its name field equals name_s. A
 * message can set the text, set the material from Common's get_text_color by Quality, or set a
 * bar's width. Awake caches the Common component and, when a The_2D_Tile_Sprite_MeshUV is present,
 * the sprite's full width for later bar scaling.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Game_TextMesh_Change : MonoBehaviour
{
    public string name_s;

    private Common_Param_function my_Common;

    private int totalWith;

    private The_2D_Tile_Sprite_MeshUV uv_s;

    public Game_TextMesh_Change()
    {
    }

    public virtual void Awake()
    {
        my_Common = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
        if (GetComponent("The_2D_Tile_Sprite_MeshUV"))
        {
            uv_s = (The_2D_Tile_Sprite_MeshUV)GetComponent("The_2D_Tile_Sprite_MeshUV");
            // Captured once, so each set_ScaleX call scales from the original width instead of
            // compounding on the previous result.
            totalWith = (int)uv_s.SpriteWidth;
        }
    }

    public virtual void set_TextMesh_gameobject(DynamicObject v)
    {
        // num is turned into a string by concatenating it with an empty string, so both numbers
        // and strings display.
        if (RuntimeServices.EqualityOperator(Reflect.field(v, "name"), name_s))
        {
            ((TextMesh)((Component)this).GetComponent(typeof(TextMesh))).text =
                RuntimeServices.op_Addition(string.Empty, Reflect.field(v, "num"));
        }
    }

    public virtual void set_MeshRenderer_gameobject(DynamicObject v)
    {
        if (RuntimeServices.EqualityOperator(Reflect.field(v, "name"), name_s))
        {
            Renderer renderer = ((MeshRenderer)((Component)this).GetComponent(typeof(MeshRenderer))).renderer;
            renderer.material = my_Common.get_text_color((string)Reflect.field(v, "Quality"));
        }
    }

    /// <summary>
    /// Ratio is press_value divided by totalValue; for example, 30/120 gives 0.25, so the width
    /// becomes 0.25 × totalWith and x scale becomes totalScalse × 0.25. This needs uv_s from Awake.
    /// A totalValue of 0 gives an infinite or NaN ratio.
    /// </summary>
    public virtual void set_ScaleX(DynamicObject v)
    {
        if (RuntimeServices.EqualityOperator(Reflect.field(v, "name"), name_s))
        {
            int num = RuntimeServices.UnboxInt32(Reflect.field(v, "press_value"));
            int num2 = RuntimeServices.UnboxInt32(Reflect.field(v, "totalValue"));
            float num3 = num * 1f / num2;
            uv_s.SpriteWidth = num3 * totalWith;
            uv_s.set_mesh_uv();
            float x = RuntimeServices.UnboxSingle(Reflect.field(v, "totalScalse")) * num3;
            Vector3 localScale = ((Component)this).transform.localScale;
            float x2 = x;
            Vector3 v2 = localScale;
            v2.x = x2;
            ((Component)this).transform.localScale = v2;
        }
    }

    public virtual void Main()
    {
    }
}
