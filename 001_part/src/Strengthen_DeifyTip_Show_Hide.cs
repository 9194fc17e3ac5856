/*
 * On on_HxDeify_Show_Hide, plays the deify tip window's show or hide animation. The click layer is
 * set to 2 while the window is shown and back to 1 when it is hidden, and other EventThingsName
 * values are ignored.
 */
using System;
using UnityEngine;

[Serializable]
public class Strengthen_DeifyTip_Show_Hide : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDeify_Show_Hide");
	}
	public virtual void on_HxDeify_Show_Hide(Notification e)
	{
		object val = ((object)Reflect.field(e.data, "EventThingsName"));
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(val, "Show")) {
			ClickLayer.NowClickLayer = 2;
			animation.Play("Windows_Show");
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(val, "Hide")) {
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Hide");
		}
	}
	public virtual void Main()
	{
	}
}
