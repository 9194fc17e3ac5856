/*
 * Shows a check mark on the buy-health page and reports it when asked. on_release flips
 * CheckTipShow and the mark's renderer together, so the two stay in step. The
 * "buy_health_page_remember_if_never_show" notification copies a checked state into the static
 * BuyHealthPageNeverShow flag. "buy_health_page_check_state_init" clears both the flag field and
 * the mark.
 */
using System;
using UnityEngine;
[Serializable]
public class Player_Detail_Info_Buy_Health_Show_Check_Btn : MonoBehaviour
{
    public GameObject CheckTypeObj;
    private bool CheckTipShow;

    public virtual void Awake()
	{
        NotificationCenter.DefaultCenter().AddObserver(this, "buy_health_page_remember_if_never_show");
        NotificationCenter.DefaultCenter().AddObserver(this, "buy_health_page_check_state_init");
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

    public virtual void buy_health_page_remember_if_never_show()
	{
        // This only ever sets the flag to true. An unchecked box leaves an earlier true value in
        // place, so the flag is never cleared here.
        if (CheckTipShow) Player_Detail_Info_Buy_Health_On_Msg_Come.BuyHealthPageNeverShow = true;
	}

    public virtual void buy_health_page_check_state_init()
	{
        CheckTipShow = false;
        CheckTypeObj.renderer.enabled = false;
	}

    public virtual void Main()
	{
	}
}
