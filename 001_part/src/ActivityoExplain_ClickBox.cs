/*
 * On release, this sets the click layer to 1 and posts a Hide click event for the activity
 * explanation with a null parameter. The event goes on the on_HxActivityoExplainShowClose channel
 * instead of main_on_event.
 */
using UnityEngine;

[System.Serializable]
public class ActivityoExplain_ClickBox : MonoBehaviour
{
	
	public ActivityoExplain_ClickBox()
	{
	}
	
	public virtual void on_release() {
		ClickLayer.NowClickLayer = 1;
		var eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "Activity");
		Reflect.setField(eventData, "EventFrom", "UIActivity");
		Reflect.setField(eventData, "EventThingsName", "Hide");
		Reflect.setField(eventData, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_HxActivityoExplainShowClose", eventData);
	}
	
	public virtual void Main()
	{
	}
	
}
