/*
 * Sends a click event for the invite notice through NotificationCenter when this object is
 * released and its renderer is visible. A static timestamp shared by every instance limits this to
 * once per 60 seconds. A release inside that window posts a tip text to "system_tip_show_text"
 * instead.
 */
using System;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class Tong_Page1_Tong_Invite_Send_Notice_Btn_Clicked : MonoBehaviour
{
    public Tong_Page1_Tong_Invite_Send_Notice_Btn_Clicked() : base()
    {
    }

    //do what yuo want to do on after the btn is clicked
    [System.NonSerialized]
    public static int InviteSendNoticeLastTime = -60;

    public virtual void on_release()
    {
        // A hidden renderer makes the release do nothing, so a button that is not shown cannot
        // post.
        if (((UnityEngine.Component) ((UnityEngine.Component) this).transform).renderer.enabled)
        {
            // A release passes only once more than 60 seconds have gone since the stored time.
            if (!(UnityEngine.Time.time - InviteSendNoticeLastTime <= 60))
            {
                haxe.lang.DynamicObject message = new haxe.lang.DynamicObject();
                Reflect.setField((object) message, (string) "EventType", (object) "click");
                Reflect.setField((object) message, (string) "EventNode", (object) "TongPanel");
                Reflect.setField((object) message, (string) "EventFrom", (object) "UITongInfo");
                Reflect.setField((object) message, (string) "EventThingsName", (object) "TongInviteNotice");
                Reflect.setField((object) message, (string) "EventParam", (object) null);
                NotificationCenter.DefaultCenter().PostNotification((object) (MonoBehaviour) this, (string) "main_on_event", (object) (object) message);
                // The cast truncates: a release at 75.9 stores 75, so the next one passes after
                // 135, a little under 60 seconds later.
                InviteSendNoticeLastTime = (int) UnityEngine.Time.time;
            }
            else
                NotificationCenter.DefaultCenter().PostNotification((object) (MonoBehaviour) this, (string) "system_tip_show_text", (object) "<s:0.042><c:ffff00>您一分钟内只能招募一次，请稍后再试!");
        }
    }

    public virtual void Main()
    {
    }
}
