using System;
using haxe.lang;

/// <summary>
/// SHELL: the module is missing; members and shapes from its callers, bodies empty, until its own issue fills it in.
/// </summary>
public class HxGangPanel : haxe.lang.HxObject
{
	public    HxGangPanel()
	{
		global::HxGangPanel.__hx_ctor(this);
	}

	public    HxGangPanel(haxe.lang.EmptyObject empty)
	{
	}

	public static   void __hx_ctor(global::HxGangPanel __temp_me)
	{
	}

	public static   global::HxGangPanel instance()
	{
		if (( global::HxGangPanel.m_instance == default(global::HxGangPanel) ))
		{
			global::HxGangPanel.m_instance = new global::HxGangPanel();
		}

		return global::HxGangPanel.m_instance;
	}

	public static global::HxGangPanel m_instance;

	public  object root;

	public virtual   void init()
	{
	}

	public virtual   void event_in(object _v)
	{
	}

	public  global::HxDojo Dojo;

	public  global::HxFoundGang foundGang;

	public  int m_gangLevl;

	public virtual   void checkGang()
	{
	}

	public virtual   void ClosePanel()
	{
	}

	public virtual   void InitPanel(global::haxe.lang.Null<bool> isRefresh)
	{
	}

	public virtual   void DataReady(object _v)
	{
	}

	public virtual   void getGangRenownByArea(int areaId, global::haxe.lang.Null<int> type)
	{
	}

	public virtual   string getGateWeiMing(string id, global::haxe.lang.Null<bool> isNext)
	{
		return null;
	}

	public virtual   string getGangAddition()
	{
		return null;
	}

	public virtual   void DConfigApplay(object _v)
	{
	}

	public virtual   void DGetGangBaseInfo(object _v)
	{
	}

	public virtual   void DGetPersonalInfo(object _v)
	{
	}

	public virtual   void DGetJoinMemberRst(object _v)
	{
	}

	public virtual   void DGetAskForList(object _v)
	{
	}

	public virtual   void DGetOutGangRst(object _v)
	{
	}

	public virtual   void DOutMemberRes(object _v)
	{
	}

	public virtual   void DGetMemberList(object _v)
	{
	}

	public virtual   void DInviteGangRst(object _v)
	{
	}

	public virtual   void DChangeLeaderRst(object _v)
	{
	}

	public virtual   void DChangeNotice(object _v)
	{
	}

	public virtual   void DGetNotice(object _v)
	{
	}

	public virtual   void DGetGangTrendsInfo(object _v)
	{
	}

	public virtual   void DGetAddMuhonExpRst(object _v)
	{
	}

	public virtual   void DGetMuhonInfo(object _v)
	{
	}

	public virtual   void DGetSalaryRst(object _v)
	{
	}

	public virtual   void DGetGangRenown(object _v)
	{
	}

	public virtual   void DCheckGang(object _v)
	{
	}

	public virtual   void DGetMuhonRankList(object _v)
	{
	}

	public virtual   void DActiveRenownRst(object _v)
	{
	}

	public virtual   void DINVITE_IN_CHAT(object _v)
	{
	}

	public virtual   void DDismiss(object _v)
	{
	}

	public virtual   void UInviteGang(object _v)
	{
	}

}
