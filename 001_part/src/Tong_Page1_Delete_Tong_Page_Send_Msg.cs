/*
 * On release, posts a TongDelete main_on_event when more than 60 seconds of Time.time separate now
 * from TongDeleteLastTime, and otherwise posts a system tip. Either way it then moves ParentObj
 * away and sets the click layer to 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tong_Page1_Delete_Tong_Page_Send_Msg : MonoBehaviour
{
    public GameObject ParentObj;
    
    [NonSerialized]
    public static float TongDeleteLastTime = -60;
    public virtual void on_release ()
    {
	// With the initial -60, this test passes once Time.time exceeds 0.
	if((Time.time - TongDeleteLastTime) > 60 ) {
		var uievent = new Hashtable{{"EventType","click"},{"EventNode","TongPanel"},
					    {"EventFrom","UITongInfo"},{"EventThingsName","TongDelete"},
					    {"EventParam",null}};		
		NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent); 			
	}else NotificationCenter.DefaultCenter().PostNotification( this, "system_tip_show_text", "<s:0.042><c:ffff00>帮会创建24小时后才能被解散!");
		
	ParentObj.transform.position = new Vector3(-1000,-1000,-1000);
	ClickLayer.NowClickLayer = 1;
    }
}
