/*
 * Shows the explain window on "ExplainShow", raising ClickLayer.NowClickLayer to 2. On
 * "ExplainHide" it lowers the layer to 1 and plays the close animation; the object stays alive.
 */
using UnityEngine;

[System.Serializable]
public class Insurgency_Eplain_Show_Hide : MonoBehaviour {
	

	public void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this,"SuppressExplain");
	}
	
	
	public void SuppressExplain( Notification e )
	{
		string eventThingsName = Reflect.field( e.data, "EventThingsName" ) as string;
		if (eventThingsName==("ExplainShow")) {
			ClickLayer.NowClickLayer=2;
			animation.Play("Windows_Show");
		}else if (eventThingsName==("ExplainHide")) {
			ClickLayer.NowClickLayer=1;
			animation.Play("Windows_Hide");
		}
	}
}
