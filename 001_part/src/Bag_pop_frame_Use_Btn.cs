/*
 * Posts the bag's Use click event. It finds the pop-up state component on the Bag_pop_frame_int
 * child and writes the chosen count into that component's shared Use_ID_Num object as Nums. It
 * then sends that same object as the event parameter on main_on_event.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Bag_pop_frame_Use_Btn : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform bag_pop_frame_T;
    private Bag_pop_frame_show_close bag_pop_frame_Obj;

    public virtual void on_release()
    {
        bag_pop_frame_Obj = (Bag_pop_frame_show_close)((UnityEngine.Component)bag_pop_frame_T.Find("Bag_pop_frame_int")).GetComponent("Bag_pop_frame_show_close");
        // Use_ID_Num exists only after the Pill or Use content setup has run. The count is written
        // into that shared object itself, so the state component sees it too.
        Reflect.setField(bag_pop_frame_Obj.Use_ID_Num, "Nums", bag_pop_frame_Obj.use_Num);
        haxe.lang.DynamicObject bag_pop_frame_Data = new haxe.lang.DynamicObject();
        Reflect.setField(bag_pop_frame_Data, "EventType", "click");
        Reflect.setField(bag_pop_frame_Data, "EventNode", "Bag");
        Reflect.setField(bag_pop_frame_Data, "EventFrom", "UIUse");
        Reflect.setField(bag_pop_frame_Data, "EventThingsName", "Use");
        Reflect.setField(bag_pop_frame_Data, "EventParam", bag_pop_frame_Obj.Use_ID_Num);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", bag_pop_frame_Data);
    }

    public virtual void Main()
    {
    }
}
