/*
 * Registers in Awake for "version_need_update_window_init". Each notification instantiates a new
 * VersionCheckTip and builds a markup string from the notification's "new" and "url" fields. That
 * string goes to the ColorTextMain on the child "Version_Check_Tip_Content".
 */
using UnityEngine;
using haxe.lang;

public class Version_Check_Window_Show : MonoBehaviour {
	public GameObject VersionCheckTip;
	int VersionCheckLayer;
	public Version_Check_Window_Show(){
		VersionCheckLayer = 10;
	}
	public void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this,"version_need_update_window_init");	
	}
	public void version_need_update_window_init(Notification e){
		DynamicObject data = (DynamicObject)e.data;
		string _New = (string)Reflect.field(data,"new");
		string _url = (string)Reflect.field(data,"url");
		GameObject _FourRowRank = (GameObject)GameObject.Instantiate(VersionCheckTip);
		string _rank_abstract_text_ = "<s:0.05><c:ffff00>您当前游戏版本过低,请下载最新版本进行游戏!";
		// An empty version or URL leaves its section out of the text.
		if(_New != string.Empty) _rank_abstract_text_ = _rank_abstract_text_ + "<n><n>最新游戏版本:" + _New;
		// The URL appears twice: once as the link target and once as the visible link text, which
		// the <l:null> tag then closes.
		if(_url != string.Empty) _rank_abstract_text_ = _rank_abstract_text_ + "<n><n>请到<l:" + _url  +">" + "<c:0000ff>" + _url + "<l:null>" + "<c:ffff00>" + "下载";
		ColorTextMain _CRT_v = (ColorTextMain)_FourRowRank.transform.Find("Version_Check_Tip_Content").GetComponent("ColorTextMain");
		_CRT_v.change_text(_rank_abstract_text_);
	}
}
