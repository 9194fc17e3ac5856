/*
 * On release, spawns the prefab matching ButtonName: either the gather-add view, which first sets
 * ClickLayer.NowClickLayer to 3, or the skill description. It then posts a Show click event naming
 * that view as its source via the default NotificationCenter.
 */
using UnityEngine;
using System;
using haxe.lang;

[Serializable]
public	class GatherHero_Click_SkillExplain : MonoBehaviour
{
	public	 GatherHero_Click_SkillExplain() : base()
	{
	}
	public	 virtual  void  on_release()
	{
		DynamicObject _EventTable = new DynamicObject();
		Reflect.setField(_EventTable, "EventType", "click");
		Reflect.setField(_EventTable, "EventNode", "GatherHero");
		Reflect.setField(_EventTable, "EventThingsName", "Show");
		Reflect.setField(_EventTable, "EventParam", null);
		// Any other ButtonName spawns nothing and posts the event without an EventFrom field.
		if (this.ButtonName == "GatherAdd")
		{
			ClickLayer.NowClickLayer = 3;
			UnityEngine.Object.Instantiate(this.GatherAdd);
			Reflect.setField(_EventTable, "EventFrom", "UIGatherAdd");
		}
		else if (this.ButtonName == "SkillExplain")
		{
			UnityEngine.Object.Instantiate(this.SkillExplain);
			Reflect.setField(_EventTable, "EventFrom", "UISkillDes");
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _EventTable);
	}
	public	 virtual  void  Main()
	{
	}
	public Transform SkillExplain;
	public Transform GatherAdd;
	public string ButtonName;
}
