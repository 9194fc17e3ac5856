/*
 * Creates the reconnect tip window in response to three notifications and fills in its texts. Each
 * handler creates the window at most once per component, guarded by WindowHasCreated and a scene
 * search for the clone name. Each raises the click layer to 10 only that first time, and each
 * marks SHUserInfo.DisconnectServer. The text handlers then find the two child text meshes and
 * write either the notification's Title and BtnText or a fixed relogin message.
 */
using UnityEngine;

public class Reconnect_Tip_Show : MonoBehaviour {
	
		public GameObject ReconnectTip;
	
		private int  ReconnectClickLayer;
		private bool WindowHasCreated;

		// Use this for initialization
	public 	Reconnect_Tip_Show () {
		ReconnectClickLayer = 10;
	}

	public void Awake(){
		WindowHasCreated = false;
		NotificationCenter.DefaultCenter().AddObserver(this,"reconnect_server_show_tip");
		NotificationCenter.DefaultCenter().AddObserver(this,"relogin_page_show_tip");
		NotificationCenter.DefaultCenter().AddObserver(this,"reconnect_server_show_tip_by_text");
	}
	
	public void reconnect_server_show_tip () {
		
		if( !WindowHasCreated ){
			ClickLayer.NowClickLayer = ReconnectClickLayer;
			
			// Unity names an instantiated copy with a (Clone) suffix, so a tip already in the
			// scene is reused instead of duplicated.
			if( GameObject.Find("Reconnect_Tip(Clone)") == null ){
				Instantiate(ReconnectTip);
			}
			WindowHasCreated = true;
		}
		SHUserInfo.DisconnectServer = true;
	}
	
	public void reconnect_server_show_tip_by_text (Notification e) {
		haxe.lang.DynamicObject _data = (haxe.lang.DynamicObject)e.data;
		string _text_title = (string)Reflect.field(_data,"Title");		
		string _btn_txt = (string)Reflect.field(_data,"BtnText");		
		
		GameObject _temp_gameobj = GameObject.Find("Reconnect_Tip(Clone)");
		
		// Once the flag is set, the window found by name earlier in this method is the one written
		// to.
		if( !WindowHasCreated ){
			ClickLayer.NowClickLayer = ReconnectClickLayer;
			
			if( _temp_gameobj == null ){
				_temp_gameobj = (GameObject)Instantiate(ReconnectTip);
			}
			WindowHasCreated = true;
		}
		
		Transform _text_title_t = _temp_gameobj.transform.Find("Reconnect_Tip_Text");
		Transform _btn_txt_t = _temp_gameobj.transform.Find("Reconnect_Tip_Button_Txt");
		
		
		TextMesh _text_title_text = (TextMesh)_text_title_t.GetComponent(typeof(TextMesh));
		TextMesh _btn_txt_text = (TextMesh)_btn_txt_t.GetComponent(typeof(TextMesh));
		
		_text_title_text.text = _text_title;
		_btn_txt_text.text = _btn_txt;
		
		SHUserInfo.DisconnectServer = true;
	}

	public void relogin_page_show_tip(){
		
		GameObject _temp_gameobj = GameObject.Find("Reconnect_Tip(Clone)");
		
		if( !WindowHasCreated ){
			ClickLayer.NowClickLayer = ReconnectClickLayer;
			
			if( _temp_gameobj == null ){
				_temp_gameobj = (GameObject)Instantiate(ReconnectTip);
			}
			WindowHasCreated = true;
		}
		
		Transform _text_title_t = _temp_gameobj.transform.Find("Reconnect_Tip_Text");
		Transform _btn_txt_t = _temp_gameobj.transform.Find("Reconnect_Tip_Button_Txt");
		
		
		TextMesh _text_tile_text = (TextMesh)_text_title_t.GetComponent(typeof(TextMesh));
		TextMesh _btn_txt_text = (TextMesh)_btn_txt_t.GetComponent(typeof(TextMesh));
		
		// Fixed text saying the account came online elsewhere and asking the player to log in
		// again.
		_text_tile_text.text = "您的账号已经在其他地点上线,请重新登录!";
		_btn_txt_text.text = "重新登录";
		SHUserInfo.DisconnectServer = true;
	}
	
	public void Main () {
	
	}
}
