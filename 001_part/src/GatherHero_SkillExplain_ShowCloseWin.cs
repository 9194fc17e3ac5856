/*
 * Shows or hides the skill description window on an on_HxSkillExplainShowClose notification. Show
 * sets the click layer to 2 and plays Windows_Show. Hide sets the layer back to 1, plays
 * Windows_Hide, waits for the Animation component's clip length and then destroys this object
 * immediately.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public partial class GatherHero_SkillExplain_ShowCloseWin : MonoBehaviour
{

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSkillExplainShowClose");
	}

	public virtual IEnumerator on_HxSkillExplainShowClose(Notification e)
	{
		object thingsName = Reflect.field(e.data, "EventThingsName");
		if (thingsName.Equals("Show"))
		{
			ClickLayer.NowClickLayer = 2;

			animation.Play("Windows_Show");  
		}
		else if (thingsName.Equals("Hide"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Hide");
			yield return new WaitForSeconds(animation.clip.length);
			DestroyImmediate(this.gameObject);
		}
	}


	public virtual void Main()
	{
	}
} // class GatherHero_SkillExplain_ShowCloseWin
