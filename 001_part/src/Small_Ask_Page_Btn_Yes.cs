/*
 * The confirm button for the small popup. get_yes_btn_send_msg_info stores a notification name and
 * parameter; on release the popup is hidden and that notification is posted.
 */
using UnityEngine;

/// <summary>
/// 小窗口确认
/// </summary>
public class Small_Ask_Page_Btn_Yes : MonoBehaviour 
{
    private string MsgReceiveFuncName;              //消息接受后要执行的函数
    private string MsgReceiveFuncParam;             //消息中心的参数
    public GameObject WindowObj;                    //窗口界面指向

    public Small_Ask_Page_Btn_Yes() 
    {
    }

    public virtual void on_release() 
    {
        var tempWindowScript = (Small_Ask_Page)WindowObj.GetComponent("Small_Ask_Page");
        tempWindowScript.small_ask_page_hide();

        // Hiding comes first, so the click layer is already back at 1 when the posted action runs.
        NotificationCenter.DefaultCenter().PostNotification(this, MsgReceiveFuncName, MsgReceiveFuncParam);
    }

    /// <summary>
    /// 设置确认按钮点击的消息接受函数
    /// </summary>
    public virtual void get_yes_btn_send_msg_info( string func_name, object func_param) 
    {
        MsgReceiveFuncName = func_name;
        // The parameter is cast to string, so a non-string object throws here and the stored
        // action can carry only string data.
        MsgReceiveFuncParam = (string)func_param;
    }
}
