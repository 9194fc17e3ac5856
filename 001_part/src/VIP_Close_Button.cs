/*
 * On release, drops the click layer to 0 and posts a "main_on_event" click notification asking the
 * Vip node to "Hide", with no parameter.
 */
using UnityEngine;
using haxe.lang;
public class VIP_Close_Button : MonoBehaviour {
	
	public void on_release(){
		ClickLayer.NowClickLayer = 0;
		DynamicObject data = new DynamicObject();
		Reflect.setField(data,"EventType","click");
		Reflect.setField(data,"EventNode","Vip");
		Reflect.setField(data,"EventFrom","UIVip");
		Reflect.setField(data,"EventThingsName","Hide");
		Reflect.setField(data,"EventParam",null);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",data);
	}

}
