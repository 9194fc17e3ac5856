/*
 * On release, posts a OneKeyClear main_on_event with a null parameter, but only while this
 * transform's renderer is enabled; otherwise the release is ignored.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tong_Page1_One_Key_Clear_Clicked : MonoBehaviour
{
    public virtual void on_release ()
    {
	if(this.transform.renderer.enabled) {	
		var uievent = new Hashtable{{"EventType","click"},{"EventNode","TongPanel"},
				    {"EventFrom","UITongInfo"},{"EventThingsName","OneKeyClear"},
				    {"EventParam",null}};		
		NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent);
	}
    }
}
