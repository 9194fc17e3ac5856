/*
 * While its renderer is enabled, a release posts tong_info_leave_tong_ask_page_show with null
 * data.
 */
using System;
using UnityEngine;

[Serializable]
public class Tong_Page1_Leave_Tang_Clicked : MonoBehaviour
{
    public virtual void on_release ()
    {
	if(this.gameObject.renderer.enabled) NotificationCenter.DefaultCenter().PostNotification( this, "tong_info_leave_tong_ask_page_show",null); 
    }
}
