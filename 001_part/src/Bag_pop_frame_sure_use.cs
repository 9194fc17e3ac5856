/*
 * Sends the confirmed use request. It reads the item Id, the chosen count and the slot index from
 * the pop-up state component and posts them as a new parameter object in a Use click event on
 * main_on_event.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Bag_pop_frame_sure_use : UnityEngine.MonoBehaviour
{
    private Bag_pop_frame_show_close bag_pop_frame_Obj;
    public UnityEngine.Transform bag_pop_frame_T;

    public virtual void on_release()
    {
        // Here bag_pop_frame_T is the object that carries the state component, not its parent.
        bag_pop_frame_Obj = (Bag_pop_frame_show_close)((UnityEngine.Component)bag_pop_frame_T).GetComponent("Bag_pop_frame_show_close");
        haxe.lang.DynamicObject bag_pop_frame_Data = new haxe.lang.DynamicObject();
        // Use_ID_Num must already exist, which needs a Pill or Use content setup first.
        Reflect.setField(bag_pop_frame_Data, "Id", Reflect.field(bag_pop_frame_Obj.Use_ID_Num, "Id"));
        Reflect.setField(bag_pop_frame_Data, "Nums", bag_pop_frame_Obj.use_Num);
        Reflect.setField(bag_pop_frame_Data, "Index", bag_pop_frame_Obj.IndexNum);
        haxe.lang.DynamicObject Bag_pop_frame_SureUse = new haxe.lang.DynamicObject();
        Reflect.setField(Bag_pop_frame_SureUse, "EventType", "click");
        Reflect.setField(Bag_pop_frame_SureUse, "EventNode", "Bag");
        Reflect.setField(Bag_pop_frame_SureUse, "EventFrom", "UIUse");
        Reflect.setField(Bag_pop_frame_SureUse, "EventThingsName", "Use");
        // The event labels match the Use button's, but the parameter is a fresh object holding Id,
        // Nums and Index.
        Reflect.setField(Bag_pop_frame_SureUse, "EventParam", bag_pop_frame_Data);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Bag_pop_frame_SureUse);
    }

    public virtual void Main()
    {
    }
}
