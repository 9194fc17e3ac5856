/*
 * A tab-style type button. On release it posts its TipType as "on_tip_type_btn_clicked2", and
 * every instance registered for that name restyles itself from the number. The matching button
 * gets yellow text, shows BtnClicked and hides its own renderer. The others go back to white text
 * and the normal look, and BtnIsClicked records which state was applied last.
 */
using UnityEngine;

/// <summary>
/// 问题反馈类型按钮
/// </summary>
public class Question_Commit_Page_Tip_Btn_Click : MonoBehaviour 
{
    public int TipType;             //问题反馈的类型
    public GameObject BtnClicked;   //被选中的时候显示的东西
    public GameObject BtnText;      //显示的文字
    private TextMesh BtnTextMesh;   //显示文字的语句
    public bool BtnIsClicked;       //按钮是否被点击了
    public bool OnReleaseJudge;
    private Common_Param_function Common_param_function;

    /// <summary>
    /// 构造函数
    /// </summary>
    public Question_Commit_Page_Tip_Btn_Click() {
        TipType = 1;
        // When OnReleaseJudge is false this button stops posting, but it still restyles on posts
        // from other buttons.
        OnReleaseJudge = true;
    }


    public virtual void Awake() {
        BtnTextMesh = (TextMesh)BtnText.GetComponent("TextMesh");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_tip_type_btn_clicked2");
        // Awake needs a scene object named "Common" that carries Common_Param_function, which
        // supplies the text materials.
        Common_param_function = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
    }

    public virtual void on_release() {
        //发送通知
        if ( OnReleaseJudge )
            NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked2", TipType);
    }


    public virtual void on_tip_type_btn_clicked2( Notification e ) {
        int _newType = (int)e.data;
        if ( _newType == TipType ) 
        {
            BtnTextMesh.renderer.material = Common_param_function.get_text_color("Yellow");
            BtnClicked.renderer.enabled = true;
            gameObject.renderer.enabled = false;
            BtnIsClicked = true;
        } 
        else
        {
            BtnTextMesh.renderer.material = Common_param_function.get_text_color("White");
            BtnClicked.renderer.enabled = false;
            gameObject.renderer.enabled = true;
            BtnIsClicked = false;
        }
    }
}
