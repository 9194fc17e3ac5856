/*
 * Handles releases of login-screen buttons for registration, back navigation and password
 * recovery, choosing the action from the skipname string set on each button instance. on_release
 * either slides two panels by setting their local x to 0 or -30, or binds Common_Input_KeyBoard
 * fields found under a skipTrans panel and starts a coroutine. Each coroutine shows a loading
 * overlay, validates input, posts a signed WWWForm to a path under SHUserInfo.php_login_charge,
 * and parses the JSON reply. A reply code of 0 posts a notification for the next page or a tip,
 * and any other code goes to deal_code. All UI feedback goes out through NotificationCenter
 * notifications rather than direct calls.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using haxe.lang;
using UnityScript.Lang;
using haxe.xml;
using haxe.io;
using haxe.format;
using haxe.ds;
using haxe.@unsafe;
using ILib.MessagePackLib.MessagePack;
using ObjectUnknownClass;
using ServerMessage;
using ILib.MessagePackLib.MessagePack.Serialization;
using haxe.rtti;
using LuaInterface;

[System.Serializable]
public class Login_Button_Down_RT : MonoBehaviour {
    /// <summary>
    /// Selects which branch of on_release runs; the comparisons are exact, case-sensitive string
    /// matches, and any value not matched makes a release do nothing.
    /// </summary>
    public string skipname;
    /// <summary>
    /// Indexed by position: 0 and 1 are the panels swapped by the registration and back branches, 0
    /// also holds the username box, 2 the mail panel and 3 the new-password panel, so the array
    /// must be long enough for whichever branch the button uses.
    /// </summary>
    public Transform[] skipTrans;
    /// <summary>
    /// These input fields are looked up at release time, not in Awake, so each stays null until a
    /// branch that binds it has run.
    /// </summary>
    private Common_Input_KeyBoard Registration_txt;
    private Common_Input_KeyBoard Mail_txt;
    private Common_Input_KeyBoard Mail_Code_txt;
    private Common_Input_KeyBoard New_Passward_txt;
    private Common_Input_KeyBoard Sure_Passward_txt;
    public Transform Login_Accept_T;
    /// <summary>
    /// Supplies UserName to the password reset request in sure_set_passward.
    /// </summary>
    private Login_sign_Account_Management Login_Accept_js;
    /// <summary>
    /// If Login_Accept_T lacks a Login_sign_Account_Management component, the lookup gives null and
    /// the failure only shows later, when sure_set_passward reads UserName.
    /// </summary>
    public virtual void Awake () {
        Login_Accept_js = (Login_sign_Account_Management) Login_Accept_T.GetComponent("Login_sign_Account_Management");
    }
    
    /// <summary>
    /// Field lookups happen before StartCoroutine because the coroutine reads them in its first
    /// step, which StartCoroutine runs synchronously up to the first yield.
    /// </summary>
    public virtual void on_release () {
        var _skipname = skipname;
        if (_skipname == "oneRegistration") {
            // Vector3 is a struct, so each position is copied, edited and assigned back; this
            // branch parks panel 0 at x -30 and brings panel 1 to x 0.
            var position = skipTrans[0].localPosition;
            position.x = -30f;
            skipTrans[0].localPosition = position;
            var position1 = skipTrans[1].localPosition;
            position1.x = 0f;
            skipTrans[1].localPosition = position1;
            // Resets the prompt text of the registration boxes each time panel 1 is brought in.
            set_intput_string();
        } else if (_skipname == "back") {
            // Reverses the registration branch: panel 0 back to x 0 and panel 1 to x -30, followed
            // by management_account_page with a null body.
            var position2 = skipTrans[0].localPosition;
            position2.x = 0f;
            skipTrans[0].localPosition = position2;
            var position3 = skipTrans[1].localPosition;
            position3.x = -30f;
            skipTrans[1].localPosition = position3;
            NotificationCenter.DefaultCenter().PostNotification(this, "management_account_page", null);
        } else if (_skipname == "FindPassward") {
            // Only the username box is bound here, since forgotPassward reads nothing else.
            Registration_txt = (Common_Input_KeyBoard) skipTrans[0].FindChild("sign_in_box1").GetComponent("Common_Input_KeyBoard");
            StartCoroutine(forgotPassward());
        } else if (_skipname == "GetCodes") {
            // GetCodes and InputCodes bind the same two boxes on panel 2; get_identifying_code
            // only reads Mail_txt, while input_mail_code reads both.
            Mail_txt = (Common_Input_KeyBoard) skipTrans[2].FindChild("BingdingMail_mail_bg").GetComponent("Common_Input_KeyBoard");
            Mail_Code_txt = (Common_Input_KeyBoard) skipTrans[2].FindChild("BingdingMail_code_bg").GetComponent("Common_Input_KeyBoard");
            StartCoroutine(get_identifying_code());
        } else if (_skipname == "InputCodes") {
            Mail_txt = (Common_Input_KeyBoard) skipTrans[2].FindChild("BingdingMail_mail_bg").GetComponent("Common_Input_KeyBoard");
            Mail_Code_txt = (Common_Input_KeyBoard) skipTrans[2].FindChild("BingdingMail_code_bg").GetComponent("Common_Input_KeyBoard");
            StartCoroutine(input_mail_code());
        } else if (_skipname == "SetNewPassward") {
            // Both password boxes live on panel 3 and are rebound on every release.
            New_Passward_txt = (Common_Input_KeyBoard) skipTrans[3].FindChild("SetPassward_newPassward_bg").GetComponent("Common_Input_KeyBoard");
            Sure_Passward_txt = (Common_Input_KeyBoard) skipTrans[3].FindChild("SetPassward_sure_passward_bg").GetComponent("Common_Input_KeyBoard");
            StartCoroutine(sure_set_passward());
        }
    }
    
    /// <summary>
    /// Writes the prompt text into both registration boxes on panel 1 and reformats them;
    /// forgotPassward treats this exact prompt text as an empty username.
    /// </summary>
    public virtual void set_intput_string () {
        TextWarp _T = null;
        _T = (TextWarp) skipTrans[1].FindChild("Registration_box0_txt").GetComponent("TextWarp");
        _T.or_text = "   请输入  ";
        _T.fomat_text();
        _T = (TextWarp) skipTrans[1].FindChild("Registration_box1_txt").GetComponent("TextWarp");
        _T.or_text = "   请输入  ";
        _T.fomat_text();
    }
    
    /// <summary>
    /// Final recovery step: checks both password boxes, then posts the username held by
    /// Login_Accept_js, both passwords and a signature to user/reset/.
    /// </summary>
    public virtual IEnumerator sure_set_passward () {
        show_loading();
        // Every validation exit hides the overlay shown above, so a rejected input never leaves
        // the loading screen up.
        if (New_Passward_txt.InputString == null || New_Passward_txt.InputString == String.Empty) {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>新密码不能为空！");
            hide_loading();
            yield break;
        }
        if (Sure_Passward_txt.InputString == null || Sure_Passward_txt.InputString == String.Empty) {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>确认密码不能为空！！");
            hide_loading();
            yield break;
        }
        // Bounds are inclusive: 6 and 12 characters pass, 5 or 13 are rejected; only the new
        // password is measured here.
        if (New_Passward_txt.InputString.Length < 6 || New_Passward_txt.InputString.Length > 12) {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>密码位数不对");
            hide_loading();
            yield break;
        }
        var URL = SHUserInfo.php_login_charge + "user/reset/";
        var form = new WWWForm();
        form.AddField("username", Login_Accept_js.UserName);
        form.AddField("npassword", New_Passward_txt.InputString);
        form.AddField("repassword", Sure_Passward_txt.InputString);
        // The signature string joins the field values in this fixed order as a query string with a
        // constant suffix, URL-escapes it, upper-cases the whole result, values included, and
        // MD5-hashes it; changing the order, escaping or casing changes the hash sent as sig.
        var ss = WWW.EscapeURL("npassword=" + New_Passward_txt.InputString + "&repassword=" + Sure_Passward_txt.InputString + "&username=" + Login_Accept_js.UserName + "SIGN_SALT_PLACEHOLDER");
        var sig = md5CS.Md5Sum(ss.ToUpper());
        form.AddField("sig", sig);
        var www = new WWW(URL, form);
        while (!www.isDone && www.error == null) yield return www;
        // A transport error posts a reconnect tip and stops the coroutine before any reply
        // parsing.
        if (www.error != null) {
            NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
            yield break;
        }
        // The reply is URL-unescaped before JSON parsing, and code is converted to an int: 0 means
        // success and anything else goes to deal_code.
        var _result = WWW.UnEscapeURL(www.text);
        DynamicObject _data = ((DynamicObject) haxe.Json.parse(_result));
        var _code = Convert.ToInt32(Reflect.field(_data, "code"));
        var _content = Reflect.field(_data, "content");
        // The overlay is hidden only once a reply has been parsed, before either outcome is
        // reported.
        hide_loading();
        // On success the account page is requested with a null body, and a tip asks the user to
        // log in again with the new password.
        if (_code == 0) {
            NotificationCenter.DefaultCenter().PostNotification(this, "management_account_page", null);
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>修改密码成功！请用新密码重新登陆！");
        } else {
            deal_code(_code);
        }
    }
    
    /// <summary>
    /// Middle recovery step: checks the mail address and the verification code, then posts both
    /// with a signature to user/valid/.
    /// </summary>
    public virtual IEnumerator input_mail_code () {
        show_loading();
        if (Mail_txt.InputString == null || Mail_txt.InputString == String.Empty) {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>邮箱不能为空");
            hide_loading();
            yield break;
        }
        if (Mail_Code_txt.InputString == null || Mail_Code_txt.InputString == String.Empty) {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>请输入验证码！");
            hide_loading();
            yield break;
        }
        var URL = SHUserInfo.php_login_charge + "user/valid/";
        var form = new WWWForm();
        form.AddField("email", Mail_txt.InputString);
        form.AddField("validcode", Mail_Code_txt.InputString);
        // Same signing scheme as sure_set_passward, over email followed by validcode.
        var ss = WWW.EscapeURL("email=" + Mail_txt.InputString + "&validcode=" + Mail_Code_txt.InputString + "SIGN_SALT_PLACEHOLDER");
        var sig = md5CS.Md5Sum(ss.ToUpper());
        form.AddField("sig", sig);
        var www = new WWW(URL, form);
        while (!www.isDone && www.error == null) yield return www;
        if (www.error != null) {
            NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
            yield break;
        }
        var _result = WWW.UnEscapeURL(www.text);
        DynamicObject _data = ((DynamicObject) haxe.Json.parse(_result));
        var _code = Convert.ToInt32(Reflect.field(_data, "code"));
        var _content = Reflect.field(_data, "content");
        hide_loading();
        // On success management_account_page carries the string resetPassward as its body, unlike
        // the null body sent by the other branches.
        if (_code == 0) {
            NotificationCenter.DefaultCenter().PostNotification(this, "management_account_page", "resetPassward");
        } else {
            deal_code(_code);
        }
    }
    
    /// <summary>
    /// Asks the server to mail a verification code; only the address is checked, sent and signed.
    /// </summary>
    public virtual IEnumerator get_identifying_code () {
        show_loading();
        if (Mail_txt.InputString == null || Mail_txt.InputString == String.Empty) {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>邮箱不能为空");
            hide_loading();
            yield break;
        }
        var URL = SHUserInfo.php_login_charge + "user/getcode/";
        var form = new WWWForm();
        form.AddField("email", Mail_txt.InputString);
        var ss = WWW.EscapeURL("email=" + Mail_txt.InputString + "SIGN_SALT_PLACEHOLDER");
        var sig = md5CS.Md5Sum(ss.ToUpper());
        form.AddField("sig", sig);
        var www = new WWW(URL, form);
        while (!www.isDone && www.error == null) yield return www;
        if (www.error != null) {
            NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
            yield break;
        }
        var _result = WWW.UnEscapeURL(www.text);
        DynamicObject _data = ((DynamicObject) haxe.Json.parse(_result));
        var _code = Convert.ToInt32(Reflect.field(_data, "code"));
        hide_loading();
        // On success only a tip is shown, saying the code was mailed and stays valid for 24 hours;
        // no page change is posted.
        if (_code == 0) {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>验证码已发邮箱，请注意查收，验证码24小时有效!");
        } else {
            deal_code(_code);
        }
    }
    
    /// <summary>
    /// First recovery step: checks the username and posts it to user/checktype/, then forwards the
    /// reply's content field as the management_account_page body.
    /// </summary>
    public virtual IEnumerator forgotPassward () {
        show_loading();
        // Besides null and empty, the prompt text written by set_intput_string counts as empty, so
        // an untouched box is rejected.
        if (Registration_txt.InputString == null || Registration_txt.InputString == String.Empty || Registration_txt.InputString == "   请输入  ") {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>用户名不能为空");
            hide_loading();
            yield break;
        }
        // The same inclusive 6 to 12 bounds as the password check: a 6-character name passes and
        // an 11-character name passes, but 13 characters fail.
        if (Registration_txt.InputString.Length < 6 || Registration_txt.InputString.Length > 12) {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>用户名位数不对");
            hide_loading();
            yield break;
        }
        var URL = SHUserInfo.php_login_charge + "user/checktype/";
        var form = new WWWForm();
        form.AddField("username", Registration_txt.InputString);
        var ss = WWW.EscapeURL("username=" + Registration_txt.InputString + "SIGN_SALT_PLACEHOLDER");
        var sig = md5CS.Md5Sum(ss.ToUpper());
        form.AddField("sig", sig);
        var www = new WWW(URL, form);
        while (!www.isDone && www.error == null) yield return www;
        if (www.error != null) {
            NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
            yield break;
        }
        var _result = WWW.UnEscapeURL(www.text);
        DynamicObject _data = ((DynamicObject) haxe.Json.parse(_result));
        var _code = Convert.ToInt32(Reflect.field(_data, "code"));
        var _content = Reflect.field(_data, "content");
        hide_loading();
        if (_code == 0) {
            NotificationCenter.DefaultCenter().PostNotification(this, "management_account_page", _content);
        } else {
            deal_code(_code);
        }
    }
    
    /// <summary>
    /// The body carries State Show and Screen true; hide_loading sends only State Hide to the same
    /// notification name, and each coroutine pairs the two.
    /// </summary>
    public virtual void show_loading () {
        var body = new DynamicObject();
        Reflect.setField(body, "State", "Show");
        Reflect.setField(body, "Screen", true);
        NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", body);
    }
    
    public virtual void hide_loading () {
        var body = new DynamicObject();
        Reflect.setField(body, "State", "Hide");
        NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", body);
    }
    
    /// <summary>
    /// Turns a server result code into a tip text and posts it behind the same size and colour
    /// markup the other tips use.
    /// </summary>
    public virtual void deal_code (int code) {
        var _str = "<s:0.042><c:ffff00>";
        var _temp_string = string.Empty;
        // Case order has no effect. For example, -1057 selects the verification-code error text,
        // while an unlisted code such as -1003 falls to default, which uses the same text as
        // -1000.
        switch(code){
            case 500:
            {
                _temp_string = "服务器端发生错误";
                break;
            }
            case -1000:
            {
                _temp_string = "未知错误,请退出重新登录后再尝试";
                break;
            }
            case -1001:
            {
                _temp_string = "签名错误";
                break;
            }
            case -1002:
            {
                _temp_string = "参数不正确,未传必选参数或有参数为空";
                break;
            }
            case -1004:
            {
                _temp_string = "指定的玩家账户未找到";
                break;
            }
            case -1005:
            {
                _temp_string = "指定的玩家角色未找到";
                break;
            }
            case -1006:
            {
                _temp_string = "账户被锁定";
                break;
            }
            case -1007:
            {
                _temp_string = "角色被锁定";
                break;
            }
            case -1008:
            {
                _temp_string = "设备被限制";
                break;
            }
            case -1009:
            {
                _temp_string = "SESSIONID不正确,已在其它地方登录";
                break;
            }
            case -1010:
            {
                _temp_string = "指定的账户已存在";
                break;
            }
            case -1011:
            {
                _temp_string = "指定的角色已存在";
                break;
            }
            case -1012:
            {
                _temp_string = "两次输入的密码不相同";
                break;
            }
            case -1013:
            {
                _temp_string = "EMAIL地址已经不存在";
                break;
            }
            case -1014:
            {
                _temp_string = "EMAIL地址已经存在";
                break;
            }
            case -1015:
            {
                _temp_string = "输入的密码错误";
                break;
            }
            case -1016:
            {
                _temp_string = "用户名长度超过限制";
                break;
            }
            case -1017:
            {
                _temp_string = "用户名已存在";
                break;
            }
            case -1018:
            {
                _temp_string = "用户名不存在";
                break;
            }
            case -1019:
            {
                _temp_string = "超过最大角色数量";
                break;
            }
            case -1020:
            {
                _temp_string = "角色名称长度限制(1-30字符)";
                break;
            }
            case -1021:
            {
                _temp_string = "角色名称中含有非法字符(仅可以使用中文英文数字)";
                break;
            }
            case -1070:
            {
                _temp_string = "渠道或平台不存在";
                break;
            }
            case -1060:
            {
                _temp_string = "指定的分区未找到";
                break;
            }
            case -1062:
            {
                _temp_string = "指定的分区维护中";
                break;
            }
            case -1063:
            {
                _temp_string = "指定的分区已关闭";
                break;
            }
            case -1031:
            {
                _temp_string = "订单不存在";
                break;
            }
            case -1032:
            {
                _temp_string = "订单未支付";
                break;
            }
            case -1033:
            {
                _temp_string = "订单已支付成功，但未发元宝";
                break;
            }
            case -1034:
            {
                _temp_string = "订单已过期";
                break;
            }
            case -1035:
            {
                _temp_string = "订单已取消";
                break;
            }
            case -1036:
            {
                _temp_string = "订单获取失败";
                break;
            }
            case -1037:
            {
                _temp_string = "收据验证错误";
                break;
            }
            case -1038:
            {
                _temp_string = "重复的订单";
                break;
            }
            case -1039:
            {
                _temp_string = "订单信息丢失";
                break;
            }
            case -1050:
            {
                _temp_string = "获取Token失败";
                break;
            }
            case -1051:
            {
                _temp_string = "读取用户信息失败";
                break;
            }
            case -1052:
            {
                _temp_string = "平台账户已退出";
                break;
            }
            case -1053:
            {
                _temp_string = "输入的两次密码不一致";
                break;
            }
            case -1054:
            {
                _temp_string = "绑定号码已经存在";
                break;
            }
            case -1055:
            {
                _temp_string = "绑定的号码格式错误,请输入正确的格式";
                break;
            }
            case -1056:
            {
                _temp_string = "邮箱格式不正确";
                break;
            }
            case -1057:
            {
                _temp_string = "验证码错误";
                break;
            }
            case -1058:
            {
                _temp_string = "验证码过期";
                break;
            }
            case -1059:
            {
                _temp_string = "邮箱未绑定";
                break;
            }
            case -1084:
            {
                _temp_string = "密码不符合规则,请输入6-20个英文字符（可包含特殊字符）";
                break;
            }
            default:
            {
                _temp_string = "未知错误,请退出重新登录后再尝试";
                break;
            }
        }
        // The markup prefix is prepended so this message is styled like the tips posted directly
        // by the coroutines.
        _str = _str + _temp_string;
        NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", _str);
    }
    
    /// <summary>
    /// Empty, and never called within this class.
    /// </summary>
    public virtual void Main () {
    }
    
}
