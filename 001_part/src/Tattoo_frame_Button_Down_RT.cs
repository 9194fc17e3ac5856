/*
 * Sends a click on a tattoo-pack control to the "main_on_event" notification, tagged with this
 * button's FormName and ThingsName. Two things names also change Game_people display state.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[System.Serializable]
public class Tattoo_frame_Button_Down_RT : MonoBehaviour {
    public string ThingsName;
    public string FormName;
    private Tattoo_frame_accept Tattoo_frame_accept_p;
    private Common_Param_function My_Common;
    public virtual void  Awake() {
        My_Common = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
        Tattoo_frame_accept_p = (Tattoo_frame_accept)GameObject.Find("Tattoo_frame").GetComponent("Tattoo_frame_accept");
    }
    /// <summary>
    /// Builds the event record and posts it. For "WearEquip" it also sets game_people_set, and for
    /// "Hide" it clears it and resets ClickLayer.NowClickLayer to 0. In both cases the notification
    /// goes out before the flag changes.
    /// </summary>
    public virtual void  on_release() {
        Common_People_UI Common_People_UI_p = null;
        DynamicObject temp_obj = new DynamicObject();
        Reflect.setField(temp_obj, "EventType", "click");
        Reflect.setField(temp_obj, "EventNode", "TattooPack");
        Reflect.setField(temp_obj, "EventFrom", FormName);
        Reflect.setField(temp_obj, "EventThingsName", ThingsName);
        if (ThingsName == "WearEquip") {
            // EventParam carries windows_id only when it is 14; any other window sends null.
            if (Tattoo_frame_accept_p.windows_id == 14)
            Reflect.setField(temp_obj, "EventParam", Tattoo_frame_accept_p.windows_id);
            else
            Reflect.setField(temp_obj, "EventParam", null);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_obj);
            Common_People_UI_p = (Common_People_UI)GameObject.Find("Game_people").GetComponent("Common_People_UI");
            Common_People_UI_p.game_people_set = true;
        } else {
            Reflect.setField(temp_obj, "EventParam", null);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_obj);
            if (ThingsName == "Hide") {
                ClickLayer.NowClickLayer = 0;
                Common_People_UI_p = (Common_People_UI)GameObject.Find("Game_people").GetComponent("Common_People_UI");
                Common_People_UI_p.game_people_set = false;
            }
        }
    }
    public virtual void  Main() { }
}
