/*
 * Sends the feedback form to the main event handler. It tracks which type the check buttons last
 * posted. On release it packs that type and the keyboard script's InputString into a "Commit"
 * event posted as "main_on_event". A one-minute cooldown, measured with Time.time, blocks repeat
 * sends and posts a tip text instead.
 */
using UnityEngine;

public class Question_Commit_Page_Commit_Button_Clicked : MonoBehaviour 
{
    public int now_select_type;                                 //现在选择的是反馈一个问题呢还是改进意见
    public GameObject ShowKeyboardBtn;                          //显示键盘事件脚本
    private Question_Commit_Page_Show_KeyBoard ShowKeyboard;    //现实键盘的脚本
    private float LastCommitTime;                               //上次提交问题的时间

    public Question_Commit_Page_Commit_Button_Clicked() 
    {
        now_select_type = 1;
        // Starting at -60 lets the first release pass the 60-second check even at Time.time 0,
        // since 0 - (-60) = 60.
        LastCommitTime = -60;
    }

    public virtual void Awake() 
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "question_commit_page_check_btn_clicked");
        // ShowKeyboardBtn must carry the keyboard script; its InputString is read only when a
        // commit is sent.
        ShowKeyboard = (Question_Commit_Page_Show_KeyBoard)ShowKeyboardBtn.GetComponent("Question_Commit_Page_Show_KeyBoard");
    }

    public virtual void on_release() 
    {
        var tempGetTime = Time.time;
        // Example: a commit at 30 s stores 30, so any release before 90 s takes the else branch
        // and only shows the tip.
        if ( tempGetTime - LastCommitTime >= 60 ) 
        {
            //发送 提交的消息
            var _data = new haxe.lang.DynamicObject();
            var _param = new haxe.lang.DynamicObject();

            Reflect.setField(_param, "Type", now_select_type);
            Reflect.setField(_param, "Detail", ShowKeyboard.InputString);

            Reflect.setField(_data, "EventType", "click");
            Reflect.setField(_data, "EventNode", "SettingPage");
            Reflect.setField(_data, "EventFrom", "UIBugCommit"); 
            Reflect.setField(_data, "EventThingsName", "Commit");
            Reflect.setField(_data, "EventParam", _param);

            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);

            //赋值提交问题的时间
            LastCommitTime = Time.time;
        }else
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>您一分钟内只能提交一次，请稍后再试!");
    }

    private void question_commit_page_check_btn_clicked( Notification e ) 
    {
        // This listens to the same notification as the check buttons, so the sent Type follows
        // whichever TipNum was posted last.
        now_select_type = (int)e.data;
    }
}
