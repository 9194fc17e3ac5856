/*
 * Holds one tab's selected flag, which WarCamp_Button_Tab reads and writes.
 */
using System;
using UnityEngine;


[System.Serializable]
public class WarCamp_Tab_Status : MonoBehaviour
{
	public bool IsSelected;
	public virtual void Main() {
		
	}
	
}
