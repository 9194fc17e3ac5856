/*
 * Reacts to "on_HxHangUpShowClose": "Show" plays the open animation, and "Hide" resets
 * ClickLayer.NowClickLayer to 0, plays the close animation, then destroys the parent object once
 * that clip has run its full length.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class HangUp_Show_Hide : MonoBehaviour {
	
	public void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxHangUpShowClose");
	}
	
	
	public IEnumerator on_HxHangUpShowClose( Notification e )
	{
		string eventThingsName = Reflect.field( e.data, "EventThingsName" ) as string;
		if (eventThingsName==("Show")) {
			animation.Play("Windows_Show");
		}else if (eventThingsName==("Hide")) {

			ClickLayer.NowClickLayer=0;
			animation.Play("Windows_Hide");
			
			// Waits the hide clip's length so the window is removed only after it finishes
			// animating.
			yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
			DestroyImmediate(transform.parent.gameObject);
		}
	}
}
