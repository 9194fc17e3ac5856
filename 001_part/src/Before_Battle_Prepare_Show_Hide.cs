/*
 * Plays the pre-battle window's show or hide animation in answer to
 * on_hx_before_battle_prepare_show_close. Show moves the click layer to CurPageLayer at once. Hide
 * runs as a coroutine before clearing the layer and destroying the window's clone, which it finds
 * by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class Before_Battle_Prepare_Show_Hide : MonoBehaviour
{
	private int CurPageLayer = 1;

	public Before_Battle_Prepare_Show_Hide() {}
	public virtual void Awake() {NotificationCenter.DefaultCenter().AddObserver((object)this, "on_hx_before_battle_prepare_show_close");}
	public virtual IEnumerator on_hx_before_battle_prepare_show_close(Notification e)
	{
		object eventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(eventThingsName, "Show"))
		{
			ClickLayer.NowClickLayer = CurPageLayer;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(eventThingsName, "Hide"))
		{
			animation.Play("Windows_Hide");
			// The wait uses the length of the default clip, so the layer reset and the destroy
			// happen only after that time has passed.
			yield return new WaitForSeconds(animation.clip.length);
			ClickLayer.NowClickLayer = 0;
			UnityEngine.Object.DestroyImmediate(GameObject.Find("Battle_Array_Before_Battle_Prepare(Clone)"));
		}
	}
}
