/*
 * Handles a release on one of the TianMing panel's buttons, chosen by ButtonName. Plus and Minus
 * step the count shown in ShowText, keeping it between 0 and the value in the sibling
 * TianMing_Cur_Value text. Upgrade, Close and CheckInfo each post a main_on_event notification
 * whose EventThingsName names the action.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TianMing_OnClick : MonoBehaviour
{
    public string ButtonName;
    public GameObject ShowText;

    public virtual void on_release()
    {
	TextMesh curvaluemesh =(TextMesh)transform.parent.Find("TianMing_Cur_Value").GetComponent(typeof(TextMesh));
	// This is parsed before the branch, so every button, Close included, needs this sibling text
	// to hold an integer; int.Parse throws otherwise.
	int cur_value = int.Parse(curvaluemesh.text);
	
	//---封装为OneditorEvent
	var uievent = new Hashtable{{"EventType","click"},
				{"EventNode","TianMing"},
				{"EventFrom","UITianMing"},
				{"EventParam",null}};
	
	if( ButtonName == "Plus" ){
		TextMesh num=(TextMesh)ShowText.GetComponent(typeof(TextMesh));
		int value_ = int.Parse(num.text);
		// Example: with cur_value 5, a shown 4 becomes 5, and a shown 5 stays 5.
		if(value_ < cur_value) {
			value_ ++;
			((TextMesh)num.GetComponent(typeof(TextMesh))).text = value_.ToString();
		}
	}else if( ButtonName == "Minus" ){
		TextMesh num=(TextMesh)ShowText.GetComponent(typeof(TextMesh));
		int value_ = int.Parse(num.text);
		// Minus stops at 0, so the count never goes negative.
		if(value_ > 0) { 
			value_  = value_ - 1;                                     
			((TextMesh)num.GetComponent(typeof(TextMesh))).text = value_.ToString(); 
		}
			
	}else if( ButtonName == "Upgrade" ){
		TextMesh num=(TextMesh)ShowText.GetComponent(typeof(TextMesh));
		
		// Upgrade sends the count shown in ShowText, as Plus and Minus left it.
		Hashtable param1 = new Hashtable{{"num",int.Parse(num.text)}};
		uievent["EventParam"]= param1;
		uievent["EventThingsName"]= "Upgrade";
		NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent); 
		
	}else if( ButtonName == "Close" ){
		uievent["EventThingsName"]= "Hide";
		NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent); 
	}else if(ButtonName == "CheckInfo" ) {
		uievent["EventThingsName"]= "CheckInfo";
		NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent); 
	}
		
    }
}
