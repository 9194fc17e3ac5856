/*
 * On release, posts a "VIP" click event from "UISettingPage" to "main_on_event", with the same
 * fields as the close button and an empty EventParam.
 */
using UnityEngine;

public class Setting_Page_Vip_Recharge : MonoBehaviour 
{
    public Setting_Page_Vip_Recharge() 
    {
    }

    public virtual void on_release() 
    {
        var _data = new haxe.lang.DynamicObject();

        Reflect.setField(_data, "EventType", "click");
        Reflect.setField(_data, "EventNode", "SettingPage");
        Reflect.setField(_data, "EventFrom", "UISettingPage");
        Reflect.setField(_data, "EventThingsName", "VIP");
        Reflect.setField(_data, "EventParam", string.Empty);

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
    }
}
