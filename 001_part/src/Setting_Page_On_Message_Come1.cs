/*
 * Routes incoming settings-page events by their EventThingsName. Init forwards EventParam to the
 * detail page. Show posts "setting_small_page_show" with 1. InitHp, InitStamina and InitHealth
 * forward EventParam to the matching buy page. Names outside these five are ignored.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
using System.Runtime.CompilerServices;
[Serializable]
public class Setting_Page_On_Message_Come1 : MonoBehaviour
{
    public virtual void Awake()
	{
        global::NotificationCenter.DefaultCenter().AddObserver(this, "setting_page_on_message_come1");
    }

    /// <summary>
    /// This handler takes the DynamicObject itself as its argument, whereas the other handlers here
    /// take a Notification and read e.data.
    /// </summary>
    public virtual void setting_page_on_message_come1( DynamicObject _v)
	{
        object base1 = Reflect.field(_v, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(base1, "Init"))
		{
            global::NotificationCenter.DefaultCenter().PostNotification(this, "player_detail_info_page_init_msg_come", Reflect.field(_v, "EventParam"));
        }
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(base1, "Show"))
		{
            // Show forwards no EventParam; it always posts the constant 1.
            global::NotificationCenter.DefaultCenter().PostNotification(this, "setting_small_page_show", 1);
        }
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(base1, "InitHp"))
		{
            global::NotificationCenter.DefaultCenter().PostNotification(this, "player_detail_info_buy_hp_on_message_come", Reflect.field(_v, "EventParam"));
        }
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(base1, "InitStamina"))
		{
            global::NotificationCenter.DefaultCenter().PostNotification(this, "player_detail_info_buy_stamina_on_message_come", Reflect.field(_v, "EventParam"));
        }
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(base1, "InitHealth"))
		{
            // Init names are compared in order, so a duplicate name can only ever reach the first
            // matching branch.
            global::NotificationCenter.DefaultCenter().PostNotification(this, "player_detail_info_buy_health_on_message_come", Reflect.field(_v, "EventParam"));
        }
    }

    public virtual void Main()
	{
	}
}
