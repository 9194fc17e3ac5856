/*
 * Toggles the shared can_trans flag on each release, updates the button label to match, and posts
 * a "ChangeExp" event whose parameter is the new state. can_trans is static, so
 * Tatoo_frame_cut_set can clear it, and it changes the label only through trans_string_set.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[System.Serializable]
public class Tattoo_frame_Trans_Button_Down_RT : MonoBehaviour {
    [System.NonSerialized]
    public static bool can_trans;
    private TextMesh TextMesh_p;
    public virtual void  Awake() {
        // Resets the static flag whenever a new instance awakes, since a static value outlives
        // scene objects.
        can_trans = false;
        TextMesh_p = (TextMesh)GameObject.Find("Tattoo_frame_trans_txt").GetComponent(typeof(TextMesh));
    }
    public virtual void  on_release() {
        {
            if (can_trans) {
                can_trans = false;
                trans_string_set("转换纹墨");
            } else {
                can_trans = true;
                trans_string_set("取消转换");
            }
            DynamicObject temp_obj = new DynamicObject();
            Reflect.setField(temp_obj, "EventType", "click");
            Reflect.setField(temp_obj, "EventNode", "TattooPack");
            Reflect.setField(temp_obj, "EventFrom", "UITattooFrame");
            Reflect.setField(temp_obj, "EventThingsName", "ChangeExp");
            // The event sends the already-toggled value, so listeners receive the new state.
            Reflect.setField(temp_obj, "EventParam", can_trans);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_obj);
        }
    }
    public virtual void  trans_string_set(string s_f) {
        TextMesh_p.text = s_f;
    }
    public virtual void  Main() { }
}
