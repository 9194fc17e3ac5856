using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Issue 13: the twelve animals (HxZodia), opened from its menu button.</summary>
public class ZodiacTests
{
	[Fact]
	public void TheMenuButtonMakesTheTwelveAnimalsWindow()
	{
		Fresh.Run(Open);
	}

	static void Open(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		NotificationCenter.DefaultCenter().AddObserver(seen, "on_HxGameCreatePerfab");
		play.Click("Game/Up/Game_menu_up_Zodia");
		play.Until(() => seen.Windows.Count > 0, "a window made");
		// sh_guessnumsample has its row, so the twelve animals' window (WinId 34) is made, and nothing else.
		Assert.Equal(new List<int> { 34 }, seen.Windows);
	}

	/// <summary>Watches the windows made, as Create_Perfab does.</summary>
	class Watcher
	{
		public readonly List<int> Windows = new List<int>();

		void on_HxGameCreatePerfab(Notification e)
		{
			Windows.Add(Convert.ToInt32(Reflect.field(Reflect.field(e.data, "EventParam"), "WinId")));
		}
	}
}
