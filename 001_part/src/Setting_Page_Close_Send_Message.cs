/*
 * On release, posts a "Hide" click event from "UISettingPage" to "main_on_event". The page is
 * removed by Setting_Page_On_Message_Come when it receives a "Hide" whose EventFrom is
 * "HxSettingPage".
 */
using UnityEngine;

public class Setting_Page_Close_Send_Message : MonoBehaviour 
{
    public Setting_Page_Close_Send_Message() 
    {
    }

    public virtual void on_release() 
    {
        var _data = new haxe.lang.DynamicObject();

        Reflect.setField(_data, "EventType", "click");
        Reflect.setField(_data, "EventNode", "SettingPage");
        Reflect.setField(_data, "EventFrom", "UISettingPage");
        Reflect.setField(_data, "EventThingsName", "Hide");
        Reflect.setField(_data, "EventParam", string.Empty);

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
    }
}
