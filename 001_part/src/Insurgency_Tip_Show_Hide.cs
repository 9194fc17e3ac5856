/*
 * Shows or hides the suppress tip on "On_HxSuppressTipShowClose". "Show" writes EventParam as rich
 * text into the tip's ColorTextMain, sets ClickLayer.NowClickLayer to 2 and plays the open
 * animation. "Hide" restores the layer to 1, matching the panel's own layer, and plays the close
 * animation without destroying anything.
 */
using UnityEngine;

[System.Serializable]
public class Insurgency_Tip_Show_Hide : MonoBehaviour {
	
	public void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this,"On_HxSuppressTipShowClose");
	}
	
	
	//打开或关闭Tip窗口
	public void On_HxSuppressTipShowClose( Notification e )
	{
		string eventThingsName = Reflect.field( e.data, "EventThingsName" ) as string;
		if (eventThingsName==("Show")) {
			string tipStr = Std.@string(Reflect.field(e.data,"EventParam"));
			ColorTextMain _colorTextMain=transform.Find("Insurgency_System_Tip_ColorFont").GetComponent("ColorTextMain") as ColorTextMain;
			_colorTextMain.change_text(tipStr);
			ClickLayer.NowClickLayer=2;
			animation.Play("Windows_Show");
		}else if (eventThingsName==("Hide")) {
			ClickLayer.NowClickLayer=1;
			animation.Play("Windows_Hide");
		}
	}
}
