/*
 * Sends the typed chat text on release, after checks that each report a failure as a system tip.
 * It checks a minimum gap between sends, a recipient for private chat (channel 4) and the system
 * channel (-1). The channel comes from Chat_Page_On_Message_Come.NowChannel and the recipient from
 * Set_Chat_Type.private_chat_player_name. A successful send posts "Send_Chat_Content" to
 * "main_on_event" and clears the input.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Chat_Input_Words_Send_Msg : MonoBehaviour
{
    
    public GameObject ChatText;
    
    private TextMesh ChatTextMesh;
    
    /// <summary>
    /// This is the minimum gap in seconds. The tip text has its own interval written into it,
    /// separate from this field.
    /// </summary>
    public float ChatDisTime = 5f;
    
    /// <summary>
    /// Starting at -1000 lets the first send pass: at Time.time 3, 3 - (-1000) = 1003, which is not
    /// below 5.
    /// </summary>
    private float LastChatTime = -1000f;
    
    public virtual void Awake()
    {
        this.ChatTextMesh = (TextMesh)this.ChatText.GetComponent("TextMesh");
    }
    
    public virtual void on_release()
    {
        // Example: last send at 12.0 and release at 15.5 gives 3.5 < 5, so the send is blocked.
        // LastChatTime is updated only on a successful send, so rejected attempts do not extend
        // the wait.
        if (Time.time - this.LastChatTime < this.ChatDisTime)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>两次发言至少间隔5秒!");
        }
        else
        {
            string text = this.ChatTextMesh.text;
            if (Chat_Page_On_Message_Come.NowChannel == 4 && Set_Chat_Type.private_chat_player_name == string.Empty)
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>您必须指定消息的接收者!");
            }
            else
            {
                if (Chat_Page_On_Message_Come.NowChannel == -1)
                {
                    NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>您不能发系统消息!");
                }
                else
                {
                    // Checked after the channel checks, so an empty message on channel -1 shows
                    // the system-channel tip rather than the empty-message tip.
                    if (text != string.Empty)
                    {
                        DynamicObject dict = new DynamicObject();
                        Reflect.setField(dict, "EventType", "click");
                        Reflect.setField(dict, "EventNode", "Chat_Page");
                        Reflect.setField(dict, "EventFrom", "UIChat_Page");
                        Reflect.setField(dict, "EventThingsName", "Send_Chat_Content");
                        Reflect.setField(dict, "EventParam", text);
                        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dict);
                        this.LastChatTime = Time.time;
                        // Clearing the label afterwards means a second release sends nothing until
                        // new text is typed.
                        this.ChatTextMesh.text = string.Empty;
                    }
                    else
                    {
                        NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>您不能发送空消息");
                    }
                }
            }
        }
    }
}
