/*
 * Holds the slot data for an equipped hero: HeroPosition starts at -1, and replace_hero_info does
 * nothing.
 */
using UnityEngine;

[System.Serializable]
public class Battle_Array_Equip_Hero_Info : MonoBehaviour{
	public int HeroPosition;
	public bool Is_Equiped_Hero;
	public GameObject HeroInfo;
	
	public Battle_Array_Equip_Hero_Info() {
		this.HeroPosition = -1;
	}
	
	public virtual void replace_hero_info() {
	}
}
