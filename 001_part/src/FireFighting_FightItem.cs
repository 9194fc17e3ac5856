/*
 * Holds per-entry data set from outside: a numeric Id, a colour string, and a player's id and
 * name.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class FireFighting_FightItem : MonoBehaviour
{
	public int Id;
	public string ShowColor;
	public string PlayerId;
	public string PlayerName;
	public FireFighting_FightItem(){}
	public virtual void  Main (){
	}
}
