/*
 * Drives the member pop-up menu. tong_info_set_clicked_member_info notifications store the chosen
 * member's id, name and exploit totals, and on_release uses them for the button named by BtnName.
 * KickOut and LeaderGiven post to the confirmation page. WatchEquip posts a MemberInfo
 * main_on_event and moves Tong_Main_Page. Each of the three then moves ParentObject to
 * -1000,-1000.
 */
using System;
using System.Reflection;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tong_Page1_Click_Menu_Clicked : MonoBehaviour
{
    public string BtnName = string.Empty;
    public GameObject ParentObject;

    string MemberName = string.Empty;
    int MemberId;
    int TotalExploit;
    int TodayExploit;


    public Transform skip_T;
    public Transform people_t;
    public Transform Game_people;
    
    public virtual void Awake ()
    {
	NotificationCenter.DefaultCenter().AddObserver( this, "tong_info_set_clicked_member_info");
    }
    public virtual void on_release ()
    {
	if(BtnName == "KickOut") {       //点击踢出
 
		// NeedExploit is total plus today's exploit, with 1 in place of a zero sum: 0 and 0 give
		// 1, while 30 and 5 give 35.
		Hashtable uievent = new Hashtable{{"MemberName",MemberName},{"NeedExploit",(TotalExploit + TodayExploit) != 0 ? TotalExploit + TodayExploit : 1},
				{"MemberId",MemberId},{"EventThingsName","KickOut"}};		
		NotificationCenter.DefaultCenter().PostNotification( this, "tong_info_kick_ask_page_show", uievent); 

	}else if(BtnName == "WatchEquip") {             //点击观察装备

		int windid = 11;
		var eventparam = new Hashtable{{"Name",MemberName},{"WindId",windid}};
		var uievent = new Hashtable{{"EventParam",eventparam},{"EventType","click"},{"EventNode","TongPanel"},
				    {"EventFrom","UITongInfo"},{"EventThingsName","MemberInfo"}};
		NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent); 		

		float xwindow = 20;
		// Only x is set, to 20; y and z of Tong_Main_Page keep their values.
		Vector3 topos = GameObject.Find("Tong_Main_Page").transform.position;
		topos.x = xwindow;
		GameObject.Find("Tong_Main_Page").transform.position = topos;
		ClickLayer.NowClickLayer = 1;

	}else if(BtnName == "LeaderGiven") {         //点击转让族长

		// Unlike KickOut, a zero sum is sent here as 0.
		Hashtable uievent = new Hashtable{{"MemberName",MemberName},{"NeedExploit",(TotalExploit + TodayExploit)},
				{"MemberId",MemberId},{"EventThingsName","LeaderGiven"}};		
		NotificationCenter.DefaultCenter().PostNotification( this, "tong_info_give_leader_ask_page_show", uievent); 
	
	}else return;
	ParentObject.transform.position = new Vector3(-1000,-1000,0);
    }

    public virtual void tong_info_set_clicked_member_info (Notification e)
    {
	Hashtable param = (Hashtable)e.data;
	MemberName = (string)param["MemberName"];
	// Convert.ToInt32 takes the boxed ints that Tong_Page1_Member_Info_Clicked posts.
	MemberId = Convert.ToInt32(param["MemberId"]);
	TotalExploit = Convert.ToInt32(param["TotalExploit"]);
	TodayExploit = Convert.ToInt32(param["TodayExploit"]);
    }
}
