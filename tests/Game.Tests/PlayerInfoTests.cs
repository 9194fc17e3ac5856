using System;
using System.Collections.Generic;
using Xunit;
using static Town;

/// <summary>The player's info (HxSystemConfigure): buying stamina on the detail page, as the top bar shows it.</summary>
public class PlayerInfoTests
{
	const string Top = "top_info_main_role_info_come";

	[Fact]
	public void BuyingStaminaShowsTheNewStaminaAndGoldInTheTopBar()
	{
		Fresh.Run(BuyStamina);
	}

	static void BuyStamina(Play play)
	{
		Seen seen = Town(play);
		Detail("BuyStamina");
		play.Answered("4_204");
		// replies.json's 4_204: endurance 60, gold "980".
		Predicate<object> bought = t => Int(t, "Stamina") == 60;
		play.Until(() => seen.Params(Top).Exists(bought), "the top bar with the bought stamina");
		Assert.Equal(980, Int(seen.Params(Top).Find(bought), "Gold"));
		Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(290)));
	}

	[Fact]
	public void AFailedBuyGivesItsNoticeAndNoBuysLeftKeepTheDialogClosed()
	{
		Fresh.Run(FailedBuys);
	}

	static void FailedBuys(Play play)
	{
		Seen seen = Town(play);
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
		Detail("InitStamina");
		play.Until(() => seen.Has("on_setting_page_message_come", "InitStamina"), "the stamina dialog's answer");
		object dialog = seen.Param("on_setting_page_message_come", "InitStamina");
		Assert.False((bool)Reflect.field(dialog, "Result"));
		Assert.Equal(0, Int(dialog, "TimesLeft"));
		Assert.Contains(HxTEXT.OneString(38), seen.Tips[seen.Tips.Count - 1]);
	}

	static Seen Town(Play play)
	{
		return Enter(play, Top, "system_tip_show_text", "on_HxGameCreatePerfab", "on_setting_page_message_come");
	}

	/// <summary>The detail page's event, as Player_Detail_Info_*_Send_Msg posts it.</summary>
	static void Detail(string thing)
	{
		Post("SettingPage", "UIPersonInfo", thing);
	}
}
