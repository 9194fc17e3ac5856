/*
 * Turns a click on a hero's status button into one event and posts it as "main_on_event" through
 * the default NotificationCenter. The event is chosen from the hero's HeroStatus, its IsGather
 * flag and this button's ButtonNum. The hero record comes from the GatherHero_EachHeroInfo
 * component two levels up. The event parameter carries the page last stored by getCurrentPage plus
 * either SampleId or Id. Branches that open the purchase or star-up prefab set
 * ClickLayer.NowClickLayer to 2 first.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public	class GatherHero_Button_HeroStatus : MonoBehaviour
{
	public	 GatherHero_Button_HeroStatus() : base()
	{
		// For heroes not yet gathered, ButtonNum 1 picks the gather action and 2 the star-up or
		// strengthen action. CurrentPage stays "1" until getCurrentPage is called.
		this.ButtonNum = 1;
		this.CurrentPage = "1";
	}
	public	 virtual  void  on_release()
	{
		this.sendOnClickEvent();
	}
	public	 virtual  void  sendOnClickEvent()
	{
		// The button must sit two levels below the object holding GatherHero_EachHeroInfo; if that
		// component is absent, the cast yields null and reading HeroInfo throws.
		Transform _mes = gameObject.transform.parent.parent;
		GatherHero_EachHeroInfo _info = ((GatherHero_EachHeroInfo) _mes.GetComponent("GatherHero_EachHeroInfo"));
		DynamicObject _HeroInfoData = new DynamicObject();
		_HeroInfoData = _info.HeroInfo;
		DynamicObject _HeroInfoStates = new DynamicObject();
		Reflect.setField(_HeroInfoStates, "CurrentPage", this.CurrentPage);
		DynamicObject _GatherHeroTable = new DynamicObject();
		Reflect.setField(_GatherHeroTable, "EventType", "click");
		Reflect.setField(_GatherHeroTable, "EventNode", "GatherHero");
		Reflect.setField(_GatherHeroTable, "EventFrom", "UIGatherHero");
		{
			int _heroStatus = RuntimeServices.UnboxInt32(Reflect.field(_HeroInfoData, "HeroStatus"));
			// Status -2 posts notUnlock with a null parameter and -1 opens the purchase prefab.
			// Any other value below 3 leads to star-up or gather, and 3 or more leads to
			// strengthen or gather.
			if (_heroStatus == -2)
			{
				Reflect.setField(_GatherHeroTable, "EventThingsName", "notUnlock");
				Reflect.setField(_GatherHeroTable, "EventParam", null);
			}
			else
			{
				if (_heroStatus == -1)
				{
					Reflect.setField(_HeroInfoStates, "SampleId", Reflect.field(_HeroInfoData, "SampleId"));
					Reflect.setField(_GatherHeroTable, "EventThingsName", "Buy");
					Reflect.setField(_GatherHeroTable, "EventParam", _HeroInfoStates);
					ClickLayer.NowClickLayer = 2;
					UnityEngine.Object.Instantiate(this.GatherBuyHero);
				}
				else
				{
					if (_heroStatus < 3)
					{
						if (RuntimeServices.ToBool(Reflect.field(_HeroInfoData, "IsGather")))
						{
							// Star-up events identify the hero by Id, while Buy, Gather and
							// StrengthHero events send SampleId.
							Reflect.setField(_HeroInfoStates, "Id", Reflect.field(_HeroInfoData, "Id"));
							Reflect.setField(_GatherHeroTable, "EventThingsName", "StarUp");
							Reflect.setField(_GatherHeroTable, "EventParam", _HeroInfoStates);
							ClickLayer.NowClickLayer = 2;
							UnityEngine.Object.Instantiate(this.UpgradeStar);
						}
						else
						{
							if (this.ButtonNum == 1)
							{
								Reflect.setField(_HeroInfoStates, "SampleId", Reflect.field(_HeroInfoData, "SampleId"));
								Reflect.setField(_GatherHeroTable, "EventThingsName", "Gather");
								Reflect.setField(_GatherHeroTable, "EventParam", _HeroInfoStates);
							}
							else
							{
								// With a ButtonNum other than 1 or 2, no EventThingsName or
								// EventParam is set, yet the event at the end is still posted.
								if (this.ButtonNum == 2)
								{
									Reflect.setField(_HeroInfoStates, "Id", Reflect.field(_HeroInfoData, "Id"));
									Reflect.setField(_GatherHeroTable, "EventThingsName", "StarUp");
									Reflect.setField(_GatherHeroTable, "EventParam", _HeroInfoStates);
									ClickLayer.NowClickLayer = 2;
									UnityEngine.Object.Instantiate(this.UpgradeStar);
								}
							}
						}
					}
					else
					{
						if (RuntimeServices.ToBool(Reflect.field(_HeroInfoData, "IsGather")))
						{
							Reflect.setField(_HeroInfoStates, "SampleId", Reflect.field(_HeroInfoData, "SampleId"));
							Reflect.setField(_GatherHeroTable, "EventThingsName", "StrengthHero");
							Reflect.setField(_GatherHeroTable, "EventParam", _HeroInfoStates);
						}
						else
						{
							if (this.ButtonNum == 1)
							{
								Reflect.setField(_HeroInfoStates, "SampleId", Reflect.field(_HeroInfoData, "SampleId"));
								Reflect.setField(_GatherHeroTable, "EventThingsName", "Gather");
								Reflect.setField(_GatherHeroTable, "EventParam", _HeroInfoStates);
							}
							else
							{
								if (this.ButtonNum == 2)
								{
									Reflect.setField(_HeroInfoStates, "SampleId", Reflect.field(_HeroInfoData, "SampleId"));
									Reflect.setField(_GatherHeroTable, "EventThingsName", "StrengthHero");
									Reflect.setField(_GatherHeroTable, "EventParam", _HeroInfoStates);
								}
							}
						}
					}
				}
			}
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _GatherHeroTable);
	}
	/// <summary>
	/// Stores the page string that the next click copies into the event parameter as CurrentPage.
	/// </summary>
	public	 virtual  void  getCurrentPage(string _page)
	{
		this.CurrentPage = _page;
	}
	public	 virtual  void  Main()
	{
	}
	public int ButtonNum;
	public Transform UpgradeStar;
	public Transform GatherBuyHero;
	private string CurrentPage;
}
