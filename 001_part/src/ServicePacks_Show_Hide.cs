/*
 * Opens or closes the window on the on_HxServicePacksShowClose notification. Show sets the global
 * click layer to 1 and plays the show animation. Hide sets it to 0, plays the hide animation,
 * waits the clip's length and then destroys the parent object, removing the window with it.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ServicePacks_Show_Hide : MonoBehaviour
{
	public ServicePacks_Show_Hide ()
	{
		
	}

	public virtual void  Awake ()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxServicePacksShowClose");
	}

	public virtual IEnumerator on_HxServicePacksShowClose ( Notification e  )
	{
		object thingsName = Reflect.@field(e.data, "EventThingsName");
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "Show"))
		{
			ClickLayer.NowClickLayer = 1 ;
			animation.Play ("Windows_Show") ;
		}
		else
		{
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "Hide"))
			{
				ClickLayer.NowClickLayer = 0 ;
				animation.Play ("Windows_Hide") ;

				yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);

				UnityEngine.Object.DestroyImmediate(transform.parent.gameObject);
			}
		}
	}

	public virtual void  Main ()
	{
		
	}

} 
