/*
 * Runs the channel button and the chat list. set_chat_type maps a channel number to the button
 * label. Private-chat names are shown shortened and stored in full in a static field that the send
 * button reads. refresh_chat_msg_list replaces the list text, resizes the scroll area to the new
 * text height, and resets the scroll when the channel changes.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Set_Chat_Type : MonoBehaviour
{
    
    /// <summary>
    /// Names longer than this are cut to their first 4 characters. Example: a 10-character name
    /// shows 4 characters, while an 8-character name shows in full.
    /// </summary>
    private int TextMaxLen = 8;
    
    public int ChatType = 1;
    
    public GameObject BtnText;
    
    /// <summary>
    /// The channel shown on the button. Only the "set_chat_type" notification changes it.
    /// </summary>
    public int NowMsgType = 1;
    
    public GameObject ChatListText;
    
    public GameObject ChatSlipBack;
    
    private Slip _slip;
    
    private Color_Text_Bmp_Main color_text_main;
    
    private TextMesh _text_mesh;
    
    /// <summary>
    /// Full recipient name for private chat; empty means none is set. Only non-empty names are ever
    /// stored, and this class never clears it.
    /// </summary>
    [System.NonSerialized]
    public static string private_chat_player_name = string.Empty;
    
    public virtual void Awake()
    {
        this._text_mesh = (TextMesh)this.BtnText.GetComponent("TextMesh");
        this._slip = (Slip)this.ChatSlipBack.GetComponent("Slip");
        this.color_text_main = (Color_Text_Bmp_Main)this.ChatListText.GetComponent("Color_Text_Bmp_Main");
        NotificationCenter.DefaultCenter().AddObserver(this, "set_chat_type");
        NotificationCenter.DefaultCenter().AddObserver(this, "set_chat_type_private_chat");
        NotificationCenter.DefaultCenter().AddObserver(this, "refresh_chat_msg_list");
    }
    
    public virtual void set_chat_type(Notification e)
    {
        this.NowMsgType = Convert.ToInt32(e.data);
        this._text_mesh.text = this.get_chat_type(this.NowMsgType);
    }
    
    public virtual void set_chat_type_private_chat(Notification e)
    {
        string name = (string)e.data;
        this.set_chat_type_private_chat_opt(name);
    }
    
    private void set_chat_type_private_chat_opt(string _name)
    {
        // A null or empty name leaves both the label and the stored name unchanged.
        if (object.ReferenceEquals(_name, null) || _name == string.Empty)
        {
            return;
        }
        if (_name.Length > this.TextMaxLen)
        {
            this._text_mesh.text = _name.Substring(0, 4);
        }
        else
        {
            this._text_mesh.text = _name;
        }
        // The stored name is the full name, even when the label shows a shortened form.
        Set_Chat_Type.private_chat_player_name = _name;
    }
    
    public virtual string get_chat_type(int _type)
    {
        string temp_chat_type = "世界";
        // Known channels are 1, 2, 3, 4 and -1. Any other number gets the same label as channel 1.
        switch (_type)
        {
            case 1:
            {
                temp_chat_type = "世界";
                break;
            }
        
            case 2:
            {
                temp_chat_type = "帮会";
                break;
            }
        
            case 3:
            {
                temp_chat_type = "阵营";
                break;
            }
        
            case 4:
            {
                temp_chat_type = "私聊";
                break;
            }
        
            case -1:
            {
                temp_chat_type = "系统";
                break;
            }
        
            default:
            {
                temp_chat_type = "世界";
                break;
            }
        
        }
        return temp_chat_type;
    }
    
    public virtual void refresh_chat_msg_list(Notification e)
    {
        DynamicObject dict = (DynamicObject)e.data;
        string ChatContent = (string)Reflect.field(dict, "Content");
        int ChatType = Convert.ToInt32(Reflect.field(dict, "Channel"));
        // If the incoming channel differs from the button's channel, the message asks for the
        // channel button to be switched.
        if (ChatType != this.NowMsgType)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "on_chat_type_btn_clicked", ChatType);
        }
        if (ChatType == 4)
        {
            // For private chat, PrivateInfo must exist and carry Receiver, which then becomes the
            // current recipient.
            DynamicObject privateinfo = (DynamicObject)Reflect.field(dict, "PrivateInfo");
            string private_player_name = (string)Reflect.field(privateinfo, "Receiver");
            this.set_chat_type_private_chat_opt(private_player_name);
        }
        this.color_text_main.change_text(ChatContent);
        // The height is read after change_text, so the scroll extent matches the new content.
        float font_total_height = this.color_text_main.FontTotalHeight;
        this._slip.set_end_edge_pos_dis(new Vector3(0, font_total_height, 0));
        // Only a channel change resets the slip's page position; a refresh on the same channel
        // keeps the current scroll offset.
        if (ChatType != this.NowMsgType)
        {
            this._slip.reset_page_pos();
        }
    }
}
