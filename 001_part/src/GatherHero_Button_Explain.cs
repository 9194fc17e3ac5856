/*
 * Handles release of a hero's explain button. It reads the hero record from the
 * GatherHero_EachHeroInfo component on the button's parent and builds a click event table carrying
 * that hero's SampleId. It then swaps any explain prefab instance it spawned earlier for a fresh
 * one and posts the table as "main_on_event" through the default NotificationCenter.
 */
using UnityEngine;
using System;
using haxe.lang;

[Serializable]
public	class GatherHero_Button_Explain : MonoBehaviour
{
	public	 GatherHero_Button_Explain() : base()
	{
	}
	public	 virtual  void  on_release()
	{
		Transform _mes = gameObject.transform.parent;
		GatherHero_EachHeroInfo _info = ((GatherHero_EachHeroInfo) _mes.GetComponent("GatherHero_EachHeroInfo"));
		DynamicObject _HeroInfoData = new DynamicObject();
		_HeroInfoData = _info.HeroInfo;
		DynamicObject _GatherHeroTable = new DynamicObject();
		Reflect.setField(_GatherHeroTable, "EventType", "click");
		Reflect.setField(_GatherHeroTable, "EventNode", "GatherHero");
		Reflect.setField(_GatherHeroTable, "EventFrom", "UIGatherHero");
		Reflect.setField(_GatherHeroTable, "EventThingsName", "Explain");
		Reflect.setField(_GatherHeroTable, "EventParam", Reflect.field(_HeroInfoData, "SampleId"));
		// Unity's bool conversion is false for null or destroyed objects, so the first click only
		// instantiates and later clicks replace this button's single copy.
		if (GatherHero_ExplainTrans)
		{
			UnityEngine.Object.Destroy(((Component) GatherHero_ExplainTrans).gameObject);
		}
		this.GatherHero_ExplainTrans = ((Transform) UnityEngine.Object.Instantiate(this.GatherHero_HeroExplain));
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _GatherHeroTable);
	}
	public	 virtual  void  Main()
	{
	}
	public Transform GatherHero_HeroExplain;
	private Transform GatherHero_ExplainTrans;
}
