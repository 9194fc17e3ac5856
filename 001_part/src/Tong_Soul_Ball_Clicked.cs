/*
 * Click handler on a soul ball's background. When enabled, it posts tong_soul_ball_info_show with
 * BallClickBoxShowPos's world position, then a BallInfo click whose parameter is ball_index.
 */
using System;
using UnityScript.Lang;
using haxe.lang;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Tong_Soul_Ball_Clicked : MonoBehaviour
{
    public GameObject BallClickBoxShowPos;
    /// <summary>
    /// Set by Tong_Page_On_Message_Come3 through set_btn_state. It is false for balls without data,
    /// which makes on_release return before posting anything.
    /// </summary>
    private bool BtnEnable;
    public int ball_index;
    public Tong_Soul_Ball_Clicked()
    {
        BtnEnable = true;
    }
    public virtual void on_release()
    {
        if (! BtnEnable)
        {
            return;
        }
        // The position is posted first, so the info window already holds it when its contents
        // arrive.
        NotificationCenter.DefaultCenter().PostNotification(this, "tong_soul_ball_info_show", BallClickBoxShowPos.transform.position);
        DynamicObject _data = new DynamicObject();
        Reflect.setField(_data, "EventType", "click");
        Reflect.setField(_data, "EventNode", "TongPanel");
        Reflect.setField(_data, "EventFrom", "UIWuhon");
        Reflect.setField(_data, "EventThingsName", "BallInfo");
        Reflect.setField(_data, "EventParam", ball_index);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
    }
    public virtual void set_btn_state(bool _enabled)
    {
        BtnEnable = _enabled;
    }
    public virtual void Main()
    {
    }
}
