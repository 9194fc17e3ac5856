/*
 * Handles a loyalty-panel button release according to BtnName. Plus and Minus step the number
 * shown in ShowText between 0 and the value in the sibling "Loyalty_Cur_Value" text. Upgrade,
 * Close and CheckInfo post "main_on_event" with click data; Upgrade carries the shown number as
 * EventParam. An unmatched BtnName does nothing.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using haxe.lang;

[Serializable]
public class Loyalty_OnClick : MonoBehaviour
{
	public virtual void on_release()
	{
		TextMesh cur_Value = (TextMesh)(transform.parent.Find("Loyalty_Cur_Value")).GetComponent(typeof(TextMesh));
		// This is parsed on every release, but only Plus uses it as its upper bound.
		int tCur_Value = UnityBuiltins.parseInt(cur_Value.text);

		DynamicObject _data = new DynamicObject();
		Reflect.setField(_data, "EventType", "click");
		Reflect.setField(_data, "EventNode", "Loyalty");
		Reflect.setField(_data, "EventFrom", "UILoyalty");
		Reflect.setField(_data, "EventParam", null); //传递数值
		switch(BtnName)
		{
		case "Plus":
			TextMesh showText = (TextMesh)ShowText.GetComponent(typeof(TextMesh));
			int Plus_Text = UnityBuiltins.parseInt(showText.text);
			// Example: with a current value of 5, a shown 3 becomes 4, while a shown 5 stays 5.
			if(Plus_Text < tCur_Value)
			{
				Plus_Text += 1;
				((TextMesh)showText.GetComponent(typeof(TextMesh))).text = Plus_Text.ToString();
			}
			break;
		case "Minus":
			TextMesh showText2 = (TextMesh)ShowText.GetComponent(typeof(TextMesh));
			int Minus_Text = UnityBuiltins.parseInt(showText2.text);
			if(Minus_Text > 0)
			{
				Minus_Text -= 1;
				((TextMesh)showText2.GetComponent(typeof(TextMesh))).text = Minus_Text.ToString();
			}
			break;
		case "Upgrade":
			TextMesh _text = (TextMesh)ShowText.GetComponent(typeof(TextMesh));

			// Replaces the null EventParam set above with the chosen amount.
			Reflect.setField(_data, "EventParam", UnityBuiltins.parseInt(_text.text));
			Reflect.setField(_data, "EventThingsName", "Upgrade");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event",_data);
			break;
		case "Close":
			Reflect.setField(_data, "EventThingsName", "Hide");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event",_data);
			break;
		case "CheckInfo":
			Reflect.setField(_data, "EventThingsName", "CheckInfo");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event",_data);
			break;
		}
	}

	public virtual void Main (){}

	/// <summary>
	/// The name must match one of the case labels exactly.
	/// </summary>
	public string BtnName;
	public GameObject ShowText;
}
