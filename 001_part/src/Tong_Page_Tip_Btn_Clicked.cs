/*
 * Tab button for one tong sub-page, chosen by PageNum. A release posts a Show main_on_event whose
 * EventFrom names that page. tong_small_page_show notifications place BtnPage at local origin when
 * their number matches PageNum, and at -1000,-1000 otherwise.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tong_Page_Tip_Btn_Clicked : MonoBehaviour
{
    public GameObject BtnPage;
    public int PageNum;   //1位帮会,2为威名历,3为无惑之道,4为操练(dojo),5为动态
    
    public virtual void Awake ()
    {
	NotificationCenter.DefaultCenter().AddObserver( this, "tong_small_page_show");
    }

    public virtual void on_release ()
    {	
	//---封装为OneditorEvent
	var uievent = new Hashtable{{"EventType","click"},
				{"EventNode","TongPanel"},
				{"EventFrom",get_send_type()},
				{"EventThingsName","Show"},
				{"EventParam",null}};	
	
	NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent); 	
    }

    public virtual string get_send_type ()
    {
	switch(PageNum) {
		case 1: return "UITongInfo";     //帮会
		case 2: return "UIWeiMing";      //威名
		case 3: return "UIWuhon";        //无惑
		case 4: return "UIDoJo";         //dojo
		case 5: return "UIDynamic";      //动态
	}
	// A PageNum outside 1 to 5 falls back to UITongInfo, the same as 1.
	return "UITongInfo";	
    }

    public virtual void tong_small_page_show ( Notification e )
    {
	// A null e.data converts to 0, which matches only a PageNum of 0.
	int cur_num = Convert.ToInt32(e.data);
	if(cur_num == PageNum) BtnPage.transform.localPosition = new Vector3(0,0,0);
	else BtnPage.transform.localPosition = new Vector3(-1000,-1000,0);
    }
}
