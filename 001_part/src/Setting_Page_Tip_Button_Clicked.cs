/*
 * A tab button for the settings page. On release it posts a "Show" click event to "main_on_event"
 * if Btn_Send_Msg is set. It then always posts "setting_small_page_show" with its PageNum. Every
 * instance listens to that name and moves its BtnPage to its anchor on a match, or far off-screen
 * otherwise, so sub-pages with other numbers leave the view.
 */
using UnityEngine;

/// <summary>
/// Main界面上的按钮
/// </summary>
public class Setting_Page_Tip_Button_Clicked : MonoBehaviour 
{
    public GameObject BtnPage;              //按下的用来显示的界面
    public GameObject BtnPageShowPos;       //按钮界面显示的位置
    public int PageNum;                     //设置显示界面的某一个标志
    public bool Btn_Send_Msg;               //按钮是否发送显示消息

    public Setting_Page_Tip_Button_Clicked() 
    {
    }

    //注册消息中心
    private void Awake() 
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "setting_small_page_show");
    }

    /// <summary>
    /// 释放的时候消息显示在哪
    /// </summary>
    public virtual void on_release() 
    {
        if ( Btn_Send_Msg ) 
        {
            var _data = new haxe.lang.DynamicObject();

            Reflect.setField(_data, "EventType", "click");
            Reflect.setField(_data, "EventNode", "SettingPage");
            Reflect.setField(_data, "EventFrom", get_send_type());
            Reflect.setField(_data, "EventThingsName", "Show");

            if ( PageNum == 2 ) 
            {
                // Page 2 sends a string built from the main server link plus
                // GameStart.M1003_Model_Set applied to the account id; other pages send null.
                string tempStr = SHUserInfo.MAIN_SERVER_LINK;
                tempStr = tempStr + GameStart.M1003_Model_Set(SHUserInfo.NowPlatformAccountId); 
                Reflect.setField(_data, "EventParam", tempStr);
            }else Reflect.setField(_data, "EventParam", null);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
        }
        
        NotificationCenter.DefaultCenter().PostNotification(this, "setting_small_page_show", PageNum);
    }

    /// <summary>
    /// 根据指定的界面来发送界面的指向
    /// </summary>
    public virtual string get_send_type() {
        // Any PageNum other than 1 or 2 falls back to "UIPersonInfo".
        switch ( PageNum )
        {
            case 1:
                return "UIPersonInfo";
            case 2:
                return "UIAccountCenter";
        }

        return "UIPersonInfo";
    }

    //设置大界面上小按钮的显示界面
    public virtual void setting_small_page_show( Notification e ) 
    {
        int tempNowPage = (int)e.data;
        if ( tempNowPage == PageNum ) 
        {
            // This copies the anchor's localPosition, so the two line up in world space only when
            // BtnPage and the anchor share a parent.
            BtnPage.transform.localPosition = BtnPageShowPos.transform.localPosition;
        }
        else
            BtnPage.transform.localPosition = new Vector3(-1000, -1000, 0);
    }
}
