/*
 * When released, posts a SweepCool click event from UISweep to main_on_event with a null
 * EventParam. Unlike Sweep_Hide, it leaves ClickLayer.NowClickLayer unchanged.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Sweep_Cool_Down : MonoBehaviour
{
  public Sweep_Cool_Down() {}

  public virtual void on_release()
  {
    haxe.lang.DynamicObject Down = new haxe.lang.DynamicObject();
    Reflect.setField(Down, "EventType", "click");
    Reflect.setField(Down, "EventNode", "Sweep");
    Reflect.setField(Down, "EventFrom", "UISweep");
    Reflect.setField(Down, "EventThingsName", "SweepCool");
    Reflect.setField(Down, "EventParam", null);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Down);
  }

  public virtual void Main() {}
}
