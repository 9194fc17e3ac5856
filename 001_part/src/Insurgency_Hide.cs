/*
 * Close button for the suppress panel: it posts a "Hide" click event from "UISuppress" on
 * "main_on_event", with a null parameter.
 */
using UnityEngine;

[System.Serializable]
public class Insurgency_Hide : MonoBehaviour {
	

	
	public void on_release()
	{
		haxe.lang.DynamicObject outEventData=new haxe.lang.DynamicObject();
		Reflect.setField(outEventData,"EventType","click");
		Reflect.setField(outEventData,"EventNode","Suppress");
		Reflect.setField(outEventData,"EventFrom","UISuppress");
		Reflect.setField(outEventData,"EventThingsName","Hide");
		Reflect.setField(outEventData,"EventParam",null);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",outEventData);
	}
}
