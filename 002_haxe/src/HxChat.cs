// The chat module, which was missing: written from its callers (HxMain, HxMessageManager, HxWatchHero and the
// modules that post system lines) and from the Chat_* scripts that show what it sends.
using System;
using haxe.lang;

/// <summary>
/// Chat on the world (1), gang (2), camp (3), private (4) and system (-1) channels. It keeps the recent lines, sends
/// what the player types (7_1), takes the lines the server pushes (7_-1) and its notices (7_-3), and feeds the chat
/// page and the one-line ticker of the main screen. A player's name in a line is a link "&lt;l:1,n&gt;" to names[n].
/// </summary>
public class HxChat : haxe.lang.HxObject
{
	static HxChat()
	{
		global::HxChat.YELLOW = "<c:ffff00>";
		global::HxChat.WHITE = "<c:ffffff>";
		global::HxChat.GREEN = "<c:00ff00>";
		global::HxChat.GRAY = "<c:959595>";
		global::HxChat.BLUE = "<c:00c8ff>";
		global::HxChat.RED = "<c:ff0000>";
		global::HxChat.CHAT_TYPE_WHISPER = 4;
	}

	public    HxChat()
	{
		global::HxChat.__hx_ctor(this);
	}

	public    HxChat(haxe.lang.EmptyObject empty)
	{
	}

	public static   void __hx_ctor(global::HxChat __temp_me)
	{
	}

	/// <summary>
	/// Lazy singleton, set up by init at once, so other modules may post system lines before HxMain inits it.
	/// </summary>
	public static   global::HxChat instance()
	{
		if (( global::HxChat.m_instance == default(global::HxChat) ))
		{
			global::HxChat.m_instance = new global::HxChat();
			global::HxChat.m_instance.init();
		}

		return global::HxChat.m_instance;
	}

	public static global::HxChat m_instance;

	public  object root;

	public static string YELLOW;

	public static string WHITE;

	public static string GREEN;

	public static string GRAY;

	public static string BLUE;

	public static string RED;

	public static object CHAT_TYPE_WHISPER;

	public  object currentChannel;

	public  string Receiver;

	/// <summary>
	/// "Open" shows the name panel of the private channel; "Jump" means another window opened the chat.
	/// </summary>
	public  string PrivateChatType;

	/// <summary>
	/// The window the chat page returns to when it closes (1 is the main screen).
	/// </summary>
	public  int returnWinId;

	public  bool isOpen;

	/// <summary>
	/// Set by the page's "only chat" box: the ticker then leaves out system lines.
	/// </summary>
	public  bool onlyChat;

	/// <summary>
	/// The recent lines, oldest first, as {channel, line}; at most 100.
	/// </summary>
	public  global::Array<object> lines;

	public  global::Array<object> names;

	public virtual   void init()
	{
		this.currentChannel = 1;
		this.Receiver = "";
		this.PrivateChatType = "";
		this.returnWinId = global::HxWinIds.WIN_MainScence;
		this.isOpen = false;
		this.onlyChat = false;
		this.lines = new global::Array<object>();
		this.names = new global::Array<object>();
	}

