/*
 * Holds one member's id, name and exploit totals, set through set_player_info. On a click it moves
 * a member menu to MenuPos and posts those values as tong_info_set_clicked_member_info for the
 * menu buttons to store. Start looks up both menus by name, so they must exist in the scene when
 * it runs.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tong_Page1_Member_Info_Clicked : MonoBehaviour
{
    int MemberId;
    string MemberName = string.Empty;
    int TotalExploit;
    int TodayExploit;
    public GameObject MenuPos;
  
    private GameObject MenuObj;
    private GameObject LeaderMenuObj;
	

    public virtual void Start ()
    {
	MenuObj = GameObject.Find("Tong_Page1_Click_Menu");
	LeaderMenuObj = GameObject.Find("Tong_Page1_Leader_Click_Menu");
    }

    public virtual void on_button_click ()
    {
	//----click头像以后把菜单显示在此处
	ClickLayer.NowClickLayer = 2;
	// Tong leaders get the leader menu; everyone else gets the plain one.
	if(Tong_Page_On_Message_Come1.IsTongLeader) LeaderMenuObj.transform.position = MenuPos.transform.position;
	else MenuObj.transform.position = MenuPos.transform.position;

	//把此用户的信息发送给菜单
	Hashtable param = new Hashtable{{"MemberId",MemberId},{"MemberName",MemberName},
					          {"TotalExploit",TotalExploit},{"TodayExploit",TodayExploit}};
	NotificationCenter.DefaultCenter().PostNotification( this, "tong_info_set_clicked_member_info",param); 
    }	
    
    public virtual void set_player_info ( int member_id , string member_name , int total_exploit , int today_exploit )
    {
	MemberId = member_id;
	MemberName = member_name;
	TotalExploit = total_exploit;
	TodayExploit = today_exploit;
    }
}
