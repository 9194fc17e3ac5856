/*
 * Confirms a stamina purchase. It posts a "main_on_event" click named BuyStamina with a null
 * EventParam. It then asks the check button to record its state into BuyStaminaPageNeverShow.
 * Finally it hides the parent page and restores click layer 1.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
using System.Runtime.CompilerServices;
[Serializable]
public class Player_Detail_Info_Buy_Stamina_Send_Msg : MonoBehaviour
{
    public virtual void on_release()
	{
        haxe.lang.DynamicObject obj1 = new haxe.lang.DynamicObject();
        haxe.lang.DynamicObject send_params = new haxe.lang.DynamicObject();
        Reflect.setField(obj1, "EventType", "click");
        Reflect.setField(obj1, "EventNode", "SettingPage");
        Reflect.setField(obj1, "EventFrom", "UIPersonInfo");
        Reflect.setField(obj1, "EventThingsName", "BuyStamina");
        Reflect.setField(obj1, "EventParam", null);
        global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj1);
        // This runs after the purchase event, so a ticked box changes only what later presses of
        // the stamina init button do.
        NotificationCenter.DefaultCenter().PostNotification(this, "buy_stamina_page_remember_if_never_show", null);
        gameObject.transform.parent.position = new Vector3(-1000, -1000, -1000);
        ClickLayer.NowClickLayer = 1;
    }

    public virtual void Main()
	{
	}
}
