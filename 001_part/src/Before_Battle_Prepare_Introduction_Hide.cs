/*
 * Closes the introduction page. On release it moves the page base far off-screen, restores click
 * layer 1, stops both animations and turns off the renderer of every direct child of the two
 * animation objects, undoing what the matching show component turns on.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Before_Battle_Prepare_Introduction_Hide : MonoBehaviour
{
	public GameObject ShowPos;
	
	public GameObject PageBaseObject;
	
	public GameObject AnimationObject1;
	
	public GameObject AnimationObject2;
	
	private Vector3 HidePos;
	
	private int ParentPagelayer;
	
	public Before_Battle_Prepare_Introduction_Hide()
	{
		// Moving the page to this far-away point is what hides it; no object is deactivated.
		HidePos = new Vector3(-10000, -10000, - 100000);
		ParentPagelayer = 1;
	}
	
	public virtual void on_release()
	{
		PageBaseObject.transform.position = HidePos;
		ClickLayer.NowClickLayer = ParentPagelayer;
		AnimationObject1.animation.Stop();
		AnimationObject2.animation.Stop();
		// Enumerating a Transform yields only its direct children, so deeper descendants keep
		// their renderers switched on.
		IEnumerator layer1_i = UnityRuntimeServices.GetEnumerator(AnimationObject1.transform);
		while (layer1_i.MoveNext())
		{
			Transform i = (Transform) Boo.Lang.Runtime.RuntimeServices.Coerce(layer1_i.Current, typeof(Transform));
			i.renderer.enabled = false;
			UnityRuntimeServices.Update(layer1_i, i);
		}
		IEnumerator layer2_i = UnityRuntimeServices.GetEnumerator(AnimationObject2.transform);
		while (layer2_i.MoveNext())
		{
			Transform i = (Transform) Boo.Lang.Runtime.RuntimeServices.Coerce(layer2_i.Current, typeof(Transform));
			i.renderer.enabled = false;
			UnityRuntimeServices.Update(layer2_i, i);
		}
	}
	
	public virtual void Main()
	{
	}
}
