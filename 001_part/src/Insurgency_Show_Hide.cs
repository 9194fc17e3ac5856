/*
 * On "On_HxSuppressShowClose", "Show" sets ClickLayer.NowClickLayer to 1 and plays the open
 * animation. "Hide" sets it to 0, plays the close animation, waits that clip's length, then
 * destroys the parent object so the whole panel goes away after it finishes animating.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Insurgency_Show_Hide : MonoBehaviour {
	
	public void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this,"On_HxSuppressShowClose");
	}
	
	public IEnumerator On_HxSuppressShowClose( Notification e ){
		string eventThingsName = Reflect.field( e.data, "EventThingsName" ) as string;
		if (eventThingsName==("Show")) {
			ClickLayer.NowClickLayer=1;
			animation.Play("Windows_Show");
		}else if (eventThingsName==("Hide")) {
			ClickLayer.NowClickLayer=0;
			animation.Play("Windows_Hide");
			
			yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
			DestroyImmediate(transform.parent.gameObject);
		}
	}
	
}
