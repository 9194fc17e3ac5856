/*
 * Handles releases on the strengthen frame's right-side buttons, branching on the ThingsName
 * string set for each button. The Gold button toggles the shared glod_flag on
 * Strengthen_frame_Accept, which Strengthen_frame_Hide later sends. The cooling buttons open an
 * instruct window, track a checkbox by the marker's y position and confirm it. The instruct
 * buttons open or hide that window. Most branches post a click event to main_on_event built on the
 * same three base fields.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Strengthen_frame_right_Button_Down_RT : MonoBehaviour
{
  public string ThingsName;

  private Strengthen_frame_Accept my_Strengthen_frame_Accept;

  public Transform[] instruct_T;

  /// <summary>
  /// Toggle state used only by the CoolingNext branch; each instance keeps its own copy.
  /// </summary>
  private bool cooling_next;

  public Strengthen_frame_right_Button_Down_RT() {}

  public virtual void Awake()
  {
    cooling_next = false;
    my_Strengthen_frame_Accept = (Strengthen_frame_Accept) GameObject.Find("Strengthen_frame").GetComponent("Strengthen_frame_Accept");
    // The gold button resets the shared gold flag when it wakes, so the paid option
    // always starts off.
    if (ThingsName == "Gold")
      my_Strengthen_frame_Accept.glod_flag = false;
  }

  public virtual void on_release()
  {
    haxe.lang.DynamicObject Down = new haxe.lang.DynamicObject();
    Reflect.setField(Down, "EventType", "click");
    Reflect.setField(Down, "EventNode", "Strengthen");
    Reflect.setField(Down, "EventFrom", "UIStrengthenFrameRight");
    Transform Copper_instruct = null;
    Transform Copper_instruct_text = null;
    if (ThingsName == "Gold")
    {
      // Gold posts no event. The choice lives only in glod_flag and is shown by moving the select
      // marker to y 3.328125 when on and to -30 when off.
      my_Strengthen_frame_Accept.glod_flag = !my_Strengthen_frame_Accept.glod_flag;
      if (my_Strengthen_frame_Accept.glod_flag) {
        var p = GameObject.Find("Strengthen_frame_right_gold_select").transform.localPosition;
        p.y = 3.328125f;
        GameObject.Find("Strengthen_frame_right_gold_select").transform.localPosition = p;
      }
      else
      {
        var p_14 = GameObject.Find("Strengthen_frame_right_gold_select").transform.localPosition;
        p_14.y = -30f;
        GameObject.Find("Strengthen_frame_right_gold_select").transform.localPosition = p_14;
      }
    }
    else if (ThingsName == "Coolingtime")
    {
      Reflect.setField(Down, "EventThingsName", "Instruct");
      Copper_instruct = (Transform) UnityEngine.Object.Instantiate(instruct_T[0]);
      // Renames the window's sure button so that its own copy of this script takes the
      // Coolingtimesure branch on release. The lookup comes after instruct_T[0] is instantiated,
      // and GameObject.Find only returns active objects.
      Strengthen_frame_right_Button_Down_RT Sure_RT = (Strengthen_frame_right_Button_Down_RT) GameObject.Find("Strengthen_instruct_sure_button").GetComponent("Strengthen_frame_right_Button_Down_RT");
      Sure_RT.ThingsName = "Coolingtimesure";
      Copper_instruct_text = (Transform) UnityEngine.Object.Instantiate(instruct_T[1]);
      // Resets the cooling marker to -20, which is the same off value that CoolingNext uses.
      var p_15 = GameObject.Find("Strengthen_instruct_cooling_select").transform.localPosition;
      p_15.y = -20f;
      GameObject.Find("Strengthen_instruct_cooling_select").transform.localPosition = p_15;
      Copper_instruct_text.parent = Copper_instruct.FindChild("Strengthen_instruct");
      Reflect.setField(Down, "EventParam", "Coolingshow");
      NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Down);
    }
    else if (ThingsName == "Coolingtimesure")
    {
      ClickLayer.NowClickLayer = 1;
      Reflect.setField(Down, "EventThingsName", "Coolingtime");
      // Compares the float exactly against the y that CoolingNext sets for on, so the event
      // carries true only when the marker sits at 2.652712. The off value of -20, or any other
      // position, gives false.
      if (GameObject.Find("Strengthen_instruct_cooling_select").transform.localPosition.y == 2.652712f)
        Reflect.setField(Down, "EventParam", true);
      else
        Reflect.setField(Down, "EventParam", false);
      NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Down);
    }
    else if (ThingsName == "CoolingNext")
    {
      cooling_next = !cooling_next;
      if (cooling_next) {
        var p_16 = GameObject.Find("Strengthen_instruct_cooling_select").transform.localPosition;
        p_16.y = 2.652712f;
        GameObject.Find("Strengthen_instruct_cooling_select").transform.localPosition = p_16;
      }
      else
      {
        var p_17 = GameObject.Find("Strengthen_instruct_cooling_select").transform.localPosition;
        p_17.y = -20f;
        GameObject.Find("Strengthen_instruct_cooling_select").transform.localPosition = p_17;
      }
    }
    else
    {
      // Both names open the same window and raise ClickLayer to 2; only the EventParam differs.
      if (ThingsName == "Strengtheninstruct" || ThingsName == "Copperinstruct")
      {
        ClickLayer.NowClickLayer = 2;
        Reflect.setField(Down, "EventThingsName", "Instruct");
        Copper_instruct = (Transform) UnityEngine.Object.Instantiate(instruct_T[0]);
        Copper_instruct_text = (Transform) UnityEngine.Object.Instantiate(instruct_T[1]);
        Copper_instruct_text.parent = Copper_instruct.FindChild("Strengthen_instruct");
        var p_18 = GameObject.Find("Strengthen_instruct_no").transform.position;
        p_18.y = -20;
        GameObject.Find("Strengthen_instruct_no").transform.position = p_18;
        var p_19 = GameObject.Find("Strengthen_instruct_yes").transform.localPosition;
        p_19.x = 0.8398086f;
        GameObject.Find("Strengthen_instruct_yes").transform.localPosition = p_19;
        if (ThingsName == "Strengtheninstruct")
          Reflect.setField(Down, "EventParam", "StrengthenShow");
        else if (ThingsName == "Copperinstruct")
          Reflect.setField(Down, "EventParam", "CopperShow");
      }
      else if (ThingsName == "Instruct")
      {
        Reflect.setField(Down, "EventThingsName", ThingsName);
        Reflect.setField(Down, "EventParam", "Hide");
      }
      // Posted for every name that reaches this else, so an unmatched ThingsName still sends an
      // event with only EventType, EventNode and EventFrom set.
      NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Down);
    }
  }

  public virtual void Main() {}
}
