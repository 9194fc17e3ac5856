/*
 * Tests the maze window. Open clicks the town's maze button, then waits for answer 63_1 and the
 * board's Init. Each test then posts UIMaze events or gives request 63_12 replies.
 */
using Xunit;
using static Town;

/// <summary>The maze (HxMaze), from the town's button to the maze window's notifications.</summary>
public class MazeTests
{
	[Fact]
	public void TheMazeOpensAndARollMovesTheHero()
	{
		Fresh.Run(OpenAndRoll);
	}

	static void OpenAndRoll(Play play)
	{
		Seen seen = Open(play);
		object init = seen.Param("On_MazeInit", "Init");
		Assert.Equal(0, Int(init, "current"));
		Assert.Equal(10, Int(init, "actionCount"));
		Assert.Equal(30, HxArray.getLength(Reflect.field(init, "mapData")));
		Assert.True(seen.Has("On_HxMazeShowClose", "Show"));

		Post("Maze", "UIMaze", "Dice");
		play.Answered("63_2");
		play.Until(() => seen.Has("On_MazeInit", "PlayStart"), "the roll's walk");
		// One roll costs one action (10 to 9) and moves 3, so after PlayEnd the position is 0 + 3
		// = 3; these payloads are read with no wait after the posts.
		Assert.Equal(3, Int(seen.Param("On_MazeInit", "PlayStart"), "move"));
		Assert.Equal(9, Int(seen.Param("On_MazeInit", "RefreshCount"), "actionCount"));
		Post("Maze", "UIMaze", "PlayEnd");
		Assert.Equal(3, Int(seen.Param("On_MazeInit", "RewardRefresh"), "current"));
		Assert.True(seen.Has("On_HxBreakMazeShowClose", "Show"));
	}

	[Fact]
	public void ARefusedKeyBuyClosesItsTipAndOnlyLackOfGoldOpensTheCharge()
	{
		Fresh.Run(Refused);
	}

	static void Refused(Play play)
	{
		Seen seen = Open(play);
		// -1 gives notice 783, hides the buy tip and keeps the maze; -2 gives 130 and the recharge
		// window; neither brings a RefreshCount.
		Reply("63_12", -1);
		play.Until(() => seen.Said(783), "the failure notice");
		Assert.True(seen.Has("On_MazeInit", "BuyItemCountTipsHide"));
		Assert.Equal(HxWinIds.WIN_Maze, HxCreate.getCurWinId());
		Reply("63_12", -2);
		play.Until(() => seen.Said(130), "the not-enough-gold notice");
		Assert.Equal(HxWinIds.WIN_Recharge, HxCreate.getCurWinId());
		Assert.False(seen.Has("On_MazeInit", "RefreshCount"));
	}

	static Seen Open(Play play)
	{
		Seen seen = Enter(play, "On_MazeInit", "On_HxMazeShowClose", "On_HxBreakMazeShowClose", "system_tip_show_text");
		play.Click("Game/Down/Game_menu_down_Maze");
		play.Answered("63_1");
		play.Until(() => seen.Has("On_MazeInit", "Init"), "the board in the maze window");
		return seen;
	}
}
