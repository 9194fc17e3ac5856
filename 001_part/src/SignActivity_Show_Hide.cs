/*
 * Opens or closes the sign-in window when a notification arrives. "Show" sets the global click
 * layer to 1 and plays the open animation. "Hide" sets it to 0 and plays the close animation, then
 * waits the length of the default animation clip and destroys the parent object.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using System.Runtime.CompilerServices;

[Serializable]
public class SignActivity_Show_Hide : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSignActivityShowClose");
	}

	public virtual IEnumerator on_HxSignActivityShowClose(Notification e)
	{
		object o = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(o, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(o, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			animation.Play("Windows_Hide");
			yield return (object)new WaitForSeconds(animation.clip.length);
			UnityEngine.Object.DestroyImmediate(transform.parent.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
