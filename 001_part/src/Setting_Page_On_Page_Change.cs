/*
 * Forwards the page number reached by a drag, unchanged, as a page-number notification.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Setting_Page_On_Page_Change : MonoBehaviour
{
	public virtual void on_drag_over_page_change(string PageNum)
	{
		NotificationCenter.DefaultCenter().PostNotification(this,"setting_page_set_server_btn_list_page_num",PageNum);
	}
}
