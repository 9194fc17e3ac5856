/*
 * On "on_HxLoyaltyShowTip" with Show, converts EventParam to a string, passes it to the
 * ColorTextMain child's change_text and plays the show animation. Hide plays no animation and
 * destroys nothing; it only sets ClickLayer.NowClickLayer back to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Loyalty_Tips_Init : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxLoyaltyShowTip");
	}

	public virtual void on_HxLoyaltyShowTip(Notification e)
	{
		object _type = Reflect.field(e.data, "EventThingsName");
		if(object.Equals(_type, "Show"))
		{
			String _string = Std.@string(Reflect.field(e.data, "EventParam"));
			ColorTextMain _text = (ColorTextMain)transform.Find("Loyalty_Des_instruct_equip_drug_tips").GetComponent("ColorTextMain");

			_text.change_text(_string);
			animation.Play("Windows_Show");
		}
		else if(object.Equals(_type, "Hide"))
		{
			ClickLayer.NowClickLayer = 1;
		}
	}

	public virtual void Main (){}
}
