/*
 * When the battle start button is released, this posts a main_on_event notification. It describes
 * a click from the strength-hero battle array UI and names StrengthFightTip as the target, with a
 * null EventParam.
 */
using System;
using UnityEngine;

[Serializable]
public class Strength_Hero_Battle_Array_Battle_Start_Btn_Click : MonoBehaviour
{
	/// <summary>
	/// This is sent as EventNode, the same StrengthHero tag the other scripts of this page use.
	/// </summary>
	private string MsgType = "StrengthHero";
	public virtual void on_release()
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", this.MsgType);
		Reflect.setField(dynamicObject, "EventFrom", "UIStrengthHeroBattleArray");
		Reflect.setField(dynamicObject, "EventThingsName", "StrengthFightTip");
		Reflect.setField(dynamicObject, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}
	public virtual void Main()
	{
	}
}
