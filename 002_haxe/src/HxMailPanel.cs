using System;
using haxe.lang;

/// <summary>
/// SHELL: the module is missing; members and shapes from its callers, bodies empty, until its own issue fills it in.
/// </summary>
public class HxMailPanel : haxe.lang.HxObject
{
	public    HxMailPanel()
	{
		global::HxMailPanel.__hx_ctor(this);
	}

	public    HxMailPanel(haxe.lang.EmptyObject empty)
	{
	}

	public static   void __hx_ctor(global::HxMailPanel __temp_me)
	{
	}

	public static   global::HxMailPanel instance()
	{
		if (( global::HxMailPanel.m_instance == default(global::HxMailPanel) ))
		{
			global::HxMailPanel.m_instance = new global::HxMailPanel();
		}

		return global::HxMailPanel.m_instance;
	}

	public static global::HxMailPanel m_instance;

	public  object root;

	public virtual   void init()
	{
	}

	public virtual   void event_in(object _v)
	{
	}

	public virtual   void MenuOpen()
	{
	}

	public virtual   void GetMailStatus()
	{
	}

	public virtual   void D_TipsMail(object _v)
	{
	}

	public virtual   void D_RequestMail(object _v)
	{
	}

	public virtual   void D_MailDetail(object _v)
	{
	}

	public virtual   void D_SendMail(object _v)
	{
	}

	public virtual   void D_DeleteMail(object _v)
	{
	}

	public virtual   void D_getRewards(object _v)
	{
	}

	public virtual   void D_TipsMailInGame(object _v)
	{
	}

}
