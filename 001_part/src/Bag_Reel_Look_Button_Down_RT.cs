/*
 * Holds a slot index, -1 until Bag_Reel_Accept calls set_param. On release it posts a "Watch"
 * click on "main_on_event" with that index. Bag_Reel_Accept also reads the index back through
 * get_param to decide whether slot 1 shows a level.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable()]
public class Bag_Reel_Look_Button_Down_RT : UnityEngine.MonoBehaviour
{
	private int index;

	public Bag_Reel_Look_Button_Down_RT()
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
		// An index of -1 marks an empty slot, so releasing it posts nothing.
		if (index != -1)
		{
			DynamicObject dynamicObjectHidden = new DynamicObject();
			Reflect.setField(dynamicObjectHidden, "EventType", "click");
			Reflect.setField(dynamicObjectHidden, "EventNode", "BagReel");
			Reflect.setField(dynamicObjectHidden, "EventFrom", "UIBag_Reel");
			Reflect.setField(dynamicObjectHidden, "EventThingsName", "Watch");
			Reflect.setField(dynamicObjectHidden, "EventParam", RuntimeServices.Coerce(index, typeof(int)));
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObjectHidden);
		}
	}

	public virtual void Main()
	{
	}
}
