/*
 * Creates a new account from the two input boxes under Registration_trans when the button is
 * released. on_release first checks the user name and password locally, then posts a signed
 * sign-up form and waits for the server reply. A nonzero code is passed to the error handler. On
 * success it stores the login id, saves the credentials through Login_Accept, forwards the session
 * fields and starts the game login. null_check runs at the start of every release and looks up
 * every reference again each time.
 */
using System;
using System.Collections;
using UnityEngine; 
using iPhone = UnityEngine.iPhone; 
using Random = UnityEngine.Random;
using haxe.lang;

[Serializable]
public class Login_Registration_Button_Down_RT : MonoBehaviour
{
    public Transform Registration_trans;

    private Common_Input_KeyBoard Registration_txt;
    private Common_Input_KeyBoard Registration_Screct;

    private Server_Select_On_Game_Start GameStart_p;
    private Login_Accept Login_Accept_p;

 
    /// <summary>
    /// Registration_box0 holds the user name and Registration_box1 the password, so both children
    /// must exist under Registration_trans.
    /// </summary>
    public virtual void null_check()
    {
        Registration_txt = (Common_Input_KeyBoard)Registration_trans.FindChild("Registration_box0").GetComponent("Common_Input_KeyBoard");
        Registration_Screct = (Common_Input_KeyBoard)Registration_trans.FindChild("Registration_box1").GetComponent("Common_Input_KeyBoard");

        GameStart_p = (Server_Select_On_Game_Start)GameObject.Find("GUI").GetComponent("Server_Select_On_Game_Start");
        Login_Accept_p = (Login_Accept)GameObject.Find("Login").GetComponent("Login_Accept");
    }


    public virtual IEnumerator on_release()
    {
        null_check();
        GameStart_p.show_loading();

        // The empty checks come before the length checks so that a null input never reaches the
        // Length access. Every failed check hides the overlay that was just shown and posts a tip.
        if (Registration_txt.InputString == null || Registration_txt.InputString == string.Empty)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>用户名不能为空");
            GameStart_p.hide_loading();
            yield break;
        }
        if (Registration_Screct.InputString == null || Registration_Screct.InputString == string.Empty)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>密码不能为空");
            GameStart_p.hide_loading();
            yield break;
        }
        // Lengths from 6 to 12 inclusive pass: a 5-character name is rejected and a 12-character
        // one is accepted. The password check below uses the same range.
        if (Registration_txt.InputString.Length < 6 || Registration_txt.InputString.Length > 12)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>用户名位数不对");
            GameStart_p.hide_loading();
            yield break;
        }
        if (Registration_Screct.InputString.Length < 6 || Registration_Screct.InputString.Length > 12)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>密码位数不对");
            GameStart_p.hide_loading();
            yield break;
        }

        string URL = SHUserInfo.php_login_charge + "user/signup/";
        WWWForm form = new WWWForm();
        form.AddField("username", Registration_txt.InputString);
        form.AddField("password", Registration_Screct.InputString);
        form.AddField("referer", UnityEngine.SystemInfo.deviceModel);
        // repassword is filled from the same password box, so it always matches password.
        form.AddField("repassword", Registration_Screct.InputString);
        form.AddField("deviceid", UnityEngine.SystemInfo.deviceUniqueIdentifier);
        form.AddField("mac", SignInOut_State_Machine.GetMacAddress());
        form.AddField("pf", SignInOut_State_Machine.PLATFORM_SDK_PF_STATIC[SignInOut_State_Machine.SELF_INDEX]);
        form.AddField("version", SHUserInfo.GameVersion);

        // Signs the same way as the device login, with alphabetical keys, a fixed suffix,
        // URL-escaping, upper-casing and then MD5. Here the password appears twice, once as
        // password and once as repassword, and the username is included too.
        string ss = WWW.EscapeURL("deviceid="
            + UnityEngine.SystemInfo.deviceUniqueIdentifier
            + "&mac="
            + SignInOut_State_Machine.GetMacAddress()
            + "&password="
            + Registration_Screct.InputString
            + "&pf="
            + SignInOut_State_Machine.PLATFORM_SDK_PF_STATIC[SignInOut_State_Machine.SELF_INDEX]
            + "&referer="
            + UnityEngine.SystemInfo.deviceModel
            + "&repassword="
            + Registration_Screct.InputString
            + "&username="
            + Registration_txt.InputString
            + "&version="
            + SHUserInfo.GameVersion
            + "SIGN_SALT_PLACEHOLDER");

        var sig = md5CS.Md5Sum(ss.ToUpper());
        form.AddField("sig", sig);

        WWW w = new WWW(URL, form);

        // Waits on the request until it completes or reports an error.
        while (!w.isDone && w.error == null)
        {
            yield return w;
        }

        // A transport error shows the reconnect tip and stops before any parsing.
        if (w.error != null)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
            yield break;
        }

        string Result = WWW.UnEscapeURL(w.text);

        var _v = (DynamicObject)haxe.Json.parse(Result);

        int code = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v, "code"));
        // On a server error the button goes back to its login label so the player can try again.
        if (code != 0)
        {
            DynamicObject _php_Error_data = new DynamicObject();
            Reflect.setField(_php_Error_data, "code", code);
            Reflect.setField(_php_Error_data, "isReconnect", false);
            NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _php_Error_data);
            GameStart_p.hide_loading();

            NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "self:login_game");

            yield break;
        }

        DynamicObject content = (DynamicObject)Reflect.field(_v, "content");
        SHUserInfo.Game_Login_id = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(content, "id"));

        // Saves the entered name and password to people.txt through Login_Accept. It then clears
        // DeviceLogin to mark an account login rather than a device login.
        Login_Accept_p.writeFile_option("people.txt", Registration_txt.InputString, Registration_Screct.InputString);
        SHUserInfo.DeviceLogin = false;

        NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "self:start_game");

        // Only sessionid, pf and openid from the reply content are forwarded to platform
        // listeners.
        var _d = new haxe.lang.DynamicObject();
        Reflect.setField(_d, "sessionid", Reflect.field(content, "sessionid"));
        Reflect.setField(_d, "pf", Reflect.field(content, "pf"));
        Reflect.setField(_d, "openid", Reflect.field(content, "openid"));
        NotificationCenter.DefaultCenter().PostNotification(this, "self_platform_set_params_done", _d);

        GameStart_p.Game_Start_login();
    }
    public void Main()
    {
    }
}
