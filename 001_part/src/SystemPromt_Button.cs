/*
 * A button in a prompt window. Awake raises the click layer to 4 while the window is open, and
 * release returns it to 3. When ButtonType is 1, release also posts a "Money" click to
 * PersonQualityLvUp. Every release then destroys the parent object.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class SystemPromt_Button : MonoBehaviour
{
    public int ButtonType;
    public SystemPromt_Button()
    {
    }

    public virtual void Awake()
    {
        ClickLayer.NowClickLayer = 4;
    }

    public virtual void on_release()
    {
        ClickLayer.NowClickLayer = 3;
        if (ButtonType == 1)
        {
            DynamicObject dynamicObject = new DynamicObject();
            Reflect.setField(dynamicObject, "EventType", "click");
            Reflect.setField(dynamicObject, "EventNode", "PersonQualityLvUp");
            Reflect.setField(dynamicObject, "EventFrom", "UISystemPromt");
            Reflect.setField(dynamicObject, "EventThingsName", "Money");
            Reflect.setField(dynamicObject, "EventParam", null);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
        }

        UnityEngine.Object.Destroy(transform.parent.gameObject);
    }

}
