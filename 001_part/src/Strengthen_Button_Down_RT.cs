/*
 * This is the strengthen button on the right side of the strengthen frame. Awake caches
 * Strengthen_frame_Accept from the object named Strengthen_frame. On release, the Index in its
 * shared HxStrengthen_p object decides the outcome: zero or more sends a Strengthen or DeifyTip
 * request, -2 sends DeifyTip, and -1 and -3 only show a system tip. Gold and Num are written into
 * HxStrengthen_p itself, which is then sent as EventParam, so the frame's object is changed in
 * place.
 */
using System;
using UnityEngine;

[Serializable]
public class Strengthen_Button_Down_RT : MonoBehaviour
{
	private Strengthen_frame_Accept my_Strengthen_frame_Accept;
	/// <summary>
	/// This is set in the inspector and written into the request as Num.
	/// </summary>
	public int num;
	public UnityEngine.Transform qianghua_effec;
	// Use this for initialization
	public virtual void Awake()
	{
		this.my_Strengthen_frame_Accept = (Strengthen_frame_Accept)((Strengthen_frame_Accept)UnityEngine.GameObject.Find("Strengthen_frame").GetComponent("Strengthen_frame_Accept"));
	}
	public virtual void on_release()
	{
		haxe.lang.DynamicObject Value = new haxe.lang.DynamicObject();
		Reflect.setField(Value, "EventType", "click");
		Reflect.setField(Value, "EventNode", "Strengthen");
		Reflect.setField(Value, "EventFrom", "UIStrengthenFrameRight");
		int strengthIndex = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(this.my_Strengthen_frame_Accept.HxStrengthen_p, "Index"));
		// Index values below -3 match no branch, so nothing is posted.
		if (strengthIndex >= 0) {
			string eventThingsName = null;
			bool isDeify = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(this.my_Strengthen_frame_Accept.HxStrengthen_p, "isDeify"));
			// When an item is selected, isDeify switches the request to the deify confirmation tip
			// instead of a plain strengthen.
			if (isDeify) {
				eventThingsName = "DeifyTip";
			}
			else {
				eventThingsName = "Strengthen";
			}
			Reflect.setField(Value, "EventThingsName", eventThingsName);
			Reflect.setField(this.my_Strengthen_frame_Accept.HxStrengthen_p, "Gold", this.my_Strengthen_frame_Accept.glod_flag);
			Reflect.setField(this.my_Strengthen_frame_Accept.HxStrengthen_p, "Num", this.num);
			Reflect.setField(Value, "EventParam", this.my_Strengthen_frame_Accept.HxStrengthen_p);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Value);
		}
		else if (strengthIndex == -1) {
			// In this case only a tip text is shown and no request is sent.
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>没有强化物");
		}
		else if (strengthIndex == -2) {
			Reflect.setField(Value, "EventThingsName", "DeifyTip");
			Reflect.setField(this.my_Strengthen_frame_Accept.HxStrengthen_p, "Gold", this.my_Strengthen_frame_Accept.glod_flag);
			Reflect.setField(this.my_Strengthen_frame_Accept.HxStrengthen_p, "Num", this.num);
			Reflect.setField(Value, "EventParam", this.my_Strengthen_frame_Accept.HxStrengthen_p);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Value);
		}
		else if (strengthIndex == -3) {
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>神化已经最大值");
		}
	}
	public virtual void Main()
	{
	}
}
