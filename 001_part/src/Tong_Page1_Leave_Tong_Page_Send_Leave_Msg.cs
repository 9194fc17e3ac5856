/*
 * On release, posts a LeaveTong main_on_event with an empty-string parameter, then moves ParentObj
 * to -1000 on each axis and sets the click layer to 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tong_Page1_Leave_Tong_Page_Send_Leave_Msg : MonoBehaviour
{
    public GameObject ParentObj;

    public virtual void on_release ()
    {
	var uievent = new Hashtable{{"EventType","click"},
				    {"EventNode","TongPanel"},
				    {"EventFrom","UITongInfo"},
				    {"EventThingsName","LeaveTong"},
				    {"EventParam",string.Empty}};
	 NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent);
	ParentObj.transform.position = new Vector3(-1000,-1000,-1000);
	ClickLayer.NowClickLayer = 1;	
    }
}
