/*
 * One of the strengthen buttons, told apart by BtnType 0, 1 or 2. On release, an enabled button
 * either opens the confirmation window or, when that type's window flag has been cleared, posts
 * WuhonStrengthen at once. Opening the window records its type in the shared StrengthenNowWindowId
 * and requests StrengthenWindowInfo. The static flags are shared by all instances and are cleared
 * by the window's confirm button. The tong_soul_set_strengthen_button_state notification enables
 * or greys out each button from an array indexed by BtnType.
 */
using System;
using Boo.Lang;
using UnityScript.Lang;
using haxe.lang;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Tong_Soul_Strengthen_Btn_Clicked : MonoBehaviour
{
    [System.NonSerialized]
    public static bool StrengthenFreeWindowShow = true;
    [System.NonSerialized]
    public static bool StrengthenMoneyWindowShow = true;
    [System.NonSerialized]
    public static bool StrengthenGoldWindowShow = true;
    [System.NonSerialized]
    public static int StrengthenNowWindowId;
    /// <summary>
    /// Looked up in Awake on the object named Common, and used for the yellow and gray text
    /// materials.
    /// </summary>
    private Common_Param_function Common_param_function;
    public int BtnType;
    public GameObject GreyBtn;
    public GameObject BtnText;
    private bool BtnEnable;
    public Tong_Soul_Strengthen_Btn_Clicked()
    {
        BtnEnable = true;
    }
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "tong_soul_set_strengthen_button_state");
        Common_param_function = ((Common_Param_function)(GameObject.Find("Common").GetComponent("Common_Param_function")));
    }
    public virtual void on_release()
    {
        if (! BtnEnable)
        {
            return;
        }
        bool _window_show = true;
        int _btn_type = BtnType;
        // A BtnType outside 0 to 2 keeps _window_show true, so such a button always opens the
        // window.
        if (_btn_type == 0)
        {
            _window_show = StrengthenFreeWindowShow;
        }
        else if (_btn_type == 1)
        {
            _window_show = StrengthenMoneyWindowShow;
        }
        else if (_btn_type == 2)
        {
            _window_show = StrengthenGoldWindowShow;
        }
        DynamicObject _data = new DynamicObject();
        if (_window_show)
        {
            // This only raises the click layer. The window moves into view when
            // tong_soul_strengthen_window_init runs.
            NotificationCenter.DefaultCenter().PostNotification(this, "tong_soul_strengthen_window_show", null);
            Tong_Soul_Strengthen_Btn_Clicked.StrengthenNowWindowId = BtnType;
            Reflect.setField(_data, "EventType", "click");
            Reflect.setField(_data, "EventNode", "TongPanel");
            Reflect.setField(_data, "EventFrom", "UIWuhon");
            Reflect.setField(_data, "EventThingsName", "StrengthenWindowInfo");
            Reflect.setField(_data, "EventParam", BtnType);
        }
        else
        {
            Reflect.setField(_data, "EventType", "click");
            Reflect.setField(_data, "EventNode", "TongPanel");
            Reflect.setField(_data, "EventFrom", "UIWuhon");
            Reflect.setField(_data, "EventThingsName", "WuhonStrengthen");
            Reflect.setField(_data, "EventParam", BtnType);
        }
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
    }
    public virtual void tong_soul_set_strengthen_button_state(Notification e)
    {
        object _state_arr = e.data;
        // The array holds one boolean per button. For example, [true, false, true] disables and
        // greys the button with BtnType 1, while types 0 and 2 stay enabled with yellow text.
        BtnEnable = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(HxArray.getChildByIndex(((Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(_state_arr, typeof(Array)))), BtnType));
        if (BtnEnable)
        {
            BtnText.renderer.material = Common_param_function.get_text_color("Yellow");
            GreyBtn.renderer.enabled = false;
        }
        else
        {
            BtnText.renderer.material = Common_param_function.get_text_color("Gray");
            GreyBtn.renderer.enabled = true;
        }
    }
    public virtual void Main()
    {
    }
}
