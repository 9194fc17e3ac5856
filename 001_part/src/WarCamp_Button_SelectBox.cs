/*
 * Toggles whether the WarCamp_Tick mesh under the grandparent's WarCamp_Center child is drawn. It
 * then posts a FightScene click event through main_on_event with that visibility as its parameter.
 */
using System;
using haxe.lang;
using UnityEngine;


[System.Serializable]
public class WarCamp_Button_SelectBox : MonoBehaviour
{
	public virtual void on_release() {
		Transform checkBox_Tf = this.transform.parent.parent.Find("WarCamp_Center/WarCamp_Tick");
		if (((MeshRenderer)(checkBox_Tf.GetComponent(typeof(MeshRenderer)) as MeshRenderer)).renderer.enabled) {
			((MeshRenderer)(checkBox_Tf.GetComponent(typeof(MeshRenderer)) as MeshRenderer)).renderer.enabled = false;
		}
		else  
		{
			((MeshRenderer)(checkBox_Tf.GetComponent(typeof(MeshRenderer)) as MeshRenderer)).renderer.enabled = true;
		}
		
		object btn_ref = new DynamicObject();
		Reflect.setField(btn_ref, "EventType", "click");
		Reflect.setField(btn_ref, "EventNode", "WarCamp");
		Reflect.setField(btn_ref, "EventFrom", "UIWarCamp");
		Reflect.setField(btn_ref, "EventThingsName", "FightScene");
		// This is read after the toggle, so the parameter is true when the tick has just been
		// shown.
		Reflect.setField(btn_ref, "EventParam", ((MeshRenderer)(checkBox_Tf.GetComponent(typeof(MeshRenderer)) as MeshRenderer)).renderer.enabled);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", btn_ref);
	}
	
	public virtual void Main() {
		
	}
	
}
