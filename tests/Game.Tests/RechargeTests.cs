using System.Collections.Generic;
using System.Linq;
using haxe.lang;
using UnityEngine;
using Xunit;

/// <summary>Jobs 59 and 60: the first-charge gift, the VIP window and the recharge, which never pays.</summary>
public class RechargeTests
{
	[Fact]
	public void TheFirstChargeGiftIsClaimedFromItsButtonAndTheButtonGoes()
	{
		Fresh.Run(ChargeGift);
	}

	static void ChargeGift(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/Info/Info_RechargePackage");
		play.Until(() => seen.Has("on_HxRechargePackage_Init", "Show"), "the gift's window");
		object gift = seen.Param("on_HxRechargePackage_Init", "Init");
		Assert.Equal("as:1", Reflect.field(gift, "Id"));
		Assert.Equal(2, Runtime.toInt(Reflect.field(gift, "Gold")));
		Click("as:1", 1);
		play.Answered("19_2");
		play.Until(() => seen.Tip(239), "the claim's notice");
		Assert.True(seen.Has("on_HxRechargePackage_Init", "Hide"));
		Assert.Null(GameObject.Find("Info_RechargePackage"));
	}

	[Fact]
	public void AGiftNotYetEarnedSendsThePlayerToTheRecharge()
	{
		Fresh.Run(NotEarned);
	}

	static void NotEarned(Play play)
	{
		Watcher seen = Town(play);
		Click("as:1", 0);
		Assert.True(seen.Has("on_HxRecharge_Accept", "Show"));
		Assert.DoesNotContain(play.Served, l => l.Contains("19_2"));
	}

	/// <summary>RechargePackage_Button's click with its sendData.</summary>
	static void Click(string id, int mark)
	{
		var data = new DynamicObject();
		Reflect.setField(data, "Id", id);
		Reflect.setField(data, "Mark", mark);
		Post("RechargePackage", "UIRechargePackage", "ClickButton", data);
	}

	[Fact]
	public void ARechargeNeverPays()
	{
		Fresh.Run(Recharge);
	}

	static void Recharge(Play play)
	{
		Watcher seen = Town(play);
		Post("Vip", "UIVip", "Show");
		object vip = seen.Param("On_HxVip", "Init");
		Assert.Equal(0, Runtime.toInt(Reflect.field(vip, "VipLevel")));
		Assert.Equal(100, Runtime.toInt(Reflect.field(vip, "NextLevel")));
		Post("Vip", "UIVip", "Charge");
		Assert.True(seen.Has("on_HxRecharge_Accept", "Show"));
		// The recharge window's own script (its prefab is blank here) asks for the order.
		new GameObject("Recharge").AddComponent(typeof(Recharge_Accept));
		Post("Recharge", "UIRecharge", "Recharge", 1);
		play.Answered("1002_100");
		play.Until(() => seen.Tips.Count > 0, "the refused order's notice");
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
		Watcher seen = Town(play);
		Post("Vip", "UIVip", "Show");
		Push("{\"code\":-1,\"vipLevel\":5}");
		Assert.Equal(0, HxCharge.instance().vipLevel);
		Push("{\"code\":0,\"vipLevel\":1,\"max\":100,\"purse\":{\"gold\":\"1100\",\"gift\":0,\"inter\":0,\"copper\":10000,\"geste\":0}}");
		Assert.True(seen.Tip(281));
		Assert.Equal(1, Runtime.toInt(Reflect.field(seen.Param("On_HxVip", "Init"), "VipLevel")));
		Assert.Equal(1100, HxRoleUser.instance().getgold());
	}

	/// <summary>A VIP refresh (15_-1) as the socket hands in the server's push.</summary>
	static void Push(string serverData)
	{
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", "recal_form_server|{\"Code\":\"15_-1\",\"ServerData\":" + serverData + "}");
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		foreach (string name in new[] { "on_HxRechargePackage_Init", "On_HxVip", "on_HxRecharge_Accept", "system_tip_show_text" })
			NotificationCenter.DefaultCenter().AddObserver(seen, name);
		return seen;
	}

	/// <summary>Posts a click as the windows' buttons do (VIP_Create, VIP_Quick_Recharge, Recharge_Button_RT ...).</summary>
	static void Post(string node, string from, string thing, object param = null)
	{
		var e = new DynamicObject();
		Reflect.setField(e, "EventType", "click");
		Reflect.setField(e, "EventNode", node);
		Reflect.setField(e, "EventFrom", from);
		Reflect.setField(e, "EventThingsName", thing);
		Reflect.setField(e, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", e);
	}

	/// <summary>Watches the windows' notifications as their UI scripts would.</summary>
	class Watcher
	{
		readonly List<Notification> events = new List<Notification>();
		public readonly List<string> Tips = new List<string>();

		public bool Has(string name, string thing)
		{
			return Find(name, thing) != null;
		}

		public object Param(string name, string thing)
		{
			return Reflect.field(Find(name, thing).data, "EventParam");
		}

		public bool Tip(int n)
		{
			return Tips.Exists(t => t.EndsWith(HxTEXT.OneString(n)));
		}

		Notification Find(string name, string thing)
		{
			return events.FindLast(e => e.name == name && Equals(Reflect.field(e.data, "EventThingsName"), thing));
		}

		void on_HxRechargePackage_Init(Notification e) { events.Add(e); }
		void On_HxVip(Notification e) { events.Add(e); }
		void on_HxRecharge_Accept(Notification e) { events.Add(e); }
		void system_tip_show_text(Notification e) { Tips.Add((string)e.data); }
	}
}
