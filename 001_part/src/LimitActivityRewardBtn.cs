/*
 * Reward button that builds one event and posts it as "main_on_event". IsSend posts a "Receive"
 * click carrying RewardId. IsRecharge rewrites the same object to ask the menu to show the
 * recharge view and posts it again, so with both flags set there are two posts.
 */
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class LimitActivityRewardBtn
	: MonoBehaviour
{

	public 	string RewardId;
	public 	bool IsSend;
	public  bool IsRecharge;
	DynamicObject ev ;
	
	public LimitActivityRewardBtn(){
			// Sending is enabled until setButtomReward sets IsSend from the reward state.
			IsSend = true;
	}
	
	public 	virtual void on_release (){
		
		ev = new DynamicObject();
		Reflect.setField(ev, "EventType" , "click");
		Reflect.setField(ev, "EventNode" , "LimitActivity");
		Reflect.setField(ev, "EventFrom" , "UILimitActivity");
		Reflect.setField(ev, "EventParam" , RewardId);
		if(IsSend)
		{
			Reflect.setField(ev, "EventThingsName" , "Receive");
			NotificationCenter.DefaultCenter().PostNotification (this, "main_on_event", ev);
		}
		if(IsRecharge)
		{
			Reflect.setField(ev, "EventNode" , "Menu");
			Reflect.setField(ev, "EventFrom" , "UIRecharge");
			Reflect.setField(ev, "EventThingsName" , "Show");
			Reflect.setField(ev, "EventParam" , null);
			NotificationCenter.DefaultCenter().PostNotification (this, "main_on_event", ev);
		}
		
	}
	public virtual void Main (){
	}
}
