/*
 * On release, moves "Tong_Main_Page" to x = 2000 when the current window id is 11, 12 or 6. The
 * three cases do the same thing. Ids 1 and 46 return early, and any other id does nothing. The
 * page is looked up by name each time, so it must exist whenever one of those three ids is
 * current.
 */
using System;
using UnityEngine;

[Serializable]
public class Chat_Menu_Btn_Private_Talk_Clicked : MonoBehaviour
{
    
    public virtual void on_release()
    {
        GameObject TongMainPage = null;
        WIN_ID WinId = (WIN_ID)Und3WindowId.Get_WIN_id();
        switch ((int)WinId)
        {
            case 1:
            {
                return;
            }
        
            case 46:
            {
                return;
            }
        
            case 11:
            {
                TongMainPage = GameObject.Find("Tong_Main_Page");
                Vector3 page_pos_11 = TongMainPage.transform.position;
                // Only x changes; y and z keep the page's current values.
                page_pos_11.x = 2000;
                TongMainPage.transform.position = page_pos_11;
                break;
            }
        
            case 12:
            {
                TongMainPage = GameObject.Find("Tong_Main_Page");
                Vector3 page_pos_12 = TongMainPage.transform.position;
                page_pos_12.x = 2000;
                TongMainPage.transform.position = page_pos_12;
                break;
            }
        
            case 6:
            {
                TongMainPage = GameObject.Find("Tong_Main_Page");
                Vector3 page_pos_6 = TongMainPage.transform.position;
                page_pos_6.x = 2000;
                TongMainPage.transform.position = page_pos_6;
                break;
            }
        
        }
    }
}
