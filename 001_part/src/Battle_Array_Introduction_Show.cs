/*
 * Opening the introduction page first moves clicks to layer 3, then plays the page's UpWards
 * animation.
 */
using UnityEngine;

[System.Serializable]
public class Battle_Array_Introduction_Show : MonoBehaviour {
	public GameObject IntroducePage;
	private int CurPageLayer;
	
	public Battle_Array_Introduction_Show() {
		CurPageLayer = 3;
	}
	
	public virtual void on_release (){
		ClickLayer.NowClickLayer = CurPageLayer;
		Animation animi = (Animation)IntroducePage.GetComponent("Animation");
		animi.Play("UpWards");
	}
}
