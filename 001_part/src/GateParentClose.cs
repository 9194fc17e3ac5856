/*
 * Closing the gang fight list posts a hideFightList click event to the main handler, then destroys
 * the parent object that holds this control.
 */
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class GateParentClose : MonoBehaviour{
	public virtual void on_release() {
		DynamicObject e = new DynamicObject();
		Reflect.setField(e, "EventType", "click");
		Reflect.setField(e, "EventNode", "GangFight");
		Reflect.setField(e, "EventFrom", "UIGangFight");
		Reflect.setField(e, "EventThingsName", "hideFightList");
		Reflect.setField(e, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification( this,"main_on_event",e);
		Destroy(transform.parent.gameObject);
	}
}
