/*
 * Opens the introduction page. It moves the page base to ShowPos, raises the click layer to 4,
 * turns the renderers of the animation object's direct children back on and plays its animation.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Before_Battle_Prepare_Introduction_Show : MonoBehaviour
{
	public GameObject ShowPos;
	
	public GameObject PageBaseObject;
	
	private int PageLayer;
	
	public GameObject AnimationObject;
	
	public Before_Battle_Prepare_Introduction_Show()
	{
		// The hide component restores layer 1 when it closes this page.
		PageLayer = 4;
	}
	
	public virtual void on_release()
	{
		PageBaseObject.transform.position = ShowPos.transform.position;
		ClickLayer.NowClickLayer = PageLayer;
		IEnumerator layer_i = UnityRuntimeServices.GetEnumerator(AnimationObject.transform);
		while (layer_i.MoveNext())
		{
			Transform i = (Transform) Boo.Lang.Runtime.RuntimeServices.Coerce(layer_i.Current, typeof(Transform));
			i.renderer.enabled = true;
			UnityRuntimeServices.Update(layer_i, i);
		}
		AnimationObject.animation.Play();
	}
	
	public virtual void Main()
	{
	}
}
