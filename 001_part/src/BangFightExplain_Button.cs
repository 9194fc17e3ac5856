/*
 * Resets ClickLayer to 0 and immediately destroys the object named BangFightExplain(Clone), the
 * name Unity gives instantiated copies.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class BangFightExplain_Button : MonoBehaviour {
	
	public virtual void on_release() {
		ClickLayer.NowClickLayer = (int) 0;
		UnityEngine.Object.DestroyImmediate(GameObject.Find("BangFightExplain(Clone)"));
	}
	
	public virtual void Main() {
	}
	
}
