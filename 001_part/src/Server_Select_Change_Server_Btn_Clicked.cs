/*
 * A press posts player_has_login_check with SERVER_SELECT_INDEX. When a
 * server_select_change_server_btn_clicked notification arrives, this object creates a copy of
 * ServerListObj.
 */
using UnityEngine;

public class Server_Select_Change_Server_Btn_Clicked : MonoBehaviour
{

    public GameObject ServerListObj;

    int btn_num = SignInOut_State_Machine.SERVER_SELECT_INDEX;

    // Use this for initialization
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "server_select_change_server_btn_clicked");
    }

    public virtual void on_release()
    {
        NotificationCenter.DefaultCenter().PostNotification(this, "player_has_login_check", btn_num);
    }

    public virtual void server_select_change_server_btn_clicked()
    {
        // Each notification creates one more copy of ServerListObj.
        Object.Instantiate(ServerListObj);
    }

}
