/*
 * Closes the money tree window: it resets the click layer to 0 and posts a "Hide" click message to
 * the MoneyTree node.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MoneyTree_Hide : MonoBehaviour
{
  public virtual void on_release()
  {
    // Lowered before posting, which frees the base layer as soon as the close starts.
    ClickLayer.NowClickLayer = 0;
    DynamicObject dynamicObject = new DynamicObject();

    Reflect.setField(dynamicObject, "EventType", "click");
    Reflect.setField(dynamicObject, "EventNode", "MoneyTree");
    Reflect.setField(dynamicObject, "EventFrom", "UIMoneyTree");
    Reflect.setField(dynamicObject, "EventThingsName", "Hide");
    Reflect.setField(dynamicObject, "EventParam", null);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event",
        dynamicObject);
  }

  public virtual void Main()
  {
  }
}
