/*
 * Holds a static flag, initially true, shared by all readers of this class.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Battle_Array_Unequip_Ask_Page_Show : MonoBehaviour
{
	[NonSerialized]
	public static bool BattleArrayAskPageShow = true;

	public virtual void Main()
	{
	}
}
