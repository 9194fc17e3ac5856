/*
 * On release, sets the click layer to 1 and posts a Hide event for the SelectWarCamp node on
 * main_on_event, with no parameter.
 */
using UnityEngine;

public class SelectWarCamp_CloseWin : MonoBehaviour {
	public 	SelectWarCamp_CloseWin () {
	}

	public void on_release(){
		ClickLayer.NowClickLayer = 1;
		
		haxe.lang.DynamicObject _data = new haxe.lang.DynamicObject();
		Reflect.setField(_data,"EventType","click");
		Reflect.setField(_data,"EventNode","SelectWarCamp");
		Reflect.setField(_data,"EventFrom","UISelectWarCamp");
		Reflect.setField(_data,"EventThingsName","Hide");
		Reflect.setField(_data,"EventParam",null);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event", _data);
	}

	public void Main () {
	
	}
}
