/*
 * Closing the upgrade window resets the click layer to 1. It then posts a "Hide" click event from
 * "UIUpgrade" to "main_on_event".
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Sobriquet_Upgrade_CloseWin : MonoBehaviour
{
    #region Constructor

    public Sobriquet_Upgrade_CloseWin()
    {
    }

    #endregion

    public virtual void on_release()
    {
        // The click layer is reset before the event is posted, so the layer is already 1 when the
        // event is handled.
        ClickLayer.NowClickLayer = 1;
        DynamicObject send_next = new DynamicObject();
        Reflect.@setField((object) send_next, "EventType", (object) "click");
        Reflect.@setField((object) send_next, "EventNode", (object) "Sobriquet");
        Reflect.@setField((object) send_next, "EventFrom", (object) "UIUpgrade");
        Reflect.@setField((object) send_next, "EventThingsName", (object) "Hide");
        // "Hide" needs no data, so the parameter is null.
        Reflect.@setField((object) send_next, "EventParam", (object) null);
        NotificationCenter.DefaultCenter().PostNotification((object) this, "main_on_event", (object) send_next);
    }
}
