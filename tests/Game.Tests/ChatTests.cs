/*
 * Drives the chat page with posted events, in a fresh game run, and checks what reaches the page
 * and the ticker. A sent world line comes back to the page. Pushes 7_-1 and 7_-3 reach the ticker
 * as a player line and a server notice. Error replies to 7_1 and private-chat lookups give their
 * notices.
 */
using System.Collections.Generic;
using Xunit;
using static Town;

/// <summary>The chat, from the chat page's events through HxChat to the page's and the ticker's notifications.</summary>
public class ChatTests
{
	/// <summary>
	/// Open registers only this notification, so every page and ticker check reads its events under
	/// this name.
	/// </summary>
	const string Page = "chat_page_on_message_come";

	[Fact]
	public void AWorldLineSentComesBackToThePageAndAPushReachesTheTicker()
	{
		Fresh.Run(WorldLine);
	}

	static void WorldLine(Play play)
	{
		Seen seen = Open(play);
		Chat("Send_Chat_Content", "hello");
		play.Answered("7_1");
		// Content turns a missing Content into "", so this poll keeps waiting instead of failing
		// on null before the line arrives.
		play.Until(() => Content(seen, "Get_Chat_Content").Contains("hello"), "the sent line on the page");
		object page = seen.Param(Page, "Get_Chat_Content");
		// The page gets channel 1, and its content names Player7 as well as the sent text.
		Assert.Equal(1, Reflect.field(page, "Channel"));
		Assert.Contains("Player7", (string)Reflect.field(page, "Content"));

		// A world-channel push from Player8 with no receiver; it should reach the ticker's
		// Refresh_Single_Chat_Words.
		Fresh.StandIn.Push("7_-1", "{\"code\":0,\"content\":{\"channel\":1,\"sender\":\"Player8\",\"receiver\":\"\",\"content\":\"hi all\"}}");
		play.Until(() => Content(seen, "Refresh_Single_Chat_Words").Contains("hi all"), "the pushed line in the ticker");
		// A player's pushed line is not Prior; the server notice below is, so the ticker can tell
		// the two apart.
		Assert.Equal(false, Reflect.field(seen.Param(Page, "Refresh_Single_Chat_Words"), "Prior"));
		Fresh.StandIn.Push("7_-3", "{\"code\":0,\"content\":{\"content\":\"notice 1\"}}");
		play.Until(() => Content(seen, "Refresh_Single_Chat_Words").Contains("notice 1"), "the server's notice in the ticker");
		Assert.Equal(true, Reflect.field(seen.Param(Page, "Refresh_Single_Chat_Words"), "Prior"));
	}

	[Fact]
	public void EachErrorOfASentLineAndAPrivateChatWithOneselfGiveTheirNotices()
	{
		Fresh.Run(Errors);
	}

	static void Errors(Play play)
	{
		Seen seen = Open(play);
		// Open did not observe tips, so this adds the tip notification for seen.Tips to collect.
		NotificationCenter.DefaultCenter().AddObserver(seen, "system_tip_show_text");
		foreach (int code in new[] { -1, -2, -3 })
		{
			Reply("7_1", "{\"code\":" + code + "}");
			// After replies -1, -2 and -3 the expected tip counts are 1, 2 and 3, which is -code
			// each time.
			play.Until(() => seen.Tips.Count == -code, "the notice of " + code);
		}
		// Each of the three codes gives a different text.
		Assert.Equal(3, new HashSet<string>(seen.Tips).Count);
		foreach (string name in new[] { HxRoleUser.instance().nickName, "Player8" })
		{
			// Clearing before each lookup lets Has and Param see only this name's answer.
			seen.Clear();
			Chat("Get_Private_Chat_Player", name);
			play.Until(() => seen.Has(Page, "Get_Private_Chat_Player"), "the answer for " + name);
			// Result is true for Player8 and false for the role's own nickname.
			Assert.Equal(name == "Player8", Reflect.field(seen.Param(Page, "Get_Private_Chat_Player"), "Result"));
		}
		// Four tips in all: the three error notices plus one from the two lookups.
		Assert.Equal(4, seen.Tips.Count);
	}

	/// <summary>Into the town, and the ticker's click (Chat_Page_On_Message_Come.on_release) opens the page.</summary>
	static Seen Open(Play play)
	{
		Seen seen = Enter(play, Page);
		Chat("Show", null);
		play.Until(() => seen.Has(Page, "Get_Chat_Content"), "the page's lines");
		Assert.True(seen.Has(Page, "Show"));
		return seen;
	}

	static void Chat(string thing, object param)
	{
		// Posts the event as UIChat_Page on the Chat_Page node, the way the page's own scripts
		// send it.
		Post("Chat_Page", "UIChat_Page", thing, param);
	}

	static string Content(Seen seen, string thing)
	{
		return (string)Reflect.field(seen.Param(Page, thing), "Content") ?? "";
	}
}
