/*
 * Fills and shows one confirmation page for two notifications. tong_info_kick_ask_page_show writes
 * a kick warning with the member's name and exploit cost. tong_info_give_leader_ask_page_show
 * writes a title and a leader-transfer question. Both copy MemberId and EventThingsName into the
 * child Tong_Page1_Kick_Ask_Page_Send_Kick_Msg, so its button posts the action that opened the
 * page. Both then set click layer 3 and move the page to ShowPos.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tong_Page1_Kick_Ask_Page_Show : MonoBehaviour
{
    public GameObject ShowPos;
    public GameObject ShowText;
    public GameObject ShowTitle;
    
    public virtual void Awake ()
    {
	NotificationCenter.DefaultCenter().AddObserver( this, "tong_info_kick_ask_page_show");
	NotificationCenter.DefaultCenter().AddObserver( this, "tong_info_give_leader_ask_page_show");			
    }

    public virtual void tong_info_kick_ask_page_show ( Notification e )
    {
	ClickLayer.NowClickLayer = 3;
	Hashtable param = (Hashtable)e.data;
	string showstr = (string)param["MemberName"];
	// NeedExploit comes from the member menu, where a zero exploit sum was already replaced by 1.
	int need = Convert.ToInt32(param["NeedExploit"]);	
	string showstr2 = "<s:0.05><c:f2f1a7>踢除<c:0064ff>" + showstr + "<c:f2f1a7>会扣除<c:00ff00>"
			  + need.ToString() + "<c:f2f1a7>点贡献值<n>    是否将该成员开除帮会?";
	ColorTextMain colortext = (ColorTextMain)ShowText.GetComponent("ColorTextMain");
	colortext.change_text(showstr2);
	// GetComponentInChildren also searches this object itself, and only the first match is
	// updated.
	Tong_Page1_Kick_Ask_Page_Send_Kick_Msg sendmsg = (Tong_Page1_Kick_Ask_Page_Send_Kick_Msg)gameObject.GetComponentInChildren(typeof(Tong_Page1_Kick_Ask_Page_Send_Kick_Msg));
	sendmsg.MemberId = Convert.ToInt32(param["MemberId"]);
	sendmsg.EventThingsName = (string)param["EventThingsName"];
	this.gameObject.transform.position = ShowPos.transform.position;
    }	

    public virtual void tong_info_give_leader_ask_page_show ( Notification e )
    {
	ClickLayer.NowClickLayer = 3;
	Hashtable param = (Hashtable)e.data;
	((TextMesh)ShowTitle.GetComponent("TextMesh")).text = "转让帮主";
	string showstr2 = "<s:0.05><c:f2f1a7>是否将帮主移交给该玩家?";        //为减少改动，沿用Text显示
	ColorTextMain colortext = (ColorTextMain)ShowText.GetComponent("ColorTextMain");
	colortext.change_text(showstr2);
	Tong_Page1_Kick_Ask_Page_Send_Kick_Msg sendmsg = (Tong_Page1_Kick_Ask_Page_Send_Kick_Msg)gameObject.GetComponentInChildren(typeof(Tong_Page1_Kick_Ask_Page_Send_Kick_Msg));
	sendmsg.MemberId = Convert.ToInt32(param["MemberId"]);
	sendmsg.EventThingsName = (string)param["EventThingsName"];
	this.gameObject.transform.position = ShowPos.transform.position;
    }		
}
