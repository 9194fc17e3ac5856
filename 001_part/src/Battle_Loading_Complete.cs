/*
 * Each frame, until it has done so once, checks whether the object's legacy Animation has stopped.
 * It then posts one "main_on_event" notification whose dynamic record reports a click named
 * Complete from the loading screen.
 */
using System;
using UnityEngine;


[Serializable]
public class Battle_Loading_Complete : MonoBehaviour
{
	private bool CompleteHasSendMsg = false;
	
	public virtual void Update() 
	{
		///检查动画是否结束
		if(!CompleteHasSendMsg)
		{
			if(!gameObject.animation.isPlaying)
			{
				haxe.lang.DynamicObject temp_obj = new haxe.lang.DynamicObject();
			
				Reflect.setField(temp_obj,"EventType","click");
				Reflect.setField(temp_obj,"EventNode","Loding_Send");
				Reflect.setField(temp_obj,"EventFrom","UIBattleLodingCommon");
				Reflect.setField(temp_obj,"EventThingsName","Complete");
				Reflect.setField(temp_obj,"EventParam",null);
			
				//通知 LOADING完成
				NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",temp_obj);
			
				CompleteHasSendMsg = true;
			}
		}
	}
}
