/*
 * Shows or hides the star upgrade window on "on_HxUpgradeStarShowClose" notifications.
 * "StarUpShow" sets the click layer to 2 and plays the show animation. "StarUpHide" sets it to 1,
 * waits for the clip length, destroys the parent window and moves any People_Property object to x
 * 0; other names do nothing.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class UpgradeStar_Show_Close : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxUpgradeStarShowClose");
	}
	public virtual IEnumerator on_HxUpgradeStarShowClose(Notification e){
		object needName = (Reflect.field(e.data,"EventThingsName"));
		if(object.Equals(needName, "StarUpShow"))
		{
			ClickLayer.NowClickLayer = 2;
			animation.Play("Windows_Show");
		}
		else if(object.Equals(needName, "StarUpHide"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Hide");
			yield return new WaitForSeconds(animation.clip.length);
			Destroy(transform.parent.gameObject);
			
			// Destroy is deferred to the end of the frame, so this runs while the window still
			// exists.
			if(GameObject.FindWithTag("People_Property"))
			{
				Vector3 pos = GameObject.FindWithTag("People_Property").transform.position;
				pos.x = 0;
				GameObject.FindWithTag("People_Property").transform.position = pos;
			}
		}
	}
}
