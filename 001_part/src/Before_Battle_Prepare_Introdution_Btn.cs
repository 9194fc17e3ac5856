/*
 * Switches between two animated introduction panels when the button is released. BtnType 2 stops
 * and hides the first panel and then shows and plays the second. BtnType 1 does the reverse, and
 * any other value does nothing.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class Before_Battle_Prepare_Introdution_Btn : MonoBehaviour
{
	public GameObject AnimationObj1;
	public GameObject AnimationObj2;
	public int BtnType = 0;

	public Before_Battle_Prepare_Introdution_Btn() {}

	public virtual void on_release()
	{
		if (BtnType == 2)
		{
			AnimationObj1.animation.Stop();
			set_children_visible(AnimationObj1, false);
			set_children_visible(AnimationObj2, true);
			AnimationObj2.animation.Play();
		}
		else if (BtnType == 1)
		{
			AnimationObj2.animation.Stop();
			set_children_visible(AnimationObj2, false);
			set_children_visible(AnimationObj1, true);
			AnimationObj1.animation.Play();
		}
	}

	/// <summary>
	/// Enumerating a Transform visits only its direct children, so the parent's own renderer and
	/// deeper descendants are not changed.
	/// </summary>
	private void set_children_visible(GameObject parent, bool visible)
	{
		foreach (Transform child in parent.transform)
		{
			child.renderer.enabled = visible;
		}
	}
}
