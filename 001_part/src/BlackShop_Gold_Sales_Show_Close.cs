/*
 * Shows or hides the gold-sales window in answer to on_HxGoldSalesShowClose. Show sets the click
 * layer to 3, coerces EventParam to a string, passes it to the ColorTextMain on contens_T, and
 * plays Windows_Show. Hide returns the layer to 2 and plays Windows_Hide. Any other name is
 * ignored.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class BlackShop_Gold_Sales_Show_Close : MonoBehaviour
{
	public Transform contens_T;

	public BlackShop_Gold_Sales_Show_Close() {}
	public virtual void Awake() {NotificationCenter.DefaultCenter().AddObserver((object)this, "on_HxGoldSalesShowClose");}
	public virtual void on_HxGoldSalesShowClose(Notification e)
	{
		object eventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(eventThingsName, "Show"))
		{
			ClickLayer.NowClickLayer = 3;
			ColorTextMain colorTextMain = (ColorTextMain)contens_T.GetComponent("ColorTextMain");
			object eventParam = Reflect.field(e.data, "EventParam");
			if (!(eventParam is string)){eventParam = RuntimeServices.Coerce(eventParam, typeof(string));}
			string num = (string) eventParam;
			colorTextMain.change_text(num);
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(eventThingsName, "Hide"))
		{
			ClickLayer.NowClickLayer = 2;
			animation.Play("Windows_Hide");
		}
	}
}
