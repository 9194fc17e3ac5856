/*
 * Runs the game's sign-in flow as a state machine kept in static fields. The fields hold a numeric
 * state code and 16-slot per-platform arrays of activation flags, pending-login flags, platform
 * names, open ids and session ids, indexed by SELF_INDEX, FACKBOOK_INDEX, SOHA_INDEX and
 * ANDROID_INDEX. Awake fills the platform slots, Start subscribes to notifications and enters the
 * first state, and every state change runs juge_state, which shows or hides the loading screen and
 * starts the next step. Startup checks the game version over HTTP, initialises the SDK wrappers,
 * waits for pending platform logins, then rests in LOGIN_WAIT_STATE. Starting the game copies one
 * platform's credentials into SHUserInfo and posts a scene-load request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;
using Object = System.Object;
using String = System.String;
using Single = System.Single;
using Int32 = System.Int32;
using UnityScript.Lang;

[System.Serializable]
public class SignInOut_State_Machine : MonoBehaviour
{
    [System.NonSerialized]
    public static int LOGIN_INIT_STATE;	//初始化中
    [System.NonSerialized]
    public static int SELF_INDEX;
    [System.NonSerialized]
    public static int STATE_MACHINE = LOGIN_WAIT_STATE;
    [System.NonSerialized]
    public static int LOGIN_WAIT_STATE = 1;		//初始化完成 登陆按钮等待状态
    [System.NonSerialized]
    public static int LASTLOGIN_WAIT_STATE = 2;			//等待上次登陆结果状态
    [System.NonSerialized]
    public static int LASTLOGIN_SUCCESS_STATE = 3;	//上次登陆成功状态
    [System.NonSerialized]
    public static int OUTSIDE_SDK_WAIT_STATE = 4;	// 登陆界面输入用户名密码状态（选择输入登陆） 或者 是facebook SDK或soha SDK（账号验证）处理中状态
    [System.NonSerialized]
    public static int SELF_SDK_GET_SESSION_WAIT_STATE = 5;//原sdk获取session登陆/上次登陆时登陆状态
    [System.NonSerialized]
    public static int SELF_SDK_GET_SESSION_SUCCESSS_STATE = 501;
    [System.NonSerialized]
    public static int MODULE_1002_0_WAIT_STATE = 6;		//验证登陆状态 等待验证结果
    [System.NonSerialized]
    public static int MODULE_1002_0_SUCCESS_STATE = 601;	//登陆成功 状态
    [System.NonSerialized]
    public static int SELF_SDK_UID_LOGIN_WAIT_STATE = 7;	//uid登陆等待状态
    [System.NonSerialized]
    public static int SELF_SDK_USER_LOGIN_STATE = 8;	//输入用户名登陆等待状态
    [System.NonSerialized]
    public static int SELF_SDK_USER_REG_STATE = 9;		//输入用户名注册等待状态
    [System.NonSerialized]
    public static int MODULE_1002_3_WAIT_STATE = 10;
    [System.NonSerialized]
    public static int MODULE_1002_7_WAIT_STATE = 11;		//系统初始化完成 验证账号状态 等待验证结果
    [System.NonSerialized]
    public static int MODULE_1002_7_SUCCESS_STATE = 1101;	//系统初始化完成 验证账号状态 验证成功
    [System.NonSerialized]
    public static int CHANGE_ACCOUNT_STATE = 12;//切换账号状态
    [System.NonSerialized]
    public static int SERVER_SELECT_INDEX = 200;
    [System.NonSerialized]
    public static int FACKBOOK_INDEX = 1;
    [System.NonSerialized]
    public static int SOHA_INDEX = 2;
    [System.NonSerialized]
    public static int ANDROID_INDEX = 3;

    [System.NonSerialized]
    public static int[] PLATFORM_SDK_ACTIVE_CHECK = new int[16]; //平台激活选项
    [System.NonSerialized]
    public static int[] PLATFORM_SIGNIN_CHECK = new int[16];	//平台获取login_id下通行证状态 0为通行证失败或初始 1 为通行证成功
    [System.NonSerialized]
    public static string[] PLATFORM_SDK_PF = {string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty}; 
    [System.NonSerialized]
    public static string[] PLATFORM_SDK_PF_STATIC = new String[16]{String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty}; 
    [System.NonSerialized]
    public static string[] PLATFORM_SDK_OPENID = {string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty}; 
    [System.NonSerialized]
    public static string[] PLATFORM_SDK_SESSIONID = {string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty}; 
    [System.NonSerialized]
    public static string macAdress = string.Empty;

    public virtual void Awake()
    {
        // Unity runs Awake before Start, so these slots are filled before the first transition
        // reads them. Only the self slot is marked active here.
        PLATFORM_SDK_ACTIVE_CHECK[SELF_INDEX] = 1;
        PLATFORM_SDK_PF[SELF_INDEX] = Bonjour.getGamePfName();
        PLATFORM_SDK_PF_STATIC[SELF_INDEX] = Bonjour.getGamePfName();
        // The ANDROID slot gets the same name but stays inactive, and sdk_common has no branch for
        // it.
        PLATFORM_SDK_PF[ANDROID_INDEX] = Bonjour.getGamePfName();
        PLATFORM_SDK_PF_STATIC[ANDROID_INDEX] = Bonjour.getGamePfName();
        PLATFORM_SIGNIN_CHECK[SELF_INDEX] = 0;
        
        PLATFORM_SDK_ACTIVE_CHECK[FACKBOOK_INDEX] = 0;
        PLATFORM_SDK_PF[FACKBOOK_INDEX] = "facebook";
        PLATFORM_SDK_PF_STATIC[FACKBOOK_INDEX] = "facebook";
        PLATFORM_SIGNIN_CHECK[FACKBOOK_INDEX] = 0;
        
        PLATFORM_SDK_ACTIVE_CHECK[SOHA_INDEX] = 0;
        PLATFORM_SDK_PF[SOHA_INDEX] = "soha";
        PLATFORM_SDK_PF_STATIC[SOHA_INDEX] = "soha";
        PLATFORM_SIGNIN_CHECK[SOHA_INDEX] = 0;
    }

    public virtual void Start()
    {
        SignInOut_State_Machine temp_sign = this;
        // Each subscribed name matches a public method of this class that takes a Notification.
        NotificationCenter.DefaultCenter().AddObserver(this, "change_signinout_state");
        NotificationCenter.DefaultCenter().AddObserver(this, "php_get_sessionid");
        NotificationCenter.DefaultCenter().AddObserver(this, "server_select_game_start_btn_clicked");
        NotificationCenter.DefaultCenter().AddObserver(this, "self_platform_auto_login_done");
        NotificationCenter.DefaultCenter().AddObserver(this, "self_platform_set_params_done");
        NotificationCenter.DefaultCenter().AddObserver(this, "player_has_login_check");
        NotificationCenter.DefaultCenter().AddObserver(this, "set_all_to_no_login");
        NotificationCenter.DefaultCenter().AddObserver(this, "show_platform_login_window");
        // This enters whatever STATE_MACHINE holds, normally 0, and so starts the version check.
        temp_sign._change_signinout_state(STATE_MACHINE);
    }

    public virtual void show_platform_login_window(Notification e)
    {
        // The notification data must be a boxed int platform index.
        _show_platform_login_window(RuntimeServices.UnboxInt32(e.data));
    }

    public virtual void _show_platform_login_window(int _PLAT_INDEX)
    {
        sdk_common(_PLAT_INDEX, "show_login_window");
    }

    public virtual void server_select_game_start_btn_clicked(Notification e)
    {
        SignInOut_State_Machine temp_sign = this;
        // Null data becomes -1, which _game_start reads as "no platform chosen".
        if(!RuntimeServices.EqualityOperator(e.data, null))
            temp_sign._game_start(RuntimeServices.UnboxInt32(e.data), false);
        else
            temp_sign._game_start(-1, false);
    }

    public virtual void set_all_to_no_login(Notification e)
    {
        // Platform credentials are cleared first, then SHUserInfo is cleared and every SDK is
        // signed out.
        reset_platform_to_default_state();
        reset_user_info();
    }

    public virtual void player_has_login_check(Notification e)
    {
        SignInOut_State_Machine temp_sign = this;
        temp_sign._player_has_login_check(RuntimeServices.UnboxInt32(e.data));
    }


    /// <summary>
    /// SERVER_SELECT_INDEX asks only whether anyone is logged in. Any other value is a platform
    /// slot that either starts the game with its stored credentials or asks that platform to sign
    /// in.
    /// </summary>
    private void _player_has_login_check(int _PLAT_INDEX)
    {
        SignInOut_State_Machine temp_sign = this;
        if (_PLAT_INDEX == SERVER_SELECT_INDEX)
        {
            if (is_user_logined())
                NotificationCenter.DefaultCenter().PostNotification(this, "server_select_change_server_btn_clicked", null);
            else
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "show_login_window", null);
                temp_sign._change_signinout_state(LOGIN_WAIT_STATE);
            }
        }
        else
        {
            // This proceeds only when the slot has a name, an open id and a session id. Otherwise
            // that platform gets "sign_in" and the machine returns to LOGIN_WAIT_STATE.
            if (temp_sign.is_platfrom_logined(_PLAT_INDEX))
                temp_sign._game_start(_PLAT_INDEX, true);
            else
                temp_sign._change_plate_to_state_by_common(_PLAT_INDEX, "sign_in", LOGIN_WAIT_STATE);
        }
    }

    private bool is_platfrom_logined(int _PLAT_INDEX)
    {
        int udi;
        // For example, once ios_in_face_book_set_openid has stored an open id but before
        // _php_get_sessionid stores a session, the session slot is still empty, so the result is
        // false.
        if(PLATFORM_SDK_PF[_PLAT_INDEX]==String.Empty || PLATFORM_SDK_OPENID[_PLAT_INDEX]==String.Empty || PLATFORM_SDK_SESSIONID[_PLAT_INDEX]==String.Empty)
            udi = 0;
        else
            udi = 1 ;
        return (udi == 1);
    }

    public virtual bool is_user_logined()
    {
        int udi;
        // This only tests SHUserInfo, not the platform arrays, so it stays true until
        // reset_user_info empties those fields.
        if(SHUserInfo.NowPlatform==String.Empty||SHUserInfo.NowPlatformAccountId==String.Empty)
            udi = 0;
        else
            udi = 1 ;
        return (udi == 1);
    }

    /// <summary>
    /// With -1, a logged-in user keeps the current SHUserInfo and a logged-out user is sent to the
    /// login window. Any other index overwrites SHUserInfo from that slot, and the scene load
    /// happens only when _is_go_nextstep is true.
    /// </summary>
    private void _game_start(int _PLAT_INDEX, bool _is_go_nextstep)
    {
        SignInOut_State_Machine temp_sign = this;
        if (_PLAT_INDEX==-1)
        {
            if (!is_user_logined())
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "show_login_window", null);
                temp_sign._change_signinout_state(LOGIN_WAIT_STATE);
                return;
            }
        }
        else
        {
            // No check is made here that the slot is filled. _player_has_login_check calls this
            // with true only after is_platfrom_logined returns true.
            SHUserInfo.NowPlatform = PLATFORM_SDK_PF[_PLAT_INDEX];
            SHUserInfo.NowPlatformAccountId = PLATFORM_SDK_OPENID[_PLAT_INDEX];
            SHUserInfo.sessionid = PLATFORM_SDK_SESSIONID[_PLAT_INDEX];
            SHUserInfo.NowStateIndex = _PLAT_INDEX;
        }
        if (_is_go_nextstep)
            temp_sign._game_start_next_step();
            
    }

    private void _game_start_next_step()
    {
        DynamicObject DynamicObject_1 = new DynamicObject();
        // NextScene is taken from Game_Scence_Info.LoadingScenceNum, and IfDisconnect is false for
        // a normal start.
        Reflect.setField(DynamicObject_1,"NextScene",Game_Scence_Info.LoadingScenceNum);
        Reflect.setField(DynamicObject_1,"IfDisconnect",false);
        NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", DynamicObject_1);	
        
    }
	
    public virtual void change_signinout_state(Notification e)
    {
        SignInOut_State_Machine temp_sign = this;
        temp_sign._change_signinout_state(RuntimeServices.UnboxInt32(e.data));
    }
	
    private void _change_signinout_state(int _v)
    {
		// Unity's StartCoroutine runs the enumerator up to its first yield before returning. Each
		// juge_state branch therefore runs inside this call, and any transition it starts
		// overwrites STATE_MACHINE at once.
		STATE_MACHINE = _v;
		StartCoroutine(juge_state());
	}
	
    public virtual IEnumerator juge_state()
    {
        SignInOut_State_Machine temp_sign = this;
        // The state is read once into a local. A branch that reassigns STATE_MACHINE does not
        // re-dispatch, and codes with no branch (such as LASTLOGIN_WAIT_STATE or
        // MODULE_1002_7_WAIT_STATE) do nothing.
        int Int32_1 = STATE_MACHINE;
        if ((CHANGE_ACCOUNT_STATE == Int32_1))
        {
            reset_platform_to_default_state();
            reset_user_info();
            yield break;
        }
        else if ((LOGIN_INIT_STATE == Int32_1))
        {
            // This is assigned directly rather than through _change_signinout_state, so juge_state
            // does not run for the waiting state. The loading screen is shown here instead.
            STATE_MACHINE = MODULE_1002_7_WAIT_STATE;
            temp_sign.show_loading();
            temp_sign.StartCoroutine(temp_sign.php_check_version());
            yield break;
        }
        else if ((MODULE_1002_7_SUCCESS_STATE == Int32_1))
        {
            // The wrappers are initialised before the last-login check, because
            // get_last_loging_msg may start an auto-login at once.
            temp_sign.self_sdk("init");
            temp_sign.fackbook_sdk("init");
            temp_sign.soha_sdk("init");
            STATE_MACHINE = LASTLOGIN_WAIT_STATE;
            temp_sign.show_loading();
            temp_sign.get_last_loging_msg();
            yield break;
        }
        else if ((LOGIN_WAIT_STATE == Int32_1))
        {
            temp_sign.hide_loading();
            yield break;
        }
        else if ((MODULE_1002_0_WAIT_STATE == Int32_1))
        {
            temp_sign.show_loading();
            yield break;
        }
        else if ((MODULE_1002_0_SUCCESS_STATE == Int32_1))
        {
            temp_sign.hide_loading();
            yield break;
        }
    }
	
	
    public virtual void reset_platform_to_default_state()
    {
        // Activation flags and platform names survive. Only the pending flags, open ids and
        // session ids are replaced with fresh 0 and empty arrays.
        PLATFORM_SIGNIN_CHECK = new int[16];
        PLATFORM_SDK_OPENID = new string[16]{string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty}; 
        PLATFORM_SDK_SESSIONID = new string[16]{string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty}; 
    }
	
    public virtual void reset_user_info()
    {
        SHUserInfo.NowPlatform = string.Empty;
        SHUserInfo.NowPlatformAccountId = string.Empty;
        SHUserInfo.sessionid = string.Empty;
        // -100 matches no platform slot and differs from the -1 that _game_start uses.
        SHUserInfo.NowStateIndex = -100;
        self_sdk("sign_out");
        fackbook_sdk("sign_out");
        soha_sdk("sign_out");
    }
	
    private void show_loading()
    {
        DynamicObject DynamicObject_1 = new DynamicObject();
        // Showing sends State and Screen, while hide_loading sends only State.
        Reflect.setField(DynamicObject_1,"State","Show");
        Reflect.setField(DynamicObject_1,"Screen",true);
        NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", DynamicObject_1);
    }
	
    private void hide_loading()
    {
        DynamicObject DynamicObject_1 = new DynamicObject();
        Reflect.setField(DynamicObject_1,"State","Hide");
        NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", DynamicObject_1);
    }
	
	private void get_last_loging_msg()
    {
        SignInOut_State_Machine temp_sign = this;
        // The self platform's auto-login starts only when it is both active and pending. The
        // posting runs as a coroutine on the NotificationCenter.
        if(PLATFORM_SDK_ACTIVE_CHECK[SELF_INDEX]==1&&PLATFORM_SIGNIN_CHECK[SELF_INDEX]==1)
			NotificationCenter.DefaultCenter().StartCoroutine_Auto(NotificationCenter.DefaultCenter().AsynPostNotification(this, "self_platform_auto_login_start", null));
		// If any active slot is still pending, the machine stays in LASTLOGIN_WAIT_STATE until
		// callbacks clear it. With every flag at 0, as Awake leaves them, it moves straight to
		// LOGIN_WAIT_STATE.
		for(int i = 0; i < Extensions.get_length(PLATFORM_SDK_ACTIVE_CHECK); i++)
			if (PLATFORM_SDK_ACTIVE_CHECK[i]==1&&PLATFORM_SIGNIN_CHECK[i]==1)
				return;
		temp_sign._change_signinout_state(LOGIN_WAIT_STATE);		
	}
	
	/// <summary>
	/// This returns false at the first active slot still holding 1, and true otherwise. For
	/// example, self active with 1 gives false; after self_platform_auto_login_done sets it to 0,
	/// it gives true.
	/// </summary>
	private bool is_last_login_check_done()
    {
        int udi;
		for(int i = 0; i < Extensions.get_length(PLATFORM_SDK_ACTIVE_CHECK); i++)
			if (PLATFORM_SDK_ACTIVE_CHECK[i]==1&&PLATFORM_SIGNIN_CHECK[i]==1)
			{
				udi = 0;
				return (udi == 1);
			}
		udi = 1;
		return (udi == 1);
	}
	
	private void change_outside_singin_check_state()
    {
        SignInOut_State_Machine temp_sign = this;
        // Callbacks call this after clearing their own flag, so the last platform to report is the
        // one that ends the waiting state.
        if(temp_sign.is_last_login_check_done())
			temp_sign._change_signinout_state(LOGIN_WAIT_STATE);
    }
    
    private IEnumerator php_check_version()
    {
        string version_check_link = SHUserInfo.MAIN_SERVER_LINK;
        // MAIN_SERVER_LINK is used as a prefix, and the URL-escaped JSON request is appended
        // directly to its end.
        version_check_link = version_check_link + WWW.EscapeURL("{\"ServerData\":{\"version\":\"" + SHUserInfo.GameVersion + "\"},\"Code\":\"" + SHUserInfo.VersionCheckCode + "\"}");
        WWW www = new WWW(version_check_link);
        // Yielding the WWW object suspends the coroutine until the request finishes. The loop
        // stops early once an error is set.
        while(!www.isDone && www.error==null)
            yield return www;
        if(www.error==null)
        {
            // The body is URL-unescaped before haxe.Json parses it, and each nested object is
            // coerced to DynamicObject before fields are read.
            string _result = WWW.UnEscapeURL(www.text);
            object _data_obj = haxe.Json.parse(_result);
            if (!(_data_obj is DynamicObject)) _data_obj = RuntimeServices.Coerce(_data_obj, typeof(DynamicObject));
            DynamicObject _data = (DynamicObject)_data_obj;
            object _server_data_obj = Reflect.field(_data, "ServerData");
            if (!(_server_data_obj is DynamicObject)) _server_data_obj = RuntimeServices.Coerce(_server_data_obj, typeof(DynamicObject));
            DynamicObject _server_data = (DynamicObject)_server_data_obj;
            int _code = RuntimeServices.UnboxInt32(Reflect.field(_server_data, "code"));
            object _content_obj = Reflect.field(_server_data, "content");
            if (!(_content_obj is DynamicObject)) _content_obj = RuntimeServices.Coerce(_content_obj, typeof(DynamicObject));
            DynamicObject _content = (DynamicObject)_content_obj;
            // Code 0 continues startup. -1003 hands content.url to Bonjour.checkUpdate. Any other
            // code goes to the php_Error_code_handle listeners; every failure path ends in
            // LOGIN_WAIT_STATE.
            if(_code==0)
				_change_signinout_state(MODULE_1002_7_SUCCESS_STATE);
			else if (_code == -1003)
			{
				object _url_obj = Reflect.field(_content, "url");
				if (!(_url_obj is System.String)) _url_obj = RuntimeServices.Coerce(_url_obj, typeof(string));
				string _url = (String) _url_obj;
				show_loading();
				Bonjour.checkUpdate(_url);
				// The LOGIN_WAIT_STATE branch posts the hide-loading message right after the show
				// posted just above.
				_change_signinout_state(LOGIN_WAIT_STATE);
			}
			else
			{
				DynamicObject _php_Error_data = new DynamicObject();
				Reflect.setField(_php_Error_data, "code", _code); 
				// isReconnect is always true on this path and in _php_get_sessionid.
				Reflect.setField(_php_Error_data, "isReconnect", true); 
				NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _php_Error_data);
				_change_signinout_state(LOGIN_WAIT_STATE);
			}
        }
		else
			_change_signinout_state(LOGIN_WAIT_STATE);
    }
    
    public virtual void php_get_sessionid(Notification e)
    {
        SignInOut_State_Machine temp_sign = this;
        // The data is the platform slot, posted as a boxed int by the ios_in_*_set_openid methods.
        StartCoroutine_Auto(temp_sign._php_get_sessionid(RuntimeServices.UnboxInt32(e.data)));
    }
    
    /// <summary>
    /// This asks the server to exchange the slot's open id for a session id. On success it fills
    /// PLATFORM_SDK_SESSIONID, SHUserInfo.Game_Login_id and PLATFORM_SDK_PF, then switches that
    /// platform's button to start.
    /// </summary>
    private IEnumerator _php_get_sessionid(int _PLAT_INDEX)
    {
        string _openid = PLATFORM_SDK_OPENID[_PLAT_INDEX];
        string URL = SHUserInfo.MAIN_SERVER_LINK;
        // Keys are in alphabetical order and values follow the same order. The signed version
        // value carries a constant suffix that the version field sent in the URL lacks.
        string sig = make_sign(new string[]{"deviceid", "mac", "openid", "pf", "referer", "version"}, new string[]{SystemInfo.deviceUniqueIdentifier, GetMacAddress(), _openid, PLATFORM_SDK_PF_STATIC[_PLAT_INDEX], SystemInfo.deviceModel, SHUserInfo.GameVersion + "SIGN_SALT_PLACEHOLDER"});
        URL = URL + WWW.EscapeURL("{\"ServerData\":{\"pf\":\"" + PLATFORM_SDK_PF_STATIC[_PLAT_INDEX] + "\",\"openid\":\"" + _openid + "\",\"sig\":\"" + sig + "\", \"deviceid\":\"" + SystemInfo.deviceUniqueIdentifier + "\", \"mac\":\"" + GetMacAddress() + "\",\"referer\":\"" + SystemInfo.deviceModel + "\",\"version\":\"" + SHUserInfo.GameVersion + "\"},\"Code\":\"1002_0\"}");
        WWW www = new WWW(URL);
        while(!www.isDone && www.error==null)
            yield return www;
        // On a network error the player sees the reconnect tip, the button reverts to login, and
        // the session slot is left as it was.
        if(www.error!=null)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
            _change_plate_to_state_by_common(_PLAT_INDEX, "login_button_text_change_login", LOGIN_WAIT_STATE);
            yield break;
        }
        string Result = WWW.UnEscapeURL(www.text);
        object _v_obj = haxe.Json.parse(Result);
        if (!(_v_obj is DynamicObject)) _v_obj = RuntimeServices.Coerce(_v_obj, typeof(DynamicObject));
        DynamicObject _v = (DynamicObject)_v_obj;
        // The reply nests code and content inside ServerData.
        int _code = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(_v, "ServerData"), "code"));
        if (_code != 0)
        {
            DynamicObject _php_Error_data = new DynamicObject();
            Reflect.setField(_php_Error_data, "code", _code);
            Reflect.setField(_php_Error_data, "isReconnect", true);
            NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _php_Error_data);
            _change_plate_to_state_by_common(_PLAT_INDEX, "login_button_text_change_login", LOGIN_WAIT_STATE);
            yield break;
        }
        object _v_666 = Reflect.field(Reflect.field(_v, "ServerData"), "content");
        object _sessionid_obj = Reflect.field(_v_666, "sessionid");
        if (!(_sessionid_obj is System.String)) _sessionid_obj = RuntimeServices.Coerce(_sessionid_obj, typeof(string));
        // Once the session id is stored, is_platfrom_logined can return true for this slot.
        PLATFORM_SDK_SESSIONID[_PLAT_INDEX] = (String) _sessionid_obj;
        SHUserInfo.Game_Login_id = RuntimeServices.UnboxInt32(Reflect.field(_v_666, "id"));
        object _pf_obj = Reflect.field(_v_666, "pf");
        if (!(_pf_obj is System.String)) _pf_obj = RuntimeServices.Coerce(_pf_obj, typeof(string));
        // The server's pf replaces the slot's name, while PLATFORM_SDK_PF_STATIC keeps the value
        // that was sent.
        PLATFORM_SDK_PF[_PLAT_INDEX] = (String) _pf_obj;
        _change_plate_to_state_by_common(_PLAT_INDEX, "login_button_text_change_start", LOGIN_WAIT_STATE);
        
    }
    
    /// <summary>
    /// This sends _COMMON to the matching SDK wrapper and then changes state. An unknown index,
    /// such as ANDROID_INDEX, skips the wrapper but still changes state.
    /// </summary>
    private void _change_plate_to_state_by_common(int _PLAT_INDEX, string _COMMON, int _ChangeState)
    {
        SignInOut_State_Machine temp_sign = this;
        int rnd_Int32 = _PLAT_INDEX;
        if (rnd_Int32 == SELF_INDEX)
        {
            self_sdk(_COMMON);
            temp_sign._change_signinout_state(_ChangeState);
        }
        else if (rnd_Int32 == FACKBOOK_INDEX)
        {
            fackbook_sdk(_COMMON);
            temp_sign._change_signinout_state(_ChangeState);
        }
        else if (rnd_Int32 == SOHA_INDEX)
        {
            soha_sdk(_COMMON);
            temp_sign._change_signinout_state(_ChangeState);
        }
        else
            temp_sign._change_signinout_state(_ChangeState);
    }

    /// <summary>
    /// As an iterator, none of this body runs until the returned enumerator is advanced, for
    /// example by StartCoroutine.
    /// </summary>
    public virtual IEnumerator self_platform_auto_login_done(Notification e)
    {
		SignInOut_State_Machine temp_sign = this;
        // The self flag is cleared before the check, so finishing the self auto-login can end
        // LASTLOGIN_WAIT_STATE.
        PLATFORM_SIGNIN_CHECK[SELF_INDEX] = 0;
        temp_sign.change_outside_singin_check_state();
		// On success the button switches to start. On failure the button switches to login and,
		// after one second, self_sdk("sign_in") posts show_login_window.
		if (RuntimeServices.ToBool(e.data))
        {
			ClickLayer.NowClickLayer = 1;
			self_sdk("login_button_text_change_start");
        }
		else
        {
			self_sdk("login_button_text_change_login");
			ClickLayer.NowClickLayer = 0;
            yield return new WaitForSeconds((float)1);
			self_sdk("sign_in");
        }
        
    }
    
    /// <summary>
    /// The data must carry sessionid, pf and openid, and these fill the self slot. Unlike the
    /// auto-login callback, this does not clear the self pending flag before checking.
    /// </summary>
    public virtual void self_platform_set_params_done(Notification e)
    {
        SignInOut_State_Machine temp_sign = this;
        object _tC0_obj = e.data;
        if (!(_tC0_obj is DynamicObject)) _tC0_obj = RuntimeServices.Coerce(_tC0_obj, typeof(DynamicObject));
        DynamicObject _tC0 = (DynamicObject) _tC0_obj;
        object _sessionid_obj = Reflect.field(_tC0, "sessionid");
        if (!(_sessionid_obj is System.String)) _sessionid_obj = RuntimeServices.Coerce(_sessionid_obj, typeof(string));
        PLATFORM_SDK_SESSIONID[SELF_INDEX] = (String) _sessionid_obj;
        object _pf_obj = Reflect.field(_tC0, "pf");
        if (!(_pf_obj is System.String)) _pf_obj = RuntimeServices.Coerce(_pf_obj, typeof(string));
        PLATFORM_SDK_PF[SELF_INDEX] = (String) _pf_obj;
        object _openid_obj = Reflect.field(_tC0, "openid");
        if (!(_openid_obj is System.String)) _openid_obj = RuntimeServices.Coerce(_openid_obj, typeof(string));
        PLATFORM_SDK_OPENID[SELF_INDEX] = (String) _openid_obj;
        temp_sign.change_outside_singin_check_state();
        // SHUserInfo is pointed at the self slot immediately, so is_user_logined becomes true
        // without a call to _game_start.
        SHUserInfo.NowPlatform = PLATFORM_SDK_PF[SELF_INDEX];
        SHUserInfo.NowPlatformAccountId = PLATFORM_SDK_OPENID[SELF_INDEX];
        SHUserInfo.sessionid = PLATFORM_SDK_SESSIONID[SELF_INDEX];
        SHUserInfo.NowStateIndex = SELF_INDEX;
    }
	
    private void show_tip(string _v)
    {
		// A fixed formatting prefix is placed before the text.
		NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.03><c:00ff00>" + _v);
	}

    /// <summary>
    /// Indexes other than the self, FACKBOOK and SOHA slots are ignored.
    /// </summary>
    public virtual void sdk_common(int _PLAT_INDEX, string _common)
    {
        int rnd_Int32 = _PLAT_INDEX;
        if (rnd_Int32 == SELF_INDEX)
            self_sdk(_common);
        else if (rnd_Int32 == FACKBOOK_INDEX)
            fackbook_sdk(_common);
        else if (rnd_Int32 == SOHA_INDEX)
            soha_sdk(_common);
    }

    public virtual void self_sdk(string _common)
    {
        string _Unknown_Switch_Value_1 = _common;
        // "init" and "sign_out" are no-ops for the self platform, while "sign_in" and
        // "show_login_window" both post show_login_window.
        if ((_Unknown_Switch_Value_1 == "init")) return;
        if ((_Unknown_Switch_Value_1 == "sign_in"))
        {
			NotificationCenter.DefaultCenter().PostNotification(this, "show_login_window", null);
            return;
        }
        else if ((_Unknown_Switch_Value_1 == "sign_out")) return;
        else
        {
            if ((_Unknown_Switch_Value_1 == "login_button_text_change_start"))
                NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "self:start_game");
            else if ((_Unknown_Switch_Value_1 == "login_button_text_change_login"))
                NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "self:login_game");
            else if ((_Unknown_Switch_Value_1 == "show_login_window"))
                NotificationCenter.DefaultCenter().PostNotification(this, "show_login_window", null);
        }

    }
	
	public virtual void ios_in_face_book_set_openid(string _open_id)
    {
        SignInOut_State_Machine temp_sign = this;
        PLATFORM_SIGNIN_CHECK[FACKBOOK_INDEX] = 0;
		// The literal text "null" means no open id was returned. In that case the button reverts
		// to login and no session is requested.
		if(_open_id!="null")
		{
			PLATFORM_SDK_OPENID[FACKBOOK_INDEX] = _open_id;
            // The slot index is posted asynchronously to php_get_sessionid, which runs
            // _php_get_sessionid for it.
            NotificationCenter.DefaultCenter().StartCoroutine_Auto(NotificationCenter.DefaultCenter().AsynPostNotification(this, "php_get_sessionid", FACKBOOK_INDEX));
        }
		else
			fackbook_sdk("login_button_text_change_login");
        // The pending-login check only matters during startup. In other states the flag is cleared
        // without a state change.
        if (STATE_MACHINE==LASTLOGIN_WAIT_STATE)
            temp_sign.change_outside_singin_check_state();
    }

    public virtual void fackbook_sdk(string _common)
    {
		string _Unknown_Switch_Value_1 = _common;
        if((_Unknown_Switch_Value_1 == "init"))
            Facebook.Install("FACEBOOK_APP_ID_PLACEHOLDER");
        else if ((_Unknown_Switch_Value_1 == "sign_in"))
        {
            Facebook.SignIn();
            NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "self_login_game");
        }
        else if ((_Unknown_Switch_Value_1 == "sign_out"))
        {
            Facebook.SignOut();
			NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "facebook_login_game");
        }
		else if ((_Unknown_Switch_Value_1 == "login_button_text_change_start"))
			NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "facebook:start_game");
		else if ((_Unknown_Switch_Value_1 == "login_button_text_change_login"))
			NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "facebook:login_game");
        else if ((_Unknown_Switch_Value_1 == "show_login_window"))
        {
            // The wrapper is signed out and then signed in, in that order.
            Facebook.SignOut();
            Facebook.SignIn();
        }
    }
	
    public virtual void ios_in_soha_set_openid(string _open_id)
    {
        SignInOut_State_Machine temp_sign = this;
        // This follows the same rules as ios_in_face_book_set_openid, for the SOHA slot.
        PLATFORM_SIGNIN_CHECK[SOHA_INDEX] = 0;
		if(_open_id!="null")
		{
			PLATFORM_SDK_OPENID[SOHA_INDEX] = _open_id;
            NotificationCenter.DefaultCenter().StartCoroutine_Auto(NotificationCenter.DefaultCenter().AsynPostNotification(this, "php_get_sessionid", SOHA_INDEX));
        }
		else
			soha_sdk("login_button_text_change_login");
        if (STATE_MACHINE == LASTLOGIN_WAIT_STATE)
            temp_sign.change_outside_singin_check_state();
    }

    public virtual void soha_sdk(string _common)
    {
		string _Unknown_Switch_Value_1 = _common;
		// "init" is a no-op, and "show_login_window" calls SignIn the same way "sign_in" does.
		if ((_Unknown_Switch_Value_1 == "init")) return;
		if ((_Unknown_Switch_Value_1 == "sign_in"))
            SohaSDK.SignIn();
		else if ((_Unknown_Switch_Value_1 == "sign_out")) SohaSDK.SignOut();
		else if ((_Unknown_Switch_Value_1 == "login_button_text_change_start"))
			NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "soha:start_game");
		else if ((_Unknown_Switch_Value_1 == "login_button_text_change_login"))
			NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "soha:login_game");
		else if ((_Unknown_Switch_Value_1 == "show_login_window"))
            SohaSDK.SignIn();
    }

    public static string GetMacAddress() {
        return Bonjour.getMacAddress();
    }

    /// <summary>
    /// Pairs are joined as key=value with '&amp;' between them, URL-escaped, upper-cased and
    /// hashed. For example, keys {"a","b"} with values {"1","2"} give "a=1&amp;b=2", which is
    /// escaped, upper-cased and passed to md5CS.Md5Sum. _Value must have at least as many entries
    /// as _Key.
    /// </summary>
    public static string make_sign(string[] _Key, string[] _Value)
    {
        string _data = string.Empty;
        for(int i = 0; i < Extensions.get_length(_Key); i++)
        {
            _data = _data + _Key[i]+ "=" + _Value[i];
            // No '&' is added after the last pair. An empty key array hashes the empty string.
            if (i != Extensions.get_length(_Key) - 1)
                _data = _data + "&";
        }
        _data = WWW.EscapeURL(_data);
        // Upper-casing comes after escaping, so percent escapes and values are all hashed in upper
        // case.
        _data = md5CS.Md5Sum(_data.ToUpper());
        return _data;
    }

    public virtual void Main() { }
}
