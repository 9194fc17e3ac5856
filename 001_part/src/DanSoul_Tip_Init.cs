/*
 * On an on_HxDanSoulShowTip notification named ShowTips, writes EventParam as a string into the
 * tip's ColorTextMain child, sets ClickLayer.NowClickLayer to 2 and moves this object to local (0,
 * 0, 18) to show it; other names are ignored.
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
public class DanSoul_Tip_Init : MonoBehaviour
{
    
    public DanSoul_Tip_Init()
    {
    }
    
    public virtual void  Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDanSoulShowTip");
    }
    
    public virtual void  on_HxDanSoulShowTip(Notification e)
    {
        System.Object tipType = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(tipType, "ShowTips"))
        {
            // Std.string turns whatever EventParam holds into text.
            string tmp_text = Std.@string(Reflect.field(e.data, "EventParam"));
            ColorTextMain tip_ColorTextMain_js = ((ColorTextMain)(this.transform.Find("DanSoul_Des_instruct_equip_drug_tips").GetComponent("ColorTextMain")));
            tip_ColorTextMain_js.change_text(tmp_text);
            ClickLayer.NowClickLayer = 2;
            this.transform.localPosition = new Vector3(0, 0, 18);
        }
    }
}
