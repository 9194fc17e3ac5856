/*
 * Dispatches a click from a group-buy button according to ButtonName. "Receive" and "Active" post
 * to "main_on_event", and "Active" adds the parent item's SampleId and the list's CurrentPage.
 * "Buy" clones the hero purchase dialog, passes it the page, sends it the item's hero data and
 * posts Show. "Explain" and "HeroExplain" clone their explanation windows and post a show or init
 * notification. An unknown name posts nothing.
 */
using System;
using UnityEngine;

public class GroupBuy_Button : MonoBehaviour
{
	public Transform GroupBuyHero;

	public Transform GroupBuyExplain;

	public Transform GroupBuy_HeroExplain;

	public string ButtonName;

	private Transform groupBuyHero;

	public GroupBuy_Button()
	{
	}

	public virtual void on_release()
	{
		Transform parentTransform = ((UnityEngine.Component)this).gameObject.transform.parent;
		// Looked up by type name from the parent. Buy, Active and HeroExplain use it; Receive and
		// Explain do not.
		GroupBuyItem script_GroupBuyItem = ((GroupBuyItem)((UnityEngine.Component)parentTransform).gameObject.GetComponent("GroupBuyItem"));
		GroupBuy_CreateList script_GroupBuy_CreateList = null;
		haxe.lang.DynamicObject paramData = new haxe.lang.DynamicObject();
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "GroupBuy");
		Reflect.setField(data, "EventFrom", "UIGroupBuy");
		// EventParam defaults to null; only the Active branch replaces it.
		Reflect.setField(data, "EventParam", null);
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.ButtonName, "Receive"))
		{
			Reflect.setField(data, "EventThingsName", "Receive");
			NotificationCenter.DefaultCenter().PostNotification(((object)this), "main_on_event", ((object)data));
		}
		else
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.ButtonName, "Buy"))
			{
				// Buy and Active both expect a GroupBuy_CreateList on the grandparent for
				// CurrentPage.
				script_GroupBuy_CreateList = ((GroupBuy_CreateList)((UnityEngine.Component)((UnityEngine.Component)this).transform.parent.parent).GetComponent("GroupBuy_CreateList"));
				// The clone is made before the notifications are posted, so its Awake-registered
				// observers already exist when they are sent.
				this.groupBuyHero = ((Transform)UnityEngine.Object.Instantiate(this.GroupBuyHero));
				((UnityEngine.Component)this.groupBuyHero).BroadcastMessage("getCurrentPages", script_GroupBuy_CreateList.CurrentPage);
				NotificationCenter.DefaultCenter().PostNotification(((object)this), "on_HeroItemInfo", ((object)script_GroupBuyItem.HeroItemInfo));
				Reflect.setField(data, "EventThingsName", "Show");
				NotificationCenter.DefaultCenter().PostNotification(((object)this), "on_GroupBuyHeroShowClose", ((object)data));
			}
			else
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.ButtonName, "Active"))
				{
					script_GroupBuy_CreateList = ((GroupBuy_CreateList)((UnityEngine.Component)((UnityEngine.Component)this).transform.parent.parent).GetComponent("GroupBuy_CreateList"));
					object sampleIdValue = Reflect.field(script_GroupBuyItem.HeroItemInfo, "SampleId");
					if ((!(sampleIdValue is string)))
					{
						sampleIdValue = Boo.Lang.Runtime.RuntimeServices.Coerce(sampleIdValue, typeof(string));
					}
					string SampleId = ((string)sampleIdValue);
					Reflect.setField(paramData, "SampleId", SampleId);
					Reflect.setField(paramData, "CurPage", script_GroupBuy_CreateList.CurrentPage);
					Reflect.setField(data, "EventThingsName", "Active");
					Reflect.setField(data, "EventParam", paramData);
					NotificationCenter.DefaultCenter().PostNotification(((object)this), "main_on_event", ((object)data));
				}
				else
				{
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.ButtonName, "Explain"))
					{
						// The window is instantiated before Show is posted so that its handler is
						// registered in time.
						UnityEngine.Object.Instantiate(this.GroupBuyExplain);
						Reflect.setField(data, "EventThingsName", "Show");
						NotificationCenter.DefaultCenter().PostNotification(((object)this), "on_GroupBuyExplainShowClose", ((object)data));
					}
					else
					{
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.ButtonName, "HeroExplain"))
						{
							// The click layer is set directly here, because this path posts no
							// Show event.
							ClickLayer.NowClickLayer = 2;
							UnityEngine.Object.Instantiate(this.GroupBuy_HeroExplain);
							NotificationCenter.DefaultCenter().PostNotification(((object)this), "on_HxGroupBuy_HeroExplain_Init", ((object)script_GroupBuyItem.HeroItemInfo));
						}
					}
				}
			}
		}
	}
}
