/*
 * Routes on_tong_page_message_come notifications by the EventFrom field of their data. HxTongPanel
 * messages either show the panel, setting the click layer to CurPageLayer, or hide it. Hiding sets
 * layer 0 and destroys Tong_Page(Clone) after the hide clip's length. The five sub-page sources
 * are broadcast to this object and its children as tong_page_on_message_come1 through 5.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Tong_Page_On_Message_Come : MonoBehaviour
{
    int CurPageLayer = 1;

    public virtual void Awake ()
    {
	NotificationCenter.DefaultCenter().AddObserver( this, "on_tong_page_message_come");
    }

    public virtual IEnumerator on_tong_page_message_come (Notification e)
    {
	object from = Reflect.field(e.data, "EventFrom");
	if(object.Equals(from, "HxTongPanel")) {	
		object type = Reflect.field(e.data, "EventThingsName");
		if(object.Equals(type, "Show")) {
			ClickLayer.NowClickLayer = CurPageLayer;
			this.animation.Play("Windows_Show");
		}else if(object.Equals(type, "Hide")) {
			this.animation.Play("Windows_Hide");
			ClickLayer.NowClickLayer = 0;
			yield return new WaitForSeconds(this.animation.clip.length);
			// The clone is found by name, so the object destroyed need not be this one.
			DestroyImmediate(GameObject.Find("Tong_Page(Clone)"));
		}
	}else if(object.Equals(from, "HxTongInfo")) {
		this.BroadcastMessage("tong_page_on_message_come1",e.data);
	}else if(object.Equals(from, "HxWeiMing")) {
		this.BroadcastMessage("tong_page_on_message_come2",e.data);
	}else if(object.Equals(from, "HxWuhon")) {
		this.BroadcastMessage("tong_page_on_message_come3",e.data);
	}else if(object.Equals(from, "HxDoJo")) {
		this.BroadcastMessage("tong_page_on_message_come4",e.data);
	}else if(object.Equals(from, "HxDynamic")) {
		this.BroadcastMessage("tong_page_on_message_come5",e.data);
	}
    }
}
