/*
 * On release, posts a main_on_event GameMenu click from UIBuffDrug with num as its parameter; a
 * negative num posts nothing.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MainSence_Drug_Button_Down_RT : UnityEngine.MonoBehaviour
{
	public System.Int32 num;
	public virtual void  on_release()
	{
		if (this.num >= 0)
		{
			DynamicObject GangInstructs = new DynamicObject();
			Reflect.setField(((System.Object) GangInstructs), "EventType", "click");
			Reflect.setField(((System.Object) GangInstructs), "EventNode", "GameMenu");
			Reflect.setField(((System.Object) GangInstructs), "EventFrom", "UIBuffDrug");
			Reflect.setField(((System.Object) GangInstructs), "EventThingsName", "Click");
			// num is boxed as the parameter, so num 2 sends EventParam 2.
			Reflect.setField(((System.Object) GangInstructs), "EventParam", ((System.Object) this.num));
			NotificationCenter.DefaultCenter().PostNotification(((System.Object) this), "main_on_event", ((System.Object) GangInstructs));
		}
	}
	public virtual void  Main()
	{
	}
}
