/*
 * On release, posts a main_on_event with whatever EventThingsName and MemberId the show page last
 * set, so one button serves both KickOut and LeaderGiven. It then moves ParentObj away and sets
 * the click layer to 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tong_Page1_Kick_Ask_Page_Send_Kick_Msg : MonoBehaviour
{
    public GameObject ParentObj;
    public string EventThingsName = string.Empty;
    public int MemberId;
     
    public virtual void on_release ()
    {
	var uievent = new Hashtable{{"EventType","click"},
				    {"EventNode","TongPanel"},
				    {"EventFrom","UITongInfo"},
				    {"EventThingsName",EventThingsName},
				    {"EventParam",MemberId}};
	NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent);
	ParentObj.transform.position = new Vector3(-1000,-1000,-1000);
	ClickLayer.NowClickLayer = 1;
    }
}
