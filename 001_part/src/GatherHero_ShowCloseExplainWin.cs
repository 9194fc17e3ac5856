/*
 * Plays the show or hide clip of the hero explanation page when the
 * on_HxGatherHeroExplainShowClose notification, registered in Awake, arrives. For "Hide" it waits
 * for the clip length, restores the click layer and destroys its own GameObject. Any other
 * EventThingsName does nothing.
 */
using UnityEngine;
using System.Collections;
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using System.Collections.Generic;
using haxe.lang;

[System.Serializable]
public class GatherHero_ShowCloseExplainWin : MonoBehaviour {
	private GatherHero_ShowHeroExplain gatherHeroExplain;

	public virtual void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGatherHeroExplainShowClose");
	}
	
	public virtual IEnumerator on_HxGatherHeroExplainShowClose(Notification e){
		System.Object _thingsName = Reflect.field(e.data, "EventThingsName");
		if(RuntimeServices.EqualityOperator(_thingsName, "Show")){
			this.animation.Play("Battle_Array_Hero_Info_Page_Show");
		} else if(RuntimeServices.EqualityOperator(_thingsName, "Hide")){
			this.animation.Play("Battle_Array_Hero_Info_Page_Hide");
			// The wait uses animation.clip, the Animation component's default clip.
			yield return ((object) (new UnityEngine.WaitForSeconds(this.animation.clip.length)));
			if(UnityEngine.GameObject.Find("GatherHero_HeroExplain(Clone)")){
				this.gatherHeroExplain = ((GatherHero_ShowHeroExplain) (UnityEngine.GameObject.Find("GatherHero_HeroExplain(Clone)").GetComponent("GatherHero_ShowHeroExplain")) );
				// If an explanation instance exists, its saved old_layer becomes the click layer;
				// otherwise the layer falls back to 1.
				ClickLayer.NowClickLayer = this.gatherHeroExplain.old_layer;
			} else{
				ClickLayer.NowClickLayer = 1;
			}
			UnityEngine.Object.DestroyImmediate(this.gameObject);
		}
	}
	
	public virtual void Main(){
	}
	
}
