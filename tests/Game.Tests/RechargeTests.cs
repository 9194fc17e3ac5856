/*
 * Tests the first-charge gift, the VIP window and the recharge. Each test posts their UI events or
 * pushes server messages, then reads the watched notifications, the server log, and the role's
 * gold and VIP level. Town enters with the four names watched, so each test sees those windows'
 * notifications from the start.
 */
using UnityEngine;
using Xunit;
using static Town;

/// <summary>The first-charge gift, the VIP window and the recharge, which never pays.</summary>
public class RechargeTests
{
	[Fact]
	public void TheFirstChargeGiftSendsToTheRechargeUntilEarnedThenIsClaimedAndTheButtonGoes()
	{
		Fresh.Run(ChargeGift);
	}

	static void ChargeGift(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/Info/Info_RechargePackage");
		play.Until(() => seen.Has("on_HxRechargePackage_Init", "Show"), "the gift's window");
		object gift = seen.Param("on_HxRechargePackage_Init", "Init");
		Assert.Equal("as:1", Reflect.field(gift, "Id"));
		Assert.Equal(2, Int(gift, "Gold"));
		// The coins of its reward (rw:c1) come first, before its item.
		Assert.Equal(100, Int(gift, "Reward", 0, "Count"));
		// Mark 0 only opens the recharge window and sends no 19_2; mark 1 sends the claim,
		// answered by 19_2 with notice 239, after which the gift hides and its town button is
		// destroyed.
		Click("as:1", 0);
		Assert.True(seen.Has("on_HxRecharge_Accept", "Show"));
		Assert.DoesNotContain(play.Served, l => l.Contains("19_2"));
		// Drops the earlier notifications so the Hide checked below follows the claim.
		seen.Clear();
		Click("as:1", 1);
		play.Answered("19_2");
		play.Until(() => seen.Said(239), "the claim's notice");
		Assert.True(seen.Has("on_HxRechargePackage_Init", "Hide"));
		Assert.Null(GameObject.Find("Info_RechargePackage"));
	}

	/// <summary>RechargePackage_Button's click with its sendData.</summary>
	static void Click(string id, int mark)
	{
		Post("RechargePackage", "UIRechargePackage", "ClickButton", Obj("Id", id, "Mark", mark));
	}

	[Fact]
	public void ARechargeNeverPays()
	{
		Fresh.Run(Recharge);
	}

	static void Recharge(Play play)
	{
		Seen seen = Town(play);
		Post("Vip", "UIVip", "Show");
		object vip = seen.Param("On_HxVip", "Init");
		Assert.Equal(0, Int(vip, "VipLevel"));
		Assert.Equal(100, Int(vip, "NextLevel"));
		Post("Vip", "UIVip", "Charge");
		Assert.True(seen.Has("on_HxRecharge_Accept", "Show"));
		Post("Recharge", "UIRecharge", "Recharge", 1);
		play.Answered("1002_100");
		play.Until(() => seen.Tips.Count > 0, "the refused order's notice");
		// The server refuses the order with code -3; gold stays 1000 and no jump to a charge page
		// is set.
		Assert.Contains(play.Served, l => l.Contains("\"Code\":\"1002_100\",\"ServerData\":{\"code\":-3"));
		Assert.False(GameStart.JumpChargePage);
		Assert.Equal(1000, HxRoleUser.instance().getgold());
		// Only the device's own callback claims a result; the server's check still answers unpaid.
		GameObject.Find("MyMsgObj").SendMessage("kNdCPBuyResultNotification", "order|1");
		play.Until(() => play.Served.Exists(l => l.StartsWith("http POST /pay/check") && l.EndsWith("-> {\"code\":-1032}")), "the unpaid check");
		Assert.Equal(0, HxCharge.instance().vipLevel);
	}

	[Fact]
	public void OnlyTheServersVipPushRaisesTheLevelAndAFailedOneChangesNothing()
	{
		Fresh.Run(VipPush);
	}

	static void VipPush(Play play)
	{
		Seen seen = Town(play);
		Post("Vip", "UIVip", "Show");
		// A failing push changes nothing even with vipLevel 5; the code-0 push sets level 1, gold
		// 1100 and notice 281, all checked with no wait.
		Push("15_-1", "{\"code\":-1,\"vipLevel\":5}");
		Assert.Equal(0, HxCharge.instance().vipLevel);
		Push("15_-1", "{\"code\":0,\"vipLevel\":1,\"max\":100,\"purse\":{\"gold\":\"1100\",\"gift\":0,\"inter\":0,\"copper\":10000,\"geste\":0}}");
		Assert.True(seen.Said(281));
		Assert.Equal(1, Int(seen.Param("On_HxVip", "Init"), "VipLevel"));
		Assert.Equal(1100, HxRoleUser.instance().getgold());
	}

	static Seen Town(Play play)
	{
		return Enter(play, "on_HxRechargePackage_Init", "On_HxVip", "on_HxRecharge_Accept", "system_tip_show_text");
	}
}
