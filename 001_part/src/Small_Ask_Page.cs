/*
 * A confirmation popup. small_ask_page_set_info fills the title and wrapped text and hands the
 * confirm action to the Yes button. small_ask_page_show moves the popup to its anchor and sets the
 * click layer to 2. Hiding parks it off-screen and sets the layer back to 1.
 */
using UnityEngine;

/// <summary>
/// 小的提示警告界面
/// </summary>
public class Small_Ask_Page : MonoBehaviour 
{
    public GameObject PageTitle;        //弹出窗口的标题
    public GameObject PageText;         //弹出窗口的文字
    public GameObject PageBtnYes;       //右边的选项卡
    public GameObject PageShowPos;      //当前窗口显示的位置

    public Small_Ask_Page() {
    }

    public virtual void Awake() 
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "small_ask_page_set_info");
    }

    /// <summary>
    /// 设置title， text， func_name和参数
    /// Title：标题或者空不显示
    /// Text：信息或者空不显示
    /// FuncName： 创建的按键点击执行的函数的Notification name
    /// FuncParam： 创建的按键点击执行函数的参数
    /// </summary>
    public virtual void small_ask_page_set_info(haxe.lang.DynamicObject _data) 
    {
        string tempTitleStr = (string)Reflect.field(_data, "Title");
        // A null Title or Text leaves the previous content in place, so a reused popup can keep an
        // earlier title or text.
        if ( tempTitleStr != null )     //如果不为空设置标题
        {
            var tempTextMesh = PageTitle.GetComponent("TextMesh") as TextMesh;
            tempTextMesh.text = tempTitleStr;
        }

        string tempStr = (string)Reflect.field(_data, "Text");
        if ( tempStr != null )      //如果不为空
        {
            var tempPageText = (TextWarp)PageText.GetComponent("TextWarp");
            tempPageText.or_text = tempStr;
            tempPageText.fomat_text();
        }

        //设置函数点击后消息 参数
        string tempFunNameStr = (string)Reflect.field(_data, "FuncName");
        // FuncName and FuncParam are passed on even when null; the Yes button later posts whatever
        // it was given.
        var tempPageBtnYes = (Small_Ask_Page_Btn_Yes)PageBtnYes.GetComponent("Small_Ask_Page_Btn_Yes");
        tempPageBtnYes.get_yes_btn_send_msg_info(tempFunNameStr, Reflect.field(_data, "FuncParam"));
    }

    /// <summary>
    /// 设置自己显示的位置
    /// </summary>
    public virtual void small_ask_page_show() 
    {
        ClickLayer.NowClickLayer = 2;
        gameObject.transform.position = PageShowPos.transform.position;
    }

    /// <summary>
    /// 设置隐藏
    /// </summary>
    public virtual void small_ask_page_hide() 
    {
        gameObject.transform.position = new Vector3(-1000, -1000, -1000);
        // This always restores layer 1, whatever the layer was before the popup showed.
        ClickLayer.NowClickLayer = 1;
    }
}
