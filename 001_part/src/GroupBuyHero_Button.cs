/*
 * Handles the buttons of the hero purchase dialog, told apart by ButtonName. "Confirm" reads
 * SampleId from the GroupBuyHero two levels up. It posts a "Buy" event carrying SampleId and
 * CurPage on "main_on_event", then hides the dialog. Any other name only hides the dialog. CurPage
 * is set through getCurrentPages, which GroupBuy_Button reaches with BroadcastMessage when it
 * clones the dialog.
 */
using UnityEngine;

public class GroupBuyHero_Button : MonoBehaviour
{
	public Transform GroupBuy;

	public string ButtonName;

	/// <summary>
	/// Stays 0 if getCurrentPages is never called.
	/// </summary>
	private int CurPage;

	public GroupBuyHero_Button()
	{
		this.CurPage = 0;
	}

	public virtual void on_release()
	{
		haxe.lang.DynamicObject paramData = new haxe.lang.DynamicObject();
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "GroupBuy");
		Reflect.setField(data, "EventFrom", "UIGroupBuy");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.ButtonName, "Confirm"))
		{
			GroupBuyHero Script_GroupBuyHero = ((GroupBuyHero)((UnityEngine.Component)((UnityEngine.Component)this).transform.parent.parent).GetComponent("GroupBuyHero"));
			haxe.lang.DynamicObject heroItemInfo = Script_GroupBuyHero.HeroItemInfo;
			object sampleIdValue = Reflect.field(heroItemInfo, "SampleId");
			if ((!(sampleIdValue is string)))
			{
				sampleIdValue = Boo.Lang.Runtime.RuntimeServices.Coerce(sampleIdValue, typeof(string));
			}
			string SampleId = ((string)sampleIdValue);
			Reflect.setField(paramData, "SampleId", SampleId);
			Reflect.setField(paramData, "CurPage", this.CurPage);
			Reflect.setField(data, "EventThingsName", "Buy");
			Reflect.setField(data, "EventParam", paramData);
			NotificationCenter.DefaultCenter().PostNotification(((object)this), "main_on_event", ((object)data));
			// The same data object is reused: after the Buy post, its EventThingsName is
			// overwritten with "Hide". Any handler that kept a reference to the object would see
			// the changed name.
			Reflect.setField(data, "EventThingsName", "Hide");
			NotificationCenter.DefaultCenter().PostNotification(((object)this), "on_GroupBuyHeroShowClose", ((object)data));
		}
		else
		{
			Reflect.setField(data, "EventParam", null);
			Reflect.setField(data, "EventThingsName", "Hide");
			NotificationCenter.DefaultCenter().PostNotification(((object)this), "on_GroupBuyHeroShowClose", ((object)data));
		}
	}

	public virtual void getCurrentPages(int pag)
	{
		// Receives the page number sent by BroadcastMessage from GroupBuy_Button.
		this.CurPage = pag;
	}
}
