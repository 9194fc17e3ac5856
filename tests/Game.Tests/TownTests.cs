using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Issue 17: the main scene, from the socket to the town and a menu module.</summary>
public class TownTests
{
	[Fact]
	public void TheStartReachesGameInitOverAndTheLoadingScreenGoes()
	{
		Fresh.Run(Town);
	}

	static void Town(Play play)
	{
		play.EnterTown();
		play.Until(() => play.Served.Exists(l => l.Contains("tcp C" + SHUserInfo.UserId)), "the socket's login line");
		foreach (string code in new[] { "3_1", "2_4", "4_3", "15_1", "4_201", "11_1" })
			play.Answered(code);
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		Assert.Equal(Game_Scence_Info.GameMainScenceNum, Game_Scence_Info.now_scence);
		Assert.False(HxLaucher.instance().GetGameInit());
	}

	[Fact]
	public void TheMoneyTreeButtonOpensItsModule()
	{
		Fresh.Run(MoneyTree);
	}

	static void MoneyTree(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		NotificationCenter.DefaultCenter().AddObserver(seen, "on_HxMoneyTreeInfo");
		play.Click("Game/Up/Game_menu_up_MoneyTree");
		play.Answered("41_1");
		play.Until(() => seen.Events.Count > 0, "the money tree's event out of EventOut");
		Assert.Equal("HxMoneyTree", Reflect.field(seen.Events[0].data, "EventFrom"));
	}

	/// <summary>Watches a notification as a UI script would.</summary>
	class Watcher
	{
		public readonly List<Notification> Events = new List<Notification>();

		void on_HxMoneyTreeInfo(Notification e)
		{
			Events.Add(e);
		}
	}
}
