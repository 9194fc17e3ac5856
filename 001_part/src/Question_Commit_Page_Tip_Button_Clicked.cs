/*
 * Listens to the type-button notification to switch question pages. When the posted number changes
 * to this TipNum, it posts "system_setting_question_page_init" with TipNum. For TipNum 2 it first
 * asks the main handler for the bug list with a "BugList" event.
 */
using UnityEngine;

/// <summary>
///问题 反馈的类型按钮点击了
/// </summary>
public class Question_Commit_Page_Tip_Button_Clicked : MonoBehaviour 
{
    public int TipNum;                      //设置的点击标志
    private int NowType;                    //现在的点击标志

    public Question_Commit_Page_Tip_Button_Clicked() 
    {
        TipNum = 1;
        NowType = 1;
    }

    public virtual void Awake() 
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_tip_type_btn_clicked2");
    }

    /// <summary>
    /// 设置请求msg列表的消息
    /// </summary>
    private void set_get_question_list_msg() 
    {
        var _data = new haxe.lang.DynamicObject();

        Reflect.setField(_data, "EventType", "click");
        Reflect.setField(_data, "EventNode", "SettingPage");
        Reflect.setField(_data, "EventFrom", "UIBugCommit");
        Reflect.setField(_data, "EventThingsName", "BugList");
        Reflect.setField(_data, "EventParam", null);

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
    }

    public virtual void on_tip_type_btn_clicked2( Notification e ) 
    {
        int _newType = (int)e.data;
        // NowType holds the last posted value, so reposting the same type does nothing. For
        // example, with TipNum 2, the posts 1, 2, 2 trigger only on the second one.
        if ( _newType != NowType && _newType == TipNum ) 
        {
            if ( TipNum == 2 ) 
            {
                set_get_question_list_msg();
            }

            NotificationCenter.DefaultCenter().PostNotification(this, "system_setting_question_page_init", TipNum);
        }

        // This is updated on every post, whether it matched or not.
        NowType = (int)e.data;
    }
}
