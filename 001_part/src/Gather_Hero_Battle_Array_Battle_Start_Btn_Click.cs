/*
 * On release, posts a main_on_event click message from UIGatherHeroBattleArray to the GatherHero
 * node, with EventThingsName "Fight" and a null EventParam.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public partial class Gather_Hero_Battle_Array_Battle_Start_Btn_Click : MonoBehaviour 
{
	/// <summary>
	/// Sent as EventNode, the node the message is addressed to.
	/// </summary>
	string MsgType="GatherHero";
	
	
	/*点击后发送开战消息*/
	public virtual void on_release()
	{
		
		
		DynamicObject  inData = new DynamicObject();
		Reflect.setField(inData,"EventType","click");
		Reflect.setField(inData,"EventNode",MsgType);
		Reflect.setField(inData,"EventFrom","UIGatherHeroBattleArray");
		Reflect.setField(inData,"EventThingsName","Fight");
		Reflect.setField(inData,"EventParam",null);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",inData);
	}
	
	
	public virtual void Main(){}
} // class Gather_Hero_Battle_Array_Battle_Start_Btn_Click
