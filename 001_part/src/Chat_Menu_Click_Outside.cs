/*
 * Closes the chat link menu when the outside area is released: the parent moves off-screen, and
 * the click layer becomes 1 in window 46 and 0 otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class Chat_Menu_Click_Outside : MonoBehaviour
{
    
    public virtual void on_release()
    {
        this.transform.parent.position = new Vector3(-1000, -1000, -1000);
        WIN_ID WinId = (WIN_ID)Und3WindowId.Get_WIN_id();
        if ((int)WinId == 46)
        {
            ClickLayer.NowClickLayer = 1;
        }
        else
        {
            ClickLayer.NowClickLayer = 0;
        }
    }
}
