/*
 * Click handler for an action button in the mail reading window. When can_use is true, it posts a
 * main_on_event click with source UIMailGet and its ThingsName. Mail_Get_Accept sets can_use and
 * the mail's Sender and Id, and Awake starts the button enabled.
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
public class Mail_Get_Button_Down_RT : MonoBehaviour {
	public string ThingsName;
	private bool can_use;
	public Transform Write_Transform;
	private string Sender;
	private int Id;
	
	public virtual void set_pararm(bool flag){
		can_use=flag;
	}
	public virtual void set_id_sender_id(int _id,string _sender){
		Sender=_sender;
		Id=_id;
	}
	public virtual void Awake(){
		set_pararm(true);
	}

	public virtual void on_release () {
		if (can_use){
			DynamicObject _hash = new DynamicObject();
			Reflect.setField(_hash,"EventType","click");
			Reflect.setField(_hash,"EventNode","Mail");
			Reflect.setField(_hash,"EventFrom","UIMailGet");
			Reflect.setField(_hash,"EventThingsName",ThingsName);
			// Reply opens the compose window, sends Sender and calls Und3WindowId.SetId(26,27).
			// Delete and Get send the mail Id, and any other name sends null.
			if (ThingsName == "Reply") {
				Instantiate(Write_Transform);
				Reflect.setField(_hash,"EventParam",Sender);
				Und3WindowId.SetId(26,27);
			}
			else{
				if (ThingsName == "Delete") Reflect.setField(_hash,"EventParam",Id);
				else if (ThingsName == "Get") Reflect.setField(_hash,"EventParam",Id);
				else Reflect.setField(_hash,"EventParam",null);
			}
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _hash);
		}
	}

	public virtual void Main () {
	}
}
