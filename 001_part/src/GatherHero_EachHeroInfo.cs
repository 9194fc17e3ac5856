/*
 * Holds one entry's index in its page array and its hero record, both set by the list builder.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using haxe.lang;

[System.Serializable]
public class GatherHero_EachHeroInfo : MonoBehaviour {
	public int HeroId;

	public DynamicObject HeroInfo;

	public GatherHero_EachHeroInfo() {
		HeroInfo = new DynamicObject();
	}
	
	public virtual void Main(){
	}
	
}
