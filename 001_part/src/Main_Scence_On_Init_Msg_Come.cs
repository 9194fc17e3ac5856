//包括UI在内的初始信息到达,做每个UI所需要的消息广播。

[System.Serializable]
public class Main_Scence_On_Init_Msg_Come : UnityEngine.MonoBehaviour {
    
    /// <summary>
    /// Subscribes under the same name as the handler method below, so this object receives every
    /// initial UI message.
    /// </summary>
    public virtual void  Awake () {
        NotificationCenter.DefaultCenter().AddObserver(this, "main_scence_on_init_msg_come");
    }
    /// <summary>
    /// Routes the message by its EventThingsName and reposts only EventParam under the name each UI
    /// listens to. Player_Info_Init, for instance, becomes top_info_main_role_info_come for
    /// Top_Info_Main_Role. Any other name matches no branch and is dropped.
    /// </summary>
    public virtual void  main_scence_on_init_msg_come (Notification e) {
        var n_ = e.data as haxe.lang.DynamicObject;
        var temp_EventThingsName = Reflect.field(n_, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp_EventThingsName, "Mission_List_Init")) {
            NotificationCenter.DefaultCenter().PostNotification(this, "on_mission_list_info_come", Reflect.field(n_, "EventParam"));
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp_EventThingsName, "Left_Info_Box_Init")) {
            NotificationCenter.DefaultCenter().PostNotification(this, "left_info_box_init", Reflect.field(n_, "EventParam"));
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp_EventThingsName, "Player_Info_Init")) {
            NotificationCenter.DefaultCenter().PostNotification(this, "top_info_main_role_info_come", Reflect.field(n_, "EventParam"));
        }
    }
    public virtual void  Main () {
    }
}
