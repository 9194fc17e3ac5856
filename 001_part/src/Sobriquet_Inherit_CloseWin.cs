/*
 * On release, sets the global click layer to 1, then posts a main_on_event click notification from
 * UIInherit naming Hide, with a null EventParam.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class Sobriquet_Inherit_CloseWin : MonoBehaviour
{
	public virtual void on_release()
	{
		ClickLayer.NowClickLayer = 1;
		DynamicObject tmpDyno = new DynamicObject();
		Reflect.setField(tmpDyno, "EventType", "click");
		Reflect.setField(tmpDyno, "EventNode", "Sobriquet");
		Reflect.setField(tmpDyno, "EventFrom", "UIInherit");
		Reflect.setField(tmpDyno, "EventThingsName", "Hide");
		Reflect.setField(tmpDyno, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", tmpDyno);
	}

	public virtual void Main()
	{
	}
}
