/*
 * Listens for tong_info_leave_tong_ask_page_show and answers it by setting click layer 3 and
 * moving this page to ShowPos; the handler takes no Notification argument.
 */
using System;
using UnityEngine;

[Serializable]
public class Tong_Page1_Leave_Tong_Page_Show : MonoBehaviour
{
    public GameObject ShowPos;
    
    public virtual void Awake ()
    {
	NotificationCenter.DefaultCenter().AddObserver( this, "tong_info_leave_tong_ask_page_show");
    }
    
    public virtual void tong_info_leave_tong_ask_page_show ()
    {
	ClickLayer.NowClickLayer = 3;
	this.gameObject.transform.position = ShowPos.transform.position;
    }
}
