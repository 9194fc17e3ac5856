/*
 * Shows and closes the strength-hero battle array window on
 * on_hx_Strength_hero_battle_array_show_close. Showing remembers where the GatherHero(Clone) page
 * is, moves it far away, raises the click layer and plays the show animation. Hiding plays the
 * close animation and waits its length, then restores the click layer and the page position and
 * destroys the window's clone. The parent page is looked up once in Awake, so it must exist by
 * then.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Strength_Hero_Battle_Array_Show_Hide : MonoBehaviour
{
	private int CurPageLayer;
	private UnityEngine.GameObject ParentPage;
	private UnityEngine.Vector3 parent_show_pos;
	private UnityEngine.Vector3 parent_hide_pos;
	public Strength_Hero_Battle_Array_Show_Hide()
	{
		this.CurPageLayer = 1;
		this.parent_show_pos = UnityEngine.Vector3.zero;
		// This point is far enough away to take the parent page out of view while this window is
		// open.
		this.parent_hide_pos = new UnityEngine.Vector3(-10000, -10000, -10000);
	}
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_hx_Strength_hero_battle_array_show_close");
		this.ParentPage = ((UnityEngine.GameObject)UnityEngine.GameObject.Find("GatherHero(Clone)"));
	}
	public virtual IEnumerator on_hx_Strength_hero_battle_array_show_close(Notification e)
	{
		object val = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(val, "Show")) {
			this.parent_show_pos = this.ParentPage.transform.position;
			this.ParentPage.transform.position = this.parent_hide_pos;
			ClickLayer.NowClickLayer = this.CurPageLayer;
			animation.Play("Windows_Show");
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(val, "Hide")) {
			animation.Play("Windows_Hide");
			// Waiting the clip's length lets the close animation finish before the page is moved
			// back and the window is destroyed.
			yield return new UnityEngine.WaitForSeconds(animation.clip.length);
			ClickLayer.NowClickLayer = 1;
			this.ParentPage.transform.position = this.parent_show_pos;
			UnityEngine.Object.DestroyImmediate(((UnityEngine.GameObject)UnityEngine.GameObject.Find("Strength_Hero_Battle_Array(Clone)")));
		}
	}
	public virtual void Main()
	{
	}
}
