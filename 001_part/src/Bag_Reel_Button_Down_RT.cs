/*
 * On release, posts a "main_on_event" click tagged BagReel/UIBag_Reel. The thing name comes from
 * ThingsName and the parameter is the reel window's current gold_flag, read at the moment of the
 * click.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable()]
public class Bag_Reel_Button_Down_RT : UnityEngine.MonoBehaviour
{
	public string ThingsName;

	private Bag_Reel_Accept my_Bag_Reel_Accept;

	public virtual void Awake()
	{
		// An object named "Bag_Reel" carrying Bag_Reel_Accept has to exist when this component
		// wakes.
		my_Bag_Reel_Accept = (Bag_Reel_Accept) UnityEngine.GameObject.Find("Bag_Reel").GetComponent("Bag_Reel_Accept");
	}

	public virtual void on_release()
	{
		DynamicObject dynamicObjectHidden = new DynamicObject();
		Reflect.setField(dynamicObjectHidden, "EventType", "click");
		Reflect.setField(dynamicObjectHidden, "EventNode", "BagReel");
		Reflect.setField(dynamicObjectHidden, "EventFrom", "UIBag_Reel");
		Reflect.setField(dynamicObjectHidden, "EventThingsName", ThingsName);
		Reflect.setField(dynamicObjectHidden, "EventParam", my_Bag_Reel_Accept.gold_flag);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObjectHidden);
	}

	public virtual void Main()
	{
	}
}
