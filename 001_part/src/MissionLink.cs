/*
 * Posts a notification named by LinkFunc, carrying LinkType and LinkValue, when on_release is
 * called. MissionGetAllInfo sets both values on complete buttons, and LinkType defaults to
 * Mission_Link.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable()]
public class MissionLink : MonoBehaviour {
	public string LinkFunc;
	public string LinkType;
	private string Link;
	public void  on_release (){
		DynamicObject mm = new DynamicObject();
		Reflect.setField(mm, "LinkType", this.LinkType);
		Reflect.setField(mm, "LinkValue", this.Link);
		NotificationCenter.DefaultCenter().PostNotification(this, LinkFunc, mm);
	}
	public virtual void set_link_type ( string  _v ){
		this.LinkType = _v;
	}
	public virtual void set_link ( string  _v ){
		this.Link = _v;
	}
	public virtual void Main (){
	}
	
	public MissionLink() {
		this.LinkType = "Mission_Link";
	}
}
