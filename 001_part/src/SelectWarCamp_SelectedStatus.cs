/*
 * Holds the two camp-choice flags shared by the buttons under it; both start false.
 */
using UnityEngine;

public class SelectWarCamp_SelectedStatus : MonoBehaviour {
	
	public bool IsSelectedHeroic;
	public bool IsSelectedJustice;
	public SelectWarCamp_SelectedStatus () {
	}

	public void Main () {
	
	}
}
