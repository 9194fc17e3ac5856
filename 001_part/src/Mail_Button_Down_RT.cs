/*
 * Click handler for a button in the received-mail window. When enabled, it posts a main_on_event
 * click carrying its ThingsName with source UIMailAceept; for WriteMail it first opens the compose
 * window. The enabled flag is set in Awake and later by Mail_Accept.set_cancel_delete.
 */
using UnityEngine;
using System.Text;
using System;
using System.Runtime.CompilerServices;
using PathologicalGames;
using haxe.lang;
using haxe.ds;
using haxe.xml;
using DateTime = System.DateTime;
using StringBuilder = System.Text.StringBuilder;
using Regex = System.Text.RegularExpressions.Regex;

[System.Serializable]
public class Mail_Button_Down_RT : MonoBehaviour {
	public string ThingsName;
	private bool select;
	public Transform WriteMail_p;
	
	public virtual void set_select(bool flag){
		select=flag;
	}
	public virtual void Awake(){
		// CancelSelect and DeleteSelect start disabled until a selection enables them, and every
		// other button starts enabled.
		if (ThingsName == "CancelSelect" || ThingsName == "DeleteSelect") set_select(false);
		else set_select(true);
	}

	public virtual void on_release () {
		bool _bool = true;
		if(select == _bool){
			DynamicObject _hash = new DynamicObject();
			Reflect.setField(_hash,"EventType","click");
			Reflect.setField(_hash,"EventNode","Mail");
			Reflect.setField(_hash,"EventFrom","UIMailAceept");
			Reflect.setField(_hash,"EventThingsName",ThingsName);
			Reflect.setField(_hash,"EventParam",null);
			//写信按钮
			if(ThingsName == "WriteMail"){
			// Spawns the compose prefab, shifts Mail(Clone) to x 20 and calls
			// Und3WindowId.SetId(25,27), all before the event is posted.
			Instantiate(WriteMail_p);
			Vector3 pos = GameObject.Find("Mail(Clone)").transform.position;
			pos.x=20;
			GameObject.Find("Mail(Clone)").transform.position=pos;
			Und3WindowId.SetId(25,27);
			}
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _hash);
		}
	}

	public virtual void Main () {
	}
}
