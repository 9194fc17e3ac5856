/*
 * Shows the buy-stamina page when "player_detail_info_buy_stamina_on_message_come" carries a true
 * Result. It fills the description through ColorTextMain and the remaining-times label. It also
 * resets the check button through "buy_stamina_page_check_state_init", moves the page to ShowPos
 * and sets the click layer to 2. BuyStaminaPageNeverShow is set by the check button and read by
 * the stamina init sender.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
using System.Runtime.CompilerServices;
[Serializable]
public class Player_Detail_Info_Buy_Stamina_On_Msg_Come : MonoBehaviour
{
    /// <summary>
    /// Only the check button writes this flag, and only ever as true.
    /// </summary>
    [NonSerialized]
    public static bool BuyStaminaPageNeverShow;
    public GameObject ShowPos;
    public GameObject DesText;
    public GameObject TimesLeft;

    public virtual void Awake()
	{
        NotificationCenter.DefaultCenter().AddObserver(this, "player_detail_info_buy_stamina_on_message_come");
        gameObject.transform.position = new Vector3(-1000, -1000, 0);
    }

    static Player_Detail_Info_Buy_Stamina_On_Msg_Come()
	{
	}

    public virtual void player_detail_info_buy_stamina_on_message_come( Notification e)
	{
        object _v = e.data;
        haxe.lang.DynamicObject obj = _v as haxe.lang.DynamicObject;
        // With a false Result nothing happens: the page stays parked and the click layer is
        // unchanged.
        if (Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(obj, "Result")))
		{
            ClickLayer.NowClickLayer = 2;
            object base2 = DesText.GetComponent("ColorTextMain");
            ColorTextMain _DesText = base2 as ColorTextMain;
            _DesText.change_text((string)Reflect.field(obj, "Title"));
            object base3 = TimesLeft.GetComponent("TextMesh");
            TextMesh _TimesLeft = base3 as TextMesh;
            // TimesLeft goes through ToString on the boxed value, so an int or a string both
            // display.
            _TimesLeft.text = ((object)Reflect.field(obj, "TimesLeft")).ToString();
            // Clears the check mark each time the page opens, so a tick from an earlier opening
            // isn't carried over.
            NotificationCenter.DefaultCenter().PostNotification(this, "buy_stamina_page_check_state_init", null);
            gameObject.transform.position = ShowPos.transform.position;
        }
    }

    public virtual void Main()
	{
	}
}
