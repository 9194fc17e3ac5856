/*
 * Holds shared reward constants, all set once in the static constructor: action names, reward type
 * names, the JSON keys of a reward entry, two token codes and three rate modes. The type strings
 * ITEM, TATTOO and HERO are the values HxRewardManager compares against each entry's type. The
 * fields are static but not readonly, so any code can reassign them.
 */
using System;
using haxe.lang;
using UnityEngine;
using Mono.Data.Sqlite;
using UnityEngine;

public class HxRewardType : haxe.lang.HxObject
{
    public HxRewardType()
    {
        HxRewardType.__hx_ctor(this);
    }

    public HxRewardType(haxe.lang.EmptyObject empty)
    {
    }

    public static void __hx_ctor(HxRewardType __temp_me228)
    {
    }

    public static object __hx_createEmpty()
    {
        return new HxRewardType(haxe.lang.EmptyObject.EMPTY);
    }

    public static object __hx_create(Array arr)
    {
        return new HxRewardType();
    }

    /// <summary>
    /// Action names, each set to its own suffix.
    /// </summary>
    public static string ACTION_INSERT;

    public static string ACTION_INCREASE;

    public static string ACTION_UPDATE;

    public static string ACTION_DECREASE;

    public static string ACTION_DELETE;

    /// <summary>
    /// Reward type names; most equal their suffix, but TYPE_HP_PACK holds REMAINHP.
    /// </summary>
    public static string TYPE_EXP;

    public static string TYPE_CURRENCY;

    public static string TYPE_ITEM;

    public static string TYPE_TATTOO;

    public static string TYPE_POWER;

    public static string TYPE_PHYSICAL;

    public static string TYPE_ENDURANCE;

    public static string TYPE_HERO;

    public static string TYPE_HP_PACK;

    public static string TYPE_GEM;

    public static string TYPE_PRESTIGE;

    /// <summary>
    /// Key names inside a reward entry. CODE, TYPE and AMOUNT are the code, type and amount keys
    /// HxRewardManager reads, while RATE maps to the key odds.
    /// </summary>
    public static string CODE;

    public static string TYPE;

    public static string AMOUNT;

    public static string RATE;

    /// <summary>
    /// Token codes 1 and 2.
    /// </summary>
    public static int CODE_PVE_TOKEN;

    public static int CODE_PVP_TOKEN;

    /// <summary>
    /// Rate modes numbered 1 to 3.
    /// </summary>
    public static int RATE_ALL;

    public static int RATE_FIX;

    public static int RATE_RANDOMS;

    /// <summary>
    /// Runs once before the first use of any static member, so the constants are set before they
    /// are read.
    /// </summary>
    static HxRewardType()
    {
        HxRewardType.ACTION_INSERT = "INSERT";
        HxRewardType.ACTION_INCREASE = "INCREASE";
        HxRewardType.ACTION_UPDATE = "UPDATE";
        HxRewardType.ACTION_DECREASE = "DECREASE";
        HxRewardType.ACTION_DELETE = "DELETE";
        HxRewardType.TYPE_EXP = "EXP";
        HxRewardType.TYPE_CURRENCY = "CURRENCY";
        HxRewardType.TYPE_ITEM = "ITEM";
        HxRewardType.TYPE_TATTOO = "TATTOO";
        HxRewardType.TYPE_POWER = "POWER";
        HxRewardType.TYPE_PHYSICAL = "PHYSICAL";
        HxRewardType.TYPE_ENDURANCE = "ENDURANCE";
        HxRewardType.TYPE_HERO = "HERO";
        HxRewardType.TYPE_HP_PACK = "REMAINHP";
        HxRewardType.TYPE_GEM = "GEM";
        HxRewardType.TYPE_PRESTIGE = "PRESTIGE";
        HxRewardType.CODE = "code";
        HxRewardType.TYPE = "type";
        HxRewardType.AMOUNT = "amount";
        HxRewardType.RATE = "odds";
        HxRewardType.CODE_PVE_TOKEN = 1;
        HxRewardType.CODE_PVP_TOKEN = 2;
        HxRewardType.RATE_ALL = 1;
        HxRewardType.RATE_FIX = 2;
        HxRewardType.RATE_RANDOMS = 3;
    }
}
