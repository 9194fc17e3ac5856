/*
 * Sends a create-role request for the typed name and chosen sex, then acts on the server reply. A
 * release checks the name, shows loading, builds the URL through form_link and M1001_Model_Set,
 * and runs create_role as a coroutine. On success the returned identity fields go into SHUserInfo
 * and the loading scene is requested. A server error code is forwarded and loading is hidden, and
 * a network error requests the reconnect tip. HeroSex stays 0 until a hero button calls set_sex.
 */
using UnityEngine;
using System.Collections;

public class Create_Role_Btn_Clicked : MonoBehaviour {
	private string CreateRoleLink;
	public GameObject NameObj;
	private TextMesh NameTextMesh;
	
	private int HeroSex;
	
	// Use this for initialization
	public Create_Role_Btn_Clicked(){
		CreateRoleLink = string.Empty;
	}

	public void Awake(){
		ClickLayer.NowClickLayer = 0;
	}
	
	void Start(){
		NameTextMesh = ((TextMesh)NameObj.GetComponent("TextMesh"));
		
	}

	public void on_release(){
		// An empty name only posts a tip and sends nothing; otherwise loading is shown before the
		// request starts.
		if(NameTextMesh.text != string.Empty){
			
			haxe.lang.DynamicObject _data = new haxe.lang.DynamicObject();
			Reflect.setField(_data,"State","Show");
			Reflect.setField(_data,"Screen",true);
			NotificationCenter.DefaultCenter().PostNotification(this,"system_show_loading",_data);
			
			form_link();
			StartCoroutine( create_role() );
		}else{
			NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","<s:0.042><c:ffff00>角色名字不能为空!");
		}
	}
	
	public void set_sex(int _sex){HeroSex = _sex;}
	
	public void form_link(){
		CreateRoleLink = SHUserInfo.MAIN_SERVER_LINK;
		CreateRoleLink += M1001_Model_Set(SHUserInfo.NowPlatformAccountId);
	}
	
	public string M1001_Model_Set(string openid){
		string _sig;
		// The signed text lists the fields in alphabetical key order, with a fixed suffix right
		// after the sex value. It is URL-escaped, then upper-cased and hashed with MD5, so the
		// server must rebuild exactly this text for sig to match.
		string _M = WWW.EscapeURL("areaId=" + SHUserInfo.NowPlatformServerId
		 +  "&mac=" + SignInOut_State_Machine.GetMacAddress() 
		 +"&nickname=" + NameTextMesh.text 
		 + "&openid=" + openid 
		 + "&pf=" + SHUserInfo.NowPlatform 
		 + "&sessionid=" + SHUserInfo.sessionid 
		 + "&sex=" + HeroSex 
		 + "SIGN_SALT_PLACEHOLDER");
		_sig = md5CS.Md5Sum(_M.ToUpper());
		
		// The JSON body is escaped again as a whole and appended straight after MAIN_SERVER_LINK;
		// sex is written as a bare number and every other field as a quoted string.
		return WWW.EscapeURL(
		"{\"ServerData\":{\"nickname\":\"" + NameTextMesh.text 
		+ "\",\"sex\":" + HeroSex 
		+ ",\"pf\":\"" + SHUserInfo.NowPlatform 
		+ "\",\"mac\":\"" + SignInOut_State_Machine.GetMacAddress() 
		+ "\",\"openid\":\"" + SHUserInfo.NowPlatformAccountId
		+ "\",\"areaId\":\"" + SHUserInfo.NowPlatformServerId
		+ "\",\"sig\":\"" + _sig 
		+ "\",\"sessionid\":\"" + SHUserInfo.sessionid + "\"},\"Code\":\"" +
		SHUserInfo.CreateRoleCode +
		"\"}");	
	}

	public IEnumerator create_role(){
		WWW www = new WWW( CreateRoleLink ) ;
	 	while (!www.isDone && www.error == null){
			yield return www; 
		}
		
		if(www.error != null){
			NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip",null);
			
		}else{
			
			string _result_text = www.text;
				
				haxe.lang.DynamicObject _data = (haxe.lang.DynamicObject)haxe.Json.parse(_result_text);
				haxe.lang.DynamicObject _result = (haxe.lang.DynamicObject)Reflect.field(_data,"ServerData");
				int _info = System.Convert.ToInt32(Reflect.field(_result,"code"));
				
				
			// Code 0 inside ServerData means success: the fields under content replace the account
			// data in SHUserInfo before the loading scene is requested.
			if(_info == 0){
				haxe.lang.DynamicObject user_info = (haxe.lang.DynamicObject)Reflect.field(_result,"content");
				
				SHUserInfo.UserName 		        = (string)Reflect.field(user_info,"nickname");
				SHUserInfo.UserId                   = System.Convert.ToInt32(Reflect.field(user_info,"user_id"));
				SHUserInfo.NowPlatform              = (string)Reflect.field(user_info,"pf");
				SHUserInfo.NowPlatformAccountId     = (string)Reflect.field(user_info,"openid");
				SHUserInfo.NowPlatformServerId      = (string)Reflect.field(user_info,"areaId");				

				haxe.lang.DynamicObject _data2 = new haxe.lang.DynamicObject();
				Reflect.setField(_data2,"NextScene",Game_Scence_Info.LoadingScenceNum);
				Reflect.setField(_data2,"IfDisconnect",true);
				NotificationCenter.DefaultCenter().PostNotification(this,"load_scence_from_main_scence",_data2);
			}else{
				// Any other code goes to the shared error handler with isReconnect false, and
				// loading is hidden.
				haxe.lang.DynamicObject _php_Error_data = new haxe.lang.DynamicObject();
				Reflect.setField(_php_Error_data,"code",_info);
				Reflect.setField(_php_Error_data,"isReconnect",false);
				NotificationCenter.DefaultCenter().PostNotification(this,"php_Error_code_handle",_php_Error_data);
				
				haxe.lang.DynamicObject _data2 = new haxe.lang.DynamicObject();
				Reflect.setField(_data2,"State","Hide");
				NotificationCenter.DefaultCenter().PostNotification(this,"system_show_loading",_data2);
			}
		}	
	}

	public void Main () {
	
	}
}
