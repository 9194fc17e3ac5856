/*
 * Holds one hero's id, type and name, and each starts as an empty string rather than null.
 */
using UnityEngine;

[System.Serializable]
public class Battle_Array_Hero_Info : MonoBehaviour {
	public string HeroId;
	public string HeroType;
	public string HeroName;
	public Battle_Array_Hero_Info() {
		HeroId = string.Empty;
		HeroType = string.Empty;
		HeroName = string.Empty;
	}
}
