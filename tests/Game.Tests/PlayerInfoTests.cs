using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Issue 7: the player's info (HxSystemConfigure): buying stamina on the detail page, as the top bar shows it.</summary>
public class PlayerInfoTests
{
	[Fact]
	public void BuyingStaminaShowsTheNewStaminaAndGoldInTheTopBar()
	{
		Fresh.Run(BuyStamina);
	}

	static void BuyStamina(Play play)
	{
		var seen = Town(play);
		Post("BuyStamina");
		play.Answered("4_204");
		// replies.json's 4_204: endurance 60, gold "980".
		Predicate<object> bought = t => Convert.ToInt32(Reflect.field(t, "Stamina")) == 60;
		play.Until(() => seen.Top.Exists(bought), "the top bar with the bought stamina");
		Assert.Equal(980, Convert.ToInt32(Reflect.field(seen.Top.Find(bought), "Gold")));
		Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(290)));
	}

	[Fact]
	public void AFailedBuyGivesItsNoticeAndNoBuysLeftKeepTheDialogClosed()
	{
		Fresh.Run(FailedBuys);
	}

	static void FailedBuys(Play play)
	{
		var seen = Town(play);
		// Too little gold: the notice and the charge window; none left today; any other failure.
		Reply("4_204", "{\"code\":-1}");
		Reply("4_204", "{\"code\":-2}");
		Reply("4_203", "{\"code\":-3}");
		play.Until(() => seen.Tips.Count >= 3, "three notices");
		foreach (int text in new[] { 37, 38, 291 })
			Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(text)));
		Assert.Equal(new List<int> { HxWinIds.WIN_Recharge }, seen.Windows);

		// The fifth stamina buy of the day went through: the dialog for a sixth stays closed.
		Reply("4_204", "{\"code\":0,\"content\":{\"stamina\":{\"physical\":50,\"buyPhyCount\":0,\"endurance\":90,\"buyEndCount\":5},\"purse\":{\"gold\":\"900\"}}}");
		Post("InitStamina");
		play.Until(() => seen.Dialog != null, "the stamina dialog's answer");
		Assert.False((bool)Reflect.field(seen.Dialog, "Result"));
		Assert.Equal(0, Convert.ToInt32(Reflect.field(seen.Dialog, "TimesLeft")));
		Assert.Contains(HxTEXT.OneString(38), seen.Tips[seen.Tips.Count - 1]);
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		foreach (string name in new[] { "top_info_main_role_info_come", "system_tip_show_text", "on_HxGameCreatePerfab", "on_setting_page_message_come" })
			NotificationCenter.DefaultCenter().AddObserver(seen, name);
		return seen;
	}

	/// <summary>The detail page's event, as Player_Detail_Info_*_Send_Msg posts it.</summary>
	static void Post(string thing)
	{
		var evt = new haxe.lang.DynamicObject();
		Reflect.setField(evt, "EventType", "click");
		Reflect.setField(evt, "EventNode", "SettingPage");
		Reflect.setField(evt, "EventFrom", "UIPersonInfo");
		Reflect.setField(evt, "EventThingsName", thing);
		Reflect.setField(evt, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", evt);
	}

	/// <summary>A server reply, handed in as the socket hands in a line.</summary>
	static void Reply(string code, string serverData)
	{
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", "php_return|{\"Code\":\"" + code + "\",\"ServerData\":" + serverData + "}");
	}

	/// <summary>Watches the top bar, the notices, the windows made and the settings page, as their UI scripts would.</summary>
	class Watcher
	{
		public readonly List<object> Top = new List<object>();
		public readonly List<string> Tips = new List<string>();
		public readonly List<int> Windows = new List<int>();
		public object Dialog;

		void top_info_main_role_info_come(Notification e) { Top.Add(e.data); }
		void system_tip_show_text(Notification e) { Tips.Add((string)e.data); }
		void on_HxGameCreatePerfab(Notification e) { Windows.Add(Convert.ToInt32(Reflect.field(Reflect.field(e.data, "EventParam"), "WinId"))); }

		void on_setting_page_message_come(Notification e)
		{
			if (Equals(Reflect.field(e.data, "EventThingsName"), "InitStamina"))
				Dialog = Reflect.field(e.data, "EventParam");
		}
	}
}
