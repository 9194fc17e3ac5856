/*
 * Handles a click on a bag item in the strengthen frame. set_Prop_param stores the item's id and
 * index. On release, a real item sends Center_Click with them to main_on_event and moves the
 * frame's selection marker onto this item. An index of -1 clears the frame's selected item
 * instead.
 */
using System;
using UnityEngine;

[Serializable]
public class Strengthen_bag_Button_Down_RT : MonoBehaviour
{
	private haxe.lang.DynamicObject p;
	private Strengthen_frame_Accept my_Strengthen_frame_Accept;
	// Use this for initialization
	public virtual void Awake()
	{
		this.my_Strengthen_frame_Accept = (Strengthen_frame_Accept)((Strengthen_frame_Accept)UnityEngine.GameObject.Find("Strengthen_frame").GetComponent("Strengthen_frame_Accept"));
	}
	public virtual void set_Prop_param(string _id, int _index)
	{
		this.p = new haxe.lang.DynamicObject();
		Reflect.setField(this.p, "Id", ((string)_id));
		Reflect.setField(this.p, "Index", ((int)_index));
	}
	public virtual void on_release()
	{
		// p must have been set through set_Prop_param before the first release.
		if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(this.p, "Index"), -1)) {
			haxe.lang.DynamicObject Value = new haxe.lang.DynamicObject();
			Reflect.setField(Value, "EventType", "click");
			Reflect.setField(Value, "EventNode", "Strengthen");
			Reflect.setField(Value, "EventFrom", "UIStrengthenFrameCenter");
			Reflect.setField(Value, "EventThingsName", "Center_Click");
			Reflect.setField(Value, "EventParam", this.p);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Value);
			// The marker is placed 0.03 to the left of and below this item's position.
			this.my_Strengthen_frame_Accept.set_strength_select((this.transform.position.x - 0.03f), (this.transform.position.y - 0.03f));
		}
		else {
			this.my_Strengthen_frame_Accept.HxStrengthenAccept_PropInit_null();
			// Here the marker goes to the fixed point (0, -30) rather than onto an item.
			this.my_Strengthen_frame_Accept.set_strength_select(0, -30.0f);
		}
	}
	public virtual void Main()
	{
	}
}
