/*
 * Gate title tap. It posts the InfoBoxShowPos world position for the info panel first, then sets
 * ClickLayer.NowClickLayer to 2, then posts a "CheckGateInfo" event with the stored gate id.
 * Weiming_Addtion_Shield_Clicked later sets the layer back to 1.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Weiming_Clicked : MonoBehaviour
{
	public Tong_Weiming_Clicked () : 
			base()
	{
		ChapterId = string.Empty;
		return;
	}

	private string ChapterId;

	public GameObject InfoBoxShowPos;

	public virtual void on_release()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "tong_weiming_chapter_info_show", InfoBoxShowPos.transform.position);
		ClickLayer.NowClickLayer = 2;
		haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
		Reflect.setField(param, "EventType", "click");
		Reflect.setField(param, "EventNode", "TongPanel");
		Reflect.setField(param, "EventFrom", "UIWeiMing");
		Reflect.setField(param, "EventThingsName", "CheckGateInfo");
		Reflect.setField(param, "EventParam", ChapterId);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
	}

	public virtual void set_weiming_state(string chapter_id)
	{
		ChapterId = chapter_id;
	}

	public virtual void Main()
	{
	}
}
