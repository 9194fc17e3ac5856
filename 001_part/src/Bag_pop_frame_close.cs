/*
 * On release, resets the click layer to 1 and posts a Hide click event for the bag pop-up on
 * main_on_event, with a null parameter.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Bag_pop_frame_close : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        // The layer is set before posting, so it already holds 1 when the event goes out.
        ClickLayer.NowClickLayer = 1;
        haxe.lang.DynamicObject Bag_pop_frame_Data = new haxe.lang.DynamicObject();
        Reflect.setField(Bag_pop_frame_Data, "EventType", "click");
        Reflect.setField(Bag_pop_frame_Data, "EventNode", "Bag");
        Reflect.setField(Bag_pop_frame_Data, "EventFrom", "UIBagpopPropCombineShowHide");
        Reflect.setField(Bag_pop_frame_Data, "EventThingsName", "Hide");
        Reflect.setField(Bag_pop_frame_Data, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Bag_pop_frame_Data);
    }

    public virtual void Main()
    {
    }
}
