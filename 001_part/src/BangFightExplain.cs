/*
 * Sets ClickLayer to 1 and instantiates Explain_frame on release; BangFightExplain_Button sets it
 * back to 0.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class BangFightExplain : MonoBehaviour {
	
	public Transform Explain_frame;
	
	public virtual void on_release() {
		ClickLayer.NowClickLayer = (int) 1;
		UnityEngine.Object.Instantiate(Explain_frame);
	}
	
	public virtual void Main() {
	}
	
}