	public virtual   void event_in(object _v)
	{
		if (( !Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "Chat_Page") || !Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UIChat_Page") ))
		{
			return ;
		}

		object param = Runtime.getField(_v, "EventParam", 811699763, true);
		object _g = Runtime.getField(_v, "EventThingsName", 1171064394, true);
		if (Runtime.eq(_g, "Show"))
		{
			// The ticker on the main screen opens the page on the world channel.
			if (!this.isOpen)
			{
				this.currentChannel = 1;
				this.PrivateChatType = "";
				this.MenuOpen(new Null<int>(global::HxWinIds.WIN_MainScence, true));
			}
		}
		else if (Runtime.eq(_g, "Hide"))
		{
			this.ClosePanel();
		}
		else if (Runtime.eq(_g, "Get_Chat_Content"))
		{
			this.currentChannel = Runtime.toInt(Runtime.getField(param, "MsgType", 52893051, true));
			this.listOut(( Runtime.eq(this.currentChannel, global::HxChat.CHAT_TYPE_WHISPER) ) ? ("Open") : (""));
		}
		else if (Runtime.eq(_g, "Send_Chat_Content"))
		{
			this.sendMsg(Runtime.toString(param));
		}
		else if (Runtime.eq(_g, "Get_Private_Chat_Player"))
		{
			string name = Runtime.toString(param);
			bool ok = ( ( name != null ) && ( name != "" ) && ( name != global::HxRoleUser.instance().nickName ) );
			if (ok)
			{
				this.Receiver = name;
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(288), null);
			}

			this.chatOut("Get_Private_Chat_Player", new DynamicObject(new global::Array<int>(new int[]{869834347, 1025039613}), new global::Array<object>(new object[]{name, ok}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		else if (Runtime.eq(_g, "ShowChatOnly"))
		{
			this.onlyChat = Runtime.toBool(param);
		}
		else if (Runtime.eq(_g, "Chat_Link_Clicked"))
		{
			this.linkClicked(param);
		}
	}

	/// <summary>
	/// A player link's menu: Event_Type 1 views the player's equipment, 2 starts a private chat, 3 invites the
	/// player to the gang. WindowId is the window the menu was opened in.
	/// </summary>
	public virtual   void linkClicked(object param)
	{
		string name = Runtime.toString(this.names[Runtime.toInt(Runtime.getField(param, "Index", 1363282674, true))]);
		if (( !Runtime.eq(Runtime.getField(param, "LinkType", 1481340916, true), 1) || ( name == null ) || ( name == global::HxRoleUser.instance().nickName ) ))
		{
			return ;
		}

		int winId = Runtime.toInt(Runtime.getField(param, "WindowId", 1467968523, true));
		object _g = Runtime.getField(param, "Event_Type", 1255266431, true);
		if (Runtime.eq(_g, 1))
		{
			global::HxCheckHero.instance().sendCodeViewEquip(new DynamicObject(new global::Array<int>(new int[]{119596771, 869834347}), new global::Array<object>(new object[]{winId, name}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		else if (Runtime.eq(_g, 2))
		{
			this.Receiver = name;
			this.currentChannel = global::HxChat.CHAT_TYPE_WHISPER;
			if (this.isOpen)
			{
				this.listOut("");
			}
			else
			{
				this.PrivateChatType = "Jump";
				this.MenuOpen(new Null<int>(winId, true));
			}
		}
		else if (Runtime.eq(_g, 3))
		{
			global::HxGangPanel.instance().UInviteGang(name);
		}
	}

	/// <summary>
	/// Opens the chat page on currentChannel; WindId is the window to return to.
	/// </summary>
	public virtual   void MenuOpen(global::haxe.lang.Null<int> WindId)
	{
		this.returnWinId = ( (WindId).hasValue ) ? ((WindId).value) : (global::HxWinIds.WIN_MainScence);
		global::HxLoading.Register(global::HxLoading.Chat, default(Null<bool>));
		global::HxCreate.Create(new DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_ChatPage})), default(Null<bool>));
	}

	public virtual   void UICreated(object Mark)
	{
		global::HxLoading.Release(global::HxLoading.Chat, default(Null<bool>));
		this.isOpen = true;
		this.chatOut("Show", null);
		this.listOut(this.PrivateChatType);
		this.PrivateChatType = "";
	}

	public virtual   void ClosePanel()
	{
		this.isOpen = false;
		this.currentChannel = 1;
		this.chatOut("Hide", null);
	}

	/// <summary>
	/// A line of the system channel; color defaults to green.
	/// </summary>
	public virtual   void appendNewSystemMsg(object msg, string color)
	{
		this.addLine(-1, global::Std.@string(msg), color ?? global::HxChat.GREEN, false);
	}

	/// <summary>
	/// Sends a line on the current channel: {"channel":1,"content":"..."}, plus "receiver" on the private one.
	/// </summary>
	public virtual   void sendMsg(string text)
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_SEND_CHAT_MSG;
		msg.serverData = "{\"channel\":" + Runtime.toString(this.currentChannel) + ",\"content\":" + global::haxe.Json.stringify(text, default(Null<object>));
		if (Runtime.eq(this.currentChannel, global::HxChat.CHAT_TYPE_WHISPER))
		{
			msg.serverData = msg.serverData + ",\"receiver\":" + global::haxe.Json.stringify(this.Receiver, default(Null<object>));
		}

		msg.serverData = msg.serverData + "}";
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}

	/// <summary>
	/// Reply to sendMsg: on success content is the sent line, as the others receive it through DReciveChatContent.
	/// -1 the receiver is not online, -2 no gang, -3 no camp.
	/// </summary>
	public virtual   void DsendMsg(object _v)
	{
		object code = Runtime.getField(_v, "code", 1103409453, true);
		if (Runtime.eq(code, 0))
		{
			this.DReciveChatContent(_v);
		}
		else
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(( Runtime.eq(code, -1) ) ? (301) : (( Runtime.eq(code, -2) ) ? (308) : (( Runtime.eq(code, -3) ) ? (309) : (368)))), null);
		}
	}

	/// <summary>
	/// A line pushed by the server: content {channel, sender, receiver, content}.
	/// </summary>
	public virtual   void DReciveChatContent(object _v)
	{
		object c = Runtime.getField(_v, "content", 427265337, true);
		if (( !Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) || ( c == null ) ))
		{
			return ;
		}

		int channel = Runtime.toInt(Runtime.getField(c, "channel", 1288831171, true));
		string who = this.nameLink(Runtime.toString(Runtime.getField(c, "sender", 1803863989, true)));
		if (( channel == 4 ))
		{
			who = who + global::HxTEXT.OneString(287) + this.nameLink(Runtime.toString(Runtime.getField(c, "receiver", 1660765487, true)));
		}

		this.addLine(channel, who + global::HxChat.YELLOW + ": " + global::HxChat.WHITE + global::Std.@string(Runtime.getField(c, "content", 427265337, true)), null, false);
	}

	/// <summary>
	/// A server notice, content {content}: a system line that the ticker also flies across the screen.
	/// </summary>
	public virtual   void DGetNotice(object _v)
	{
		object c = Runtime.getField(_v, "content", 427265337, true);
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) && ( c != null ) ))
		{
			this.addLine(-1, global::Std.@string(Runtime.getField(c, "content", 427265337, true)), global::HxChat.YELLOW, true);
		}
	}

	/// <summary>
	/// Stores "[channel] text", refreshes the ticker and, when the page shows that channel, the page.
	/// </summary>
	public virtual   void addLine(int channel, string text, string color, bool prior)
	{
		string label = ( channel == 1 ) ? (global::HxChat.WHITE + "[" + global::HxTEXT.OneString(282)) : (( channel == 2 ) ? (global::HxChat.GREEN + "[" + global::HxTEXT.OneString(283)) : (( channel == 3 ) ? (global::HxChat.BLUE + "[" + global::HxTEXT.OneString(284)) : (( channel == 4 ) ? (global::HxChat.RED + "[" + global::HxTEXT.OneString(285)) : (global::HxChat.YELLOW + "[" + global::HxTEXT.OneString(286)))));
		string line = "<s:0.042>" + label + "]" + color + text;
		this.lines.push(new DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1288831171}), new global::Array<double>(new double[]{channel})));
		Runtime.setField(this.lines[this.lines.length - 1], "line", 1202919412, line);
		if (( this.lines.length > 100 ))
		{
			this.lines.shift();
		}

		if (( !this.onlyChat || ( channel != -1 ) ))
		{
			this.chatOut("Refresh_Single_Chat_Words", new DynamicObject(new global::Array<int>(new int[]{1538836714, 1724429593}), new global::Array<object>(new object[]{prior, line}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}

		if (( this.isOpen && Runtime.eq(this.currentChannel, channel) ))
		{
			this.listOut("");
		}
	}

	/// <summary>
	/// Sends the current channel's lines to the page, with the private channel's receiver.
	/// </summary>
	public virtual   void listOut(string privateType)
	{
		string content = "";
		for (int i = 0; ( i < this.lines.length ); i++)
		{
			if (Runtime.eq(Runtime.getField(this.lines[i], "channel", 1288831171, true), this.currentChannel))
			{
				content = ( content == "" ) ? (Runtime.toString(Runtime.getField(this.lines[i], "line", 1202919412, true))) : (content + "<n>" + Runtime.toString(Runtime.getField(this.lines[i], "line", 1202919412, true)));
			}
		}

		object privateInfo = new DynamicObject(new global::Array<int>(new int[]{19658165, 1018102095, 1467968523}), new global::Array<object>(new object[]{privateType, this.Receiver, this.returnWinId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.chatOut("Get_Chat_Content", new DynamicObject(new global::Array<int>(new int[]{438511779, 1141139185, 1724429593}), new global::Array<object>(new object[]{Runtime.toInt(this.currentChannel), privateInfo, content}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}

	/// <summary>
	/// "&lt;l:1,n&gt;name&lt;l:null&gt;", n being the name's place in names.
	/// </summary>
	public virtual   string nameLink(string name)
	{
		int n = 0;
		while (( ( n < this.names.length ) && !Runtime.eq(this.names[n], name) ))
		{
			n++;
		}

		this.names[n] = name;
		return "<l:1," + n + ">" + global::HxChat.YELLOW + name + "<l:null>";
	}

	public virtual   void chatOut(string thingsName, object param)
	{
		Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChat_Page", "Chat_Page", "click", param, thingsName}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}

}
