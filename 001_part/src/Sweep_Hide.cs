/*
 * When released, resets ClickLayer.NowClickLayer to 0 and then posts a Hide click event from
 * UISweep to main_on_event with a null EventParam.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Sweep_Hide : MonoBehaviour
{
  public Sweep_Hide() {}

  public virtual void on_release()
  {
    ClickLayer.NowClickLayer = 0;
    haxe.lang.DynamicObject Down = new haxe.lang.DynamicObject();
    Reflect.setField(Down, "EventType", "click");
    Reflect.setField(Down, "EventNode", "Sweep");
    Reflect.setField(Down, "EventFrom", "UISweep");
    Reflect.setField(Down, "EventThingsName", "Hide");
    Reflect.setField(Down, "EventParam", null);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Down);
  }

  public virtual void Main() {}
}
