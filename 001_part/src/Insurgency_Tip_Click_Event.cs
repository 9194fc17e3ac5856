/*
 * Button release handler for the suppress tip: it posts a click from "UISuppressTip" on
 * "main_on_event", with the inspector-set EventThingsName and a null parameter.
 */
using UnityEngine;

[System.Serializable]
public class Insurgency_Tip_Click_Event : MonoBehaviour {

	public string EventThingsName;
	
	
	public void on_release()
	{
		haxe.lang.DynamicObject outEventData=new haxe.lang.DynamicObject();
		Reflect.setField(outEventData,"EventType","click");
		Reflect.setField(outEventData,"EventNode","Suppress");
		Reflect.setField(outEventData,"EventFrom","UISuppressTip");
		Reflect.setField(outEventData,"EventThingsName",EventThingsName);
		Reflect.setField(outEventData,"EventParam",null);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",outEventData);
	}
}
