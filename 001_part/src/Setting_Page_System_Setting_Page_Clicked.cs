/*
 * Posts the show/hide notification with IsSystemSettingTip as its data, which listeners cast to
 * bool.
 */
using UnityEngine;

[System.Serializable]
public class Setting_Page_System_Setting_Page_Clicked : MonoBehaviour 
{
    public bool IsSystemSettingTip = false;    
    public virtual void on_release () {
        NotificationCenter.DefaultCenter().PostNotification(this,"set_system_setting_page_show_hide",IsSystemSettingTip);
    }
}
