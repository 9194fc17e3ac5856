/*
 * Closing the introduction page plays its DownWards animation. It waits the length of the
 * component's default clip before giving clicks back to layer 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Battle_Array_Introduction_Hide : MonoBehaviour {
	public GameObject IntroducePage;
	private int ParentPageLayer;
	
	public Battle_Array_Introduction_Hide() {
		ParentPageLayer = 1;
	}
	
	public virtual IEnumerator on_release (){
		Animation animi = (Animation)IntroducePage.GetComponent("Animation");
		animi.Play("DownWards");
		yield return new UnityEngine.WaitForSeconds(animi.clip.length);
		ClickLayer.NowClickLayer = ParentPageLayer;
	}
}
