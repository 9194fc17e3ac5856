/*
 * Drives the account-management buttons of a settings screen: each instance acts on its btnName
 * when released, either moving one of three panel transforms to a shared on-screen position and
 * greeting the user, or gathering input fields and starting a coroutine. The two coroutines check
 * the inputs, post a form with an MD5 signature over the sorted fields to the server, and read a
 * numeric code from the JSON reply. A zero code moves the panels away and sets ClickLayer back to
 * 1; other codes go to deal_code, which turns them into tip text. Every tip goes out through
 * NotificationCenter, and the account name comes from readFile_option.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Setting_Page_Management_Account_Btn : MonoBehaviour
{
	public Transform management_T;

	public Transform setpassward_T;

	public Transform bingdingmail_T;

	/// <summary>
	/// Set per button instance; on_release matches it against five exact, case-sensitive names, and
	/// any other value only refreshes the greeting.
	/// </summary>
	public string btnName;

	/// <summary>
	/// Kept between releases, so a later bingding or setpassward release rewrites the greeting
	/// found by an earlier page-opening release.
	/// </summary>
	private TextMesh userName_txt;

	/// <summary>
	/// These input references are looked up again on every submit release, so they follow whatever
	/// panels are currently assigned.
	/// </summary>
	private Common_Input_KeyBoard old_passward_txt;

	private Common_Input_KeyBoard new_passward_txt;

	private Common_Input_KeyBoard sure_passward_txt;

	private Common_Input_KeyBoard user_passward_txt;

	private Common_Show_KeyBoard mail_txt;

	private Common_Show_KeyBoard phone_txt;

	public virtual void Awake()
	{
	}

	public virtual void on_release()
	{
		switch (btnName)
		{
		case "Management":
			// Opening the management page sets the click layer to 2; the password and email pages
			// set 3, and a successful submit sets it back to 1.
			ClickLayer.NowClickLayer = 2;
			userName_txt = (TextMesh)management_T.FindChild("User_Account_Management_Page_First_Text").GetComponent("TextMesh");
			// All three pages are opened by moving them to this same local position; the
			// coroutines later move them to -1000 on every axis.
			management_T.localPosition = new Vector3(0.3576374f, -0.2939844f, 10f);
			break;
		case "password":
			ClickLayer.NowClickLayer = 3;
			userName_txt = (TextMesh)setpassward_T.FindChild("User_Account_Management_Page_ChangePassward_First_Text").GetComponent("TextMesh");
			setpassward_T.localPosition = new Vector3(0.3576374f, -0.2939844f, 10f);
			break;
		case "email":
			ClickLayer.NowClickLayer = 3;
			userName_txt = (TextMesh)bingdingmail_T.FindChild("User_Account_Management_Page_Binding_First_Text").GetComponent("TextMesh");
			bingdingmail_T.localPosition = new Vector3(0.3576374f, -0.2939844f, 10f);
			break;
		case "bingding":
			// The fields are fetched before the coroutine starts because it reads them on its
			// first step without a null check.
			phone_txt = (Common_Show_KeyBoard)bingdingmail_T.FindChild("User_Account_Management_Page_Bingding_PhoneNum_bg").GetComponent("Common_Show_KeyBoard");
			mail_txt = (Common_Show_KeyBoard)bingdingmail_T.FindChild("User_Account_Management_Page_Binding_Mail_bg").GetComponent("Common_Show_KeyBoard");
			user_passward_txt = (Common_Input_KeyBoard)bingdingmail_T.FindChild("User_Account_Management_Page_Bingding_password_bg").GetComponent("Common_Input_KeyBoard");
			StartCoroutine(bingding_email_phone());
			break;
		case "setpassward":
			old_passward_txt = (Common_Input_KeyBoard)setpassward_T.FindChild("User_Account_Management_Page_ChangePassward_OlePassward_bg").GetComponent("Common_Input_KeyBoard");
			new_passward_txt = (Common_Input_KeyBoard)setpassward_T.FindChild("User_Account_Management_Page_ChangePassward_NewPassward_bg").GetComponent("Common_Input_KeyBoard");
			sure_passward_txt = (Common_Input_KeyBoard)setpassward_T.FindChild("User_Account_Management_Page_ChangePassward_SurePassward_bg").GetComponent("Common_Input_KeyBoard");
			StartCoroutine(set_passward());
			break;
		}
		if (userName_txt != null)
		{
			userName_txt.text = "你好，【" + readFile_option() + "】";
		}
	}

	public virtual IEnumerator set_passward()
	{
		// Checks run in a fixed order and stop at the first failure, each posting one yellow tip;
		// nothing is sent to the server until all of them pass.
		if (old_passward_txt.InputString == null || old_passward_txt.InputString == string.Empty)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>旧密码不能为空！");
			yield break;
		}
		if (new_passward_txt.InputString == null || new_passward_txt.InputString == string.Empty)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>新密码不能为空！！");
			yield break;
		}
		// Length bounds are inclusive: a 5-character password is rejected, 6 and 12 pass, and 13
		// is rejected.
		if (Extensions.get_length(new_passward_txt.InputString) < 6 || Extensions.get_length(new_passward_txt.InputString) > 12)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>新密码位数不对");
			yield break;
		}
		if (sure_passward_txt.InputString == null || sure_passward_txt.InputString == string.Empty)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>确认密码不能为空！！");
			yield break;
		}
		if (new_passward_txt.InputString != sure_passward_txt.InputString)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>输入的两次密码不一致！");
			yield break;
		}
		string URL = SHUserInfo.php_login_charge + "user/modify/";
		WWWForm form = new WWWForm();
		form.AddField("username", readFile_option());
		form.AddField("oldpassword", old_passward_txt.InputString);
		form.AddField("npassword", new_passward_txt.InputString);
		form.AddField("repassword", sure_passward_txt.InputString);
		// The signed string lists the same fields as the form in alphabetical key order, then
		// appends a fixed suffix; it is URL-escaped and uppercased before hashing, so the server
		// has to build it the same way.
		string ss = WWW.EscapeURL("npassword=" + new_passward_txt.InputString + "&oldpassword=" + old_passward_txt.InputString + "&repassword=" + sure_passward_txt.InputString + "&username=" + readFile_option() + "SIG_SALT_PLACEHOLDER");
		string sig = md5CS.Md5Sum(ss.ToUpper());
		form.AddField("sig", sig);
		WWW www = new WWW(URL, form);
		// Yielding the request suspends the coroutine until it completes; the loop also exits as
		// soon as an error is reported.
		while (!www.isDone && www.error == null)
		{
			yield return www;
		}
		if (www.error != null)
		{
			// A transport error shows the reconnect tip and skips parsing, so no code is read.
			NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
			yield break;
		}
		string _result2 = WWW.UnEscapeURL(www.text);
		// The reply is unescaped and parsed as JSON; a non-object result is coerced to
		// DynamicObject so its code field can be read as an int.
		object parsed = haxe.Json.parse(_result2);
		if (!(parsed is haxe.lang.DynamicObject))
		{
			parsed = Boo.Lang.Runtime.RuntimeServices.Coerce(parsed, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject _data = (haxe.lang.DynamicObject)parsed;
		int _code = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_data, "code"));
		if (_code == 0)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>修改密码成功！");
			// On success, both the password page and the management page underneath it are moved
			// away, not only the page that was submitted.
			setpassward_T.localPosition = new Vector3(-1000f, -1000f, -1000f);
			management_T.localPosition = new Vector3(-1000f, -1000f, -1000f);
			ClickLayer.NowClickLayer = 1;
		}
		else
		{
			// A generic failure tip is posted first, then deal_code posts the specific reason as a
			// second tip.
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>修改密码失败！");
			deal_code(_code);
		}
	}

	public virtual IEnumerator bingding_email_phone()
	{
		// Only the email and password are required; the phone number is optional.
		if (mail_txt.InputString == null || mail_txt.InputString == string.Empty)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>邮箱不能为空");
			yield break;
		}
		if (user_passward_txt.InputString == null || user_passward_txt.InputString == string.Empty)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>用户密码不能为空！！");
			yield break;
		}
		string URL = SHUserInfo.php_login_charge + "user/binding/";
		WWWForm form = new WWWForm();
		form.AddField("username", readFile_option());
		form.AddField("password", user_passward_txt.InputString);
		form.AddField("email", mail_txt.InputString);
		string phone_num_txt = null;
		string ss = null;
		// An empty phone leaves both the form and the signed string without a phone entry, so the
		// two stay consistent; a given phone is added to both, between password and username.
		if (phone_txt.InputString == null || phone_txt.InputString == string.Empty)
		{
			ss = WWW.EscapeURL("email=" + mail_txt.InputString + "&password=" + user_passward_txt.InputString + "&username=" + readFile_option() + "SIG_SALT_PLACEHOLDER");
		}
		else
		{
			phone_num_txt = phone_txt.InputString;
			form.AddField("phone", phone_num_txt);
			ss = WWW.EscapeURL("email=" + mail_txt.InputString + "&password=" + user_passward_txt.InputString + "&phone=" + phone_num_txt + "&username=" + readFile_option() + "SIG_SALT_PLACEHOLDER");
		}
		string sig = md5CS.Md5Sum(ss.ToUpper());
		form.AddField("sig", sig);
		WWW www = new WWW(URL, form);
		while (!www.isDone && www.error == null)
		{
			yield return www;
		}
		if (www.error != null)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
			yield break;
		}
		string _result = WWW.UnEscapeURL(www.text);
		object parsed = haxe.Json.parse(_result);
		if (!(parsed is haxe.lang.DynamicObject))
		{
			parsed = Boo.Lang.Runtime.RuntimeServices.Coerce(parsed, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject _data = (haxe.lang.DynamicObject)parsed;
		int _code = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_data, "code"));
		if (_code == 0)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>绑定成功!");
			bingdingmail_T.localPosition = new Vector3(-1000f, -1000f, -1000f);
			management_T.localPosition = new Vector3(-1000f, -1000f, -1000f);
			ClickLayer.NowClickLayer = 1;
		}
		else
		{
			// Unlike set_passward, a failed binding posts only the reason from deal_code.
			deal_code(_code);
		}
	}

	public virtual void deal_code(int code)
	{
		// Every message gets the same size and colour prefix as the other tips.
		string text = "<s:0.042><c:ffff00>";
		string text2 = string.Empty;
		// Each known server code maps to one message; for example, -1015 gives the wrong-password
		// text. Unlisted codes, including 0, fall to the default, which repeats the -1000 text.
		switch (code)
		{
		case 500:
			text2 = "服务器端发生错误";
			break;
		case -1000:
			text2 = "未知错误,请退出重新登录后再尝试";
			break;
		case -1001:
			text2 = "签名错误";
			break;
		case -1002:
			text2 = "参数不正确,未传必选参数或有参数为空";
			break;
		case -1004:
			text2 = "指定的玩家账户未找到";
			break;
		case -1005:
			text2 = "指定的玩家角色未找到";
			break;
		case -1006:
			text2 = "账户被锁定";
			break;
		case -1007:
			text2 = "角色被锁定";
			break;
		case -1008:
			text2 = "设备被限制";
			break;
		case -1009:
			text2 = "SESSIONID不正确,已在其它地方登录";
			break;
		case -1010:
			text2 = "指定的账户已存在";
			break;
		case -1011:
			text2 = "指定的角色已存在";
			break;
		case -1012:
			text2 = "两次输入的密码不相同";
			break;
		case -1013:
			text2 = "EMAIL地址已经不存在";
			break;
		case -1014:
			text2 = "EMAIL地址已经存在";
			break;
		case -1015:
			text2 = "输入的密码错误";
			break;
		case -1016:
			text2 = "用户名长度超过限制";
			break;
		case -1017:
			text2 = "用户名已存在";
			break;
		case -1018:
			text2 = "用户名不存在";
			break;
		case -1019:
			text2 = "超过最大角色数量";
			break;
		case -1020:
			text2 = "角色名称长度限制(1-30字符)";
			break;
		case -1021:
			text2 = "角色名称中含有非法字符(仅可以使用中文英文数字)";
			break;
		case -1070:
			text2 = "渠道或平台不存在";
			break;
		case -1060:
			text2 = "指定的分区未找到";
			break;
		case -1062:
			text2 = "指定的分区维护中";
			break;
		case -1063:
			text2 = "指定的分区已关闭";
			break;
		case -1031:
			text2 = "订单不存在";
			break;
		case -1032:
			text2 = "订单未支付";
			break;
		case -1033:
			text2 = "订单已支付成功，但未发元宝";
			break;
		case -1034:
			text2 = "订单已过期";
			break;
		case -1035:
			text2 = "订单已取消";
			break;
		case -1036:
			text2 = "订单获取失败";
			break;
		case -1037:
			text2 = "收据验证错误";
			break;
		case -1038:
			text2 = "重复的订单";
			break;
		case -1039:
			text2 = "订单信息丢失";
			break;
		case -1050:
			text2 = "获取Token失败";
			break;
		case -1051:
			text2 = "读取用户信息失败";
			break;
		case -1052:
			text2 = "平台账户已退出";
			break;
		case -1053:
			text2 = "输入的两次密码不一致";
			break;
		case -1054:
			text2 = "绑定号码已经存在";
			break;
		case -1055:
			text2 = "绑定的号码格式错误,请输入正确的格式";
			break;
		case -1056:
			text2 = "邮箱格式不正确";
			break;
		case -1057:
			text2 = "验证码错误";
			break;
		case -1058:
			text2 = "验证码过期";
			break;
		case -1059:
			text2 = "邮箱未绑定";
			break;
		case -1084:
			text2 = "密码不符合规则,请输入6-20个英文字符（可包含特殊字符）";
			break;
		default:
			text2 = "未知错误,请退出重新登录后再尝试";
			break;
		}
		text += text2;
		NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", text);
	}

	/// <summary>
	/// Returns the first line of people.txt in the persistent data folder as the account name. The
	/// file is read from disk on every call, so one password submit reads it twice.
	/// </summary>
	public virtual string readFile_option()
	{
		string text = string.Empty;
		text = Application.persistentDataPath + "/";
		string result;
		if (text != null && text.Length > 0)
		{
			// When SHUserInfo.DeviceLogin is set, or the file is absent, a fixed device-login
			// label is returned instead, and that label is what gets sent as the username.
			if (!SHUserInfo.DeviceLogin && System.IO.File.Exists(text + "people.txt"))
			{
				System.IO.StreamReader streamReader = System.IO.File.OpenText(text + "people.txt");
				// ReadLine returns null for an empty file, and the caller then receives null as
				// the name.
				string text2 = streamReader.ReadLine();
				streamReader.Close();
				result = text2;
			}
			else
			{
				result = "设备登录";
			}
		}
		else
		{
			result = null;
		}
		return result;
	}

	public virtual void Main()
	{
	}
}
