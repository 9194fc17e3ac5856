/*
 * Each time on_release runs it posts a main_on_event click notification with EventThingsName fixed
 * to "Hide" and a null parameter, and it keeps no state of its own.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ServicePacks_Hide : MonoBehaviour
{
	public ServicePacks_Hide ()
	{
		
	}

	public virtual void  on_release ()
	{
		haxe.lang.DynamicObject _dobj_ = new haxe.lang.DynamicObject();
		Reflect.setField(_dobj_, "EventType", "click");
		Reflect.setField(_dobj_, "EventNode", "ServicePacks");
		Reflect.setField(_dobj_, "EventFrom", "UIServicePacks");
		Reflect.setField(_dobj_, "EventThingsName", "Hide");
		Reflect.setField(_dobj_, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _dobj_);
	}

	public virtual void  Main ()
	{
		
	}

} 
