/*
 * Explain panel that observes GemWashExplain: ExplainShow sets the click layer to 2 and plays the
 * show animation, ExplainHide returns it to 1 and plays the hide animation; other names are
 * ignored.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GemWash_Eplain_Show_Hide : UnityEngine.MonoBehaviour
{
	
	public virtual void Awake ()
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "GemWashExplain");
	}
	
	public virtual void GemWashExplain (Notification e)
	{
		object thingsName = Reflect.field (e.data, "EventThingsName");
		
		if (object.Equals (thingsName, "ExplainShow")) {
			//播放动画
			ClickLayer.NowClickLayer = 2;
			this.animation.Play ("Windows_Show");
			return;
		}
		
		if (object.Equals (thingsName, "ExplainHide")) {
			ClickLayer.NowClickLayer = 1;
			this.animation.Play ("Windows_Hide");
			return;
		}
		
	}

	public virtual void Main ()
	{
	}
}
