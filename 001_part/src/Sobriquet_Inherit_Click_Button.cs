/*
 * On release, posts a main_on_event click notification from UIInherit naming the Inherit action,
 * with a null EventParam.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class Sobriquet_Inherit_Click_Button : MonoBehaviour
{
	public virtual void on_release()
	{
		DynamicObject tmpDyno = new DynamicObject();
		Reflect.setField(tmpDyno, "EventType", "click");
		Reflect.setField(tmpDyno, "EventNode", "Sobriquet");
		Reflect.setField(tmpDyno, "EventFrom", "UIInherit");
		Reflect.setField(tmpDyno, "EventThingsName", "Inherit");
		Reflect.setField(tmpDyno, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", tmpDyno);
	}

	public virtual void Main()
	{
	}
}
