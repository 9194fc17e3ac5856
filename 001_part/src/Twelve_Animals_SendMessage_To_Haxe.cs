/*
 * Posts purse and reward updates to ManageUI as "main_on_event" events, and shows three fixed tip
 * messages through "system_tip_show_text". Each method builds its own event object, so the calls
 * are independent and may come in any order.
 */
using System;
using UnityEngine;

[Serializable]
public class Twelve_Animals_SendMessage_To_Haxe : MonoBehaviour
{
	/// <summary>
	/// The purse object is passed on unchanged as EventParam.
	/// </summary>
	public virtual void sendPurse(haxe.lang.DynamicObject purse)
	{
		haxe.lang.DynamicObject o = new haxe.lang.DynamicObject();
		Reflect.setField(o,"EventNode","ManageUI");
		Reflect.setField(o,"EventFrom","UIManage");
		Reflect.setField(o,"EventThingsName","Purse");
		Reflect.setField(o,"EventParam",purse);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",o);
	}
	
	public virtual void sendReward(haxe.lang.DynamicObject Reward)
	{
		// Unlike the purse, the reward is wrapped with Type 0 before posting.
		haxe.lang.DynamicObject p = new haxe.lang.DynamicObject();
		Reflect.setField(p,"Reward",Reward);
		Reflect.setField(p,"Type",0);
		haxe.lang.DynamicObject o = new haxe.lang.DynamicObject();
		Reflect.setField(o,"EventNode","ManageUI");
		Reflect.setField(o,"EventFrom","UIManage");
		Reflect.setField(o,"EventThingsName","Reward");
		Reflect.setField(o,"EventParam",p);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",o);
	}
	
	public virtual void promptMessage()
	{
		// Size 0.042 and yellow color tags precede a message saying copper coins are insufficient.
		NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","<s:0.042><c:ffff00>铜钱不足");
	}
	public virtual void promptMessageGold()
	{
		// Same tags, with a message saying gold ingots are insufficient.
		NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","<s:0.042><c:ffff00>元宝不足");
	}
	
	public virtual void promptMessageHaveFiveOpen()
	{
		// Same tags, with a message saying it is already opened.
		NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","<s:0.042><c:ffff00>已经开启");
	}
}
