/*
 * Opens and closes the money tree system tip on on_HxSystemTipShowClose. "SystemTipShow" reads
 * IsTip and TipString from the parameter, shows or hides the tip text line, sets the message,
 * raises the click layer to 2 and plays the show clip. "Hide" lowers the layer to 1 and plays the
 * hide clip.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MoneyTree_System_Tip_Show_Close : MonoBehaviour
{
  public virtual void Awake()
  {
    var notificationCenter = NotificationCenter.DefaultCenter();

    notificationCenter.AddObserver(this, "on_HxSystemTipShowClose");
  }

  public virtual void on_HxSystemTipShowClose(Notification e)
  {
    var eventThingsName = Reflect.field(e.data, "EventThingsName");
    if (RuntimeServices.EqualityOperator(eventThingsName,
          "SystemTipShow"))
    {
      object obj = Reflect.field(e.data, "EventParam");
      // IsTip must unbox to a bool. True places the tip text at y 0, and false parks it at y -20.
      set_gameobject_show_hide("MoneyTree_System_Tip_Text", RuntimeServices.UnboxBoolean(Reflect.field
            (obj, "IsTip")));
      ColorTextMain colorTextMain = (ColorTextMain)transform.Find(
          "MoneyTree_System_Tip_ColorFont").GetComponent(
          "ColorTextMain");
      object p = Reflect.field(obj, "TipString");

      // A TipString that is not a string is coerced before it is displayed.
      if ((!(p is string)))
      {
        p = RuntimeServices.Coerce(p, typeof (string));
      }

      string p2 = (string)p;
      colorTextMain.change_text(p2);
    // Layer 2 sits above the money tree window's layer 1, which "Hide" returns to.
    ClickLayer.NowClickLayer = 2;
      animation.Play("Windows_Show");
    }
    else
      if (RuntimeServices.EqualityOperator(eventThingsName,
            "Hide"))
    {
    ClickLayer.NowClickLayer = 1;
      animation.Play("Windows_Hide");
    }
  }

  /// <summary>
  /// Looks up a direct child by name and moves it to y 0 when flag_s is true, or to y -20 when it
  /// is false; x and z are kept.
  /// </summary>
  public virtual void set_gameobject_show_hide(string name_s, bool flag_s)
  {
    GameObject gameObject = transform.Find(name_s).gameObject;
    if (flag_s)
    {
      Vector3 vector = gameObject.transform.localPosition;
      vector.y = 0;
      gameObject.transform.localPosition = vector;
    }
    else
    {
      Vector3 vector = gameObject.transform.localPosition;
      vector.y = -20;
      gameObject.transform.localPosition = vector;
    }
  }

  public virtual void Main()
  {
  }
}
