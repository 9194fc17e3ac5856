/*
 * Handles the Android back key and the platform purchase callbacks. Awake caches the quit-page
 * component on this object, and Update toggles that page on each Escape release.
 * kNdCPBuyResultNotification posts a signed form to the server's pay/check endpoint and then posts
 * a change to the loading scene. Hide_charge_loading posts a hide event for the charge loading
 * view on main_on_event.
 */
using UnityEngine;

[System.Serializable]
public class AndroidMsgReceiver : MonoBehaviour
{
	
	private Server_Select_On_Game_Start GameStart_p;
	private Android_Ask_Quit_Page_Show Android_Ask_p;
	
	public AndroidMsgReceiver()
	{
	}
	
	public virtual void Awake() {
		// This is fetched from the same GameObject, so Escape handling needs an
		// Android_Ask_Quit_Page_Show next to this component.
		Android_Ask_p = (Android_Ask_Quit_Page_Show) gameObject.GetComponent("Android_Ask_Quit_Page_Show");
	}
	
	public virtual void null_check() {
		// The lookup happens only outside scene 0 and only while nothing is cached, so later calls
		// keep the first reference they found.
		if (Game_Scence_Info.GameNowScence != 0 && GameStart_p == null) {
			GameStart_p = (Server_Select_On_Game_Start) UnityEngine.GameObject.Find("2D & GUI").GetComponent("Server_Select_On_Game_Start");
		}
	}
	
	public virtual void Hide_charge_loading() {
		var eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "Loding_Send");
		Reflect.setField(eventData, "EventFrom", "UIChargeLoading");
		Reflect.setField(eventData, "EventThingsName", "Hide");
		Reflect.setField(eventData, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
	}
	
	public virtual System.Collections.IEnumerator kNdCPBuyResultNotification( string _data ) {
		string[] stringSeparators2 = new string[]{"|"};
		// _data must contain at least one "|" because the payment result is the second segment.
		// Without it, result2[1] throws IndexOutOfRangeException.
		string[] result2 = _data.Split(stringSeparators2, System.StringSplitOptions.None);
		string[] stringSeparators = new string[]{"?"};
		// Everything from the first "?" of the server link onward is dropped, and "pay/check" is
		// appended to what remains.
		string[] result = SHUserInfo.MAIN_SERVER_LINK.Split(stringSeparators, System.StringSplitOptions.None);
		string _link = result[0] + "pay/check";
		// The sig input is the parameter string plus a constant suffix, URL-escaped, upper-cased
		// and then MD5-hashed. The form fields below carry the same values, apart from the suffix.
		string ss = WWW.EscapeURL("areaId=" + SHUserInfo.NowPlatformServerId + "&openid=" + SHUserInfo.NowPlatformAccountId + "&orderid=" + SHUserInfo.CurrentOrderId + "&payresult=" + result2[1] + "&pf=" + SHUserInfo.NowPlatform + "&sessionid=" + SHUserInfo.sessionid + "&user_id=" + SHUserInfo.Game_Login_id + "SIGN_SALT_PLACEHOLDER");
		string sig = md5CS.Md5Sum(ss.ToUpper());
		UnityEngine.WWWForm form = new WWWForm();
		form.AddField("orderid", SHUserInfo.CurrentOrderId);
		form.AddField("areaId", SHUserInfo.NowPlatformServerId);
		form.AddField("pf", SHUserInfo.NowPlatform);
		form.AddField("user_id", SHUserInfo.Game_Login_id);
		form.AddField("openid", SHUserInfo.NowPlatformAccountId);
		form.AddField("sessionid", SHUserInfo.sessionid);
		form.AddField("sig", sig);
		form.AddField("payresult", result2[1]);
		UnityEngine.WWW www = new WWW(_link, form);
		// The response is never read. Once the request finishes, the scene change is posted with
		// IfDisconnect set to true.
		yield return www;
		var sceneData = new haxe.lang.DynamicObject();
		Reflect.setField(sceneData, "NextScene", Game_Scence_Info.LoadingScenceNum);
		Reflect.setField(sceneData, "IfDisconnect", true);
		NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", sceneData);
	}
	
	public virtual void anroid_91_U3dNdCheckUpdate( string _data ) {
	}
	
	public virtual void Update() {
		if (Input.GetKeyUp(KeyCode.Escape)) {
			Android_Ask_p.android_ask_quit_page_show();
		}
	}
	
	public virtual void Main()
	{
	}
	
}
