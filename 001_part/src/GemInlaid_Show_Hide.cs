/*
 * Shows or hides the gem inlay window on On_HxGemInlaidShowHide notifications, keyed by the
 * payload's EventThingsName. Show clears equipped gems and sets the click layer to 1 before
 * playing the show animation; Hide sets the layer to 0, deletes props, moves the hero and the
 * window's parent to y -30, then destroys that parent at once.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GemInlaid_Show_Hide : UnityEngine.MonoBehaviour
{

	private GemInlaidAccept GemInlaidInitJs;
	
	public virtual void Awake ()
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "On_HxGemInlaidShowHide");
		// GemInlaidAccept must sit on this same object, since both branches call it.
		this.GemInlaidInitJs = (GemInlaidAccept)this.transform.GetComponent ("GemInlaidAccept");
	}
	
	public virtual void On_HxGemInlaidShowHide (Notification e)
	{
		object thingsName = Reflect.field (e.data, "EventThingsName");

		if (object.Equals (thingsName, "Show")) {
			this.GemInlaidInitJs.cleanAllGemInEquip();
			ClickLayer.NowClickLayer = 1;
			this.animation.Play ("Windows_Show");
			return;
		}
		
		if (object.Equals (thingsName, "Hide")) {
			ClickLayer.NowClickLayer = 0;
			this.GemInlaidInitJs.Deleate_AllProp();
			UnityEngine.GameObject HeroPeople = UnityEngine.GameObject.Find("Game_people(Clone)");
			UnityEngine.Vector3 HeroPeoplePosition = HeroPeople.transform.position;
			float oldY = -30; 
			HeroPeoplePosition.y = oldY; 
			HeroPeople.transform.position = HeroPeoplePosition;
			oldY = -30;
			UnityEngine.Vector3 GemPosition = this.transform.parent.position;
			GemPosition.y = oldY;
			this.transform.parent.position = GemPosition;
			UnityEngine.Object.DestroyImmediate(this.transform.parent.gameObject);
			return;
		}	
	}

	public virtual void Main ()
	{
	}
}
