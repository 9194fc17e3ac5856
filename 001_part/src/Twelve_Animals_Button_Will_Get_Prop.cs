/*
 * On release, posts a main_on_event notification for ManageUI with event name Des and this
 * button's m_propID as its parameter.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Button_Will_Get_Prop : MonoBehaviour
{
	public string m_propID;

	public Twelve_Animals_Button_Will_Get_Prop()
	{
		m_propID = string.Empty;
	}

	public virtual void on_release()
	{
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField(dynamicObject, "EventNode", "ManageUI");
		Reflect.setField(dynamicObject, "EventFrom", "UIManage");
		Reflect.setField(dynamicObject, "EventThingsName", "Des");
		// Whatever prop id is assigned to this button at that moment travels in EventParam.
		Reflect.setField(dynamicObject, "EventParam", m_propID);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	public virtual void Main()
	{
	}
}
