/*
 * Shows a check mark on the buy-stamina page. on_release flips CheckTipShow and the mark's
 * renderer together. "buy_stamina_page_remember_if_never_show" copies a checked state into the
 * static BuyStaminaPageNeverShow flag. "buy_stamina_page_check_state_init" clears both.
 */
using System;
using UnityEngine;
[Serializable]
public class Player_Detail_Info_Buy_Stamina_Show_Check_Btn : MonoBehaviour
{
    public GameObject CheckTypeObj;
    private bool CheckTipShow;

    public virtual void Awake()
	{
        NotificationCenter.DefaultCenter().AddObserver(this, "buy_stamina_page_remember_if_never_show");
        NotificationCenter.DefaultCenter().AddObserver(this, "buy_stamina_page_check_state_init");
	}

    public virtual void on_release()
	{
        if (CheckTipShow)
		{
            CheckTipShow = false;
            CheckTypeObj.renderer.enabled = false;
        }
		else
		{
            CheckTipShow = true;
            CheckTypeObj.renderer.enabled = true;
        }
    }

    public virtual void buy_stamina_page_remember_if_never_show()
	{
        // This only ever sets the flag to true. Unticking later does not clear an earlier true
        // value.
        if (CheckTipShow) Player_Detail_Info_Buy_Stamina_On_Msg_Come.BuyStaminaPageNeverShow = true;
	}

    public virtual void buy_stamina_page_check_state_init()
	{
        CheckTipShow = false;
        CheckTypeObj.renderer.enabled = false;
	}

    public virtual void Main()
	{
	}
}
