/*
 * Fetches and shows the server-selection notice. Awake builds a URL from the main server link plus
 * an escaped JSON body carrying the game version and notice code, and a coroutine downloads and
 * parses the reply. On success the notice entries are joined into one colored-text string, and the
 * back panel's scroll edge is set to the rendered text height. Start separately waits one second,
 * then posts a camera-fix notification.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Server_Select_Scence_Init : MonoBehaviour
{
	public GameObject ServerNoticeText;
	public GameObject ServerNoticeBack;
	public Server_Select_Scence_Init () {}
	public void Awake ()
	{
		this.StartCoroutine(this.on_php_return(form_link()));
	}
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(1);
		NotificationCenter.DefaultCenter().PostNotification(this, "onAutoFixCamera", null);
	}
	public string form_link ()
	{
		Server_Select_Scence_Init _local1 = this;
		return SHUserInfo.MAIN_SERVER_LINK + _local1.M1002_8_Model_Set();
	}
	string M1002_8_Model_Set ()
	{
		return WWW.EscapeURL("{\"ServerData\":{\"version\":\""+SHUserInfo.GameVersion+"\"},\"Code\":\""+SHUserInfo.SystemNoticeCode+"\"}");
	}
	public IEnumerator on_php_return (string _url)
	{
		var www= new WWW(_url);
		// The loop ends on completion or on the first error; a failed download skips everything
		// below, so the notice is left unchanged.
		while (!www.isDone && www.error == null)
		{
			yield return www;
		}
		if (www.error == null)
		{
			string _result = WWW.UnEscapeURL(www.text);
			var data= (haxe.lang.DynamicObject)haxe.Json.parse(_result);
			var server_data= (haxe.lang.DynamicObject)Reflect.field(data, "ServerData");
			int _code = System.Convert.ToInt32(Reflect.field(server_data, "code"));
			object _content = Reflect.field(server_data, "content");
			// A nonzero server code shows a tip instead of touching the notice objects.
			if (_code != 0)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>获取服务器数据出错!");
			}
			else
			{
				int _len = HxArray.getLength((Array)_content);
				string _text = string.Empty;
				for (int i= 0; (i < _len); i ++)
				{
					var _msg= (haxe.lang.DynamicObject)HxArray.getChildByIndex((Array)_content, i);
					string _title = (string)Reflect.field(_msg, "content");
					// Entries are joined with <n> between them, so contents A and B give A<n>B; an
					// empty content array leaves the text empty.
					if (i == 0)
					{
						_text = (_text + _title);
					}
					else
					{
						_text = (_text + ("<n>" + _title));
					}
				}
				var color_text= (ColorTextMain)ServerNoticeText.GetComponent("ColorTextMain");
				color_text.change_text(_text);
				var slip_back= (Slip)ServerNoticeBack.GetComponent("Slip");
				// The end edge is taken from the text's total height after change_text, so the
				// scroll range follows the notice just set.
				slip_back.set_end_edge_pos_dis(new Vector3(0.0f, color_text.FontTotalHeight, 0.0f));
			}
		}
	}
	public void Main ()
	{
	}
}
