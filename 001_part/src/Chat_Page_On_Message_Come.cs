/*
 * Central controller for the chat page. The "chat_page_on_message_come" notification is dispatched
 * by EventThingsName to handlers for the message list, single messages, show, hide and the
 * recipient search result. The static NowChannel is shared with the send button. The class also
 * remembers the chat page object and the window to return to on close. Closing is a coroutine: it
 * plays the hide animation, waits for the clip, destroys the page, restores the earlier window's
 * page and click layer, then resets the return target.
 */
using System;
using System.Collections;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Chat_Page_On_Message_Come : MonoBehaviour
{
    
    public GameObject ChatText;
    
    /// <summary>
    /// Ticker text taken from ChatText; single incoming messages replace its text.
    /// </summary>
    private Color_Text_Bmp_Main color_text_main;
    
    /// <summary>
    /// Cached chat page object. It is filled by the "get_chat_page_gameobject" notification, or
    /// found lazily by name when the page is shown or closed.
    /// </summary>
    private GameObject chat_page_obj;
    
    private bool PageShow;
    
    /// <summary>
    /// The window restored on close, set by "chat_page_set_return_window_id". It is reset to
    /// UI_MAIN_PAGE_1 after every close, so a return target applies to one close only.
    /// </summary>
    private WIN_ID CloseReturnWindowId = WIN_ID.UI_MAIN_PAGE_1;
    
    /// <summary>
    /// Current channel, read by Chat_Input_Words_Send_Msg. It is set from each message list and
    /// reset to 1 on close. Channel 4 is private chat and -1 is the system channel.
    /// </summary>
    [System.NonSerialized]
    public static int NowChannel = 1;
    
    public virtual void Awake()
    {
        this.CloseReturnWindowId = WIN_ID.UI_MAIN_PAGE_1;
        NotificationCenter.DefaultCenter().AddObserver(this, "chat_page_on_message_come");
        NotificationCenter.DefaultCenter().AddObserver(this, "get_chat_page_gameobject");
        NotificationCenter.DefaultCenter().AddObserver(this, "chat_page_set_return_window_id");
        this.color_text_main = (Color_Text_Bmp_Main)this.ChatText.GetComponent("Color_Text_Bmp_Main");
    }
    
    public virtual void on_release()
    {
        DynamicObject dict = new DynamicObject();
        Reflect.setField(dict, "EventType", "click");
        Reflect.setField(dict, "EventNode", "Chat_Page");
        Reflect.setField(dict, "EventFrom", "UIChat_Page");
        Reflect.setField(dict, "EventThingsName", "Show");
        Reflect.setField(dict, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dict);
    }
    
    public virtual void chat_page_on_message_come(Notification e)
    {
        DynamicObject dict = (DynamicObject)e.data;
        object EventThingsName = Reflect.field(dict, "EventThingsName");
        // Strings are compared by value here. Any EventThingsName not listed is ignored.
        if (object.Equals(EventThingsName, "Get_Chat_Content"))
        {
            this.chat_page_on_chat_msg_list_come((DynamicObject)Reflect.field(dict, "EventParam"));
        }
        else
        {
            if (object.Equals(EventThingsName, "Refresh_Single_Chat_Words"))
            {
                this.chat_page_on_single_chat_msg_come((DynamicObject)Reflect.field(dict, "EventParam"));
            }
            else
            {
                if (object.Equals(EventThingsName, "Show"))
                {
                    this.chat_page_show(dict);
                }
                else
                {
                    if (object.Equals(EventThingsName, "Hide"))
                    {
                        // Hide runs as a coroutine because it has to wait for the hide animation
                        // to finish.
                        this.StartCoroutine_Auto(this.chat_page_close());
                    }
                    else
                    {
                        if (object.Equals(EventThingsName, "Get_Private_Chat_Player"))
                        {
                            this.set_search_player_result((DynamicObject)Reflect.field(dict, "EventParam"));
                        }
                    }
                }
            }
        }
    }
    
    private void set_search_player_result(DynamicObject _result)
    {
        // Only a successful search closes the recipient popup and switches the channel button to
        // private chat with the returned name. A failed search changes nothing here.
        if (Convert.ToBoolean(Reflect.field(_result, "Result")))
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "chat_input_name_page_close", null);
            NotificationCenter.DefaultCenter().PostNotification(this, "set_chat_type_private_chat", Reflect.field(_result, "Name"));
        }
    }
    
    public virtual void chat_page_show(DynamicObject _data)
    {
        this.PageShow = true;
        if (this.chat_page_obj == null)
        {
            this.chat_page_obj = GameObject.Find("ChatPage(Clone)");
        }
        if (this.chat_page_obj != null)
        {
            // Layer 1 while the chat page is open. If the page cannot be found, the layer and
            // animation are left unchanged.
            ClickLayer.NowClickLayer = 1;
            this.chat_page_obj.animation.Play("Windows_Show");
        }
    }
    
    public virtual IEnumerator chat_page_close()
    {
        // The channel is reset first, so the send button sees channel 1 as soon as closing begins,
        // even while the animation is still playing.
        Chat_Page_On_Message_Come.NowChannel = 1;
        this.PageShow = false;
        if (this.chat_page_obj == null)
        {
            this.chat_page_obj = GameObject.Find("ChatPage(Clone)");
        }
        if (this.chat_page_obj != null)
        {
            this.chat_page_obj.animation.Play("Windows_Hide");
            // The wait uses the length of the animation's default clip, which is assumed to be the
            // hide clip.
            yield return new WaitForSeconds(this.chat_page_obj.animation.clip.length);
            // Once destroyed, the cached field compares equal to null under Unity's object
            // equality, so the next show or close looks the page up by name again.
            UnityEngine.Object.DestroyImmediate(this.chat_page_obj);
        }
        // For 12, 18 and 6, the named page is moved back to x = 0 and the layer set to 1, so that
        // page must still exist. Ids 1 and 46, and any other id, set the layer to 0.
        switch ((int)this.CloseReturnWindowId)
        {
            case 12:
            {
                ClickLayer.NowClickLayer = 1;
                Vector3 ranking_pos = GameObject.Find("Ranking(Clone)").transform.position;
                ranking_pos.x = 0;
                GameObject.Find("Ranking(Clone)").transform.position = ranking_pos;
                break;
            }
        
            case 18:
            {
                ClickLayer.NowClickLayer = 1;
                Vector3 war_camp_pos = GameObject.Find("WarCamp(Clone)").transform.position;
                war_camp_pos.x = 0;
                GameObject.Find("WarCamp(Clone)").transform.position = war_camp_pos;
                break;
            }
        
            case 6:
            {
                ClickLayer.NowClickLayer = 1;
                Vector3 fire_fighting_pos = GameObject.Find("FireFighting(Clone)").transform.position;
                fire_fighting_pos.x = 0;
                GameObject.Find("FireFighting(Clone)").transform.position = fire_fighting_pos;
                break;
            }
        
            case 1:
            case 46:
            {
                ClickLayer.NowClickLayer = 0;
                break;
            }
        
            default:
            {
                ClickLayer.NowClickLayer = 0;
                break;
            }
        
        }
        Und3WindowId.SetId((int)WIN_ID.UI_CHAT_PAGE, (int)this.CloseReturnWindowId);
        // Reset after each close so that a later close without a new return id goes back to the
        // main page.
        this.CloseReturnWindowId = WIN_ID.UI_MAIN_PAGE_1;
    }
    
    public virtual void chat_page_on_chat_msg_list_come(DynamicObject _data)
    {
        // The list is forwarded before NowChannel is updated. Set_Chat_Type reads Channel from
        // this data itself, not from NowChannel.
        NotificationCenter.DefaultCenter().PostNotification(this, "refresh_chat_msg_list", _data);
        Chat_Page_On_Message_Come.NowChannel = Convert.ToInt32(Reflect.field(_data, "Channel"));
        // Channel 4 also opens the recipient popup, passing PrivateInfo, which must carry
        // Receiver, PrivateChatType and WindowId.
        if (Convert.ToInt32(Reflect.field(_data, "Channel")) == 4)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "chat_input_name_page_show", Reflect.field(_data, "PrivateInfo"));
        }
    }
    
    public virtual void chat_page_on_single_chat_msg_come(DynamicObject _data)
    {
        string ChatContent = (string)Reflect.field(_data, "Content");
        bool bPrior = Convert.ToBoolean(Reflect.field(_data, "Prior"));
        this.color_text_main.change_text(ChatContent);
        // A message flagged Prior is also shown as a system notice, in addition to the ticker.
        if (bPrior)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_notice_show_text", ChatContent);
        }
    }
    
    public virtual void get_chat_page_gameobject(Notification e)
    {
        this.chat_page_obj = (GameObject)e.data;
    }
    
    public virtual void chat_page_set_return_window_id(Notification e)
    {
        // The data is converted with Convert.ToInt32, so it may arrive as any convertible number.
        this.CloseReturnWindowId = (WIN_ID)Convert.ToInt32(e.data);
    }
}
