/*
 * Runs a request-help button that has an active look, a greyed look, and a 30-second cooldown.
 * set_btn_state swaps between this renderer and the Btn_Require_Help_Grey child. It also sets the
 * text material from the Common_Param_function component that Awake finds, so Awake must run
 * first. on_button_click posts a TongPanel RequireHelp event with PlayerId as MemberId, or a tip
 * text while the cooldown is still running.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Dojo_Require_Help_Btn_Clicked : MonoBehaviour {
	int PlayerId;
	Common_Param_function Common_param_function;
	bool BtnCanClick;
	[NonSerialized]
	public static float LastHelpTime = (float)-30;
	public Tong_Dojo_Require_Help_Btn_Clicked() {
		this.BtnCanClick = true;
	}
	public virtual void Awake() {
		// called at initialization phase
		this.Common_param_function = (Common_Param_function)(object)GameObject.Find("Common").GetComponent("Common_Param_function");
	}
	public virtual void set_btn_state(bool _state) {
		this.BtnCanClick = _state;
		((Component)this.transform).renderer.enabled = _state;
		((Component)this.transform.Find("Btn_Require_Help_Grey")).renderer.enabled = !_state;
		if (!_state) ((Component)this.transform.Find("Btn_Require_Help_Text")).renderer.material = this.Common_param_function.get_text_color("Gray"); else ((Component)this.transform.Find("Btn_Require_Help_Text")).renderer.material = this.Common_param_function.get_text_color("Yellow");
	}
	public virtual void on_button_click() {
// Example: a click at time 40 after one at 25 gives 15, which is below 30, so the tip is posted. A
// click at 55 gives 30, so the request is sent. The else belongs to the inner if, so a disabled or
// hidden button posts nothing at all.
if (this.BtnCanClick && ((Component)base.transform).renderer.enabled) if (!(((float)Time.time - Tong_Dojo_Require_Help_Btn_Clicked.LastHelpTime) < 30)) {
				// Create Dynamic
haxe.lang.DynamicObject playerID = new haxe.lang.DynamicObject();
haxe.lang.DynamicObject result = new haxe.lang.DynamicObject();
Reflect.setField(playerID, "MemberId", PlayerId);
Reflect.setField(result, "EventType", @"click");
Reflect.setField(result, "EventNode", @"TongPanel");
Reflect.setField(result, "EventFrom", @"UIDoJo");
Reflect.setField(result, "EventThingsName", @"RequireHelp");
Reflect.setField(result, "EventParam", playerID);
NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", result);
Tong_Dojo_Require_Help_Btn_Clicked.LastHelpTime = Time.time;
} else NotificationCenter.DefaultCenter().PostNotification((object)this, "system_tip_show_text", @"<s:0.042><c:ffff00>30秒后才能再次邀请");
	}
	
	public virtual void set_player_id(int player_id) {
		this.PlayerId = player_id;
	}
}
