/*
 * On release, sets the click layer to 1, instantiates the VIP prefab, and then posts a
 * "main_on_event" click notification asking the Vip node to "Show".
 */
using UnityEngine;
using haxe.lang;
public class VIP_Create : MonoBehaviour {
	public Transform VIP;
	Transform p;
	public void on_release(){
		ClickLayer.NowClickLayer = 1;
		DynamicObject data = new DynamicObject();
		Reflect.setField(data,"EventType","click");
		Reflect.setField(data,"EventNode","Vip");
		Reflect.setField(data,"EventFrom","UIVip");
		Reflect.setField(data,"EventThingsName","Show");
		Reflect.setField(data,"EventParam",null);
		// Instantiating before posting lets any observer the prefab registers in Awake exist
		// before the notification goes out.
		p = (Transform)Instantiate(VIP);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",data);
	}

}
