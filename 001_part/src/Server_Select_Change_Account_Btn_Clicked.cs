/*
 * On release, posts set_all_to_no_login and then show_login_window, then immediately destroys
 * ParentWindow.
 */
using UnityEngine;

public class Server_Select_Change_Account_Btn_Clicked : MonoBehaviour
{

    public GameObject ParentWindow;

    public virtual void on_release()
    {
        NotificationCenter.DefaultCenter().PostNotification(this, "set_all_to_no_login");
        NotificationCenter.DefaultCenter().PostNotification(this, "show_login_window");
        Object.DestroyImmediate(ParentWindow);
    }

}
