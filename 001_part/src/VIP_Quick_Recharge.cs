/*
 * On release, posts a "main_on_event" click notification from UIVip with EventThingsName "Charge"
 * and no parameter; the click layer is left unchanged.
 */
using UnityEngine;
using haxe.lang;
public class VIP_Quick_Recharge : MonoBehaviour {

	
	public void on_release(){
		DynamicObject data = new DynamicObject();
		Reflect.setField(data,"EventType","click");
		Reflect.setField(data,"EventNode","Vip");
		Reflect.setField(data,"EventFrom","UIVip");
		Reflect.setField(data,"EventThingsName","Charge");
		Reflect.setField(data,"EventParam",null);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",data);
	}
}
