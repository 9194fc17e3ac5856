/*
 * On release, posts a Hide click event for the answer window on main_on_event with a null
 * parameter. It changes neither the click layer nor any object itself.
 */
using UnityEngine;

[System.Serializable]
public class Answer_Hide : MonoBehaviour
{
	
	public Answer_Hide()
	{
	}
	
	public virtual void on_release() {
		var eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "Answer");
		Reflect.setField(eventData, "EventFrom", "UIAnswer");
		Reflect.setField(eventData, "EventThingsName", "Hide");
		Reflect.setField(eventData, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
	}
	
	public virtual void Main()
	{
	}
	
}
