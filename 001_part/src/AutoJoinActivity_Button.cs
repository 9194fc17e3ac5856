/*
 * Confirm and Cancel buttons of the auto-join prompt. Both reset the click layer to 1 and destroy
 * the parent prompt; Confirm first posts a Join event on main_on_event.
 */
using UnityEngine;

[System.Serializable]
public class AutoJoinActivity_Button : MonoBehaviour
{
	
	public string ButtonName;
	private string HuoDong_Id;
	
	public AutoJoinActivity_Button()
	{
	}
	
	public virtual void on_release() {
		var eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "Activity");
		Reflect.setField(eventData, "EventFrom", "UIActivity");
		if (ButtonName == "Confirm") {
			Reflect.setField(eventData, "EventThingsName", "Join");
			// The parameter is whatever get_huodong_id last stored, or null if it was never
			// called. A ButtonName other than Confirm or Cancel does nothing.
			Reflect.setField(eventData, "EventParam", HuoDong_Id);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
			ClickLayer.NowClickLayer = 1;
			UnityEngine.Object.Destroy(transform.parent.gameObject);
		}
		else if (ButtonName == "Cancel") {
			ClickLayer.NowClickLayer = 1;
			UnityEngine.Object.Destroy(transform.parent.gameObject);
		}
		
	}
	
	public virtual void get_huodong_id( string _v ) {
		HuoDong_Id = _v;
	}
	
	public virtual void Main()
	{
	}
	
}
