/*
 * Sends the money tree system tip's button clicks as "main_on_event" messages. The source and
 * action come from inspector fields. For "Sure", the click layer is set to 1 and the hook toggle's
 * hookTag is attached as the parameter.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MoneyTree_Syetem_Tip_Click : MonoBehaviour
{
  public string EventFrom;


  public string EventThingsName;


  public Transform MoneyTree_System_Tip_hook_bg_T;


  /// <summary>
  /// Holds the last hookTag that was sent. It is only updated on "Sure".
  /// </summary>
  private bool tagType;


  public virtual void on_release()
  {
    DynamicObject dynamicObject = new DynamicObject();

    Reflect.setField(dynamicObject, "EventType", "click");
    Reflect.setField(dynamicObject, "EventNode", "MoneyTree");
    Reflect.setField(dynamicObject, "EventFrom", EventFrom);
    Reflect.setField(dynamicObject, "EventThingsName", EventThingsName);
    if ((EventThingsName == "Sure"))
    {
    ClickLayer.NowClickLayer = 1;
      // MoneyTree_System_Tip_hook_bg_T must carry a BlackShop_Gold_Sales_Hook_Btn.
      BlackShop_Gold_Sales_Hook_Btn blackShop_Gold_Sales_Hook_Btn =
          (BlackShop_Gold_Sales_Hook_Btn)MoneyTree_System_Tip_hook_bg_T
          .GetComponent("BlackShop_Gold_Sales_Hook_Btn");

      tagType = blackShop_Gold_Sales_Hook_Btn.hookTag;
      Reflect.setField(dynamicObject, "EventParam", tagType);
    }
    else
    {
      // Any action other than "Sure" sends a null parameter.
      Reflect.setField(dynamicObject, "EventParam", null);
    }

    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event",
        dynamicObject);
  }

  public virtual void Main()
  {
  }
}
