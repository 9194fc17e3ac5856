/*
 * Closes the online reward window: it resets the click layer to 0 and posts a "Hide" click message
 * to the OnlineReward node with no parameter.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class OnlineReward_Hide : MonoBehaviour
{
  public virtual void on_release()
  {
    // Reset before posting, so input returns to the base layer straight away.
    ClickLayer.NowClickLayer = 0;
    DynamicObject dynamicObject = new DynamicObject();

    Reflect.setField(dynamicObject, "EventType", "click");
    Reflect.setField(dynamicObject, "EventNode", "OnlineReward");
    Reflect.setField(dynamicObject, "EventFrom", "UIOnlineReward");
    Reflect.setField(dynamicObject, "EventThingsName", "Hide");
    Reflect.setField(dynamicObject, "EventParam", null);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event",
        dynamicObject);
  }

  public virtual void Main()
  {
  }
}
