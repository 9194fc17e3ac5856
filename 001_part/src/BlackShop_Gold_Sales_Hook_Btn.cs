/*
 * Toggles a tick mark on each release and stores its new visibility in hookTag. Awake only hides
 * the tick, so hookTag keeps its serialized value until the first release.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class BlackShop_Gold_Sales_Hook_Btn : MonoBehaviour
{
	public GameObject Tick;
	public bool hookTag;

	public BlackShop_Gold_Sales_Hook_Btn() {}
	public virtual void Awake() {Tick.renderer.enabled = false;}
	public virtual void on_release()
	{
		if (Tick.renderer.enabled){hookTag = Tick.renderer.enabled = false;}
		else {hookTag = Tick.renderer.enabled = true;}
	}
}
