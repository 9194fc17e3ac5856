/*
 * Role button for the gem inlay view: on release it removes the current equipment gem display and
 * gem bar, then posts a HeroClick event carrying the role ID given through setRoleID, which stays
 * 0 until set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GemInlaidRoleButton : UnityEngine.MonoBehaviour
{
	int m_roleID = 0;

	public virtual void on_release ()
	{
		// Find matches the cloned object names; either may be absent, so each destroy is guarded.
		UnityEngine.GameObject gem = UnityEngine.GameObject.Find ("GemInlaid_Epuip_png_Middle(Clone)");
		UnityEngine.GameObject gemBag = UnityEngine.GameObject.Find ("GemInlaid_Equip_Bar(Clone)");
		if (gem != null)
						UnityEngine.Object.Destroy (gem);
		if (gemBag != null)
						UnityEngine.Object.Destroy (gemBag);
		var td = new haxe.lang.DynamicObject ();
		Reflect.setField (td, "EventType", "click");
		Reflect.setField (td, "EventNode", "GemPanel");
		Reflect.setField (td, "EventFrom", "UIGemPanel");
		Reflect.setField (td, "EventThingsName", "HeroClick");
		Reflect.setField (td, "EventParam", m_roleID);
		NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", td);
	}

	public virtual void setRoleID(int ID){
		m_roleID = ID;
	}

	public virtual void Main ()
	{
	}
}
