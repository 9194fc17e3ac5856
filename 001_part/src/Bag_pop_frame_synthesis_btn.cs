/*
 * Sends a combine request on release. It builds a parameter from the state component's
 * Combine_ID_Num Id, its nums count and its slot index, and posts a Combine click event on
 * main_on_event.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Bag_pop_frame_synthesis_btn : UnityEngine.MonoBehaviour
{
    private Bag_pop_frame_show_close bag_pop_frame_Obj;
    public UnityEngine.Transform bag_pop_frame_T;

    public virtual void on_release()
    {
        bag_pop_frame_Obj = (Bag_pop_frame_show_close)((UnityEngine.Component)bag_pop_frame_T).GetComponent("Bag_pop_frame_show_close");
        haxe.lang.DynamicObject Bag_pop_frame_Data = new haxe.lang.DynamicObject();
        // The Id is sent under the key ItemId, and Combine_ID_Num must already exist from a Pill
        // or Prop setup.
        Reflect.setField(Bag_pop_frame_Data, "ItemId", Reflect.field(bag_pop_frame_Obj.Combine_ID_Num, "Id"));
        // nums equals the ItemNameNumsAfter value from the last Pill or Prop fill, not the count
        // changed by the plus or minus buttons.
        Reflect.setField(Bag_pop_frame_Data, "Nums", bag_pop_frame_Obj.nums);
        Reflect.setField(Bag_pop_frame_Data, "Index", bag_pop_frame_Obj.IndexNum);
        haxe.lang.DynamicObject Bag_pop_frame_SureUse = new haxe.lang.DynamicObject();
        Reflect.setField(Bag_pop_frame_SureUse, "EventType", "click");
        Reflect.setField(Bag_pop_frame_SureUse, "EventNode", "Bag");
        Reflect.setField(Bag_pop_frame_SureUse, "EventFrom", "UIBagCombine");
        Reflect.setField(Bag_pop_frame_SureUse, "EventThingsName", "Combine");
        Reflect.setField(Bag_pop_frame_SureUse, "EventParam", Bag_pop_frame_Data);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Bag_pop_frame_SureUse);
    }

    public virtual void Main()
    {
    }
}
