/*
 * Routes "on_setting_page_message_come" payloads by their EventFrom field. Settings-page events
 * show or hide the page itself. Person info, account center and bug commit events go by
 * BroadcastMessage to this object and its children, to the handlers numbered 1, 2 and 4. Payloads
 * with any other EventFrom are ignored.
 */
using UnityEngine;

/// <summary>
/// 设置界面打来消息
/// </summary>
public class Setting_Page_On_Message_Come : MonoBehaviour 
{
    /// <summary>
    /// Showing the page sets ClickLayer.NowClickLayer to this value (1); hiding sets it to 0.
    /// </summary>
    private int CurPageLayer;  //设置当前的页面层数

    public Setting_Page_On_Message_Come() 
    {
        CurPageLayer = 1;
    }

    //设置消息中心
    public virtual void Awake() 
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_setting_page_message_come");
    }

    /// <summary>
    /// 设置页面的消息
    /// </summary>
    public virtual void on_setting_page_message_come( Notification e ) 
    {
        if ( object.Equals(Reflect.field(e.data, "EventFrom"), "HxSettingPage") ) 
        {
            if ( object.Equals(Reflect.field(e.data, "EventThingsName"), "Show") )         //设置页面显示
            {
                // Posting 1 moves the sub-page whose tip button has PageNum 1 into view and parks
                // the others.
                NotificationCenter.DefaultCenter().PostNotification(this, "setting_small_page_show", 1);
                ClickLayer.NowClickLayer = CurPageLayer;
            }
            else
                if ( object.Equals(Reflect.field(e.data, "EventThingsName"), "Hide") ) // 设置页面隐藏
                {
                    ClickLayer.NowClickLayer = 0;
                    // DestroyImmediate removes the object before this handler returns.
                    DestroyImmediate(GameObject.Find("SettingPage(Clone)"));
                }
        }
        else
            if ( object.Equals(Reflect.field(e.data, "EventFrom"), "HxPersonInfo") ) //发送自己信息界面的信息
            {
                BroadcastMessage("setting_page_on_message_come1", e.data);
            }else
                if ( object.Equals(Reflect.field(e.data, "EventFrom"), "HxAccountCenter") )  //发送账户中心界面的信息
                {
                    BroadcastMessage("setting_page_on_message_come2", e.data);
                }else
                    if ( object.Equals(Reflect.field(e.data, "EventFrom"), "HxBugCommit") )      //问题提交的信息
                    {
                       BroadcastMessage("setting_page_on_message_come4", e.data); 
                    }
    }
}
