/*
 * Marks this list item as the selected one. It hides the Inherit_Item_Bg renderer under every
 * child of the parent, this item included, and then shows its own. It then posts a main_on_event
 * click notification from UIInherit whose EventParam carries this item's Id and IsInherit flag.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class Inherit_Item_Click : MonoBehaviour
{
	public string Id;

	public bool IsInherit;

	public virtual void on_release()
	{
		foreach (Transform item in transform.parent)
		{
			Transform i = item;
			i.Find("Inherit_Item_Bg").transform.renderer.enabled = false;
		}
		transform.Find("Inherit_Item_Bg").transform.renderer.enabled = true;
		DynamicObject tmpDyno = new DynamicObject();
		Reflect.setField(tmpDyno, "isInherit", IsInherit);
		Reflect.setField(tmpDyno, "Id", Id);
		DynamicObject eventObj = new DynamicObject();
		Reflect.setField(eventObj, "EventType", "click");
		Reflect.setField(eventObj, "EventNode", "Sobriquet");
		Reflect.setField(eventObj, "EventFrom", "UIInherit");
		Reflect.setField(eventObj, "EventThingsName", "ClickName");
		Reflect.setField(eventObj, "EventParam", tmpDyno);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventObj);
	}

	public virtual void Main()
	{
	}
}
