/*
 * Shows or hides the strengthen instruct window when the on_HxStrengthenInstructShowClose
 * notification arrives, choosing by the Type field inside the event's EventParam. Show types raise
 * ClickLayer to 2 and play Windows_Show. Hide lowers ClickLayer to 1, optionally animates, and
 * then destroys the window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Strengthen_instruct_Show_Hide : MonoBehaviour
{
  public Strengthen_instruct_Show_Hide() {}

  public virtual void Awake() => NotificationCenter.DefaultCenter().AddObserver(this, "on_HxStrengthenInstructShowClose");

  public virtual IEnumerator on_HxStrengthenInstructShowClose(Notification e)
  {
    object eventParam = Reflect.field(e.data, "EventParam");
    // EventParam is coerced to a DynamicObject when it isn't one, so that Type and Des can be
    // read. A Type that matches none of the four strings does nothing.
    if (!(eventParam is haxe.lang.DynamicObject))
      eventParam = Boo.Lang.Runtime.RuntimeServices.Coerce(eventParam, typeof(haxe.lang.DynamicObject));
    haxe.lang.DynamicObject param = (haxe.lang.DynamicObject) eventParam;
    object type = Reflect.field(param, "Type");
    if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(type, "StrengthenShow") || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(type, "CopperShow"))
    {
      ClickLayer.NowClickLayer = 2;
      animation.Play("Windows_Show");
    }
    else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(type, "Coolingshow"))
    {
      ClickLayer.NowClickLayer = 2;
      animation.Play("Windows_Show");
      ColorTextMain colorText = (ColorTextMain) GameObject.Find("Strengthen_instruct_cooling_colorfont").GetComponent("ColorTextMain");
      object des = Reflect.field(param, "Des");
      if (!(des is string))
        des = Boo.Lang.Runtime.RuntimeServices.Coerce(des, typeof(string));
      colorText.change_text((string) des);
    }
    else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(type, "Hide"))
    {
      ClickLayer.NowClickLayer = 1;
      // With a Play field, the hide animation runs only if that field is truthy; without one, it
      // always runs.
      if (Reflect.hasField(param, "Play"))
      {
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(param, "Play")))
        {
          animation.Play("Windows_Hide");
          yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
        }
      }
      else
      {
        animation.Play("Windows_Hide");
        yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
      }
      // Destruction waits for the clip length so that the hide animation can finish. The name is
      // the one Unity gives an instantiated copy of Strengthen_instruct.
      UnityEngine.Object.DestroyImmediate(GameObject.Find("Strengthen_instruct(Clone)"));
    }
  }

  public virtual void Main() {}
}
