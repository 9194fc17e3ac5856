/*
 * Releasing this control posts the notification that the unequip page listens for to close.
 */
using UnityEngine;

[System.Serializable]
public class Battle_Array_Hero_Unequip_Page_Close : MonoBehaviour{
	public virtual void on_release() {
		NotificationCenter.DefaultCenter().PostNotification(this,"battle_array_hero_unequip_page_hide",null);
	}
}
