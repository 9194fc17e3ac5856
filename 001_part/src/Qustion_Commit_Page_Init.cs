/*
 * Shows one of two question sub-pages by moving it to its anchor object's position and parking the
 * other at DisappearPos. A release here resets to page 1 and posts type 1, so the type buttons'
 * look matches. Page switches also arrive by the "system_setting_question_page_init" notification.
 */
using UnityEngine;

public class Qustion_Commit_Page_Init : MonoBehaviour 
{
    public GameObject QuestionPage;                           //整个问题界面
    public GameObject QuestionPage1;                          //第一个界面
    public GameObject QuestionPage2;                          //第二个界面
    public GameObject QuestionPagePos1;                       //第一个界面的位置
    public GameObject QuestionPagePos2;                       //第二个界面的位置
    private Vector3 DisappearPos;                             //消失掉的位置

    public Qustion_Commit_Page_Init() 
    {
        DisappearPos = new Vector3(-1000, -1000, -1000);
    }

    public virtual void Awake() 
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "system_setting_question_page_init");
    }

    public virtual void on_release() 
    {
        // Page 1 is placed directly, before the post reaches the type buttons and their listeners.
        question_page_init(1);
        NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked2", 1);
    }

    public virtual void system_setting_question_page_init( Notification e ) 
    {
        int _pagenum = (int)e.data;
        question_page_init(_pagenum);
    }

    /// <summary>
    /// 问题页面初始化
    /// </summary>
    private void question_page_init( int page_num ) 
    {
        // Any page_num other than 1 or 2 leaves both pages where they are.
        if ( page_num == 1 ) 
        {
            QuestionPage1.transform.position = QuestionPagePos1.transform.position;
            QuestionPage2.transform.position = DisappearPos;
            
        }else if ( page_num == 2 ) 
        {
            QuestionPage2.transform.position = QuestionPagePos2.transform.position;
            QuestionPage1.transform.position = DisappearPos;
        }
    }
}
