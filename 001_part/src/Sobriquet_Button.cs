/*
 * One release handler serves four buttons, chosen by ButNum. Button 0 opens the upgrade page,
 * button 1 the inherit page, button 2 posts an activate request, and button 3 opens the explain
 * popup. Buttons 0–2 post a click event on main_on_event; button 3 posts none and instead sets the
 * click layer to 2. Any other ButNum value builds the event object but posts nothing.
 */
using System;
using System.Runtime.CompilerServices;

[Serializable]
public class Sobriquet_Button : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        Sobriquet component = null;
        haxe.lang.DynamicObject obj2 = new haxe.lang.DynamicObject();
        Reflect.setField(obj2, "EventType", "click");
        Reflect.setField(obj2, "EventNode", "Sobriquet");
        Reflect.setField(obj2, "EventFrom", "UISobriquet");
        Reflect.setField(obj2, "EventParam", null);
        // Button 0 reads the Sobriquet component three levels up. Buttons 1 and 2 read it two
        // levels up, so this button must sit one level deeper in the hierarchy.
        if (this.ButNum == 0)
        {
            component = (Sobriquet) ((UnityEngine.Component) this.transform.parent.parent.parent).GetComponent("Sobriquet");
            this._sobriquet_Upgrade_Page = (UnityEngine.Transform) UnityEngine.Object.Instantiate(this.Sobriquet_Upgrade_Page);
            Reflect.setField(obj2, "EventThingsName", "Upgrade");
            ((UnityEngine.Component) this._sobriquet_Upgrade_Page).BroadcastMessage("getCurrentId", component.CurrentId);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj2);
        }
        else if (this.ButNum == 1)
        {
            component = (Sobriquet) ((UnityEngine.Component) this.transform.parent.parent).GetComponent("Sobriquet");
            UnityEngine.Object.Instantiate(this.Sobriquet_Inherit_Page);
            Reflect.setField(obj2, "EventThingsName", "Inherit");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj2);
        }
        else if (this.ButNum == 2)
        {
            component = (Sobriquet) ((UnityEngine.Component) this.transform.parent.parent).GetComponent("Sobriquet");
            Reflect.setField(obj2, "EventThingsName", "Active");
            // Only the Active event carries a parameter, the CurrentId of the Sobriquet found two
            // levels up.
            Reflect.setField(obj2, "EventParam", component.CurrentId);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj2);
        }
        else if (this.ButNum == 3)
        {
            // This pairs with SobriquetExplain.on_release, which restores the click layer to 1
            // when the popup closes.
            UnityEngine.Object.Instantiate(this.SobriquetExplain);
            ClickLayer.NowClickLayer = 2;
        }
    }

    public UnityEngine.Transform Sobriquet_Inherit_Page;

    public UnityEngine.Transform Sobriquet_Upgrade_Page;

    public UnityEngine.Transform SobriquetExplain;

    public int ButNum;

    private UnityEngine.Transform _sobriquet_Upgrade_Page;
}
