/*
 * On release, checks the server state string stored by set_server_state: "close" or "full" shows a
 * system tip, and any other value posts player_has_login_check with SELF_INDEX.
 */
using UnityEngine;

public class Server_Select_Fast_Login_Btn_Clicked : MonoBehaviour
{

    /// <summary>
    /// Empty until set_server_state runs, so a button that was never given a state goes straight to
    /// the login check.
    /// </summary>
    string ServerState = string.Empty;

    public virtual void set_server_state(string server_state)
    {
        ServerState = server_state;
    }

    public virtual void on_release()
    {
        // Presses are ignored while this object's renderer is disabled.
        if (this.gameObject.renderer.enabled)
        {
            if(ServerState == "close")
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>不好意思，该服务器正在维护!");
            } else if(ServerState == "full"){
                NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>不好意思，该服务器人数已满!");
            }else
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "player_has_login_check", SignInOut_State_Machine.SELF_INDEX);
            }

        }
    }

}
