/*
 * Registers in Awake for on_HxTianMing_ShowClose notifications and reads EventThingsName from
 * their Hashtable data. Show plays the show clip and sets click layer 2. Hide plays the hide clip,
 * sets click layer 1 and destroys the window after the current clip's length.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TianMing_ShowCloseWin : MonoBehaviour
{
    public virtual void Awake ()
    {
	NotificationCenter.DefaultCenter().AddObserver( this, "on_HxTianMing_ShowClose");
    }
    public virtual IEnumerator on_HxTianMing_ShowClose (Notification e)
    {
	object type = ((Hashtable)e.data)["EventThingsName"];
	if(object.Equals(type, "Show")) {
		ClickLayer.NowClickLayer = 2;
		this.animation.Play("Windows_Show");
	}else if(object.Equals(type, "Hide")) {
		ClickLayer.NowClickLayer = 1;
		this.animation.Play("Windows_Hide");
		yield return new WaitForSeconds(this.animation.clip.length);
		Destroy(this.gameObject);
	}	
    }
}
