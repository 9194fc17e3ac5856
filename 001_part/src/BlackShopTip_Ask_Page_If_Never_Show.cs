/*
 * Toggles a tick mark on each release and stores its new visibility in hookTag, which the sure
 * button reads. Start only hides the tick and does not reset hookTag.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class BlackShopTip_Ask_Page_If_Never_Show : MonoBehaviour
{
	public GameObject Tick;
	public bool hookTag;

	public BlackShopTip_Ask_Page_If_Never_Show() {}
	public virtual void Start() {Tick.renderer.enabled = false;}
	public virtual void on_release()
	{
		if (Tick.renderer.enabled){hookTag = Tick.renderer.enabled = false;}
		else {hookTag = Tick.renderer.enabled = true;}
	}
}
