/*
 * Button that starts a dojo challenge. It remembers the enemy quality from the latest
 * tong_enemy_quality_btn_select notification. On release it posts a click event to main_on_event,
 * with that quality inside EventParam.
 */
using System;
using Boo.Lang;
using UnityScript.Lang;
using haxe.lang;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Tong_Dojo_Challenge_Btn_Clicked : MonoBehaviour
{
    /// <summary>
    /// Enemy quality sent with the challenge. It is 1 until the first selection notification
    /// replaces it.
    /// </summary>
    private int NowQuality;
    public Tong_Dojo_Challenge_Btn_Clicked()
    {
        NowQuality = 1;
    }
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "tong_enemy_quality_btn_select");
    }
    public virtual void on_release()
    {
        DynamicObject _tab = new DynamicObject();
        DynamicObject _data = new DynamicObject();
        Reflect.setField(_tab, "EnemyQuality", NowQuality);
        Reflect.setField(_data, "EventType", "click");
        Reflect.setField(_data, "EventNode", "TongPanel");
        Reflect.setField(_data, "EventFrom", "UIDoJo");
        Reflect.setField(_data, "EventThingsName", "StartChallenge");
        Reflect.setField(_data, "EventParam", _tab);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
    }
    public virtual void tong_enemy_quality_btn_select(Notification e)
    {
        // e.data must unbox to an int, and it replaces the stored quality.
        int _quality_show = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data);
        NowQuality = _quality_show;
    }
    public virtual void Main()
    {
    }
}
