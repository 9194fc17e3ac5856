/*
 * On release, posts a main_on_event click message from UISkillDes to the GatherHero node, with
 * EventThingsName "Hide" and a null EventParam.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public partial class GatherHero_SkillExplain_CloseWin : MonoBehaviour
{

	public virtual void on_release()
	{
		DynamicObject _Msg = new DynamicObject();
		Reflect.setField(_Msg, "EventType", "click");
		Reflect.setField(_Msg, "EventNode", "GatherHero");
		Reflect.setField(_Msg, "EventFrom", "UISkillDes");
		Reflect.setField(_Msg, "EventThingsName", "Hide");
		Reflect.setField(_Msg, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _Msg);
	}
	
	public virtual void Main()
	{
	}
} // class GatherHero_SkillExplain_CloseWin
