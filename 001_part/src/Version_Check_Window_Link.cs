/*
 * Opens the stored link through Application.OpenURL on release, so set_link must be called first.
 */
using UnityEngine;

public class Version_Check_Window_Link : MonoBehaviour {
	string Link;
	public void set_link(string _v){
		Link = _v;
	}
	public void on_release(){
		Application.OpenURL(Link);
	}
}
