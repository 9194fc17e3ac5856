/*
 * Posts a WatchHero request for one ranked entry. sendName first picks RankName from the info
 * payload, and on_release then builds a window descriptor with that name, window id 18 and this
 * object's position. on_release posts that descriptor as the parameter of a click event under
 * main_on_event.
 */
using System;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;


[System.Serializable]
public class WarCamp_ShowWin : MonoBehaviour
{
	/// <summary>
	/// One of Heroic1 to Heroic3 or Justice1 to Justice3; any other value leaves RankName
	/// unchanged.
	/// </summary>
	public string RankId;

	/// <summary>
	/// Stays null until sendName matches RankId, so an earlier release posts a null Name.
	/// </summary>
	private string RankName;
	public virtual void on_release() {
		int windId = 18;
		object winId = new DynamicObject();
		Reflect.setField(winId, "Id", null);
		Reflect.setField(winId, "Name", RankName);
		Reflect.setField(winId, "WindId", windId);
		object winPos = new DynamicObject();
		// Unlike WarCampLink, the position is this object's own, with no offset.
		Reflect.setField(winPos, "X", gameObject.transform.position.x);
		Reflect.setField(winPos, "Y", gameObject.transform.position.y);
		Reflect.setField(winPos, "Z", gameObject.transform.position.z);
		Reflect.setField(winId, "POS", winPos);
		object btn_ref = new DynamicObject();
		Reflect.setField(btn_ref, "EventType", "click");
		Reflect.setField(btn_ref, "EventNode", "WarCamp");
		Reflect.setField(btn_ref, "EventFrom", "UIWarCampWatch");
		Reflect.setField(btn_ref, "EventThingsName", "WatchHero");
		Reflect.setField(btn_ref, "EventParam", winId);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", btn_ref);
	}
	
	/// <summary>
	/// info must hold HeroicRank and JusticeRank arrays, and both are read even when only one is
	/// used. The index is one less than the digit in RankId, e.g. Justice2 reads
	/// JusticeRank[1].Name.
	/// </summary>
	public virtual void sendName(object info) {
		object HeroicRank = Reflect.field(info, "HeroicRank");
		object JusticeRank = Reflect.field(info, "JusticeRank");
		if (this.RankId == "Heroic1") {
			RankName = (string)RuntimeServices.Coerce(Reflect.field(HxArray.getChildByIndex((global::Array)RuntimeServices.Coerce(HeroicRank, typeof(global::Array)), 0), "Name"), typeof(string));
		}
		else  
		if (this.RankId == "Heroic2") {
			RankName = (string)RuntimeServices.Coerce(Reflect.field(HxArray.getChildByIndex((global::Array)RuntimeServices.Coerce(HeroicRank, typeof(global::Array)), 1), "Name"), typeof(string));
		}
		else  
		if (this.RankId == "Heroic3") {
			RankName = (string)RuntimeServices.Coerce(Reflect.field(HxArray.getChildByIndex((global::Array)RuntimeServices.Coerce(HeroicRank, typeof(global::Array)), 2), "Name"), typeof(string));
		}
		else  
		if (this.RankId == "Justice1") {
			RankName = (string)RuntimeServices.Coerce(Reflect.field(HxArray.getChildByIndex((global::Array)RuntimeServices.Coerce(JusticeRank, typeof(global::Array)), 0), "Name"), typeof(string));
		}
		else  
		if (this.RankId == "Justice2") {
			RankName = (string)RuntimeServices.Coerce(Reflect.field(HxArray.getChildByIndex((global::Array)RuntimeServices.Coerce(JusticeRank, typeof(global::Array)), 1), "Name"), typeof(string));
		}
		else  
		if (this.RankId == "Justice3") {
			RankName = (string)RuntimeServices.Coerce(Reflect.field(HxArray.getChildByIndex((global::Array)RuntimeServices.Coerce(JusticeRank, typeof(global::Array)), 2), "Name"), typeof(string));
		}
		
	}
	
	public virtual void Main() {
		
	}
	
}
