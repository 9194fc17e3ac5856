/*
 * Steps the shared NowNum by one, up if BtnIsPlus and down otherwise, never leaving 1..99. It then
 * posts "player_buy_hp_set_num_price" to relabel the page. The post happens even when the limit
 * blocked the change.
 */
using System;
using UnityEngine;
[Serializable]
public class Player_Detail_Info_Buy_Hp_Plus_Sub_Btn : MonoBehaviour
{
    public bool BtnIsPlus;

    public virtual void on_release()
	{
        if (BtnIsPlus)
		{
            if (Player_Detail_Info_Buy_Hp_On_Msg_Come.NowNum < 99) Player_Detail_Info_Buy_Hp_On_Msg_Come.NowNum++;
        }
		else if (Player_Detail_Info_Buy_Hp_On_Msg_Come.NowNum > 1) Player_Detail_Info_Buy_Hp_On_Msg_Come.NowNum--;
        NotificationCenter.DefaultCenter().PostNotification(this, "player_buy_hp_set_num_price", null);
    }

    public virtual void Main()
	{
	}
}
