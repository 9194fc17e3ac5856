/*
 * Confirms the popup: reads SampleId and WindName from the GatherBuyHero component and posts one
 * click event to main_on_event. In buy mode the event is a "BuyWindow" request carrying the
 * SampleId with UseGold false. In either success mode it only asks for the window to be hidden.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GatherBuyHero_Button_Comfirm : MonoBehaviour
{
    public virtual void on_release()
    {
        var gatherBuyHero = this.GatherBuyHero.FindChild("GatherBuyHero");
        var gatherBuyHeroScript = (GatherBuyHero) gatherBuyHero.gameObject.GetComponent("GatherBuyHero");
        var sampleId = gatherBuyHeroScript.SampleId;
        var windName = gatherBuyHeroScript.WindName;
        // send_data is built in every mode but attached as EventParam only in buy mode.
        var send_data = new haxe.lang.DynamicObject();
        Reflect.setField(send_data, "SampleId", sampleId);
        Reflect.setField(send_data, "UseGold", false);
        var notice_data = new haxe.lang.DynamicObject();
        Reflect.setField(notice_data, "EventType", "click");
        Reflect.setField(notice_data, "EventNode", "GatherHero");
        // An unmatched WindName, such as null, still posts the event, with only EventType and
        // EventNode set. Unlike the close button, this button never changes ClickLayer.
        if (windName == "Buy")
        {
            Reflect.setField(notice_data, "EventFrom", "UIBuyWindow");
            Reflect.setField(notice_data, "EventThingsName", "BuyWindow");
            Reflect.setField(notice_data, "EventParam", send_data);
        }
        else if (windName == "GatherSucces")
        {
            Reflect.setField(notice_data, "EventFrom", "UIGatherSuccess");
            Reflect.setField(notice_data, "EventThingsName", "Hide");
            Reflect.setField(notice_data, "EventParam", null);
        }
        else if (windName == "StrengthSuccess") 
        {
            Reflect.setField(notice_data, "EventFrom", "UIGatherSuccess");
            Reflect.setField(notice_data, "EventThingsName", "Hide");
            Reflect.setField(notice_data, "EventParam", null);
        }
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", notice_data);
    }

    public GatherBuyHero_Button_Comfirm()
    {
    }

    public Transform GatherBuyHero;
}
