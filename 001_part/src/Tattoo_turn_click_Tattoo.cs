/*
 * Stores a sample id and index for one tattoo slot and, on release, posts a "main_on_event" click
 * notification carrying them, unless the index is -1.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;


[Serializable]
public class Tattoo_turn_click_Tattoo : UnityEngine.MonoBehaviour{
	/// <summary>
	/// Filled by set_Prop_param, which must run before on_release.
	/// </summary>
	private DynamicObject p;

	public virtual void set_Prop_param(string _id,int _index)
	{
		p = new DynamicObject();
		Reflect.setField(p, "SampleId", _id);
		Reflect.setField(p, "Index", _index);
	}
	public virtual void on_release()
	{
		// An index of -1 marks a slot whose release posts nothing.
		if(!RuntimeServices.EqualityOperator(Reflect.field(p, "Index"), -1)){
			DynamicObject _v = new DynamicObject();
			Reflect.setField(_v, "EventType", "click");
			Reflect.setField(_v, "EventNode", "Tattoo");
			Reflect.setField(_v, "EventFrom", "UITattooTurn");
			Reflect.setField(_v, "EventThingsName", "TattooClick");
			Reflect.setField(_v, "EventParam", p);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _v);
		}
	}
	public virtual void Main()
	{
	}

}
