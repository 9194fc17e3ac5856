/*
 * On release, hides the Small_Ask_Page on WindowObj, which parks it off-screen and sets the click
 * layer to 1, without posting any action.
 */
using UnityEngine;

/// <summary>
/// 小提示界面点击NO按钮
/// </summary>
public class Small_Ask_Page_Btn_No : MonoBehaviour 
{
    public GameObject WindowObj;           //窗口界面指向

    public Small_Ask_Page_Btn_No() 
    {
    }

    public virtual void on_release()
     {
        var tempWindowScript = (Small_Ask_Page)WindowObj.GetComponent("Small_Ask_Page");
        tempWindowScript.small_ask_page_hide();
    }
}
