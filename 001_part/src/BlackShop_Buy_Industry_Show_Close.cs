/*
 * Shows or hides the industry window in answer to on_HxIndustryShowClose. Open raises the click
 * layer to 2, coerces EventParam to a string, writes it into the TextMesh on contents_t, and plays
 * Windows_Show. Hide lowers the layer to 1 and plays Windows_Hide. Any other name is ignored.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class BlackShop_Buy_Industry_Show_Close : MonoBehaviour
{
	public Transform contents_t;

	public BlackShop_Buy_Industry_Show_Close() {}
	public virtual void Awake() {NotificationCenter.DefaultCenter().AddObserver((object)this, "on_HxIndustryShowClose");}
	public virtual void on_HxIndustryShowClose(Notification e)
	{
		object eventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(eventThingsName, "Open"))
		{
			ClickLayer.NowClickLayer = 2;
			TextMesh textMesh = null;
			textMesh = (TextMesh)contents_t.GetComponent(typeof(TextMesh));
			object eventParam = Reflect.field(e.data, "EventParam");
			if (!(eventParam is string)){eventParam = RuntimeServices.Coerce(eventParam, typeof(string));}
			string num = (string) eventParam;
			textMesh.text = num;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(eventThingsName, "Hide"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Hide");
		}
	}
}
