/*
 * On release, posts a "send_Click_Event" click notification for the "Grip" node. The notification
 * carries the parent item's player id and a tab index chosen from the button name.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GraspingServantItem_Button : MonoBehaviour
{
	public string ButtonName;

	public virtual new void on_release()
	{
		// "Dekaron" maps to tab 0 and "Help" to tab 1; any other name keeps 0.
		int num = 0;
		if (ButtonName == "Dekaron")
		{
			num = 0;
		}
		else if (ButtonName == "Help")
		{
			num = 1;
		}
		// A GraspingServantItem must sit on the parent transform, since its playerId goes into the
		// payload.
		GraspingServantItem graspingServantItem = (GraspingServantItem)gameObject.transform.parent.GetComponent("GraspingServantItem");
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "playerId", graspingServantItem.playerId);
		Reflect.setField(dynamicObject, "TabIndex", num);
		haxe.lang.DynamicObject dynamicObject2 = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject2, "EventType", "click");
		Reflect.setField(dynamicObject2, "EventNode", "Grip");
		Reflect.setField(dynamicObject2, "EventFrom", "UIGrip");
		Reflect.setField(dynamicObject2, "EventParam", dynamicObject);
		Reflect.setField(dynamicObject2, "EventThingsName", ButtonName);
		// For names other than "Dekaron" or "Help", the payload is built but nothing is posted.
		if (ButtonName == "Dekaron")
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", dynamicObject2);
		}
		else if (ButtonName == "Help")
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", dynamicObject2);
		}
	}

	public virtual new void Main()
	{
	}
}
