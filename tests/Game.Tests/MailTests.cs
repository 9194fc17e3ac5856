/*
 * Drives the mail screens through posted UI events and checks the notifications the mail code
 * sends back. Open enters the town watching the mail and notice names, opens the inbox and waits
 * for its answer 21_2102. ReadAndTake reads the first mail and takes its goods. SendChecks tries
 * four sends, of which only one reaches the server.
 */
using System.Collections.Generic;
using Xunit;
using static Town;

/// <summary>The mail, from the menu and the mail windows' events through HxMailPanel to their notifications.</summary>
public class MailTests
{
	[Fact]
	public void TheMenuOpensTheInboxAMailIsReadAndItsGoodsTaken()
	{
		Fresh.Run(ReadAndTake);
	}

	static void ReadAndTake(Play play)
	{
		Seen seen = Open(play);
		object list = seen.Param("on_HxMailAccept", "Init");
		Assert.Equal("All", Reflect.field(list, "Type"));
		object first = ((Array)Reflect.field(list, "Mails"))[0];
		Assert.Equal("Mail 1", Reflect.field(first, "Theme"));
		Assert.Equal(true, Reflect.field(first, "MailStatus"));

		// Look takes the mail's Index from the inbox list, not its Id; the read window's Init and
		// the inbox's Reset follow answer 21_2103.
		Mail("UIMailMessage", "Look", Reflect.field(first, "Index"));
		play.Answered("21_2103");
		play.Until(() => seen.Has("on_HxMailGetAccept", "Init"), "the read window's fields");
		object mail = seen.Param("on_HxMailGetAccept", "Init");
		object rewards = Reflect.field(mail, "Rewards");
		Assert.Equal(1000, Reflect.field(Reflect.field(rewards, "Status"), "Copper"));
		Assert.Equal(2, ((Array)Reflect.field(rewards, "GoodS")).length);
		Assert.Equal("Gray", Reflect.field(seen.Param("on_HxMailAccept", "Reset"), "Read"));

		// Forgets every notification but keeps Tips, so the Has and Param calls below see only
		// what the Get brings.
		seen.Clear();
		Mail("UIMailGet", "Get", Reflect.field(mail, "Id"));
		play.Answered("21_2106");
		play.Until(() => seen.Has("on_HxMailGetAccept", "Init"), "the read window again");
		Assert.Null(Reflect.field(seen.Param("on_HxMailGetAccept", "Init"), "Rewards"));
		Assert.Equal(false, Reflect.field(seen.Param("on_HxMailAccept", "Reset"), "Reward"));
	}

	[Fact]
	public void AMailWithoutReceiverOrTextOrToOneselfOrAnUnknownOneIsNotSent()
	{
		Fresh.Run(SendChecks);
	}

	static void SendChecks(Play play)
	{
		Seen seen = Open(play);
		string me = HxRoleUser.instance().nickName;
		// Empty receiver, empty text, the role's own nickname, then a complete mail: the Single
		// check below holds that only one request 21_2104 went out.
		foreach (string[] m in new[] { new[] { "", "text" }, new[] { "Player8", "" }, new[] { me, "text" }, new[] { "Player8", "text" } })
			Mail("UIMailWrite", "Send", Obj("GetPeople", m[0], "Theme", "Hi", "Contain", m[1]));
		play.Answered("21_2104");
		play.Until(() => seen.Has("on_HxMailWriteAccept", "Hide"), "the sent mail's window closed");
		Assert.Single(play.Served.FindAll(l => l.Contains("21_2104")));
		// A receiver the server does not know.
		Reply("21_2104", "{\"code\":-1}");
		// The four sends and the -1 reply are expected to give five notices, each with a different
		// text.
		play.Until(() => seen.Tips.Count == 5, "the unknown receiver's notice");
		Assert.Equal(5, new HashSet<string>(seen.Tips).Count);
	}

	/// <summary>Into the town; the menu's mail button (Menu_Menu_Frame_SH "Mail") opens the inbox.</summary>
	static Seen Open(Play play)
	{
		Seen seen = Enter(play, "on_HxMailAccept", "on_HxMailGetAccept", "on_HxMailWriteAccept", "system_tip_show_text");
		Post("Menu", "UIMenuMail", "Show");
		play.Answered("21_2102");
		play.Until(() => seen.Has("on_HxMailAccept", "Show"), "the inbox shown");
		return seen;
	}

	static void Mail(string from, string thing, object param)
	{
		Post("Mail", from, thing, param);
	}
}
