/*
 * Holds a slot index, -1 until set, that HxBagReelAccept_prop assigns from the Index of a
 * condition record. On release it posts a "SelectScroll" click on "main_on_event" carrying that
 * index.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable()]
public class Bag_Reel_Prop_Button_Down_RT : UnityEngine.MonoBehaviour
{
	private int index;

	public Bag_Reel_Prop_Button_Down_RT()
	{
		index =-1;
	}

	public virtual void set_param(int _num)
	{
		index = _num;
	}

	public virtual int get_param()
	{
		return index;
	}

	public virtual void on_release()
	{
		// An index of -1 marks an empty or unset slot, so releasing it posts nothing.
		if (index != -1)
		{
			DynamicObject dynamicObjectHidden = new DynamicObject();
			Reflect.setField(dynamicObjectHidden, "EventType", "click");
			Reflect.setField(dynamicObjectHidden, "EventNode", "BagReel");
			Reflect.setField(dynamicObjectHidden, "EventFrom", "UIBag_Reel");
			Reflect.setField(dynamicObjectHidden, "EventThingsName", "SelectScroll");
			Reflect.setField(dynamicObjectHidden, "EventParam", RuntimeServices.Coerce(index, typeof(int)));
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObjectHidden);
		}
	}

	public virtual void Main()
	{
	}
}
