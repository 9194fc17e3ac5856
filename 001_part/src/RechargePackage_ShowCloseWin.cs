/*
 * Opens or closes this window on an on_HxRechargePackageShowClose notification. Show sets click
 * layer 1 and plays the open clip; Hide sets layer 0, plays the close clip, waits for the default
 * clip's length, then destroys the object.
 */
using UnityEngine;
using System.Collections;

public class RechargePackage_ShowCloseWin : MonoBehaviour {

	public void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxRechargePackageShowClose");
	}
	
	public IEnumerator on_HxRechargePackageShowClose(Notification e){
		var EventName = Reflect.field(e.data,"EventThingsName");
		
		if(object.Equals(EventName, "Show")){
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}else if(object.Equals(EventName, "Hide")){
			ClickLayer.NowClickLayer = 0;
			animation.Play("Windows_Hide");
						yield return new WaitForSeconds(animation.clip.length);
						Object.DestroyImmediate( gameObject );
		}
	}

	public void Main () {
	
	}
}
