/*
 * On release, posts a Hide main_on_event from UITongPanel with an empty-string parameter; this
 * class does no hiding itself.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tong_Page_Close_Send_Message : MonoBehaviour
{
    public virtual void on_release ()
    {
	//---封装为OneditorEvent
	var uievent = new Hashtable{{"EventType","click"},
				{"EventNode","TongPanel"},
				{"EventFrom","UITongPanel"},
				{"EventThingsName","Hide"},
				{"EventParam",string.Empty}};
	 NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent); 
    }
}
