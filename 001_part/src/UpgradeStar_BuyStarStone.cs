/*
 * On release, posts a "StarUpClick" event to HeroStarUp, sending the tick's visibility as useGold
 * and the id stored by getUseId as heroId.
 */
using System;
using UnityEngine;

[Serializable]
public class UpgradeStar_BuyStarStone : MonoBehaviour
{
	
	public GameObject Tick;
	/// <summary>
	/// Set by UpgradeStar's broadcast; null until that arrives.
	/// </summary>
	private string useId;
	
	public virtual void on_release()
	{	
		
		bool SelectBox;
		if(Tick.renderer.enabled){
			SelectBox = true;
		}
		else{
			SelectBox = false;
		}
		
        haxe.lang.DynamicObject p = new haxe.lang.DynamicObject();
		Reflect.setField(p,"useGold",SelectBox);
		Reflect.setField(p,"heroId",useId);
		
		haxe.lang.DynamicObject o = new haxe.lang.DynamicObject();
		Reflect.setField(o,"EventType","click");
		Reflect.setField(o,"EventNode","HeroStarUp");  
		Reflect.setField(o,"EventFrom","UIStarUp");  
		Reflect.setField(o,"EventThingsName","StarUpClick");  
		Reflect.setField(o,"EventParam",p);  
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",o);
	}
	public virtual void getUseId(string _useId){
		useId = _useId;
	}
}
