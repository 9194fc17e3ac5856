/*
 * Confirm button of the strengthen window. When the check mark is visible, it clears the window
 * flag for the current strengthen type. It then posts a WuhonStrengthen click with that type id,
 * hides the window and returns the click layer to 1. Once a type's flag is false,
 * Tong_Soul_Strengthen_Btn_Clicked skips the window and sends WuhonStrengthen directly.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Tong_Page_Strengthen_Window_Strengthen_Btn_Clicked : MonoBehaviour
{
    public GameObject CheckObj;
    public GameObject ParentObj;
    public Tong_Page_Strengthen_Window_Strengthen_Btn_Clicked()
    {
    }
    public virtual void on_release()
    {
        if (CheckObj.renderer.enabled)
        {
            // StrengthenNowWindowId is the BtnType recorded when the window opened. An id outside
            // 0 to 2 clears no flag.
            if (Tong_Soul_Strengthen_Btn_Clicked.StrengthenNowWindowId == 0)
            {
                Tong_Soul_Strengthen_Btn_Clicked.StrengthenFreeWindowShow = false;
            }
            else
            {
                if (Tong_Soul_Strengthen_Btn_Clicked.StrengthenNowWindowId == 1)
                {
                    Tong_Soul_Strengthen_Btn_Clicked.StrengthenMoneyWindowShow = false;
                }
                else
                {
                    if (Tong_Soul_Strengthen_Btn_Clicked.StrengthenNowWindowId == 2)
                    {
                        Tong_Soul_Strengthen_Btn_Clicked.StrengthenGoldWindowShow = false;
                    }
                }
            }
        }
        DynamicObject _data = new DynamicObject();
        Reflect.setField(_data, "EventType", "click");
        Reflect.setField(_data, "EventNode", "TongPanel");
        Reflect.setField(_data, "EventFrom", "UIWuhon");
        Reflect.setField(_data, "EventThingsName", "WuhonStrengthen");
        // The id sent is the one stored when the window opened, not one re-read from a button.
        Reflect.setField(_data, "EventParam", Tong_Soul_Strengthen_Btn_Clicked.StrengthenNowWindowId);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
        ParentObj.transform.position = new Vector3(-1000f, -1000f, -1000f);
        ClickLayer.NowClickLayer = 1;
    }
    public virtual void Main()
    {
    }
}
