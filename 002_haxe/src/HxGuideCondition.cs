/*
 * Holds two groups of integer codes, ACT_ and PARAMS_, plus two string values, all as static
 * fields. The static constructor sets every value, and instances carry no state of their own.
 */
using System;
using haxe.lang;

public class HxGuideCondition : haxe.lang.HxObject
{
	/// <summary>
	/// C# runs this before any of these static fields is first read, so readers get the values
	/// below rather than 0 or null. The fields are not readonly, so other code can still replace
	/// these starting values.
	/// </summary>
	static HxGuideCondition()
	{
		unchecked
		{
			global::HxGuideCondition.ACT_ACCEPT_QUEST = 1;
			global::HxGuideCondition.ACT_QUEST_TO_FINISH_STATUS = 2;
			global::HxGuideCondition.ACT_BUY_HERO_SUCCESS = 3;
			global::HxGuideCondition.ACT_CLICK_ENTER_HERO_LEGEND = 4;
			global::HxGuideCondition.ACT_CLICK_QUEST_LINK = 5;
			global::HxGuideCondition.ACT_CLICK_ATTACK_NODE = 6;
			global::HxGuideCondition.ACT_CLICK_BUY_HERO_HEAD = 7;
			global::HxGuideCondition.ACT_CLICK_GOODS = 8;
			global::HxGuideCondition.ACT_HERO_LINEUP = 9;
			global::HxGuideCondition.ACT_TURN_GAIN_TATTOO = 10;
			global::HxGuideCondition.ACT_SELECT_NODE_PHASE = 11;
			global::HxGuideCondition.ACT_ENTER_TOLLGATE = 12;
			global::HxGuideCondition.ACT_CHANGE_HERO_LINEUP_POS = 13;
			global::HxGuideCondition.ACT_CLOSE_LEGEND_SUCCESS_PANEL = 14;
			global::HxGuideCondition.ACT_GO_INTO_TOLLGATE = 15;
			global::HxGuideCondition.ACT_SHAO_DANG = 16;
			global::HxGuideCondition.ACT_SHAO_DANG_ITEM = 17;
			global::HxGuideCondition.ACT_CLICK_ADD = 18;
			global::HxGuideCondition.ACT_CLICK_SHAODANG = 19;
			global::HxGuideCondition.ACT_PANEL_BAG = 20;
			// ACT_PANEL_COMBINE is 201, outside the run of 20..42 around it; the next code in that
			// run is ACT_PANEL_USER at 21.
			global::HxGuideCondition.ACT_PANEL_COMBINE = 201;
			global::HxGuideCondition.ACT_PANEL_USER = 21;
			global::HxGuideCondition.ACT_PANEL_LINEUP_TOLLGATE = 22;
			global::HxGuideCondition.ACT_PANEL_FORCE = 23;
			global::HxGuideCondition.ACT_PANEL_UPDATE_STAR = 24;
			global::HxGuideCondition.ACT_PANEL_FIRE = 25;
			global::HxGuideCondition.ACT_PANEL_LEGEND = 26;
			global::HxGuideCondition.ACT_PANEL_LINEUP_USER = 27;
			global::HxGuideCondition.ACT_PANEL_TATTOO = 28;
			global::HxGuideCondition.ACT_PANEL_HANGUP = 29;
			global::HxGuideCondition.ACT_PANEL_COMBINE_OPEN = 30;
			global::HxGuideCondition.ACT_PANEL_TATTOO_BAG = 31;
			global::HxGuideCondition.ACT_PANEL_LEGEND_COPY_OPEN = 32;
			global::HxGuideCondition.ACT_PANEL_BUY_HERO_OPEN = 33;
			global::HxGuideCondition.ACT_PANEL_HAPPYFOREST = 34;
			global::HxGuideCondition.ACT_PANEL_HAPPYFOREST_DOMAIN = 35;
			global::HxGuideCondition.ACT_PANEL_WORLD_MAP = 36;
			global::HxGuideCondition.ACT_PANEL_XING_XIA = 37;
			global::HxGuideCondition.ACT_PANEL_MAP_LEVEL = 38;
			global::HxGuideCondition.ACT_MONEY_BOSS = 39;
			global::HxGuideCondition.ACT_GET_PRIZE_HERO = 40;
			global::HxGuideCondition.ACT_GET_PRIZE_PANEL = 41;
			global::HxGuideCondition.ACT_CHAT_PANEL = 42;
			// After 42 the ACT_ codes jump to 60, 90, 100, 110 and 130, then return to 44 for
			// ACT_CLICK_OPEN_MENU; no two ACT_ codes share a value.
			global::HxGuideCondition.ACT_FINISH_QUEST = 60;
			global::HxGuideCondition.ACT_HAVE_ACCEPTABLE_QUEST = 90;
			global::HxGuideCondition.ACT_USE_GOODS = 100;
			global::HxGuideCondition.ACT_WEAR_EQUIP = 110;
			global::HxGuideCondition.ACT_CLICK_EXIT_FIGHT = 130;
			global::HxGuideCondition.ACT_CLICK_OPEN_MENU = 44;
			// PARAMS_ codes reuse numbers that also occur among the ACT_ codes (1 and 2), so a
			// bare number does not show which group it belongs to.
			global::HxGuideCondition.PARAMS_CLOSE_PANEL = 1;
			global::HxGuideCondition.PARAMS_OPEN_PANEL = 2;
			global::HxGuideCondition.PARAMS_CUSTOM = 222;
			// These are exact-case strings: PARAMS_CLOSE is lowercase "hide", unlike the "Hide"
			// action name that HxGuessActivity sends, while PARAMS_NEXT is capitalized.
			global::HxGuideCondition.PARAMS_CLOSE = "hide";
			global::HxGuideCondition.PARAMS_NEXT = "Next";
		}
	}
	
	
	public static int ACT_ACCEPT_QUEST;
	
