/*
 * Holds the FightUrl of one fight report, which FireFighting_ViewFightScene reads when its button
 * is released.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class FireFighting_ReportItem : MonoBehaviour
{
	public string FightUrl;
	public FireFighting_ReportItem(){}
	public virtual void  Main (){
	}
}
