/*
 * Starts both camp buttons pulsing on Awake and opens or closes the camp window on
 * on_HxSelectWarCampShowClose. Show sets click layer 1; Hide sets layer 0, plays the close clip,
 * waits for the default clip's length and destroys the window.
 */
using UnityEngine;
using System.Collections;

public class SelectWarCamp_ShowClose : MonoBehaviour {
		
	public 	SelectWarCamp_ShowClose () {
	}

	public void Awake(){
		transform.Find("Heroic_Button").animation.Play("ChangeAlpha");
		transform.Find("JusticeButton").animation.Play("ChangeAlpha");
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxSelectWarCampShowClose");
	}
	
	public IEnumerator on_HxSelectWarCampShowClose(Notification e){
		var EventName = Reflect.field(e.data,"EventThingsName");
		
		if(object.Equals(EventName, "Show")){
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}else if(object.Equals(EventName, "Hide")){
			ClickLayer.NowClickLayer = 0;
			animation.Play("Windows_Hide");
			yield return new WaitForSeconds(animation.clip.length);
			Object.DestroyImmediate(gameObject);
		}
	}
	
	public void Main () {
	
	}
}
