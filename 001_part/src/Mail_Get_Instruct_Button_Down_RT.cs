/*
 * Click handler for one attached goods item. set_Prop_param stores its SampleId and Type in a
 * fresh object, and on release that object is posted as the parameter of an Instruct click event
 * from UIMailGet.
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
public class Mail_Get_Instruct_Button_Down_RT : MonoBehaviour {
	private DynamicObject p;
	public virtual void set_Prop_param(string _id,string _type){
		// Each call replaces the previous object, so only the latest id and type are sent.
		p = new DynamicObject();
		Reflect.setField(p,"SampleId",_id);
		Reflect.setField(p,"Type",_type);
	}
	
	public virtual void on_release () {
		// Nothing is posted while SampleId is null.
		if((object)(Reflect.field(p,"SampleId")) != null) {
			DynamicObject _hash = new DynamicObject();
			Reflect.setField(_hash,"EventType","click");
			Reflect.setField(_hash,"EventNode","Mail");
			Reflect.setField(_hash,"EventFrom","UIMailGet");
			Reflect.setField(_hash,"EventThingsName","Instruct");
			Reflect.setField(_hash,"EventParam",p);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _hash);
		}
	}

	public virtual void Main () {
	}
}
