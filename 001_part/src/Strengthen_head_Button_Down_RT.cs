/*
 * On release, posts a click event from UIStrengthenFrameHead to main_on_event with a null
 * EventParam. The event names the button by its ThingsName field, which is set on each instance.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Strengthen_head_Button_Down_RT : MonoBehaviour
{
  public string ThingsName;

  public Strengthen_head_Button_Down_RT() {}

  public virtual void on_release()
  {
    haxe.lang.DynamicObject Down = new haxe.lang.DynamicObject();
    Reflect.setField(Down, "EventType", "click");
    Reflect.setField(Down, "EventNode", "Strengthen");
    Reflect.setField(Down, "EventFrom", "UIStrengthenFrameHead");
    Reflect.setField(Down, "EventThingsName", ThingsName);
    Reflect.setField(Down, "EventParam", null);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Down);
  }

  public virtual void Main() {}
}
