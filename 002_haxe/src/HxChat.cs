using System;
using haxe.lang;

/// <summary>
/// SHELL: the module is missing; members and shapes from its callers, bodies empty, until its own issue fills it in.
/// </summary>
public class HxChat : haxe.lang.HxObject
{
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

	public static   global::HxChat instance()
	{
		if (( global::HxChat.m_instance == default(global::HxChat) ))
		{
			global::HxChat.m_instance = new global::HxChat();
		}

		return global::HxChat.m_instance;
	}

	public static global::HxChat m_instance;

	public  object root;

	public virtual   void init()
	{
	}

	public virtual   void event_in(object _v)
	{
	}

	public static string YELLOW;

	public static string WHITE;

	public static string GREEN;

	public static string GRAY;

	public static string BLUE;

	public static string RED;

	public static object CHAT_TYPE_WHISPER;

	public  object currentChannel;

	public  string Receiver;

	public  string PrivateChatType;

	public virtual   void MenuOpen(global::haxe.lang.Null<int> WindId)
	{
	}

	public virtual   void ClosePanel()
	{
	}

	public virtual   void appendNewSystemMsg(object msg, string color)
	{
	}

	public virtual   void DReciveChatContent(object _v)
	{
	}

	public virtual   void DGetNotice(object _v)
	{
	}

	public virtual   void DsendMsg(object _v)
	{
	}

}
