using System.Collections.Generic;
using Xunit;
using static Town;

/// <summary>The twelve animals (HxZodia), opened from its menu button.</summary>
public class ZodiacTests
{
	[Fact]
	public void TheMenuButtonMakesTheTwelveAnimalsWindow()
	{
		Fresh.Run(Open);
	}

	static void Open(Play play)
	{
		Seen seen = Enter(play, "on_HxGameCreatePerfab");
		play.Click("Game/Up/Game_menu_up_Zodia");
		play.Until(() => seen.Windows.Count > 0, "a window made");
		// sh_guessnumsample has its row, so the twelve animals' window (WinId 34) is made, and nothing else.
		Assert.Equal(new List<int> { 34 }, seen.Windows);
		// The window's own socket script, Twelve_Animals_Php, asks for the board.
		play.Answered("90_2");
	}
}