	public static int ACT_QUEST_TO_FINISH_STATUS;
	
	public static int ACT_BUY_HERO_SUCCESS;
	
	public static int ACT_CLICK_ENTER_HERO_LEGEND;
	
	public static int ACT_CLICK_QUEST_LINK;
	
	public static int ACT_CLICK_ATTACK_NODE;
	
	public static int ACT_CLICK_BUY_HERO_HEAD;
	
	public static int ACT_CLICK_GOODS;
	
	public static int ACT_HERO_LINEUP;
	
	public static int ACT_TURN_GAIN_TATTOO;
	
	public static int ACT_SELECT_NODE_PHASE;
	
	public static int ACT_ENTER_TOLLGATE;
	
	public static int ACT_CHANGE_HERO_LINEUP_POS;
	
	public static int ACT_CLOSE_LEGEND_SUCCESS_PANEL;
	
	public static int ACT_GO_INTO_TOLLGATE;
	
	public static int ACT_SHAO_DANG;
	
	public static int ACT_SHAO_DANG_ITEM;
	
	public static int ACT_CLICK_ADD;
	
	public static int ACT_CLICK_SHAODANG;
	
	public static int ACT_PANEL_BAG;
	
	public static int ACT_PANEL_COMBINE;
	
	public static int ACT_PANEL_USER;
	
	public static int ACT_PANEL_LINEUP_TOLLGATE;
	
	public static int ACT_PANEL_FORCE;
	
	public static int ACT_PANEL_UPDATE_STAR;
	
	public static int ACT_PANEL_FIRE;
	
	public static int ACT_PANEL_LEGEND;
	
	public static int ACT_PANEL_LINEUP_USER;
	
	public static int ACT_PANEL_TATTOO;
	
	public static int ACT_PANEL_HANGUP;
	
	public static int ACT_PANEL_COMBINE_OPEN;
	
	public static int ACT_PANEL_TATTOO_BAG;
	
	public static int ACT_PANEL_LEGEND_COPY_OPEN;
	
	public static int ACT_PANEL_BUY_HERO_OPEN;
	
	public static int ACT_PANEL_HAPPYFOREST;
	
	public static int ACT_PANEL_HAPPYFOREST_DOMAIN;
	
	public static int ACT_PANEL_WORLD_MAP;
	
	public static int ACT_PANEL_XING_XIA;
	
	public static int ACT_PANEL_MAP_LEVEL;
	
	public static int ACT_MONEY_BOSS;
	
	public static int ACT_GET_PRIZE_HERO;
	
	public static int ACT_GET_PRIZE_PANEL;
	
	public static int ACT_CHAT_PANEL;
	
	public static int ACT_FINISH_QUEST;
	
	public static int ACT_HAVE_ACCEPTABLE_QUEST;
	
	public static int ACT_USE_GOODS;
	
	public static int ACT_WEAR_EQUIP;
	
	public static int ACT_CLICK_EXIT_FIGHT;
	
	public static int ACT_CLICK_OPEN_MENU;
	
	public static int PARAMS_CLOSE_PANEL;
	
	public static int PARAMS_OPEN_PANEL;
	
	public static int PARAMS_CUSTOM;
	
	public static string PARAMS_CLOSE;
	
	public static string PARAMS_NEXT;
	
	/// <summary>
	/// Runs the empty __hx_ctor; the class has no instance fields to set.
	/// </summary>
	public HxGuideCondition()
	{
		unchecked
		{
			global::HxGuideCondition.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Skips __hx_ctor; __hx_createEmpty builds instances through this constructor.
	/// </summary>
	public HxGuideCondition(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static   void __hx_ctor(global::HxGuideCondition __temp_me155)
	{
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxGuideCondition(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// The argument array is ignored, and a plain instance is returned.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxGuideCondition();
		}
	}
	
	
}
