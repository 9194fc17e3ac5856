/*
 * Turns a click into a notification. on_release packs the click details into a dynamic object and
 * posts it. If EventThingsName is "Hide", it posts a request to hide the description box. For any
 * other name, it posts a general main_on_event carrying CheckId.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ServicePacks_Check_VIP_Gift_Info : MonoBehaviour
{
	public object CheckId ;

	public string EventThingsName ;

	public ServicePacks_Check_VIP_Gift_Info ()
	{
		EventThingsName = "CheckInfo" ;
	}

	public virtual void  on_release ()
	{
		haxe.lang.DynamicObject _dobj_ = new haxe.lang.DynamicObject();
		// The Hide case posts under its own notification name, which ServicePacks_Init observes to
		// move the description box out of view; its parameter is always null.
		if (EventThingsName == "Hide") {
			Reflect.setField(_dobj_, "EventType", "click");
			Reflect.setField(_dobj_, "EventNode", "ServicePacks");
			Reflect.setField(_dobj_, "EventFrom", "UIServicePacks");
			Reflect.setField(_dobj_, "EventThingsName", EventThingsName);
			Reflect.setField(_dobj_, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "ServicePack_Des_instruct_box_Hide", _dobj_);
		} else {
			Reflect.setField(_dobj_, "EventType", "click");
			Reflect.setField(_dobj_, "EventNode", "ServicePacks");
			Reflect.setField(_dobj_, "EventFrom", "UIServicePacks");
			Reflect.setField(_dobj_, "EventThingsName", EventThingsName);
			Reflect.setField(_dobj_, "EventParam", CheckId);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _dobj_);
		}
	}

	public virtual void  Main ()
	{
		
	}

} 
