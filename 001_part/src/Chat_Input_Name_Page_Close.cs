/*
 * Close button for the recipient popup: on release it posts "chat_input_name_page_close" with no
 * data.
 */
using System;
using UnityEngine;

[Serializable]
public class Chat_Input_Name_Page_Close : MonoBehaviour
{
    
    public virtual void on_release()
    {
        NotificationCenter.DefaultCenter().PostNotification(this, "chat_input_name_page_close", null);
    }
}
