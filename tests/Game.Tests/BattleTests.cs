using Xunit;
using static StageTests;
using static Town;

/// <summary>A stage point fought from its preparation (11_2), its report played out in the fight view and skipped (4_9) to its win panel.</summary>
public class BattleTests
{
	[Fact]
	public void AStagePointIsFoughtFromItsPreparationAndTheSkipButtonPlaysItOutToTheWinPanel()
	{
		Fresh.Run(Skip);
	}

	static void Skip(Play play)
	{
		Seen seen = Open(play);
		ToFight(play, seen);
		play.Click("Fight/ModleAll/SkipViewBattle(Clone)");
		play.Answered("4_9");
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(370)));
		object win = seen.Wait(play, "on_event_out", Things("ShowWin"));
		Assert.Equal(new[] { 10, 50 }, new[] { Int(win, "EventParam", "Currency", 0), Int(win, "EventParam", "Currency", 1) });
		Send("on_AniFight_WinFailWindows_close", null);
		seen.Wait(play, "on_event_out", Things("Hide"));
		Assert.NotEqual(801, ClickLayer.NowClickLayer);
	}
}
