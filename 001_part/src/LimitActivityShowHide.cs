/*
 * Plays the window show or hide animation for the "On_HxLimitActivityShowHide" notification,
 * setting ClickLayer.NowClickLayer to 1 on show and 0 on hide.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LimitActivityShowHide
	: MonoBehaviour
{

	public 	virtual void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxLimitActivityShowHide");
	}
	
	public virtual IEnumerator On_HxLimitActivityShowHide ( Notification e  )
	{
		object myEventName = Reflect.field(e.data,"EventThingsName");
		if(object.Equals(myEventName, "show"))
		{
			
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
			
		}else if(object.Equals(myEventName, "hide"))
		{
			
			ClickLayer.NowClickLayer = 0;
			animation.Play("Windows_Hide");
			// Yields for the hide clip's length before the parent object is destroyed, letting the
			// animation finish first.
			yield return new WaitForSeconds(animation.clip.length);
			DestroyImmediate(transform.parent.gameObject);
			
			
		}
	}
	public virtual void Main (){
	}
}
