/*
 * Closes the buy or success popup by posting a "Hide" click event to main_on_event. The event
 * carries an EventFrom that matches the mode recorded in the GatherBuyHero component's WindName.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GatherBuyHero_Button_CloseWin : MonoBehaviour
{
    public virtual void on_release()
    {
        // Layer 1 is the same value GatherBuyHero_ShowClose sets on Hide, one above the 0 used
        // when the gather-hero window itself closes.
        ClickLayer.NowClickLayer = 1;
        // GatherBuyHero here is the Transform field, not the class; its GatherBuyHero child holds
        // the component whose WindName is read.
        var gatherBuyHero = this.GatherBuyHero.FindChild("GatherBuyHero");
        var gatherBuyHeroScript = (GatherBuyHero) gatherBuyHero.gameObject.GetComponent("GatherBuyHero");
        var windName = gatherBuyHeroScript.WindName;
        var notice_data = new haxe.lang.DynamicObject();
        Reflect.setField(notice_data, "EventType", "click");
        Reflect.setField(notice_data, "EventNode", "GatherHero");
        Reflect.setField(notice_data, "EventThingsName", "Hide");
        Reflect.setField(notice_data, "EventParam", null);
        // EventFrom names the mode's window, as the confirm button does ("Buy" reports UIBuyWindow).
        // An unknown WindName sends no EventFrom at all.
        if (windName == "Buy") Reflect.setField(notice_data, "EventFrom", "UIBuyWindow");
        else if (windName == "GatherSucces") Reflect.setField(notice_data, "EventFrom", "UIGatherSuccess");
        else if (windName == "StrengthSuccess") Reflect.setField(notice_data, "EventFrom", "UIGatherSuccess");
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", notice_data);
    }

    public GatherBuyHero_Button_CloseWin()
    {
    }

    public Transform GatherBuyHero;
}
