/*
 * Fills this panel on an on_HxDanSoul_Init notification named Init. For each of four stats
 * (attack, defence, QiXue, speed) it reads a level, a current value and a maximum from EventParam.
 * It shows the level after the DANHUNDENGJI prefix and a "current / max" text, and sets a progress
 * bar through setScaleX.
 */
using System;
using GameColors;
using doip;
using haxe.lang;
using haxe.rtti;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable()]
public class DanSoul : MonoBehaviour
{
    
    private string DANHUNDENGJI;
    
    private float TOTALSCALEX;
    
    private float BARWIDTH;
    
    public DanSoul()
    {
        this.DANHUNDENGJI = "丹魂等级: ";
        // TOTALSCALEX is the bar's x scale when full, and BARWIDTH its sprite width when full.
        this.TOTALSCALEX = 3.2375f;
        this.BARWIDTH = 287;
    }
    
    public virtual void  Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDanSoul_Init");
    }
    
    public virtual void  on_HxDanSoul_Init(Notification e)
    {
        // Other names are ignored.
        if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init"))
            return;
        DynamicObject danSoulParam_obj = ((DynamicObject)(RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject))));
        TextMesh Attack_Lv_Title = ((TextMesh)(this.transform.Find("Attack_Lv_Title").GetComponent(typeof(TextMesh))));
        // The level value is concatenated as whatever object the field holds.
        Attack_Lv_Title.text = this.DANHUNDENGJI + Reflect.field(danSoulParam_obj, "AttLv");
        TextMesh Attack_progress_Num = ((TextMesh)(this.transform.Find("Attack_Progress_Num").GetComponent(typeof(TextMesh))));
        // The values are unboxed as int and reach setScaleX as floats, so the ratio there is not
        // integer division.
        int Att_total_num = RuntimeServices.UnboxInt32(Reflect.field(danSoulParam_obj, "AttMaxExp"));
        int Att_cur_num = RuntimeServices.UnboxInt32(Reflect.field(danSoulParam_obj, "AttCurExp"));
        Attack_progress_Num.text = "" + Att_cur_num + " / " + Att_total_num;
        this.setScaleX(Att_cur_num, Att_total_num, "Attack_Progress_Bar");
        TextMesh Defence_Lv_Title = ((TextMesh)(this.transform.Find("Defence_Lv_Title").GetComponent(typeof(TextMesh))));
        Defence_Lv_Title.text = this.DANHUNDENGJI + Reflect.field(danSoulParam_obj, "DefLv");
        TextMesh Defence_progress_Num = ((TextMesh)(this.transform.Find("Defence_Progress_Num").GetComponent(typeof(TextMesh))));
        int Def_total_num = RuntimeServices.UnboxInt32(Reflect.field(danSoulParam_obj, "DefMaxExp"));
        int Def_cur_num = RuntimeServices.UnboxInt32(Reflect.field(danSoulParam_obj, "DefCurExp"));
        Defence_progress_Num.text = "" + Def_cur_num + " / " + Def_total_num;
        this.setScaleX(Def_cur_num, Def_total_num, "Defence_Progress_Bar");
        TextMesh QiXue_Lv_Title = ((TextMesh)(this.transform.Find("QiXue_Lv_Title").GetComponent(typeof(TextMesh))));
        QiXue_Lv_Title.text = this.DANHUNDENGJI + Reflect.field(danSoulParam_obj, "QixueLv");
        TextMesh QiXue_Progress_Num = ((TextMesh)(this.transform.Find("QiXue_Progress_Num").GetComponent(typeof(TextMesh))));
        int Qi_total_num = RuntimeServices.UnboxInt32(Reflect.field(danSoulParam_obj, "QixueMaxExp"));
        int Qi_cur_num = RuntimeServices.UnboxInt32(Reflect.field(danSoulParam_obj, "QixueCurExp"));
        QiXue_Progress_Num.text = "" + Qi_cur_num + " / " + Qi_total_num;
        this.setScaleX(Qi_cur_num, Qi_total_num, "QiXue_Progress_Bar");
        TextMesh Speed_Lv_Title = ((TextMesh)(this.transform.Find("Speed_Lv_Title").GetComponent(typeof(TextMesh))));
        Speed_Lv_Title.text = this.DANHUNDENGJI + Reflect.field(danSoulParam_obj, "SpdLv");
        TextMesh Speed_progress_Num = ((TextMesh)(this.transform.Find("Speed_Progress_Num").GetComponent(typeof(TextMesh))));
        int Spd_total_num = RuntimeServices.UnboxInt32(Reflect.field(danSoulParam_obj, "SpdMaxExp"));
        int Spd_cur_num = RuntimeServices.UnboxInt32(Reflect.field(danSoulParam_obj, "SpdCurExp"));
        Speed_progress_Num.text = "" + Spd_cur_num + " / " + Spd_total_num;
        this.setScaleX(Spd_cur_num, Spd_total_num, "Speed_Progress_Bar");
    }
    
    /// <summary>
    /// Scales both the sprite's source width and the bar's x scale by cur/total. For example,
    /// 50/200 gives 0.25, an x scale of 0.809375 and a SpriteWidth of 71.75. A total of 0 leaves
    /// scale at 0 and gives an empty bar. The ratio is not clamped, so 300/200 gives an x scale of
    /// 4.85625.
    /// </summary>
    public virtual void  setScaleX(float cur, float total, string name)
    {
        float Out_scale_X = default(float);
        float scale = default(float);
        The_2D_Tile_Sprite_MeshUV tmp = ((The_2D_Tile_Sprite_MeshUV)(this.transform.Find(name).GetComponent("The_2D_Tile_Sprite_MeshUV")));
        if (total != 0)
        {
            scale = cur / total;
            Out_scale_X = this.TOTALSCALEX * scale;
            tmp.SpriteWidth = scale * this.BARWIDTH;
        }
        else
        {
            Out_scale_X = this.TOTALSCALEX * scale;
            tmp.SpriteWidth = 0;
        }
        tmp.set_mesh_uv();
        // Each call also fixes the y scale at 0.123 and z at 1.
        this.transform.Find(name).localScale = new Vector3(Out_scale_X, 0.123f, 1);
    }
}
