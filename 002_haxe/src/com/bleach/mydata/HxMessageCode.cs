/*
 * Holds a table of short string codes in public static string fields, all set by the static
 * constructor, which C# runs once before any field is read or any instance is built. Most names
 * come in U_/D_ pairs set to one identical string; for example, U_INIT_PLAYER_INFO and
 * D_INIT_PLAYER_INFO both hold "3_1", so a comparison against either field of a pair gives the
 * same answer. Most values are two integers joined by an underscore, and names that share a word
 * usually share the part before it: the GANG codes use 26 and the TATTOO codes use 10. A few
 * values such as "2204" and "1111" have no underscore. The fields are neither const nor readonly,
 * so any code can reassign one at run time and every later reader sees the change. Instances hold
 * no state; the constructors and the two static factories only produce an empty object.
 */
using System;
using haxe.lang;

namespace com.bleach.mydata{
	/// <summary>
	/// Declares no instance fields, so every instance is interchangeable and callers read codes
	/// through the type, as in HxMessageCode.U_CREATE_ROLE. Because the fields are not const, C#
	/// will not accept them as switch case labels; code that tests a received code against them has
	/// to use == or Equals.
	/// </summary>
	public class HxMessageCode : global::haxe.lang.HxObject{
		/// <summary>
		/// Runs at most once per application domain, before the first read of any static field here
		/// or the first instance, so outside readers always see the assigned values. The
		/// declarations below have no initializers, which makes this body the only place in the
		/// class where values are set. A new field without an assignment here stays null.
		/// </summary>
		static HxMessageCode()
		{
			// Starts the 3 group. Each U_/D_ pair that follows in this group gets one identical
			// string; this first entry is the group's only negative suffix and has no U_ partner.
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_STATE = "3_-1";
			global::com.bleach.mydata.HxMessageCode.U_INIT_PLAYER_INFO = "3_1";
			global::com.bleach.mydata.HxMessageCode.D_INIT_PLAYER_INFO = "3_1";
			global::com.bleach.mydata.HxMessageCode.U_CHECK_HAS_ROLE = "3_2";
			global::com.bleach.mydata.HxMessageCode.D_CHECK_HAS_ROLE = "3_2";
			global::com.bleach.mydata.HxMessageCode.U_CREATE_ROLE = "3_3";
			global::com.bleach.mydata.HxMessageCode.D_CREATE_ROLE = "3_3";
			// The 4 group is spread across the whole constructor. It takes 4_3 to 4_10 here, 4_100
			// to 4_105 for the lineup names, and 4_201, 4_203 and 4_204 for the token and buy
			// pairs. It also takes 4_5, 4_6 and 4_7 much further down. Before giving a new field a
			// 4_ value, check every assignment for a clash.
			global::com.bleach.mydata.HxMessageCode.U_ROLE_PURSE = "4_3";
			global::com.bleach.mydata.HxMessageCode.D_ROLE_PURSE = "4_3";
			global::com.bleach.mydata.HxMessageCode.U_ROLE_TOKEN = "4_4";
			global::com.bleach.mydata.HxMessageCode.D_ROLE_TOKEN = "4_4";
			global::com.bleach.mydata.HxMessageCode.U_HAN_HUA = "4_8";
			global::com.bleach.mydata.HxMessageCode.U_SHOW_FIGHT_RESULT = "4_9";
			global::com.bleach.mydata.HxMessageCode.D_SHOW_FIGHT_RESULT = "4_9";
			global::com.bleach.mydata.HxMessageCode.U_SAVE_CURR_TOLLGATE_ID = "4_10";
			// The 2 group holds four consecutive pairs, 2_1 to 2_4. D_REFRESH_PURESE further down
			// holds "02_2", which is a different string from "2_2" here.
			global::com.bleach.mydata.HxMessageCode.U_UPDATE_QUALITY = "2_1";
			global::com.bleach.mydata.HxMessageCode.D_UPDATE_QUALITY = "2_1";
			global::com.bleach.mydata.HxMessageCode.U_UPDATE_STAR = "2_2";
			global::com.bleach.mydata.HxMessageCode.D_UPDATE_STAR = "2_2";
			global::com.bleach.mydata.HxMessageCode.U_GET_HERO_BY_ID = "2_3";
			global::com.bleach.mydata.HxMessageCode.D_GET_HERO_BY_ID = "2_3";
			global::com.bleach.mydata.HxMessageCode.U_GET_ALL_HEROS = "2_4";
			global::com.bleach.mydata.HxMessageCode.D_GET_ALL_HEROS = "2_4";
			global::com.bleach.mydata.HxMessageCode.U_UP_LINEUP = "4_100";
			global::com.bleach.mydata.HxMessageCode.U_DOWN_LINEUP = "4_101";
			global::com.bleach.mydata.HxMessageCode.U_EXCHANGE_LINEUP = "4_102";
			global::com.bleach.mydata.HxMessageCode.U_INIT_LINEUP = "4_103";
			global::com.bleach.mydata.HxMessageCode.U_SAVE_LINEUP = "4_105";
			global::com.bleach.mydata.HxMessageCode.U_INIT_VIP_CHARGE = "15_1";
			global::com.bleach.mydata.HxMessageCode.D_INIT_VIP_CHARGE = "15_1";
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_VIP_CHARGE = "15_-1";
			// "02_2" has a leading zero, so String equality with "2_2" is false. Splitting both at
			// the underscore and parsing with int.Parse gives 2 and 2 for each, so text comparison
			// and numeric comparison disagree here.
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_PURESE = "02_2";
			global::com.bleach.mydata.HxMessageCode.U_INIT_MONEYTREE = "41_1";
			global::com.bleach.mydata.HxMessageCode.D_INIT_MONEYTREE = "41_1";
			global::com.bleach.mydata.HxMessageCode.U_MONEYTREE_BUY = "41_2";
			global::com.bleach.mydata.HxMessageCode.D_MONEYTREE_BUY = "41_2";
			global::com.bleach.mydata.HxMessageCode.U_INIT_USER_TOKEN = "4_201";
			global::com.bleach.mydata.HxMessageCode.D_INIT_USER_TOKEN = "4_201";
			// The 5 group mixes suffix sizes: 5_1, 5_2, 5_4, 5_7, 5_101, 5_201 to 5_203 and 5_301
			// to 5_305. The three 5_2xx entries here are U_-only.
			global::com.bleach.mydata.HxMessageCode.U_WEAR_EQUIP = "5_201";
			global::com.bleach.mydata.HxMessageCode.U_UN_WEAR_EQU = "5_202";
			global::com.bleach.mydata.HxMessageCode.U_GET_HERO_EQU = "5_203";
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_BAG_REQUEST = "5_1";
			global::com.bleach.mydata.HxMessageCode.U_REFRESH_BAG_REQUEST = "5_1";
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_BAG_RESPONSE = "5_2";
			global::com.bleach.mydata.HxMessageCode.U_SELL_GOOD = "5_4";
			global::com.bleach.mydata.HxMessageCode.U_COMBINE_GOODS = "5_7";
			global::com.bleach.mydata.HxMessageCode.U_USE_GOODS = "5_101";
			global::com.bleach.mydata.HxMessageCode.U_PUT_TEMP_BAG = "8_5";
			// This value has no underscore. String.Split('_') on "2204" returns a single element,
			// so code that expects two parts around an underscore gets only one from this pair.
			global::com.bleach.mydata.HxMessageCode.U_REQUEST_DUPLICATE_INFO = "2204";
			global::com.bleach.mydata.HxMessageCode.D_DUPLICATE_INFO = "2204";
			// The 11 group is assigned out of numeric order: 11_1, 11_7, 11_2, 11_4, 11_3, 11_5,
			// 11_6. In the first two pairs the D_ field is set before the U_ field. Order has no
			// effect on the values because each line is a plain assignment.
			global::com.bleach.mydata.HxMessageCode.D_INIT_ALL_TOLLGATE_PROGRESS = "11_1";
			global::com.bleach.mydata.HxMessageCode.U_REQUEST_ALL_TOLLGATE_PROGRESS = "11_1";
			global::com.bleach.mydata.HxMessageCode.D_TOLLGATE_FIRST_PASS = "11_7";
			global::com.bleach.mydata.HxMessageCode.U_TOLLGATE_FIRST_PASS = "11_7";
			global::com.bleach.mydata.HxMessageCode.U_ATTACK_MONSTER_DUPLICATE = "11_2";
			global::com.bleach.mydata.HxMessageCode.D_ATTACK_MONSTER_DUPLICATE = "11_2";
			global::com.bleach.mydata.HxMessageCode.U_SAVE_STORY_NODE = "4_7";
			global::com.bleach.mydata.HxMessageCode.U_GET_TOLLGATE_REWARD = "11_4";
			global::com.bleach.mydata.HxMessageCode.D_GET_TOLLGATE_REWARD = "11_4";
			global::com.bleach.mydata.HxMessageCode.U_REQUEST_MOPUP = "11_3";
			global::com.bleach.mydata.HxMessageCode.D_REQUEST_MOPUP = "11_3";
			global::com.bleach.mydata.HxMessageCode.U_MOPUP_TIME = "11_5";
			global::com.bleach.mydata.HxMessageCode.D_MOPUP_TIME = "11_5";
			global::com.bleach.mydata.HxMessageCode.U_MOPUP_CLEARCD = "11_6";
			global::com.bleach.mydata.HxMessageCode.D_MOPUP_CLEARCD = "11_6";
			global::com.bleach.mydata.HxMessageCode.U_SEND_CHAT_MSG = "7_1";
			global::com.bleach.mydata.HxMessageCode.D_SEND_CHAT_MSG = "7_1";
			global::com.bleach.mydata.HxMessageCode.U_SEND_ITEM_INFO = "7_5";
			global::com.bleach.mydata.HxMessageCode.D_SEND_ITEM_INFO = "7_5";
			global::com.bleach.mydata.HxMessageCode.D_RECIVE_CHAT_CONTENT = "7_-1";
			global::com.bleach.mydata.HxMessageCode.D_SHOW_CHAT_ITEM = "7_-2";
			global::com.bleach.mydata.HxMessageCode.D_GET_CHAT_NOTICE = "7_-3";
			global::com.bleach.mydata.HxMessageCode.D_GET_ERROR_NOTICE = "7_-4";
			global::com.bleach.mydata.HxMessageCode.U_LEVEL_RANK = "25_1";
			global::com.bleach.mydata.HxMessageCode.D_LEVEL_RANK = "25_1";
			global::com.bleach.mydata.HxMessageCode.U_LEGEND_RANK = "25_2";
			global::com.bleach.mydata.HxMessageCode.D_LEGEND_RANK = "25_2";
			global::com.bleach.mydata.HxMessageCode.U_HERO_RANK = "25_3";
			global::com.bleach.mydata.HxMessageCode.D_HERO_RANK = "25_3";
			global::com.bleach.mydata.HxMessageCode.U_TOLLGATE_RANK = "25_4";
			global::com.bleach.mydata.HxMessageCode.D_TOLLGATE_RANK = "25_4";
			global::com.bleach.mydata.HxMessageCode.U_RACE_RANK = "25_5";
			global::com.bleach.mydata.HxMessageCode.D_RACE_RANK = "25_5";
			global::com.bleach.mydata.HxMessageCode.U_GANG_RANK = "25_6";
			global::com.bleach.mydata.HxMessageCode.D_GANG_RANK = "25_6";
			global::com.bleach.mydata.HxMessageCode.U_SUPRESS_RANK = "25_7";
			global::com.bleach.mydata.HxMessageCode.D_SUPRESS_RANK = "25_7";
			global::com.bleach.mydata.HxMessageCode.U_QUALITY_RANK = "25_8";
			global::com.bleach.mydata.HxMessageCode.D_QUALITY_RANK = "25_8";
			global::com.bleach.mydata.HxMessageCode.U_Gordon_RANK = "25_9";
			global::com.bleach.mydata.HxMessageCode.D_Gordon_RANK = "25_9";
			// The 5_30x codes are assigned as 5_302, 5_303, 5_301, 5_304, 5_305. Every one except
			// 5_305 has a D_ partner.
			global::com.bleach.mydata.HxMessageCode.U_REFINE_EQUIP = "5_302";
			global::com.bleach.mydata.HxMessageCode.D_REFINE_EQUIP = "5_302";
			global::com.bleach.mydata.HxMessageCode.U_TIME_EQUIP = "5_303";
			global::com.bleach.mydata.HxMessageCode.D_TIME_EQUIP = "5_303";
			global::com.bleach.mydata.HxMessageCode.U_GET_EQUIP_INFO = "5_301";
			global::com.bleach.mydata.HxMessageCode.D_GET_EQUIP_INFO = "5_301";
			global::com.bleach.mydata.HxMessageCode.U_GET_STRENG_TIME = "5_304";
			global::com.bleach.mydata.HxMessageCode.D_GET_STRENG_TIME = "5_304";
			global::com.bleach.mydata.HxMessageCode.U_DEIFY_EQUIP = "5_305";
			global::com.bleach.mydata.HxMessageCode.U_STORE_BUY = "1_1";
			global::com.bleach.mydata.HxMessageCode.D_STROE_BUY = "1_1";
			global::com.bleach.mydata.HxMessageCode.U_STORE_LIST = "1_2";
			global::com.bleach.mydata.HxMessageCode.D_STORE_LIST = "1_2";
			global::com.bleach.mydata.HxMessageCode.D_INIT_DISCOUNTGOOD = "1_3";
			global::com.bleach.mydata.HxMessageCode.D_BUY_DISCOUNTGOOD = "1_4";
			// The gang codes run in order from 26_1 to 26_36, and each positive code is a U_/D_
			// pair. 26_4 is never assigned. A single negative code, D_RECIVE_INVITE_INFO, sits
			// between 26_13 and 26_14.
			global::com.bleach.mydata.HxMessageCode.U_PERSONAL_GANG_INFO = "26_1";
			global::com.bleach.mydata.HxMessageCode.D_PERSONAL_GANG_INFO = "26_1";
			global::com.bleach.mydata.HxMessageCode.U_GANG_PLAYER_INFO = "26_2";
			global::com.bleach.mydata.HxMessageCode.D_GANG_PLAYER_INFO = "26_2";
			global::com.bleach.mydata.HxMessageCode.U_NO_GANG_LIST = "26_3";
			global::com.bleach.mydata.HxMessageCode.D_NO_GANG_LIST = "26_3";
			global::com.bleach.mydata.HxMessageCode.U_CLICK_GANG = "26_5";
			global::com.bleach.mydata.HxMessageCode.D_CLICK_GANG = "26_5";
			global::com.bleach.mydata.HxMessageCode.U_FOUND_GANG = "26_6";
			global::com.bleach.mydata.HxMessageCode.D_FOUND_GANG = "26_6";
			global::com.bleach.mydata.HxMessageCode.U_ASKFOR_GANG = "26_7";
			global::com.bleach.mydata.HxMessageCode.D_ASKFOR_GANG = "26_7";
			global::com.bleach.mydata.HxMessageCode.U_JOIN_MEMBER = "26_8";
			global::com.bleach.mydata.HxMessageCode.D_JOIN_MEMBER = "26_8";
			global::com.bleach.mydata.HxMessageCode.U_ASKFOR_LIST = "26_9";
			global::com.bleach.mydata.HxMessageCode.D_ASKFOR_LIST = "26_9";
			global::com.bleach.mydata.HxMessageCode.U_OUT_GANG = "26_10";
			global::com.bleach.mydata.HxMessageCode.D_OUT_GANG = "26_10";
			global::com.bleach.mydata.HxMessageCode.U_OUT_MEMBER = "26_11";
			global::com.bleach.mydata.HxMessageCode.D_OUT_MEMBER = "26_11";
			global::com.bleach.mydata.HxMessageCode.U_GANG_MEMBER_INFO = "26_12";
			global::com.bleach.mydata.HxMessageCode.D_GANG_MEMBER_INFO = "26_12";
			global::com.bleach.mydata.HxMessageCode.U_INVITE_GANG = "26_13";
			global::com.bleach.mydata.HxMessageCode.D_INVITE_GANG = "26_13";
			global::com.bleach.mydata.HxMessageCode.D_RECIVE_INVITE_INFO = "26_-1";
			global::com.bleach.mydata.HxMessageCode.U_INVITE_OPERATER = "26_14";
			global::com.bleach.mydata.HxMessageCode.D_INVITE_OPERATER = "26_14";
			global::com.bleach.mydata.HxMessageCode.U_CHANGE_LEADER = "26_15";
			global::com.bleach.mydata.HxMessageCode.D_CHANGE_LEADER = "26_15";
			global::com.bleach.mydata.HxMessageCode.U_DONATE_EXP = "26_16";
			global::com.bleach.mydata.HxMessageCode.D_DONATE_EXP = "26_16";
			global::com.bleach.mydata.HxMessageCode.U_CHANGE_MANIFESTO = "26_17";
			global::com.bleach.mydata.HxMessageCode.D_CHANGE_MANIFESTO = "26_17";
			global::com.bleach.mydata.HxMessageCode.U_GANG_NOTICE = "26_18";
			global::com.bleach.mydata.HxMessageCode.D_GANG_NOTICE = "26_18";
			global::com.bleach.mydata.HxMessageCode.U_GANG_TRENDS = "26_19";
			global::com.bleach.mydata.HxMessageCode.D_GANG_TRENDS = "26_19";
			global::com.bleach.mydata.HxMessageCode.U_ADD_MUHON_EXP = "26_20";
			global::com.bleach.mydata.HxMessageCode.D_ADD_MUHON_EXP = "26_20";
			global::com.bleach.mydata.HxMessageCode.U_GANG_MUHON_INFO = "26_21";
			global::com.bleach.mydata.HxMessageCode.D_GANG_MUHON_INFO = "26_21";
			global::com.bleach.mydata.HxMessageCode.U_GET_SALARAY = "26_22";
			global::com.bleach.mydata.HxMessageCode.D_GET_SALARAY = "26_22";
			global::com.bleach.mydata.HxMessageCode.U_ACTIVE_GANG_FIGHT = "26_23";
			global::com.bleach.mydata.HxMessageCode.D_ACTIVE_GANG_FIGHT = "26_23";
			global::com.bleach.mydata.HxMessageCode.U_GET_GANG_FIGHT_MEMBER = "26_24";
			global::com.bleach.mydata.HxMessageCode.D_GET_GANG_FIGHT_MEMBER = "26_24";
			global::com.bleach.mydata.HxMessageCode.U_GANG_RANKTEN = "26_25";
			global::com.bleach.mydata.HxMessageCode.D_GANG_RANKTEN = "26_25";
			global::com.bleach.mydata.HxMessageCode.U_MEMBER_RANKTEN = "26_26";
			global::com.bleach.mydata.HxMessageCode.D_MEMBER_RANKTEN = "26_26";
			global::com.bleach.mydata.HxMessageCode.U_GANG_REPORT = "26_27";
			global::com.bleach.mydata.HxMessageCode.D_GANG_REPORT = "26_27";
			global::com.bleach.mydata.HxMessageCode.U_PERSONAL_REPORT = "26_28";
			global::com.bleach.mydata.HxMessageCode.D_PERSONAL_REPORT = "26_28";
			global::com.bleach.mydata.HxMessageCode.U_ASK_REPORT = "26_29";
			global::com.bleach.mydata.HxMessageCode.D_ASK_REPORT = "26_29";
			global::com.bleach.mydata.HxMessageCode.U_GANG_RENOWN = "26_30";
			global::com.bleach.mydata.HxMessageCode.D_GANG_RENOWN = "26_30";
			global::com.bleach.mydata.HxMessageCode.U_CHECK_GANG = "26_31";
			global::com.bleach.mydata.HxMessageCode.D_CHECK_GANG = "26_31";
			global::com.bleach.mydata.HxMessageCode.U_LOGIN_GANGFIGHT_STATUS = "26_32";
			global::com.bleach.mydata.HxMessageCode.D_LOGIN_GANGFIGHT_STATUS = "26_32";
			global::com.bleach.mydata.HxMessageCode.U_MUHON_RANK = "26_33";
			global::com.bleach.mydata.HxMessageCode.D_MUHON_RANK = "26_33";
			global::com.bleach.mydata.HxMessageCode.U_ACTIVATE_RENOWN = "26_34";
			global::com.bleach.mydata.HxMessageCode.D_ACTIVATE_RENOWN = "26_34";
			global::com.bleach.mydata.HxMessageCode.U_INVITE_IN_CHAT = "26_35";
			global::com.bleach.mydata.HxMessageCode.D_INVITE_IN_CHAT = "26_35";
			global::com.bleach.mydata.HxMessageCode.U_DISMISS = "26_36";
			global::com.bleach.mydata.HxMessageCode.D_DISMISS = "26_36";
			global::com.bleach.mydata.HxMessageCode.D_GANG_FIGHT_STATUS = "26_-2";
			global::com.bleach.mydata.HxMessageCode.D_ENTER_GANG = "26_-3";
			global::com.bleach.mydata.HxMessageCode.D_ASK_GANG = "26_-4";
			global::com.bleach.mydata.HxMessageCode.U_INIT_DOJOS_COMMAND = "50_1";
			global::com.bleach.mydata.HxMessageCode.D_INIT_DOJOS_COMMAND = "50_1";
			global::com.bleach.mydata.HxMessageCode.U_TO_POST_COMMAND = "50_2";
			global::com.bleach.mydata.HxMessageCode.D_TO_POST_COMMAND = "50_2";
			global::com.bleach.mydata.HxMessageCode.U_TO_DO_TEAM = "50_3";
			global::com.bleach.mydata.HxMessageCode.D_TO_DO_TEAM = "50_3";
			global::com.bleach.mydata.HxMessageCode.U_REFRESH_ENEMY_QUANLITY = "50_4";
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_ENEMY_QUANLITY = "50_4";
			global::com.bleach.mydata.HxMessageCode.U_TO_DO_FIGHT = "50_5";
			global::com.bleach.mydata.HxMessageCode.D_TO_DO_FIGHT = "50_5";
			global::com.bleach.mydata.HxMessageCode.U_REJECT_TEAM = "50_6";
			global::com.bleach.mydata.HxMessageCode.D_REJECT_TEAM = "50_6";
			global::com.bleach.mydata.HxMessageCode.U_ASK_TEAM = "50_7";
			global::com.bleach.mydata.HxMessageCode.D_ASK_TEAM = "50_7";
			global::com.bleach.mydata.HxMessageCode.D_ADD_TEAM = "50_-1";
			global::com.bleach.mydata.HxMessageCode.D_ADD_LIST = "50_-2";
			global::com.bleach.mydata.HxMessageCode.U_RUN_TATTOO = "10_1";
			global::com.bleach.mydata.HxMessageCode.D_RUN_TATTOO = "10_1";
			global::com.bleach.mydata.HxMessageCode.U_PICKUP_TATTOO = "10_2";
			global::com.bleach.mydata.HxMessageCode.D_PICKUP_TATTOO = "10_2";
			global::com.bleach.mydata.HxMessageCode.U_INIT_TATOO_TURNTABLE = "10_3";
			global::com.bleach.mydata.HxMessageCode.D_INIT_TATOO_TURNTABLE = "10_3";
			global::com.bleach.mydata.HxMessageCode.U_ENGULF_TATTOO = "10_4";
			global::com.bleach.mydata.HxMessageCode.D_ENGULF_TATTOO = "10_4";
			global::com.bleach.mydata.HxMessageCode.U_INSTALLER_TATTOO = "10_5";
			global::com.bleach.mydata.HxMessageCode.D_INSTALLER_TATTOO = "10_5";
			global::com.bleach.mydata.HxMessageCode.U_REMOVE_TATTOO = "10_6";
			global::com.bleach.mydata.HxMessageCode.D_REMOVE_TATTOO = "10_6";
			global::com.bleach.mydata.HxMessageCode.U_SELL_TATTOO = "10_7";
			global::com.bleach.mydata.HxMessageCode.D_SELL_TATTOO = "10_7";
			global::com.bleach.mydata.HxMessageCode.U_REFRESH_HERO_TATTOO = "10_8";
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_HERO_TATTOO = "10_8";
			global::com.bleach.mydata.HxMessageCode.U_INIT_TATTOO_BAG = "10_9";
			global::com.bleach.mydata.HxMessageCode.D_INIT_TATTOO_BAG = "10_9";
			global::com.bleach.mydata.HxMessageCode.U_TATTOO_ACTIVATE = "10_10";
			global::com.bleach.mydata.HxMessageCode.D_TATTOO_ACTIVATE = "10_10";
			global::com.bleach.mydata.HxMessageCode.U_TATTOO_BUY = "10_11";
			global::com.bleach.mydata.HxMessageCode.D_TATTOO_BUY = "10_11";
			global::com.bleach.mydata.HxMessageCode.U_SUPPRESS_COMMAND_GET = "45_1";
			global::com.bleach.mydata.HxMessageCode.D_SUPPRESS_COMMAND_GET = "45_1";
			global::com.bleach.mydata.HxMessageCode.U_SUPPRESS_COMMAND_FIGHT = "45_2";
			global::com.bleach.mydata.HxMessageCode.D_SUPPRESS_COMMAND_FIGHT = "45_2";
			global::com.bleach.mydata.HxMessageCode.U_SUPPRESS_COMMAND_REFRESH = "45_3";
			global::com.bleach.mydata.HxMessageCode.D_SUPPRESS_COMMAND_REFRESH = "45_3";
			global::com.bleach.mydata.HxMessageCode.D_SUPPRESS_COMMAND_OPEN = "45_-1";
			global::com.bleach.mydata.HxMessageCode.D_SUPPRESS_COMMAND_TIME_REFRESH = "45_-2";
			global::com.bleach.mydata.HxMessageCode.U_CHOOSE_FACTION = "14_1";
			global::com.bleach.mydata.HxMessageCode.U_JOIN_FACTION = "14_2";
			global::com.bleach.mydata.HxMessageCode.U_RE_BLOOD = "14_3";
			global::com.bleach.mydata.HxMessageCode.U_EXIT_FACTION = "14_4";
			global::com.bleach.mydata.HxMessageCode.U_BATTLE_REPORT = "14_5";
			global::com.bleach.mydata.HxMessageCode.U_CAMP_START = "14_6";
			global::com.bleach.mydata.HxMessageCode.D_GET_ALLCOMBAT = "14_-1";
			global::com.bleach.mydata.HxMessageCode.D_PLAYER_OUT_IN = "14_-2";
			global::com.bleach.mydata.HxMessageCode.D_CAMPS_START = "14_-3";
			// The quest group is assigned as 9_2, 9_3, 9_-1, 9_-3, 9_1, 9_6, 9_7. The U_ and D_
			// names of a pair here also differ in their last word, such as REQUEST versus RESULT.
			global::com.bleach.mydata.HxMessageCode.U_ACCEPT_QUEST_REQUEST = "9_2";
			global::com.bleach.mydata.HxMessageCode.D_ACCEPT_QUEST_RESULT = "9_2";
			global::com.bleach.mydata.HxMessageCode.U_FINISH_QUEST_REQUEST = "9_3";
			global::com.bleach.mydata.HxMessageCode.D_FINISH_QUEST_RESULT = "9_3";
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_QUEST_RESULT = "9_-1";
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_DAILY_QUEST = "9_-3";
			global::com.bleach.mydata.HxMessageCode.U_QUEST_PANEL_INIT = "9_1";
			global::com.bleach.mydata.HxMessageCode.D_QUEST_PANEL_INIT = "9_1";
			global::com.bleach.mydata.HxMessageCode.U_POWER_QUEST_REQUEST = "9_6";
			global::com.bleach.mydata.HxMessageCode.D_POWER_QUEST_REQUEST = "9_6";
			global::com.bleach.mydata.HxMessageCode.D_LEVEL_UP_REFRESH_QUEST = "9_7";
			// The 40 group is assigned as 40_2, 40_3 and then 40_1; all three are pairs.
			global::com.bleach.mydata.HxMessageCode.U_BEGIN_ONHOOK = "40_2";
			global::com.bleach.mydata.HxMessageCode.D_BEGIN_ONHOOK = "40_2";
			global::com.bleach.mydata.HxMessageCode.U_BEGIN_QUICKEN = "40_3";
			global::com.bleach.mydata.HxMessageCode.D_BEGIN_QUICKEN = "40_3";
			global::com.bleach.mydata.HxMessageCode.U_STOP_ONHOOK = "40_1";
			global::com.bleach.mydata.HxMessageCode.D_STOP_ONHOOK = "40_1";
			global::com.bleach.mydata.HxMessageCode.U_EQUIP_PREVIEW = "1111";
			global::com.bleach.mydata.HxMessageCode.D_EQUIP_PREVIEW = "1111";
			global::com.bleach.mydata.HxMessageCode.U_EQUIP_GODREFINE = "1110";
			global::com.bleach.mydata.HxMessageCode.D_EQUIP_GODREFINE = "1110";
			global::com.bleach.mydata.HxMessageCode.U_ROLE_BUY_TILI = "4_203";
			global::com.bleach.mydata.HxMessageCode.D_ROLE_BUY_TILI = "4_203";
			global::com.bleach.mydata.HxMessageCode.U_ROLE_BUY_NAILI = "4_204";
			global::com.bleach.mydata.HxMessageCode.D_ROLE_BUY_NAILI = "4_204";
			global::com.bleach.mydata.HxMessageCode.U_ROLE_BUY_HPPACK = "4_5";
			global::com.bleach.mydata.HxMessageCode.D_ROLE_BUY_HPPACK = "4_5";
			global::com.bleach.mydata.HxMessageCode.D_GET_BOSS_INFRO = "38_1";
			global::com.bleach.mydata.HxMessageCode.U_GET_BOSS_INFRO = "38_1";
			global::com.bleach.mydata.HxMessageCode.D_CLEAR_BOSS_COLDTIME = "38_3";
			global::com.bleach.mydata.HxMessageCode.U_CLEAR_BOSS_COLDTIME = "38_3";
			global::com.bleach.mydata.HxMessageCode.D_ATTACK_BOSS = "38_2";
			global::com.bleach.mydata.HxMessageCode.U_ATTACK_BOSS = "38_2";
			global::com.bleach.mydata.HxMessageCode.D_BOSS_OVER = "38_-2";
			global::com.bleach.mydata.HxMessageCode.D_BOSS_START = "38_4";
			global::com.bleach.mydata.HxMessageCode.U_BOSS_START = "38_4";
			global::com.bleach.mydata.HxMessageCode.D_BOSS_START_NEW = "38_-1";
			global::com.bleach.mydata.HxMessageCode.D_BOSS_BLOOD = "38_-3";
			global::com.bleach.mydata.HxMessageCode.D_ADULT_CHECK = "43_1";
			global::com.bleach.mydata.HxMessageCode.U_ADULT_CHECK = "43_1";
			global::com.bleach.mydata.HxMessageCode.U_REQUEST_MAILLIST = "21_2102";
			global::com.bleach.mydata.HxMessageCode.D_REQUEST_MAILLIST = "21_2102";
			global::com.bleach.mydata.HxMessageCode.U_CHECK_MAIL = "21_2103";
			global::com.bleach.mydata.HxMessageCode.D_CHECK_MAIL = "21_2103";
			global::com.bleach.mydata.HxMessageCode.U_SEND_MAIL = "21_2104";
			global::com.bleach.mydata.HxMessageCode.D_SEND_MAIL = "21_2104";
			global::com.bleach.mydata.HxMessageCode.U_DELETE_MAIL = "21_2105";
			global::com.bleach.mydata.HxMessageCode.D_DELETE_MAIL = "21_2105";
			global::com.bleach.mydata.HxMessageCode.U_GET_MAIL_GOODS = "21_2106";
			global::com.bleach.mydata.HxMessageCode.D_GET_MAIL_GOODS = "21_2106";
			global::com.bleach.mydata.HxMessageCode.U_GET_MAIL_NEW = "21_2108";
			global::com.bleach.mydata.HxMessageCode.D_GET_MAIL_NEW = "21_2108";
			global::com.bleach.mydata.HxMessageCode.U_ISGET_MAIL = "21_-1";
			global::com.bleach.mydata.HxMessageCode.D_ISGET_MAIL = "21_-1";
			global::com.bleach.mydata.HxMessageCode.U_CHECK_ENEMY = "4_6";
			global::com.bleach.mydata.HxMessageCode.U_BUY_HERO = "13_1";
			global::com.bleach.mydata.HxMessageCode.U_GET_HERO_LEGEND = "13_2";
			global::com.bleach.mydata.HxMessageCode.U_GET_HERO_STRENGTH = "13_3";
			global::com.bleach.mydata.HxMessageCode.U_INIT_FIREMERGER = "12_1";
			global::com.bleach.mydata.HxMessageCode.D_INIT_FIREMERGER = "12_1";
			global::com.bleach.mydata.HxMessageCode.U_FIRE_DEKARON = "12_2";
			global::com.bleach.mydata.HxMessageCode.D_FIRE_DEKARON = "12_2";
			global::com.bleach.mydata.HxMessageCode.D_FIRE_CONTATTK = "12_-1";
			global::com.bleach.mydata.HxMessageCode.U_FIRE_RECEIVE = "12_3";
			global::com.bleach.mydata.HxMessageCode.D_FIRE_RECEIVE = "12_3";
			// The 6 group starts at 6_607, then goes 604, 602, 603, 605, 606 and 608 through 612.
			// Every entry is a pair, and no field holds 6_601.
			global::com.bleach.mydata.HxMessageCode.U_INIT_HAPPYFOREST = "6_607";
			global::com.bleach.mydata.HxMessageCode.D_INIT_HAPPYFOREST = "6_607";
			global::com.bleach.mydata.HxMessageCode.U_INIT_DOMIAN_LIST = "6_604";
			global::com.bleach.mydata.HxMessageCode.D_INIT_DOMIAN_LIST = "6_604";
			global::com.bleach.mydata.HxMessageCode.U_GET_DOMIAN_LIST = "6_602";
			global::com.bleach.mydata.HxMessageCode.D_GET_DOMIAN_LIST = "6_602";
			global::com.bleach.mydata.HxMessageCode.U_GET_DOMIAN_EXP = "6_603";
			global::com.bleach.mydata.HxMessageCode.D_GET_DOMIAN_EXP = "6_603";
			global::com.bleach.mydata.HxMessageCode.U_GOLD_UPDATE = "6_605";
			global::com.bleach.mydata.HxMessageCode.D_GOLD_UPDATE = "6_605";
			global::com.bleach.mydata.HxMessageCode.U_GET_DOMIAN = "6_606";
			global::com.bleach.mydata.HxMessageCode.D_GET_DOMIAN = "6_606";
			global::com.bleach.mydata.HxMessageCode.U_GET_ROB_LIST = "6_608";
			global::com.bleach.mydata.HxMessageCode.D_GET_ROB_LIST = "6_608";
			global::com.bleach.mydata.HxMessageCode.U_ROD_UPDATE = "6_609";
			global::com.bleach.mydata.HxMessageCode.D_ROD_UPDATE = "6_609";
			global::com.bleach.mydata.HxMessageCode.U_ROB_HAPPYFOREST = "6_610";
			global::com.bleach.mydata.HxMessageCode.D_ROB_HAPPYFOREST = "6_610";
			global::com.bleach.mydata.HxMessageCode.U_BUY_LOCATION = "6_611";
			global::com.bleach.mydata.HxMessageCode.D_BUY_LOCATION = "6_611";
			global::com.bleach.mydata.HxMessageCode.U_CLEAR_CD = "6_612";
			global::com.bleach.mydata.HxMessageCode.D_CLEAR_CD = "6_612";
			global::com.bleach.mydata.HxMessageCode.U_ACTIVITY_INIT = "42_1";
			global::com.bleach.mydata.HxMessageCode.D_ACTIVITY_INIT = "42_1";
			global::com.bleach.mydata.HxMessageCode.D_ACTIVITY_REFRESH = "42_-1";
			global::com.bleach.mydata.HxMessageCode.U_GET_PVETOKEN = "42_2";
			global::com.bleach.mydata.HxMessageCode.D_GET_PVETOKEN = "42_2";
			global::com.bleach.mydata.HxMessageCode.D_GET_NEWACTIVITY = "42_3";
			// The 19 group has pairs at 19_1, 19_2 and 19_4. The D_-only entries are 19_3, 19_5,
			// 19_6, 19_7 and 19_8.
			global::com.bleach.mydata.HxMessageCode.U_ACTIVITY_GETCURRENTS = "19_1";
			global::com.bleach.mydata.HxMessageCode.D_ACTIVITY_GETCURRENTS = "19_1";
			global::com.bleach.mydata.HxMessageCode.U_ACTIVITY_FINISH = "19_2";
			global::com.bleach.mydata.HxMessageCode.D_ACTIVITY_FINISH = "19_2";
			global::com.bleach.mydata.HxMessageCode.D_SERVER_PUSH_COMPLETED = "19_3";
			global::com.bleach.mydata.HxMessageCode.U_ACTIVITY_CHECK_ONLINETIME = "19_4";
			global::com.bleach.mydata.HxMessageCode.D_ACTIVITY_CHECK_ONLINETIME = "19_4";
			global::com.bleach.mydata.HxMessageCode.D_SERVER_PUSH_LOOP = "19_5";
			global::com.bleach.mydata.HxMessageCode.D_SERVER_PUSH_GANG_LEVELUP = "19_6";
			global::com.bleach.mydata.HxMessageCode.D_SERVER_PUSH_GANG_ACTIVITY = "19_7";
			global::com.bleach.mydata.HxMessageCode.D_SERVER_PUSH_QUITGANG = "19_8";
			global::com.bleach.mydata.HxMessageCode.U_GET_CARD = "16_1";
			global::com.bleach.mydata.HxMessageCode.D_GET_CARD = "16_1";
			// The 100 group is assigned twice in this constructor: the TEST pairs here and the
			// PROBLEM entries near the end. They are separate fields holding equal strings.
			global::com.bleach.mydata.HxMessageCode.U_TEST_ADDMONEY = "100_1";
			global::com.bleach.mydata.HxMessageCode.D_TEST_ADDMONEY = "100_1";
			global::com.bleach.mydata.HxMessageCode.U_TEST_ADDEXP = "100_2";
			global::com.bleach.mydata.HxMessageCode.D_TEST_ADDEXP = "100_2";
			global::com.bleach.mydata.HxMessageCode.U_TEST_ADDITEM = "100_3";
			global::com.bleach.mydata.HxMessageCode.D_TEST_ADDITEM = "100_3";
			global::com.bleach.mydata.HxMessageCode.U_TEST_ADDROLEVALUE = "100_4";
			global::com.bleach.mydata.HxMessageCode.D_TEST_ADDROLEVALUE = "100_4";
			global::com.bleach.mydata.HxMessageCode.U_BUY_HERO_CODE = "88_1";
			global::com.bleach.mydata.HxMessageCode.D_BUY_HERO_CODE = "88_1";
			global::com.bleach.mydata.HxMessageCode.U_GET_GOLD_PLAYER = "88_2";
			global::com.bleach.mydata.HxMessageCode.D_GET_GOLD_PLAYER = "88_2";
			global::com.bleach.mydata.HxMessageCode.U_GET_GOLD_NUM = "88_3";
			global::com.bleach.mydata.HxMessageCode.D_GET_GOLD_NUM = "88_3";
			global::com.bleach.mydata.HxMessageCode.U_GET_GOLD = "88_4";
			global::com.bleach.mydata.HxMessageCode.D_GET_GOLD = "88_4";
			global::com.bleach.mydata.HxMessageCode.U_GET_HERO = "88_5";
			global::com.bleach.mydata.HxMessageCode.D_GET_HERO = "88_5";
			global::com.bleach.mydata.HxMessageCode.U_ACTIVE_HERO = "88_6";
			global::com.bleach.mydata.HxMessageCode.D_ACTIVE_HERO = "88_6";
			global::com.bleach.mydata.HxMessageCode.U_GET_ALL_GEM = "44_1";
			global::com.bleach.mydata.HxMessageCode.D_GET_ALL_GEM = "44_1";
			global::com.bleach.mydata.HxMessageCode.U_GET_GEM_BAG = "44_2";
			global::com.bleach.mydata.HxMessageCode.D_GET_GEM_BAG = "44_2";
			global::com.bleach.mydata.HxMessageCode.U_SUCCINCT_GEM = "44_3";
			global::com.bleach.mydata.HxMessageCode.D_SUCCINCT_GEM = "44_3";
			global::com.bleach.mydata.HxMessageCode.U_WEAR_GEM = "44_4";
			global::com.bleach.mydata.HxMessageCode.D_WEAR_GEM = "44_4";
			global::com.bleach.mydata.HxMessageCode.U_PICK_GEM = "44_5";
			global::com.bleach.mydata.HxMessageCode.D_PICK_GEM = "44_5";
			global::com.bleach.mydata.HxMessageCode.U_SELL_GEM = "44_6";
			global::com.bleach.mydata.HxMessageCode.D_SELL_GEM = "44_6";
			global::com.bleach.mydata.HxMessageCode.U_UP_TIANMING = "44_7";
			global::com.bleach.mydata.HxMessageCode.U_GET_TIANMING = "44_8";
			global::com.bleach.mydata.HxMessageCode.U_INIT_CATCH_CHICKEN = "46_1";
			global::com.bleach.mydata.HxMessageCode.D_INIT_CATCH_CHICKEN = "46_1";
			global::com.bleach.mydata.HxMessageCode.U_CATCH_CHICKEN_LIST = "46_2";
			global::com.bleach.mydata.HxMessageCode.D_CATCH_CHICKEN_LIST = "46_2";
			global::com.bleach.mydata.HxMessageCode.U_CATCH_CHICKEN = "46_3";
			global::com.bleach.mydata.HxMessageCode.D_CATCH_CHICKEN = "46_3";
			global::com.bleach.mydata.HxMessageCode.U_FREE_CHICKEN = "46_4";
			global::com.bleach.mydata.HxMessageCode.D_FREE_CHICKEN = "46_4";
			global::com.bleach.mydata.HxMessageCode.U_GET_GESTE = "46_5";
			global::com.bleach.mydata.HxMessageCode.D_GET_GESTE = "46_5";
			global::com.bleach.mydata.HxMessageCode.U_GANG_HELP_LIST = "46_6";
			global::com.bleach.mydata.HxMessageCode.D_GANG_HELP_LIST = "46_6";
			global::com.bleach.mydata.HxMessageCode.U_GANGMEMBER_HELP = "46_7";
			global::com.bleach.mydata.HxMessageCode.D_GANGMEMBER_HELP = "46_7";
			global::com.bleach.mydata.HxMessageCode.U_GANGM_CHICKEN_LIST = "46_8";
			global::com.bleach.mydata.HxMessageCode.D_GANGM_CHICKEN_LIST = "46_8";
			global::com.bleach.mydata.HxMessageCode.U_SAVE_CHICKEN = "46_9";
			global::com.bleach.mydata.HxMessageCode.D_SAVE_CHICKEN = "46_9";
			global::com.bleach.mydata.HxMessageCode.U_SLAUGHTER_CHICKEN = "46_10";
			global::com.bleach.mydata.HxMessageCode.D_SLAUGHTER_CHICKEN = "46_10";
			global::com.bleach.mydata.HxMessageCode.U_GET_TARGET_CHICKEN = "46_11";
			global::com.bleach.mydata.HxMessageCode.D_GET_TARGET_CHICKEN = "46_11";
			global::com.bleach.mydata.HxMessageCode.U_KILL_TARGET_CHICKEN = "46_12";
			global::com.bleach.mydata.HxMessageCode.D_KILL_TARGET_CHICKEN = "46_12";
			global::com.bleach.mydata.HxMessageCode.U_CHICKEN_REVOLT = "46_13";
			global::com.bleach.mydata.HxMessageCode.D_CHICKEN_REVOLT = "46_13";
			global::com.bleach.mydata.HxMessageCode.U_ZODIAC_GUESS = "90_1";
			global::com.bleach.mydata.HxMessageCode.D_ZODIAC_GUESS = "90_1";
			global::com.bleach.mydata.HxMessageCode.U_ZODIAC_INIT = "90_2";
			global::com.bleach.mydata.HxMessageCode.D_ZODIAC_INIT = "90_2";
			global::com.bleach.mydata.HxMessageCode.U_ZODIAC_WIN_GUESS = "90_3";
			global::com.bleach.mydata.HxMessageCode.D_ZODIAC_WIN_GUESS = "90_3";
			global::com.bleach.mydata.HxMessageCode.U_ZODIAC_HundredWIN_GUESS = "90_4";
			global::com.bleach.mydata.HxMessageCode.D_ZODIAC_HundredWIN_GUESS = "90_4";
			global::com.bleach.mydata.HxMessageCode.U_SUIT_SYNTHESIS = "47_1";
			global::com.bleach.mydata.HxMessageCode.D_SUIT_SYNTHESIS = "47_1";
			global::com.bleach.mydata.HxMessageCode.U_DRUG_USE_COMMAND = "48_1";
			global::com.bleach.mydata.HxMessageCode.D_DRUG_USE_COMMAND = "48_1";
			global::com.bleach.mydata.HxMessageCode.U_DRUG_DURATION_TIMEOUT = "48_2";
			global::com.bleach.mydata.HxMessageCode.D_DRUG_DURATION_TIMEOUT = "48_2";
			global::com.bleach.mydata.HxMessageCode.U_DRUG_GET_BUFF = "48_3";
			global::com.bleach.mydata.HxMessageCode.D_DRUG_GET_BUFF = "48_3";
			global::com.bleach.mydata.HxMessageCode.D_PROPS_GET_BUFF = "48_4";
			global::com.bleach.mydata.HxMessageCode.D_DRUG_HEART_SOUL = "48_5";
			global::com.bleach.mydata.HxMessageCode.D_DRUG_HEART_UP = "48_6";
			global::com.bleach.mydata.HxMessageCode.U_INIT_GUESS_ACTIVITY = "49_1";
			global::com.bleach.mydata.HxMessageCode.D_INIT_GUESS_ACTIVITY = "49_1";
			global::com.bleach.mydata.HxMessageCode.U_GUESS = "49_2";
			global::com.bleach.mydata.HxMessageCode.D_GUESS = "49_2";
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_GUESS_ACTIVITY = "49_-1";
			global::com.bleach.mydata.HxMessageCode.U_AskBattleReport = "12_10";
			global::com.bleach.mydata.HxMessageCode.U_CREATROLE = "1002_1";
			global::com.bleach.mydata.HxMessageCode.D_CREATROLE = "1002_1";
			global::com.bleach.mydata.HxMessageCode.U_AREADETAIL = "1002_3";
			global::com.bleach.mydata.HxMessageCode.D_AREADETAIL = "1002_3";
			// U_ and D_ use separate suffix ranges here. The ten U_ fields take 51_1 to 51_10 and
			// the D_ fields take 51_-1 to 51_-7. The last D_ entry is assigned after the 54 codes.
			global::com.bleach.mydata.HxMessageCode.U_JOIN_GANGFIGHT = "51_1";
			global::com.bleach.mydata.HxMessageCode.U_QUIT_GANGFIGHT = "51_2";
			global::com.bleach.mydata.HxMessageCode.U_ATTACK_LIST = "51_3";
			global::com.bleach.mydata.HxMessageCode.U_CLEAR_COOLINGTIME = "51_4";
			global::com.bleach.mydata.HxMessageCode.U_ATTACK_ENEMY = "51_5";
			global::com.bleach.mydata.HxMessageCode.U_GET_RECORD = "51_6";
			global::com.bleach.mydata.HxMessageCode.U_REFRESH_RANKING = "51_7";
			global::com.bleach.mydata.HxMessageCode.U_SEND_CHEST = "51_8";
			global::com.bleach.mydata.HxMessageCode.U_REFRESH_STATUS = "51_9";
			global::com.bleach.mydata.HxMessageCode.U_GET_FIGHTLIST = "51_10";
			global::com.bleach.mydata.HxMessageCode.D_START_FIGHT = "51_-1";
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_STARUS = "51_-2";
			global::com.bleach.mydata.HxMessageCode.D_REFRESH_FIGHTINFO = "51_-3";
			global::com.bleach.mydata.HxMessageCode.D_RELIVE_TIME = "51_-4";
			global::com.bleach.mydata.HxMessageCode.D_ADD_FIGHTLIST = "51_-5";
			global::com.bleach.mydata.HxMessageCode.D_ASSORT_BOX = "51_-6";
			global::com.bleach.mydata.HxMessageCode.U_SOUL = "54_1";
			global::com.bleach.mydata.HxMessageCode.U_SOULCHANGE = "54_2";
			global::com.bleach.mydata.HxMessageCode.D_REMOVE_FIGHTLIST = "51_-7";
			global::com.bleach.mydata.HxMessageCode.U_ACTIVATING_KNIGHTHOOD = "56_1";
			global::com.bleach.mydata.HxMessageCode.U_INIT_KNIGHTHOOD = "56_2";
			global::com.bleach.mydata.HxMessageCode.U_INHERIT_KNIGHTHOOD = "56_3";
			global::com.bleach.mydata.HxMessageCode.U_UPGRADE_KNIGHTHOOD = "56_4";
			global::com.bleach.mydata.HxMessageCode.D_USE_HUNMINGDAN = "56_-1";
			global::com.bleach.mydata.HxMessageCode.D_GANGESCORT_STATUS = "60_-1";
			global::com.bleach.mydata.HxMessageCode.D_JOIN_GANGESCORT = "60_1";
			global::com.bleach.mydata.HxMessageCode.D_INIT_GANGESCORT = "60_2";
			global::com.bleach.mydata.HxMessageCode.D_CREAR_ESCORT_CD = "60_3";
			global::com.bleach.mydata.HxMessageCode.D_ESCORTCAR_STATUS = "60_4";
			global::com.bleach.mydata.HxMessageCode.D_ESCORT_GANGMEMBER = "60_6";
			global::com.bleach.mydata.HxMessageCode.D_ESCORT_FIGHT = "60_7";
			global::com.bleach.mydata.HxMessageCode.D_ESCORT_RANKING = "60_8";
			global::com.bleach.mydata.HxMessageCode.D_HIT_ESCORTCAR = "60_9";
			global::com.bleach.mydata.HxMessageCode.D_ESCORT_PLAYERINFO = "60_12";
			global::com.bleach.mydata.HxMessageCode.D_ESCORT_DOUBLEGIFT = "60_13";
			global::com.bleach.mydata.HxMessageCode.U_INIT_MAZE = "63_1";
			global::com.bleach.mydata.HxMessageCode.U_DICE_MAZE = "63_2";
			global::com.bleach.mydata.HxMessageCode.U_HELPDICE_MAZE = "63_3";
			global::com.bleach.mydata.HxMessageCode.U_BREAK_MAZE = "63_4";
			global::com.bleach.mydata.HxMessageCode.U_ATTACKBOSS_MAZE = "63_5";
			global::com.bleach.mydata.HxMessageCode.U_FINISHTASK_MAZE = "63_6";
			global::com.bleach.mydata.HxMessageCode.U_RECIVER_REWARD_MAZE = "63_7";
			global::com.bleach.mydata.HxMessageCode.U_RANKING_MAZE = "63_9";
			global::com.bleach.mydata.HxMessageCode.U_CLEAN_CD_MAZE = "63_10";
			global::com.bleach.mydata.HxMessageCode.U_BOOS_CD_MAZE = "63_11";
			global::com.bleach.mydata.HxMessageCode.U_BUY_KEYCOUNT_MAZE = "63_12";
			global::com.bleach.mydata.HxMessageCode.U_BUY_ACTIONCOUNT_MAZE = "63_13";
			global::com.bleach.mydata.HxMessageCode.U_REFRESH_MAZE = "63_-1";
			// The same strings "100_1" and "100_2" are assigned here that the TEST pairs already
			// hold. Each field is separate, so neither assignment overwrites the other, but ==
			// between, say, U_UPLOADPROBLEM and U_TEST_ADDMONEY is true.
			global::com.bleach.mydata.HxMessageCode.U_UPLOADPROBLEM = "100_1";
			global::com.bleach.mydata.HxMessageCode.D_UPLOADPROBLEM = "100_1";
			global::com.bleach.mydata.HxMessageCode.U_CHECKPROBLEM = "100_2";
			global::com.bleach.mydata.HxMessageCode.D_CHECKPROBLEM = "100_2";
			global::com.bleach.mydata.HxMessageCode.D_PHPERRORBACKUP = "100_3";
			global::com.bleach.mydata.HxMessageCode.U_GET_LIMITACTIVITY = "20_1";
			global::com.bleach.mydata.HxMessageCode.U_RECEIVE_LIMITACTIVITY = "20_2";
			global::com.bleach.mydata.HxMessageCode.U_REFRESH_LIMITACTIVITY = "20_-1";
			// This is the last assignment; once it runs, every field declared in the class holds a
			// value.
			global::com.bleach.mydata.HxMessageCode.D_DOWNLINE = "1001_-1";
		}
		
		
		/// <summary>
		/// Builds an instance that carries nothing. The call to __hx_ctor has no effect because
		/// that method's body is empty. Building an instance also forces the static constructor to
		/// run first, if no field has been read yet.
		/// </summary>
		public HxMessageCode()
		{
			global::com.bleach.mydata.HxMessageCode.__hx_ctor(this);
		}
		
		
		/// <summary>
		/// Takes the instance being built and never reads it, so any argument, including null,
		/// leaves the instance unchanged.
		/// </summary>
		public static   void __hx_ctor(global::com.bleach.mydata.HxMessageCode __temp_me196)
		{
		}
		
		
		/// <summary>
		/// Returns an instance made through the EmptyObject constructor, which skips __hx_ctor.
		/// Because __hx_ctor is empty, the result equals one from the default constructor. The
		/// return type is object, so callers must cast.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::com.bleach.mydata.HxMessageCode(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Never touches arr, so null, an empty array or an array of any length all produce the
		/// same new instance from the default constructor.
		/// </summary>
		public static new object __hx_create(global::Array arr)
		{
			return new global::com.bleach.mydata.HxMessageCode();
		}
		
		
		/// <summary>
		/// Does nothing, not even call __hx_ctor, and never reads its parameter. It is the path
		/// __hx_createEmpty uses to build an instance.
		/// </summary>
		public HxMessageCode(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Holds "3_-1" after the static constructor runs. No U_ field in this class carries that
		/// string.
		/// </summary>
		public static   string D_REFRESH_STATE;
		
		/// <summary>
		/// Holds "3_1", the same string as D_INIT_PLAYER_INFO declared next, so comparing an
		/// incoming value against either field gives the same result.
		/// </summary>
		public static   string U_INIT_PLAYER_INFO;
		
		public static   string D_INIT_PLAYER_INFO;
		
		public static   string U_CHECK_HAS_ROLE;
		
		public static   string D_CHECK_HAS_ROLE;
		
		public static   string U_CREATE_ROLE;
		
		public static   string D_CREATE_ROLE;
		
		public static   string U_ROLE_PURSE;
		
		public static   string D_ROLE_PURSE;
		
		public static   string U_ROLE_TOKEN;
		
		public static   string D_ROLE_TOKEN;
		
		/// <summary>
		/// Holds "4_8", and no D_ field in this class is set to that string.
		/// </summary>
		public static   string U_HAN_HUA;
		
		public static   string U_SHOW_FIGHT_RESULT;
		
		public static   string D_SHOW_FIGHT_RESULT;
		
		/// <summary>
		/// Holds "4_10". Under ordinal string comparison "4_10" sorts before "4_8" and "4_9",
		/// because '1' comes before '8'. Sorting codes as text therefore does not follow their
		/// numeric suffixes.
		/// </summary>
		public static   string U_SAVE_CURR_TOLLGATE_ID;
		
		public static   string U_UPDATE_QUALITY;
		
		public static   string D_UPDATE_QUALITY;
		
		public static   string U_UPDATE_STAR;
		
		public static   string D_UPDATE_STAR;
		
		public static   string U_GET_HERO_BY_ID;
		
		public static   string D_GET_HERO_BY_ID;
		
		public static   string U_GET_ALL_HEROS;
		
		public static   string D_GET_ALL_HEROS;
		
		/// <summary>
		/// Holds "4_100". This and the next four lineup fields are U_-only, with suffixes 100, 101,
		/// 102, 103 and 105; 4_104 is never assigned.
		/// </summary>
		public static   string U_UP_LINEUP;
		
		public static   string U_DOWN_LINEUP;
		
		public static   string U_EXCHANGE_LINEUP;
		
		public static   string U_INIT_LINEUP;
		
		public static   string U_SAVE_LINEUP;
		
		public static   string U_INIT_VIP_CHARGE;
		
		public static   string D_INIT_VIP_CHARGE;
		
		public static   string D_REFRESH_VIP_CHARGE;
		
		/// <summary>
		/// Holds "02_2", a string distinct from the "2_2" shared by U_UPDATE_STAR and
		/// D_UPDATE_STAR.
		/// </summary>
		public static   string D_REFRESH_PURESE;
		
		public static   string U_INIT_MONEYTREE;
		
		public static   string D_INIT_MONEYTREE;
		
		public static   string U_MONEYTREE_BUY;
		
		public static   string D_MONEYTREE_BUY;
		
		public static   string U_INIT_USER_TOKEN;
		
		public static   string D_INIT_USER_TOKEN;
		
		public static   string U_WEAR_EQUIP;
		
		public static   string U_UN_WEAR_EQU;
		
		public static   string U_GET_HERO_EQU;
		
		/// <summary>
		/// Holds "5_1", the same value as U_REFRESH_BAG_REQUEST declared next, even though this
		/// field carries the D_ prefix.
		/// </summary>
		public static   string D_REFRESH_BAG_REQUEST;
		
		public static   string U_REFRESH_BAG_REQUEST;
		
		/// <summary>
		/// Holds "5_2", and no U_ field shares it.
		/// </summary>
		public static   string D_REFRESH_BAG_RESPONSE;
		
		public static   string U_SELL_GOOD;
		
		public static   string U_COMBINE_GOODS;
		
		public static   string U_USE_GOODS;
		
		/// <summary>
		/// Holds "8_5", the only value here whose part before the underscore is 8. The 88 entries
		/// differ both as strings and as parsed integers.
		/// </summary>
		public static   string U_PUT_TEMP_BAG;
		
		/// <summary>
		/// Holds "2204", shared with D_DUPLICATE_INFO, with no underscore to split on.
		/// </summary>
		public static   string U_REQUEST_DUPLICATE_INFO;
		
		public static   string D_DUPLICATE_INFO;
		
		public static   string D_INIT_ALL_TOLLGATE_PROGRESS;
		
		public static   string U_REQUEST_ALL_TOLLGATE_PROGRESS;
		
		public static   string D_TOLLGATE_FIRST_PASS;
		
		public static   string U_TOLLGATE_FIRST_PASS;
		
		public static   string U_ATTACK_MONSTER_DUPLICATE;
		
		public static   string D_ATTACK_MONSTER_DUPLICATE;
		
		/// <summary>
		/// Holds "4_7". It is assigned among the 11 tollgate codes, but its value belongs with the
		/// other 4-prefixed entries.
		/// </summary>
		public static   string U_SAVE_STORY_NODE;
		
		public static   string U_GET_TOLLGATE_REWARD;
		
		public static   string D_GET_TOLLGATE_REWARD;
		
		//<summary>扫荡</summary>
		public static   string U_REQUEST_MOPUP;
		
		//<summary>扫荡</summary>
		public static   string D_REQUEST_MOPUP;
		
		/// <summary>
		/// Holds "11_5", shared with D_MOPUP_TIME. The MOPUP names take 11_3, 11_5 and 11_6, with
		/// the tollgate reward pair at 11_4 between them.
		/// </summary>
		public static   string U_MOPUP_TIME;
		
		public static   string D_MOPUP_TIME;
		
		public static   string U_MOPUP_CLEARCD;
		
		public static   string D_MOPUP_CLEARCD;
		
		public static   string U_SEND_CHAT_MSG;
		
		public static   string D_SEND_CHAT_MSG;
		
		public static   string U_SEND_ITEM_INFO;
		
		public static   string D_SEND_ITEM_INFO;
		
		/// <summary>
		/// Holds "7_-1". It and the next three D_ fields count down from 7_-1 to 7_-4, and none of
		/// them has a U_ partner.
		/// </summary>
		public static   string D_RECIVE_CHAT_CONTENT;
		
		public static   string D_SHOW_CHAT_ITEM;
		
		public static   string D_GET_CHAT_NOTICE;
		
		public static   string D_GET_ERROR_NOTICE;
		
		public static   string U_LEVEL_RANK;
		
		public static   string D_LEVEL_RANK;
		
		public static   string U_LEGEND_RANK;
		
		public static   string D_LEGEND_RANK;
		
		public static   string U_HERO_RANK;
		
		public static   string D_HERO_RANK;
		
		public static   string U_TOLLGATE_RANK;
		
		public static   string D_TOLLGATE_RANK;
		
		public static   string U_RACE_RANK;
		
		public static   string D_RACE_RANK;
		
		public static   string U_GANG_RANK;
		
		public static   string D_GANG_RANK;
		
		public static   string U_SUPRESS_RANK;
		
		public static   string D_SUPRESS_RANK;
		
		public static   string U_QUALITY_RANK;
		
		public static   string D_QUALITY_RANK;
		
		/// <summary>
		/// Holds "25_9", the last of nine consecutive 25-prefixed pairs. The mixed-case spelling of
		/// this name and its D_ partner must be matched exactly, since C# identifiers are
		/// case-sensitive.
		/// </summary>
		public static   string U_Gordon_RANK;
		
		public static   string D_Gordon_RANK;
		
		public static   string U_REFINE_EQUIP;
		
		public static   string D_REFINE_EQUIP;
		
		public static   string U_TIME_EQUIP;
		
		public static   string D_TIME_EQUIP;
		
		public static   string U_GET_EQUIP_INFO;
		
		public static   string D_GET_EQUIP_INFO;
		
		public static   string U_GET_STRENG_TIME;
		
		public static   string D_GET_STRENG_TIME;
		
		/// <summary>
		/// Holds "5_305". Unlike 5_301 to 5_304, it has no D_ field with the same value.
		/// </summary>
		public static   string U_DEIFY_EQUIP;
		
		public static   string U_STORE_BUY;
		
		/// <summary>
		/// Holds "1_1", paired with U_STORE_BUY. Its spelling differs from its partner's, so a text
		/// search for STORE_BUY will not find it.
		/// </summary>
		public static   string D_STROE_BUY;
		
		public static   string U_STORE_LIST;
		
		public static   string D_STORE_LIST;
		
		/// <summary>
		/// Holds "1_3". It and D_BUY_DISCOUNTGOOD at "1_4" are D_-only.
		/// </summary>
		public static   string D_INIT_DISCOUNTGOOD;
		
		public static   string D_BUY_DISCOUNTGOOD;
		
		public static   string U_PERSONAL_GANG_INFO;
		
		public static   string D_PERSONAL_GANG_INFO;
		
		public static   string U_GANG_PLAYER_INFO;
		
		public static   string D_GANG_PLAYER_INFO;
		
		public static   string U_NO_GANG_LIST;
		
		public static   string D_NO_GANG_LIST;
		
		public static   string U_CLICK_GANG;
		
		public static   string D_CLICK_GANG;
		
		public static   string U_FOUND_GANG;
		
		public static   string D_FOUND_GANG;
		
		public static   string U_ASKFOR_GANG;
		
		public static   string D_ASKFOR_GANG;
		
		public static   string U_JOIN_MEMBER;
		
		public static   string D_JOIN_MEMBER;
		
		public static   string U_ASKFOR_LIST;
		
		public static   string D_ASKFOR_LIST;
		
		public static   string U_OUT_GANG;
		
		public static   string D_OUT_GANG;
		
		public static   string U_OUT_MEMBER;
		
		public static   string D_OUT_MEMBER;
		
		public static   string U_GANG_MEMBER_INFO;
		
		public static   string D_GANG_MEMBER_INFO;
		
		public static   string U_INVITE_GANG;
		
		public static   string D_INVITE_GANG;
		
		/// <summary>
		/// Holds "26_-1", the first of four negative 26 codes. The other three, 26_-2 to 26_-4, are
		/// set after the 26_36 pair.
		/// </summary>
		public static   string D_RECIVE_INVITE_INFO;
		
		public static   string U_INVITE_OPERATER;
		
		public static   string D_INVITE_OPERATER;
		
		public static   string U_CHANGE_LEADER;
		
		public static   string D_CHANGE_LEADER;
		
		public static   string U_DONATE_EXP;
		
		public static   string D_DONATE_EXP;
		
		public static   string U_CHANGE_MANIFESTO;
		
		public static   string D_CHANGE_MANIFESTO;
		
		public static   string U_GANG_NOTICE;
		
		public static   string D_GANG_NOTICE;
		
		public static   string U_GANG_TRENDS;
		
		public static   string D_GANG_TRENDS;
		
		public static   string U_ADD_MUHON_EXP;
		
		public static   string D_ADD_MUHON_EXP;
		
		public static   string U_GANG_MUHON_INFO;
		
		public static   string D_GANG_MUHON_INFO;
		
		public static   string U_GET_SALARAY;
		
		public static   string D_GET_SALARAY;
		
		public static   string U_ACTIVE_GANG_FIGHT;
		
		public static   string D_ACTIVE_GANG_FIGHT;
		
		public static   string U_GET_GANG_FIGHT_MEMBER;
		
		public static   string D_GET_GANG_FIGHT_MEMBER;
		
		public static   string U_GANG_RANKTEN;
		
		public static   string D_GANG_RANKTEN;
		
		public static   string U_MEMBER_RANKTEN;
		
		public static   string D_MEMBER_RANKTEN;
		
		public static   string U_GANG_REPORT;
		
		public static   string D_GANG_REPORT;
		
		public static   string U_PERSONAL_REPORT;
		
		public static   string D_PERSONAL_REPORT;
		
		public static   string U_ASK_REPORT;
		
		public static   string D_ASK_REPORT;
		
		public static   string U_GANG_RENOWN;
		
		public static   string D_GANG_RENOWN;
		
		public static   string U_CHECK_GANG;
		
		public static   string D_CHECK_GANG;
		
		public static   string U_LOGIN_GANGFIGHT_STATUS;
		
		public static   string D_LOGIN_GANGFIGHT_STATUS;
		
		public static   string U_MUHON_RANK;
		
		public static   string D_MUHON_RANK;
		
		public static   string U_ACTIVATE_RENOWN;
		
		public static   string D_ACTIVATE_RENOWN;
		
		public static   string U_INVITE_IN_CHAT;
		
		public static   string D_INVITE_IN_CHAT;
		
		public static   string U_DISMISS;
		
		public static   string D_DISMISS;
		
		/// <summary>
		/// Holds "26_-2", and no U_ field shares it.
		/// </summary>
		public static   string D_GANG_FIGHT_STATUS;
		
		public static   string D_ENTER_GANG;
		
		public static   string D_ASK_GANG;
		
		public static   string U_INIT_DOJOS_COMMAND;
		
		public static   string D_INIT_DOJOS_COMMAND;
		
		public static   string U_TO_POST_COMMAND;
		
		public static   string D_TO_POST_COMMAND;
		
		public static   string U_TO_DO_TEAM;
		
		public static   string D_TO_DO_TEAM;
		
		public static   string U_REFRESH_ENEMY_QUANLITY;
		
		public static   string D_REFRESH_ENEMY_QUANLITY;
		
		public static   string U_TO_DO_FIGHT;
		
		public static   string D_TO_DO_FIGHT;
		
		public static   string U_REJECT_TEAM;
		
		public static   string D_REJECT_TEAM;
		
		public static   string U_ASK_TEAM;
		
		public static   string D_ASK_TEAM;
		
		/// <summary>
		/// Holds "50_-1", and D_ADD_LIST next holds "50_-2"; neither has a U_ partner, while 50_1
		/// to 50_7 are all pairs.
		/// </summary>
		public static   string D_ADD_TEAM;
		
		public static   string D_ADD_LIST;
		
		public static   string U_RUN_TATTOO;
		
		public static   string D_RUN_TATTOO;
		
		public static   string U_PICKUP_TATTOO;
		
		public static   string D_PICKUP_TATTOO;
		
		/// <summary>
		/// Holds "10_3". TATOO is spelled as declared here, unlike TATTOO in the other 10-prefixed
		/// names, which matters when searching by name.
		/// </summary>
		public static   string U_INIT_TATOO_TURNTABLE;
		
		public static   string D_INIT_TATOO_TURNTABLE;
		
		public static   string U_ENGULF_TATTOO;
		
		public static   string D_ENGULF_TATTOO;
		
		public static   string U_INSTALLER_TATTOO;
		
		public static   string D_INSTALLER_TATTOO;
		
		public static   string U_REMOVE_TATTOO;
		
		public static   string D_REMOVE_TATTOO;
		
		public static   string U_SELL_TATTOO;
		
		public static   string D_SELL_TATTOO;
		
		public static   string U_REFRESH_HERO_TATTOO;
		
		public static   string D_REFRESH_HERO_TATTOO;
		
		public static   string U_INIT_TATTOO_BAG;
		
		public static   string D_INIT_TATTOO_BAG;
		
		public static   string U_TATTOO_ACTIVATE;
		
		public static   string D_TATTOO_ACTIVATE;
		
		public static   string U_TATTOO_BUY;
		
		public static   string D_TATTOO_BUY;
		
		public static   string U_SUPPRESS_COMMAND_GET;
		
		public static   string D_SUPPRESS_COMMAND_GET;
		
		public static   string U_SUPPRESS_COMMAND_FIGHT;
		
		public static   string D_SUPPRESS_COMMAND_FIGHT;
		
		public static   string U_SUPPRESS_COMMAND_REFRESH;
		
		public static   string D_SUPPRESS_COMMAND_REFRESH;
		
		/// <summary>
		/// Holds "45_-1", and D_SUPPRESS_COMMAND_TIME_REFRESH next holds "45_-2". The rest of the
		/// 45 group is the paired codes 45_1 to 45_3.
		/// </summary>
		public static   string D_SUPPRESS_COMMAND_OPEN;
		
		public static   string D_SUPPRESS_COMMAND_TIME_REFRESH;
		
		/// <summary>
		/// Holds "14_1". The six 14-prefixed U_ fields, 14_1 to 14_6, have no D_ partners; the
		/// three D_ fields after them use 14_-1 to 14_-3 instead.
		/// </summary>
		public static   string U_CHOOSE_FACTION;
		
		public static   string U_JOIN_FACTION;
		
		public static   string U_RE_BLOOD;
		
		public static   string U_EXIT_FACTION;
		
		public static   string U_BATTLE_REPORT;
		
		public static   string U_CAMP_START;
		
		public static   string D_GET_ALLCOMBAT;
		
		public static   string D_PLAYER_OUT_IN;
		
		public static   string D_CAMPS_START;
		
		//日常任务
		public static   string U_ACCEPT_QUEST_REQUEST;
		
		/// <summary>
		/// Holds "9_2", the same as U_ACCEPT_QUEST_REQUEST above it.
		/// </summary>
		public static   string D_ACCEPT_QUEST_RESULT;
		
		public static   string U_FINISH_QUEST_REQUEST;
		
		public static   string D_FINISH_QUEST_RESULT;
		
		/// <summary>
		/// Holds "9_-1". D_REFRESH_DAILY_QUEST holds "9_-3", and no field in this class is set to
		/// "9_-2".
		/// </summary>
		public static   string D_REFRESH_QUEST_RESULT;
		
		public static   string D_REFRESH_DAILY_QUEST;
		
		public static   string U_QUEST_PANEL_INIT;
		
		public static   string D_QUEST_PANEL_INIT;
		
		public static   string U_POWER_QUEST_REQUEST;
		
		public static   string D_POWER_QUEST_REQUEST;
		
		/// <summary>
		/// Holds "9_7" with no U_ partner. No field in this class holds 9_4 or 9_5.
		/// </summary>
		public static   string D_LEVEL_UP_REFRESH_QUEST;
		
		public static   string U_BEGIN_ONHOOK;
		
		public static   string D_BEGIN_ONHOOK;
		
		public static   string U_BEGIN_QUICKEN;
		
		public static   string D_BEGIN_QUICKEN;
		
		public static   string U_STOP_ONHOOK;
		
		public static   string D_STOP_ONHOOK;
		
		/// <summary>
		/// Holds "1111", as does D_EQUIP_PREVIEW. Like "1110" for the GODREFINE pair, it has no
		/// underscore.
		/// </summary>
		public static   string U_EQUIP_PREVIEW;
		
		public static   string D_EQUIP_PREVIEW;
		
		public static   string U_EQUIP_GODREFINE;
		
		public static   string D_EQUIP_GODREFINE;
		
		/// <summary>
		/// Holds "4_203", and the NAILI pair that follows holds "4_204". Both sit just above the
		/// 4_201 user-token pair in the 4 range.
		/// </summary>
		public static   string U_ROLE_BUY_TILI;
		
		public static   string D_ROLE_BUY_TILI;
		
		public static   string U_ROLE_BUY_NAILI;
		
		public static   string D_ROLE_BUY_NAILI;
		
		public static   string U_ROLE_BUY_HPPACK;
		
		public static   string D_ROLE_BUY_HPPACK;
		
		/// <summary>
		/// Holds "38_1". In each 38 pair the D_ field is declared and assigned before its U_
		/// partner, which has no effect on the values.
		/// </summary>
		public static   string D_GET_BOSS_INFRO;
		
		public static   string U_GET_BOSS_INFRO;
		
		public static   string D_CLEAR_BOSS_COLDTIME;
		
		public static   string U_CLEAR_BOSS_COLDTIME;
		
		public static   string D_ATTACK_BOSS;
		
		public static   string U_ATTACK_BOSS;
		
		/// <summary>
		/// Holds "38_-2". The negative 38 codes are 38_-1 for D_BOSS_START_NEW, 38_-2 here and
		/// 38_-3 for D_BOSS_BLOOD, all D_-only.
		/// </summary>
		public static   string D_BOSS_OVER;
		
		public static   string D_BOSS_START;
		
		public static   string U_BOSS_START;
		
		public static   string D_BOSS_START_NEW;
		
		public static   string D_BOSS_BLOOD;
		
		public static   string D_ADULT_CHECK;
		
		public static   string U_ADULT_CHECK;
		
		/// <summary>
		/// Holds "21_2102". Mail suffixes run from 2102 to 2108, and 2107 is never assigned in this
		/// class.
		/// </summary>
		public static   string U_REQUEST_MAILLIST;
		
		public static   string D_REQUEST_MAILLIST;
		
		public static   string U_CHECK_MAIL;
		
		public static   string D_CHECK_MAIL;
		
		public static   string U_SEND_MAIL;
		
		public static   string D_SEND_MAIL;
		
		public static   string U_DELETE_MAIL;
		
		public static   string D_DELETE_MAIL;
		
		public static   string U_GET_MAIL_GOODS;
		
		public static   string D_GET_MAIL_GOODS;
		
		public static   string U_GET_MAIL_NEW;
		
		public static   string D_GET_MAIL_NEW;
		
		/// <summary>
		/// Holds "21_-1", shared with D_ISGET_MAIL. It is one of three U_ fields with a negative
		/// suffix, with U_REFRESH_MAZE and U_REFRESH_LIMITACTIVITY.
		/// </summary>
		public static   string U_ISGET_MAIL;
		
		public static   string D_ISGET_MAIL;
		
		/// <summary>
		/// Holds "4_6". It is assigned next to the 13-prefixed hero codes, but its value lies in
		/// the 4 group.
		/// </summary>
		public static   string U_CHECK_ENEMY;
		
		/// <summary>
		/// Holds "13_1". The three 13 codes, 13_1 to 13_3, are all U_-only.
		/// </summary>
		public static   string U_BUY_HERO;
		
		public static   string U_GET_HERO_LEGEND;
		
		public static   string U_GET_HERO_STRENGTH;
		
		public static   string U_INIT_FIREMERGER;
		
		public static   string D_INIT_FIREMERGER;
		
		public static   string U_FIRE_DEKARON;
		
		public static   string D_FIRE_DEKARON;
		
		/// <summary>
		/// Holds "12_-1" with no U_ partner. The 12 group also includes U_AskBattleReport at
		/// "12_10", assigned much later.
		/// </summary>
		public static   string D_FIRE_CONTATTK;
		
		public static   string U_FIRE_RECEIVE;
		
		public static   string D_FIRE_RECEIVE;
		
		/// <summary>
		/// Holds "6_607". The 6 group uses suffixes 602 through 612 and is assigned starting from
		/// 607.
		/// </summary>
		public static   string U_INIT_HAPPYFOREST;
		
		public static   string D_INIT_HAPPYFOREST;
		
		public static   string U_INIT_DOMIAN_LIST;
		
		public static   string D_INIT_DOMIAN_LIST;
		
		public static   string U_GET_DOMIAN_LIST;
		
		public static   string D_GET_DOMIAN_LIST;
		
		public static   string U_GET_DOMIAN_EXP;
		
		public static   string D_GET_DOMIAN_EXP;
		
		public static   string U_GOLD_UPDATE;
		
		public static   string D_GOLD_UPDATE;
		
		public static   string U_GET_DOMIAN;
		
		public static   string D_GET_DOMIAN;
		
		public static   string U_GET_ROB_LIST;
		
		public static   string D_GET_ROB_LIST;
		
		public static   string U_ROD_UPDATE;
		
		public static   string D_ROD_UPDATE;
		
		public static   string U_ROB_HAPPYFOREST;
		
		public static   string D_ROB_HAPPYFOREST;
		
		public static   string U_BUY_LOCATION;
		
		public static   string D_BUY_LOCATION;
		
		public static   string U_CLEAR_CD;
		
		public static   string D_CLEAR_CD;
		
		//活动基础UI信息 
		public static   string U_ACTIVITY_INIT;
		
		/// <summary>
		/// Holds "42_1". The 42 group also has D_ACTIVITY_REFRESH at "42_-1", the PVETOKEN pair at
		/// "42_2" and D_GET_NEWACTIVITY at "42_3".
		/// </summary>
		public static   string D_ACTIVITY_INIT;
		
		public static   string D_ACTIVITY_REFRESH;
		
		public static   string U_GET_PVETOKEN;
		
		public static   string D_GET_PVETOKEN;
		
		/// <summary>
		/// 新的活动系统。通知 开始/结束 的消息。
		/// </summary>
		public static   string D_GET_NEWACTIVITY;
		
		/// <summary>
		/// 用户请求当前活动数据
		/// </summary>
		public static   string U_ACTIVITY_GETCURRENTS;
		
		/// <summary>
		/// 活动开始/进行中的回应
		/// 无结果的时候 数组长度为0
		/// 有活动的时候数组中存放了Id
		/// </summary>
		public static   string D_ACTIVITY_GETCURRENTS;
		
		/// <summary>
		/// 用户确认活动完成
		/// </summary>
		public static   string U_ACTIVITY_FINISH;
		
		/// <summary>
		/// 活动领取回应
		/// </summary>
		public static   string D_ACTIVITY_FINISH;
		
		/// <summary>
		/// 服务器端活动完成 提醒客户端
		/// </summary>
		public static   string D_SERVER_PUSH_COMPLETED;
		
		/// <summary>
		/// 用户请求确认是否在线活动Id完成。 （玩家心跳包）
		/// </summary>
		public static   string U_ACTIVITY_CHECK_ONLINETIME;
		
		/// <summary>
		/// 服务器返回消息 确认上 玩家在线活动时间
		/// </summary>
		public static   string D_ACTIVITY_CHECK_ONLINETIME;
		
		/// <summary>
		/// 服务器返回活动是否开启消息。  
		/// 根据开关情况 返回 状态。  注: 客户端 必需轮询请求。不是常时间的链接。 
		/// </summary>
		public static   string D_SERVER_PUSH_LOOP;
		
		/// <summary>
		/// Holds "19_6". It and the two D_SERVER_PUSH fields after it, at 19_7 and 19_8, have no U_
		/// partners.
		/// </summary>
		public static   string D_SERVER_PUSH_GANG_LEVELUP;
		
		public static   string D_SERVER_PUSH_GANG_ACTIVITY;
		
		public static   string D_SERVER_PUSH_QUITGANG;
		
		public static   string U_GET_CARD;
		
		public static   string D_GET_CARD;
		
		/// <summary>
		/// Holds "100_1", the string later assigned to U_UPLOADPROBLEM and D_UPLOADPROBLEM as well.
		/// A value of "100_1" therefore compares equal to all four fields.
		/// </summary>
		public static   string U_TEST_ADDMONEY;
		
		public static   string D_TEST_ADDMONEY;
		
		public static   string U_TEST_ADDEXP;
		
		public static   string D_TEST_ADDEXP;
		
		public static   string U_TEST_ADDITEM;
		
		public static   string D_TEST_ADDITEM;
		
		public static   string U_TEST_ADDROLEVALUE;
		
		public static   string D_TEST_ADDROLEVALUE;
		
		/// <summary>
		/// Holds "88_1". The 88 group runs from 88_1 to 88_6 in consecutive U_/D_ pairs.
		/// </summary>
		public static   string U_BUY_HERO_CODE;
		
		public static   string D_BUY_HERO_CODE;
		
		public static   string U_GET_GOLD_PLAYER;
		
		public static   string D_GET_GOLD_PLAYER;
		
		public static   string U_GET_GOLD_NUM;
		
		public static   string D_GET_GOLD_NUM;
		
		public static   string U_GET_GOLD;
		
		public static   string D_GET_GOLD;
		
		public static   string U_GET_HERO;
		
		public static   string D_GET_HERO;
		
		public static   string U_ACTIVE_HERO;
		
		public static   string D_ACTIVE_HERO;
		
		public static   string U_GET_ALL_GEM;
		
		public static   string D_GET_ALL_GEM;
		
		public static   string U_GET_GEM_BAG;
		
		public static   string D_GET_GEM_BAG;
		
		public static   string U_SUCCINCT_GEM;
		
		public static   string D_SUCCINCT_GEM;
		
		public static   string U_WEAR_GEM;
		
		public static   string D_WEAR_GEM;
		
		public static   string U_PICK_GEM;
		
		public static   string D_PICK_GEM;
		
		public static   string U_SELL_GEM;
		
		public static   string D_SELL_GEM;
		
		/// <summary>
		/// Holds "44_7", and U_GET_TIANMING next holds "44_8". Unlike 44_1 to 44_6, neither has a
		/// D_ partner.
		/// </summary>
		public static   string U_UP_TIANMING;
		
		public static   string U_GET_TIANMING;
		
		/// <summary>
		/// Holds "46_1". The 46 group is thirteen consecutive pairs, 46_1 to 46_13, with no gaps.
		/// </summary>
		public static   string U_INIT_CATCH_CHICKEN;
		
		public static   string D_INIT_CATCH_CHICKEN;
		
		public static   string U_CATCH_CHICKEN_LIST;
		
		public static   string D_CATCH_CHICKEN_LIST;
		
		public static   string U_CATCH_CHICKEN;
		
		public static   string D_CATCH_CHICKEN;
		
		public static   string U_FREE_CHICKEN;
		
		public static   string D_FREE_CHICKEN;
		
		public static   string U_GET_GESTE;
		
		public static   string D_GET_GESTE;
		
		public static   string U_GANG_HELP_LIST;
		
		public static   string D_GANG_HELP_LIST;
		
		public static   string U_GANGMEMBER_HELP;
		
		public static   string D_GANGMEMBER_HELP;
		
		public static   string U_GANGM_CHICKEN_LIST;
		
		public static   string D_GANGM_CHICKEN_LIST;
		
		public static   string U_SAVE_CHICKEN;
		
		public static   string D_SAVE_CHICKEN;
		
		public static   string U_SLAUGHTER_CHICKEN;
		
		public static   string D_SLAUGHTER_CHICKEN;
		
		public static   string U_GET_TARGET_CHICKEN;
		
		public static   string D_GET_TARGET_CHICKEN;
		
		public static   string U_KILL_TARGET_CHICKEN;
		
		public static   string D_KILL_TARGET_CHICKEN;
		
		public static   string U_CHICKEN_REVOLT;
		
		public static   string D_CHICKEN_REVOLT;
		
		/// <summary>
		/// Holds "90_1". The four 90 pairs run from 90_1 to 90_4, and U_ZODIAC_HundredWIN_GUESS
		/// keeps its mixed-case spelling.
		/// </summary>
		public static   string U_ZODIAC_GUESS;
		
		public static   string D_ZODIAC_GUESS;
		
		public static   string U_ZODIAC_INIT;
		
		public static   string D_ZODIAC_INIT;
		
		public static   string U_ZODIAC_WIN_GUESS;
		
		public static   string D_ZODIAC_WIN_GUESS;
		
		public static   string U_ZODIAC_HundredWIN_GUESS;
		
		public static   string D_ZODIAC_HundredWIN_GUESS;
		
		public static   string U_SUIT_SYNTHESIS;
		
		public static   string D_SUIT_SYNTHESIS;
		
		public static   string U_DRUG_USE_COMMAND;
		
		public static   string D_DRUG_USE_COMMAND;
		
		public static   string U_DRUG_DURATION_TIMEOUT;
		
		public static   string D_DRUG_DURATION_TIMEOUT;
		
		public static   string U_DRUG_GET_BUFF;
		
		public static   string D_DRUG_GET_BUFF;
		
		/// <summary>
		/// Holds "48_4". This field and the two D_DRUG_HEART fields at 48_5 and 48_6 are D_-only,
		/// after the three pairs 48_1 to 48_3.
		/// </summary>
		public static   string D_PROPS_GET_BUFF;
		
		public static   string D_DRUG_HEART_SOUL;
		
		public static   string D_DRUG_HEART_UP;
		
		public static   string U_INIT_GUESS_ACTIVITY;
		
		public static   string D_INIT_GUESS_ACTIVITY;
		
		public static   string U_GUESS;
		
		public static   string D_GUESS;
		
		/// <summary>
		/// Holds "49_-1" with no U_ partner; 49_1 and 49_2 are pairs.
		/// </summary>
		public static   string D_REFRESH_GUESS_ACTIVITY;
		
		/// <summary>
		/// Holds "12_10". Its value belongs to the 12 group, though it is declared among the 49 and
		/// 1002 codes.
		/// </summary>
		public static   string U_AskBattleReport;
		
		/// <summary>
		/// Holds "1002_1", a different string from the "3_3" of U_CREATE_ROLE. The 1002 group has
		/// only 1002_1 and 1002_3.
		/// </summary>
		public static   string U_CREATROLE;
		
		public static   string D_CREATROLE;
		
		public static   string U_AREADETAIL;
		
		public static   string D_AREADETAIL;
		
		/// <summary>
		/// Holds "51_1", the first of ten U_-only 51 codes.
		/// </summary>
		public static   string U_JOIN_GANGFIGHT;
		
		public static   string U_QUIT_GANGFIGHT;
		
		public static   string U_ATTACK_LIST;
		
		public static   string U_CLEAR_COOLINGTIME;
		
		public static   string U_ATTACK_ENEMY;
		
		public static   string U_GET_RECORD;
		
		public static   string U_REFRESH_RANKING;
		
		public static   string U_SEND_CHEST;
		
		public static   string U_REFRESH_STATUS;
		
		public static   string U_GET_FIGHTLIST;
		
		public static   string D_START_FIGHT;
		
		public static   string D_REFRESH_STARUS;
		
		public static   string D_REFRESH_FIGHTINFO;
		
		public static   string D_RELIVE_TIME;
		
		public static   string D_ADD_FIGHTLIST;
		
		public static   string D_ASSORT_BOX;
		
		/// <summary>
		/// Holds "54_1", and U_SOULCHANGE holds "54_2". Both are declared between two D_ fields of
		/// the 51 group.
		/// </summary>
		public static   string U_SOUL;
		
		public static   string U_SOULCHANGE;
		
		/// <summary>
		/// Holds "51_-7", the last negative 51 code.
		/// </summary>
		public static   string D_REMOVE_FIGHTLIST;
		
		/// <summary>
		/// Holds "56_1". The four KNIGHTHOOD fields take 56_1 to 56_4 and are U_-only, while
		/// D_USE_HUNMINGDAN takes "56_-1".
		/// </summary>
		public static   string U_ACTIVATING_KNIGHTHOOD;
		
		public static   string U_INIT_KNIGHTHOOD;
		
		public static   string U_INHERIT_KNIGHTHOOD;
		
		public static   string U_UPGRADE_KNIGHTHOOD;
		
		public static   string D_USE_HUNMINGDAN;
		
		//押镖
		public static   string D_GANGESCORT_STATUS;
		
		/// <summary>
		/// Holds "60_1". Every 60-prefixed field is D_, with suffixes -1, 1 to 4, 6 to 9, 12 and
		/// 13.
		/// </summary>
		public static   string D_JOIN_GANGESCORT;
		
		public static   string D_INIT_GANGESCORT;
		
		public static   string D_CREAR_ESCORT_CD;
		
		public static   string D_ESCORTCAR_STATUS;
		
		public static   string D_ESCORT_GANGMEMBER;
		
		public static   string D_ESCORT_FIGHT;
		
		public static   string D_ESCORT_RANKING;
		
		public static   string D_HIT_ESCORTCAR;
		
		public static   string D_ESCORT_PLAYERINFO;
		
		public static   string D_ESCORT_DOUBLEGIFT;
		
		/// <summary>
		/// Holds "63_1". Every 63-prefixed field is U_, with suffixes 1 to 7, 9 to 13 and -1.
		/// </summary>
		public static   string U_INIT_MAZE;
		
		public static   string U_DICE_MAZE;
		
		public static   string U_HELPDICE_MAZE;
		
		public static   string U_BREAK_MAZE;
		
		public static   string U_ATTACKBOSS_MAZE;
		
		public static   string U_FINISHTASK_MAZE;
		
		public static   string U_RECIVER_REWARD_MAZE;
		
		public static   string U_RANKING_MAZE;
		
		public static   string U_CLEAN_CD_MAZE;
		
		public static   string U_BOOS_CD_MAZE;
		
		public static   string U_BUY_KEYCOUNT_MAZE;
		
		public static   string U_BUY_ACTIONCOUNT_MAZE;
		
		/// <summary>
		/// Holds "63_-1", a negative suffix on a U_ field, and no D_ field in this class shares it.
		/// </summary>
		public static   string U_REFRESH_MAZE;
		
		/// <summary>
		/// Holds "100_1", the value also held by the U_TEST_ADDMONEY pair, so reading this field or
		/// that one yields equal strings.
		/// </summary>
		public static   string U_UPLOADPROBLEM;
		
		public static   string D_UPLOADPROBLEM;
		
		public static   string U_CHECKPROBLEM;
		
		public static   string D_CHECKPROBLEM;
		
		/// <summary>
		/// Holds "100_3", equal to both U_TEST_ADDITEM and D_TEST_ADDITEM.
		/// </summary>
		public static   string D_PHPERRORBACKUP;
		
		/// <summary>
		/// Holds "20_1". The 20 group is U_-only: 20_1, 20_2 and 20_-1.
		/// </summary>
		public static   string U_GET_LIMITACTIVITY;
		
		public static   string U_RECEIVE_LIMITACTIVITY;
		
		public static   string U_REFRESH_LIMITACTIVITY;
		
		/// <summary>
		/// Holds "1001_-1", the only 1001-prefixed value in the class.
		/// </summary>
		public static   string D_DOWNLINE;
	}
}
