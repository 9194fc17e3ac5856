/*
 * Posts a click message to the MoneyTree node from the UIMoneyTree source. The action name comes
 * from this component's EventThingsName field, and no parameter is sent.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MoneyTree_Hang : MonoBehaviour
{
  /// <summary>
  /// Action name sent unchanged as EventThingsName. It is set per instance, so one script can serve
  /// several buttons.
  /// </summary>
  public string EventThingsName;


  public virtual void on_release()
  {
    DynamicObject dynamicObject = new DynamicObject();

    Reflect.setField(dynamicObject, "EventType", "click");
    Reflect.setField(dynamicObject, "EventNode", "MoneyTree");
    Reflect.setField(dynamicObject, "EventFrom", "UIMoneyTree");
    Reflect.setField(dynamicObject, "EventThingsName", EventThingsName);
    Reflect.setField(dynamicObject, "EventParam", null);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event",
        dynamicObject);
  }

  public virtual void Main()
  {
  }
}
