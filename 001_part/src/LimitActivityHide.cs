/*
 * Close button for the limited-activity window: it posts a "Hide" click from "UILimitActivity" for
 * the "LimitActivity" node on "main_on_event", with a null parameter.
 */
using UnityEngine;

[System.Serializable]
public class LimitActivityHide : MonoBehaviour {
	
	public void on_release()
	{
		haxe.lang.DynamicObject outEventData=new haxe.lang.DynamicObject();
		Reflect.setField(outEventData,"EventType","click");
		Reflect.setField(outEventData,"EventNode","LimitActivity");
		Reflect.setField(outEventData,"EventFrom","UILimitActivity");
		Reflect.setField(outEventData,"EventThingsName","Hide");
		Reflect.setField(outEventData,"EventParam",null);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",outEventData);
	}
}
