/*
 * Button inside the chat link menu. chat_menu_get_btn_info must store the link event before
 * on_release uses it. On release, the button stamps its MsgType and a window id into the event's
 * EventParam and posts the whole event to "main_on_event". It then hides the menu and sets
 * ClickLayer.NowClickLayer from MsgType and the current window id. MsgType 1 also moves the chat
 * page off-screen.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Chat_Menu_Btn : MonoBehaviour
{
    
    private DynamicObject ChatLinkMsg;
    
    public int MsgType;
    
    public virtual void chat_menu_get_btn_info(DynamicObject _data)
    {
        this.ChatLinkMsg = _data;
    }
    
    public virtual void on_release()
    {
        // EventParam is changed in place, so the posted event carries Event_Type and WindowId.
        DynamicObject EventParam = (DynamicObject)Reflect.field(this.ChatLinkMsg, "EventParam");
        Reflect.setField(EventParam, "Event_Type", this.MsgType);
        // Whether "ChatPage(Clone)" exists decides which window the action is tagged with.
        GameObject ChatPageObj = GameObject.Find("ChatPage(Clone)");
        if (ChatPageObj != null)
        {
            Reflect.setField(EventParam, "WindowId", WIN_ID.UI_CHAT_PAGE);
        }
        else
        {
            Reflect.setField(EventParam, "WindowId", WIN_ID.UI_MAIN_PAGE_1);
        }
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", this.ChatLinkMsg);
        if (this.MsgType == 1 && ChatPageObj != null)
        {
            Vector3 page_pos = ChatPageObj.transform.position;
            // Only x changes, moving the chat page aside without destroying it.
            page_pos.x = -1000;
            ChatPageObj.transform.position = page_pos;
        }
        WIN_ID WinId = (WIN_ID)Und3WindowId.Get_WIN_id();
        if (this.MsgType == 3)
        {
            // Windows 12, 18, 11, 6 and 46 go to layer 1. Window 1 and any other id go to layer 0.
            switch ((int)WinId)
            {
                case 12:
                {
                    ClickLayer.NowClickLayer = 1;
                    break;
                }
            
                case 18:
                {
                    ClickLayer.NowClickLayer = 1;
                    break;
                }
            
                case 11:
                {
                    ClickLayer.NowClickLayer = 1;
                    break;
                }
            
                case 6:
                {
                    ClickLayer.NowClickLayer = 1;
                    break;
                }
            
                case 1:
                {
                    ClickLayer.NowClickLayer = 0;
                    break;
                }
            
                case 46:
                {
                    ClickLayer.NowClickLayer = 1;
                    break;
                }
            
                default:
                {
                    ClickLayer.NowClickLayer = 0;
                    break;
                }
            
            }
        }
        else
        {
            if (this.MsgType == 2 && (int)WinId == 46)
            {
                ClickLayer.NowClickLayer = 1;
            }
        }
        // The menu is hidden by moving its parent off-screen, the same way as
        // Chat_Menu_Click_Outside.
        this.transform.parent.position = new Vector3(-1000, -1000, -1000);
    }
}
