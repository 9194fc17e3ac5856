/*
 * Dismisses the new-menu panel on release. It plays the hide animation, then moves each icon
 * prepared by MainSence_Accept to its menu position one after another. It then restores the saved
 * click layer, destroys the panel object and posts a GameMenu "Done" click. r_flag lets the
 * sequence run only once per component, so later releases do nothing.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MainSence_Button_Down_RT : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform Game_new_Funtion;
	public UnityEngine.Transform Game_new_Funtion_child;
	private MainSence_Accept MainSence_Accept_my;
	/// <summary>
	/// Set false at the first release, so repeated releases cannot start the sequence again.
	/// </summary>
	private bool r_flag;
	public virtual void  Awake()
	{
		this.MainSence_Accept_my = ((MainSence_Accept) ((UnityEngine.Component) this.Game_new_Funtion).GetComponent("MainSence_Accept"));
		this.r_flag = true;
	}
	public virtual  System.Collections.IEnumerator on_release()
	{
		if (this.r_flag)
		{
			this.r_flag = false;
			int i = 0;
			((UnityEngine.Component) this.Game_new_Funtion_child).animation.Play("function_Hide");
			// Uses a fixed 0.8 s wait for the hide animation rather than the clip length.
			yield return new UnityEngine.WaitForSeconds(0.8f);
			i = 0;
			while (i < this.MainSence_Accept_my.array_length)
			{
				// Icons are handled in order; each waits for its own coroutine plus a 0.2 s gap,
				// about 0.9 s per icon.
				yield return this.StartCoroutine_Auto(this.HxTransRemove(i));
				yield return new UnityEngine.WaitForSeconds(0.2f);
				i++;
			}
			ClickLayer.NowClickLayer = this.MainSence_Accept_my.old_layer;
			// Finds the panel by the name Unity gives an instantiated clone.
			UnityEngine.Object.DestroyImmediate(((UnityEngine.Object) UnityEngine.GameObject.Find("Game_New_Function(Clone)")));
			haxe.lang.DynamicObject doneEvent = new haxe.lang.DynamicObject();
			Reflect.setField(((System.Object) doneEvent), "EventType", "click");
			Reflect.setField(((System.Object) doneEvent), "EventNode", "GameMenu");
			Reflect.setField(((System.Object) doneEvent), "EventFrom", "UIGameMenu");
			Reflect.setField(((System.Object) doneEvent), "EventThingsName", "Done");
			Reflect.setField(((System.Object) doneEvent), "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(((System.Object) this), "main_on_event", ((System.Object) doneEvent));
		}
	}

	public virtual  System.Collections.IEnumerator HxTransRemove(System.Int32 num)
	{
		TweenPositionObject position2 = new TweenPositionObject();
		New_Menu New_Menu_p = this.MainSence_Accept_my.New_Menu_trans[num] as New_Menu;
		// Tweens the icon to the Gmenu_V position computed at Init, taking 0.5 s.
		position2.tweenValue = New_Menu_p.Gmenu_V;
		position2.totalTime = 0.5f;
		UnityTween tween = ((UnityTween) ((UnityEngine.Component) this.MainSence_Accept_my.function_trans[num + 3]).GetComponent("UnityTween"));
		tween.TweenPosition(position2);
		yield return new UnityEngine.WaitForSeconds(0.4f);
		UnityEngine.Vector3 localPosition = this.MainSence_Accept_my.function_trans[3 + num].localPosition;
		// At 0.4 s, before the tween ends, the icon's local z is pushed to 30.
		localPosition.z = 30;
		this.MainSence_Accept_my.function_trans[3 + num].localPosition = localPosition;
		this.MainSence_Accept_my.Game_Accept_my.on_HxGameMenuAccept_Create(New_Menu_p.Gmenu_type, New_Menu_p.Gmenu_insert, New_Menu_p.Gmenu_id, New_Menu_p.x, New_Menu_p.y, New_Menu_p.width, New_Menu_p.height, New_Menu_p.scalex, New_Menu_p.scaley);
		// Calls the check with insert + 1, one past the index just used to create the entry.
		this.MainSence_Accept_my.Game_Accept_my.on_HxGameMenuAccept_Create_check(New_Menu_p.Gmenu_type, New_Menu_p.Gmenu_insert + 1, true);
		yield return new UnityEngine.WaitForSeconds(0.3f);
		localPosition = this.MainSence_Accept_my.function_trans[num + 3].localPosition;
		// After a further 0.3 s the icon is moved to y -30.
		localPosition.y = -30f;
		this.MainSence_Accept_my.function_trans[num + 3].localPosition = localPosition;
	}

	public virtual void Main()
	{
	}
}
