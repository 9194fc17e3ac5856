/*
 * Turns a hero portrait release into a click event and posts it through the default
 * NotificationCenter under "main_on_event". The value of menu_f picks which panel's EventNode,
 * EventFrom and EventThingsName go into the payload, and heronum is attached as EventParam.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Common_People_Button_Down_RT : MonoBehaviour
{

    public int menu_f = 0;
    public int heronum = 0;

    public virtual void on_release() {
        haxe.lang.DynamicObject p;
        p = new haxe.lang.DynamicObject();
        Reflect.setField(p, "EventType", "click");
        // Values 1 to 5 all send Left_click and 6 sends HeroClick; any other value leaves only
        // EventType and EventParam set, so the event carries no node or source.
        if (menu_f == 1) {
            Reflect.setField(p, "EventNode", "PeopleProperty");
            Reflect.setField(p, "EventFrom", "UIPeoplePropertyPeople");
            Reflect.setField(p, "EventThingsName", "Left_click");
        } else if (menu_f == 2) {
            Reflect.setField(p, "EventNode", "BagFrame");
            Reflect.setField(p, "EventFrom", "UIBagFramePeople");
            Reflect.setField(p, "EventThingsName", "Left_click");
        } else if (menu_f == 3) {
            Reflect.setField(p, "EventNode", "StrengthenFrame");
            Reflect.setField(p, "EventFrom", "UIStrengthenFramePeople");
            Reflect.setField(p, "EventThingsName", "Left_click");
        } else if (menu_f == 4) {
            Reflect.setField(p, "EventNode", "CheckEquip");
            Reflect.setField(p, "EventFrom", "UICheckEquipPeople");
            Reflect.setField(p, "EventThingsName", "Left_click");
        } else if (menu_f == 5) {
            Reflect.setField(p, "EventNode", "TattooPack");
            Reflect.setField(p, "EventFrom", "UITattooFramePeople");
            Reflect.setField(p, "EventThingsName", "Left_click");
        } else if (menu_f == 6) {
            Reflect.setField(p, "EventNode", "GemPanel");
            Reflect.setField(p, "EventFrom", "UIGemPanel");
            Reflect.setField(p, "EventThingsName", "HeroClick");
        }
        // heronum is attached and the event posted whatever menu_f was, so with the default 0 a
        // click still goes out, just without a node.
        Reflect.setField(p, "EventParam", heronum);
        ((NotificationCenter) NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", p);
    }

    public virtual void Main() {}
}
