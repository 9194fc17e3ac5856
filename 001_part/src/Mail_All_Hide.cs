/*
 * On release, posts a main_on_event click notification with node Mail, the Hide action and this
 * component's From value as its source, carrying no parameter.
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
public class Mail_All_Hide : MonoBehaviour {
	/// <summary>
	/// Sent unchanged as EventFrom in the posted event.
	/// </summary>
	public string From;
	public virtual void on_release () {
		DynamicObject _hash = new DynamicObject();
		Reflect.setField(_hash,"EventType","click");
		Reflect.setField(_hash,"EventNode","Mail");
		Reflect.setField(_hash,"EventFrom",From);
		Reflect.setField(_hash,"EventThingsName","Hide");
		Reflect.setField(_hash,"EventParam",null);
		
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _hash);
	}

	public virtual void Main () {
	}
}
