/*
 * Acts as one of a pair of package-choice buttons on the buy-hp page. BtnType is the package index
 * written to the shared NowSelectType. Pressing it shows this button's mark and hides the other's,
 * then posts "player_buy_hp_set_num_price" so the price labels are recomputed for the new choice.
 */
using System;
using UnityEngine;
[Serializable]
public class Player_Detail_Info_Buy_Hp_Check_Btn : MonoBehaviour
{
    public int BtnType;
    public GameObject CheckTypeObj;
    public GameObject OtherCheckTypeObj;

    public virtual void Awake()
	{
        NotificationCenter.DefaultCenter().AddObserver(this, "set_buy_hp_check_state");
	}

    public virtual void on_release()
	{
        Player_Detail_Info_Buy_Hp_On_Msg_Come.NowSelectType = BtnType;
        CheckTypeObj.renderer.enabled = true;
        OtherCheckTypeObj.renderer.enabled = false;
        NotificationCenter.DefaultCenter().PostNotification(this, "player_buy_hp_set_num_price", null);
    }

    public virtual void set_buy_hp_check_state( Notification e)
	{
        // Only the button whose BtnType matches the posted index changes any marks. The other
        // button does nothing, which avoids both buttons fighting over the shared marks.
        int _type = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data);
        if (BtnType == _type)
		{
            CheckTypeObj.renderer.enabled = true;
            OtherCheckTypeObj.renderer.enabled = false;
        }
    }

    public virtual void Main()
	{
	}
}
