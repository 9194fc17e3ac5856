/*
 * Opens or closes the gem-wash window when an "On_HxGemWashShowHide" notification arrives. "Show"
 * raises the shared click layer and plays the show animation; "Hide" lowers it, clears props, and
 * destroys the window.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GemWash_Show_Hide : MonoBehaviour
{
	private GemWash_Init GemWashInitJs;

	public virtual new void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGemWashShowHide");
		// Cached here because the "Hide" branch calls Deleate_AllProp on it.
		GemWashInitJs = (GemWash_Init)transform.GetComponent("GemWash_Init");
	}

	public virtual new void On_HxGemWashShowHide(Notification e)
	{
		object obj = Reflect.field(e.data, "EventThingsName");
		// An EventThingsName other than "Show" or "Hide" is ignored.
		if (RuntimeServices.EqualityOperator(obj, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(obj, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			GemWashInitJs.Deleate_AllProp();
			// Moves the object named "GemWash(Clone)" to y = -30 before this window's parent
			// object is destroyed.
			float y = -30f;
			Vector3 position = GameObject.Find("GemWash(Clone)").transform.position;
			float num = (position.y = y);
			Vector3 vector = (GameObject.Find("GemWash(Clone)").transform.position = position);
			UnityEngine.Object.DestroyImmediate(transform.parent.gameObject);
		}
	}

	public virtual new void Main()
	{
	}
}
