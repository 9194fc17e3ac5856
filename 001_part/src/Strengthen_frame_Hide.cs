/*
 * When released, sets ClickLayer.NowClickLayer to 0 and posts a Hide click event from
 * StrengthenFrame to main_on_event. The event carries the glod_flag of the Strengthen_frame_Accept
 * component that Awake finds.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Strengthen_frame_Hide : MonoBehaviour
{
  private Strengthen_frame_Accept my_Strengthen_frame_Accept;

  public Strengthen_frame_Hide() {}

  /// <summary>
  /// Awake must run before on_release, because on_release reads glod_flag through this cached
  /// reference.
  /// </summary>
  public virtual void Awake() => my_Strengthen_frame_Accept = (Strengthen_frame_Accept) GameObject.Find("Strengthen_frame").GetComponent("Strengthen_frame_Accept");

  public virtual void on_release()
  {
    ClickLayer.NowClickLayer = 0;
    var Down = new haxe.lang.DynamicObject();
    Reflect.setField(Down, "EventType", "click");
    Reflect.setField(Down, "EventNode", "Strengthen");
    Reflect.setField(Down, "EventFrom", "StrengthenFrame");
    Reflect.setField(Down, "EventThingsName", "Hide");
    Reflect.setField(Down, "EventParam", my_Strengthen_frame_Accept.glod_flag);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Down);
  }

  public virtual void Main() {}
}
