/*
 * Posts a claim-reward click to the OnlineReward node. It sends this button's RewardId as the
 * parameter and EventThingsName as the action.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class OnlineReward_Gain_Reward_Click : MonoBehaviour
{
  /// <summary>
  /// Sent unchanged as EventParam, so it must already be set before the button is released.
  /// </summary>
  public object RewardId;


  /// <summary>
  /// Defaults to "GainReward"; another value can be assigned per instance.
  /// </summary>
  public string EventThingsName = "GainReward";


  public virtual void on_release()
  {
    DynamicObject dynamicObject = new DynamicObject();

    Reflect.setField(dynamicObject, "EventType", "click");
    Reflect.setField(dynamicObject, "EventNode", "OnlineReward");
    Reflect.setField(dynamicObject, "EventFrom", "UIOnlineReward");
    Reflect.setField(dynamicObject, "EventParam", RewardId);
    Reflect.setField(dynamicObject, "EventThingsName", EventThingsName);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event",
        dynamicObject);
  }

  public virtual void Main()
  {
  }
}
