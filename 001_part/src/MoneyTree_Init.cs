/*
 * Fills the money tree window from on_HxMoneyTreeInfo notifications. "Init" writes the count and
 * the description text into named children, and "HangSuccess" spawns a copy of the success effect.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MoneyTree_Init : MonoBehaviour
{
  public Transform successT;


  public virtual void Awake()
  {
    var notificationCenter = NotificationCenter.DefaultCenter();

    // Subscribes to on_HxMoneyTreeInfo; the handler below carries that name.
    notificationCenter.AddObserver(this, "on_HxMoneyTreeInfo");
  }

  public virtual void on_HxMoneyTreeInfo(Notification e)
  {
    var eventThingsName = Reflect.field(e.data, "EventThingsName");
    if (RuntimeServices.EqualityOperator(eventThingsName,
          "Init"))
    {
      object obj = Reflect.field(e.data, "EventParam");
      // Needs a child named exactly MoneyTree_times_num with a TextMesh.
      TextMesh textMesh = (TextMesh)transform.Find("MoneyTree_times_num")
          .GetComponent(typeof(TextMesh));
      textMesh.text = (RuntimeServices.op_Addition(Reflect.field(obj, "Num"), ""));
      ColorTextMain colorTextMain = (ColorTextMain)transform.Find(
          "MoneyTree_ColorFont").GetComponent("ColorTextMain");
      object p = Reflect.field(obj, "Contents");

      // Text that arrives as another type is coerced to string before it is passed to change_text.
      if ((!(p is string)))
      {
        p = RuntimeServices.Coerce(p, typeof (string));
      }

      string p2 = (string)p;
      colorTextMain.change_text(p2);
    }
    else if (RuntimeServices.EqualityOperator(eventThingsName, "HangSuccess")) UnityEngine.Object.Instantiate(successT);
  }

  public virtual void Main()
  {
  }
}
