/*
 * Opens or closes a tip window on "on_HxHangUpTipShowClose". "Show" writes EventParam as rich text
 * into the tip's ColorTextMain, sets ClickLayer.NowClickLayer to 2 and plays the open animation.
 * "Hide" sets the layer back to 1 and plays the close animation, leaving the object alive for the
 * next tip.
 */
using UnityEngine;

[System.Serializable]
public class HangUp_SystemTip_Show_Hide : MonoBehaviour {
	
	public void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxHangUpTipShowClose");
	}
	
	
	public void on_HxHangUpTipShowClose( Notification e )
	{
		string eventThingsName = Reflect.field( e.data, "EventThingsName" ) as string;
		if (eventThingsName==("Show")) {
			string tipStr = Std.@string(Reflect.field(e.data,"EventParam"));
			ColorTextMain _colorTextMain=transform.Find("HangUp_System_Tip_ColorFont").GetComponent("ColorTextMain") as ColorTextMain;
			_colorTextMain.change_text(tipStr);
			ClickLayer.NowClickLayer=2;
			animation.Play("Windows_Show");
		}else if (eventThingsName==("Hide")) {
			ClickLayer.NowClickLayer=1;
			animation.Play("Windows_Hide");
		}
	}
}
