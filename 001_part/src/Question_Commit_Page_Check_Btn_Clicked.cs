/*
 * Makes a group of check buttons act as one choice. On release a button posts its TipNum, and each
 * instance registered in Awake shows its CheckObj renderer only when the posted number equals its
 * own.
 */
using UnityEngine;

/// <summary>
/// 选择是建议还是BUG
/// </summary>
public class Question_Commit_Page_Check_Btn_Clicked : MonoBehaviour 
{
    public int TipNum;                          //所在组的标志
    public GameObject CheckObj;                 //选中的时候需要显示的东西

    public Question_Commit_Page_Check_Btn_Clicked() 
    {
        TipNum = 1;
    }

    public virtual void Awake() 
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "question_commit_page_check_btn_clicked");
    }

    public virtual void on_release() 
    {
        NotificationCenter.DefaultCenter().PostNotification(this, "question_commit_page_check_btn_clicked", TipNum);
    }

    private void question_commit_page_check_btn_clicked( Notification e ) 
    {
        // The payload is unboxed straight to int, so a post with non-int data throws here.
        var tempNum = (int)e.data;
        if ( TipNum == tempNum ) 
        {
            CheckObj.renderer.enabled = true;
        }
        else
           CheckObj.renderer.enabled = false; 
    }
}
