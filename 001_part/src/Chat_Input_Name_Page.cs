/*
 * Drives the private-chat recipient popup, whose visibility is set only by moving its parent and
 * changing ClickLayer.NowClickLayer. It registers for "chat_input_name_page_show" and
 * "chat_input_name_page_close", which are also the names of its handler methods. While open, the
 * click layer is 2. Closing moves the parent to (-1000,-1000,-1000) and sets the layer to 1.
 * Releasing it posts the name in its label to "main_on_event" as a "Get_Private_Chat_Player"
 * click, and Chat_Page_On_Message_Come answers by closing the popup when the search succeeds.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Chat_Input_Name_Page : MonoBehaviour
{
    
    public GameObject PlayerNameObj;
    
    public GameObject PageShowPos;
    
    /// <summary>
    /// Set true once a non-empty Receiver has been shown; nothing in this class resets it.
    /// </summary>
    private bool HasPrivateChatPlayer;
    
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "chat_input_name_page_show");
        NotificationCenter.DefaultCenter().AddObserver(this, "chat_input_name_page_close");
        // Closing during Awake makes the popup start hidden, with the click layer at 1.
        chat_input_name_page_close();
    }
    
    public virtual void on_release()
    {
        // The name is read from the label when released, so whatever the label shows at that
        // moment is what gets searched.
        TextMesh text_mesh = (TextMesh)this.PlayerNameObj.GetComponent("TextMesh");
        DynamicObject dict = new DynamicObject();
        Reflect.setField(dict, "EventType", "click");
        Reflect.setField(dict, "EventNode", "Chat_Page");
        Reflect.setField(dict, "EventFrom", "UIChat_Page");
        Reflect.setField(dict, "EventThingsName", "Get_Private_Chat_Player");
        Reflect.setField(dict, "EventParam", text_mesh.text);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dict);
    }
    
    public virtual void chat_input_name_page_close()
    {
        this.gameObject.transform.parent.position = new Vector3(-1000, -1000, -1000);
        ClickLayer.NowClickLayer = 1;
    }
    
    public virtual void chat_input_name_page_show(Notification e)
    {
        DynamicObject dict = (DynamicObject)e.data;
        string Receiver = (string)Reflect.field(dict, "Receiver");
        string PrivateChatType = (string)Reflect.field(dict, "PrivateChatType");
        int win_id = Convert.ToInt32(Reflect.field(dict, "WindowId"));
        // An empty Receiver leaves the label showing the name it already had.
        if (Receiver != string.Empty)
        {
            this.HasPrivateChatPlayer = true;
            TextMesh text_mesh = (TextMesh)this.PlayerNameObj.GetComponent("TextMesh");
            text_mesh.text = Receiver;
        }
        // "Open" shows the popup. "Jump" only forwards the window id, which
        // Chat_Page_On_Message_Come uses as the page to restore on its next close.
        if (PrivateChatType == "Open")
        {
            ClickLayer.NowClickLayer = 2;
            this.gameObject.transform.parent.position = this.PageShowPos.transform.position;
        }
        else
        {
            if (PrivateChatType == "Jump" && !object.ReferenceEquals((object) win_id, null))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "chat_page_set_return_window_id", win_id);
            }
        }
    }
}
