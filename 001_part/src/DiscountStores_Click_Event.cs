/*
 * Turns a release on a shop button into "click" events posted as main_on_event. Each flag set on
 * the component adds its own post, in the order send, buy page, buy, check, recharge, all through
 * one dynamic object created per release.
 */
using UnityEngine;

public class DiscountStores_Click_Event : MonoBehaviour
{
    /// <summary>
    /// Filled by Set_Item_Data from the good's id; sent with buyPage and showTips.
    /// </summary>
    public string ItemId;
    /// <summary>
    /// Quantity sent with buy; setItemInfo sets it to 1.
    /// </summary>
    public int ItemNums;

    public bool IsSend;
    public bool IsRecharge;
    public bool IsBuy;
    public bool IsBuyPage;
    public bool IsCheck;

    private haxe.lang.DynamicObject ev;

    public void on_release()
    {
        // Fresh per release but shared by every branch below: when more than one flag is set,
        // later branches overwrite EventNode, EventFrom, EventThingsName and EventParam on the
        // object already posted.
        ev = new haxe.lang.DynamicObject();

        Reflect.setField(ev, "EventType", "click");

        if (IsSend)
        {
            Reflect.setField(ev, "EventNode", "DiscountShop");
            Reflect.setField(ev, "EventFrom", "UIDiscountShop");

            Reflect.setField(ev, "EventParam", null);

            // Asks the shop node for "hide" with no parameter.
            Reflect.setField(ev, "EventThingsName", "hide");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
        }
        if (IsBuyPage)
        {
            Reflect.setField(ev, "EventNode", "DiscountShop");
            Reflect.setField(ev, "EventFrom", "UIDiscountShop");
            Reflect.setField(ev, "EventThingsName", "buyPage");
            Reflect.setField(ev, "EventParam", ItemId);

            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
        }

        if (IsBuy)
        {
            Reflect.setField(ev, "EventNode", "DiscountShop");
            Reflect.setField(ev, "EventFrom", "UIDiscountInfo");

            Reflect.setField(ev, "EventThingsName", "buy");

            Reflect.setField(ev, "EventParam", ItemNums);

            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
        }

        if (IsCheck)
        {
            Reflect.setField(ev, "EventNode", "DiscountShop");
            Reflect.setField(ev, "EventFrom", "UIDiscountShop");

            Reflect.setField(ev, "EventThingsName", "showTips");

            Reflect.setField(ev, "EventParam", ItemId);

            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
        }

        // Unlike the other branches, addresses the Menu node rather than DiscountShop.
        if (IsRecharge)
        {
            Reflect.setField(ev, "EventNode", "Menu");//UIMain的事件转交结点
            Reflect.setField(ev, "EventFrom", "UIRecharge");
            Reflect.setField(ev, "EventThingsName", "Show");
            Reflect.setField(ev, "EventParam", null);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
        }
    }
}
