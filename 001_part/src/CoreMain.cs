/*
 * Links the HxMain logic core to the NotificationCenter bus. Awake subscribes to four notification
 * names. An internal event marks an access slot, and once the slots sum to 1, main_init builds
 * HxMain, logs in, initialises it, and a second later posts camera-fix and music notifications.
 * Outgoing events and data leave as notifications. HTTP replies are parsed from JSON and sent back
 * in as main_on_event.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityScript.Lang;
using Boo.Lang.Runtime;
using System.Collections.Generic;
using haxe.lang;

[Serializable]
public class CoreMain : MonoBehaviour
{
	private HxMain main;

	public int[] main_acess;

	private bool IsStartYeild;

	public CoreMain()
	{
		// One access slot, matching the loop bound and the target sum of 1 in main_check_length.
		this.main_acess = new int[1];
	}

	public void main_set_acess(int _num, int flag)
	{
		this.main_acess[_num] = flag;
	}

	private bool main_check_length()
	{
		int num = 0;
		// Sums the flags in the single slot; setting slot 0 to 1 makes the sum 1, which passes.
		for (int i = 0; i < 1; i++)
		{
			num += this.main_acess[i];
		}
		return num == 1;
	}

	public void Awake()
	{
		ClickLayer.NowClickLayer = 0;
		Und3WindowId.SetId(0, 1);
		NotificationCenter.DefaultCenter().AddObserver(this, "main_on_event");
		NotificationCenter.DefaultCenter().AddObserver(this, "main_data_event");
		NotificationCenter.DefaultCenter().AddObserver(this, "main_internal_event");
		NotificationCenter.DefaultCenter().AddObserver(this, "main_php_in");
	}

	public IEnumerator main_init()
	{
		UnityScript.Lang.Array soundArray = new UnityScript.Lang.Array(ESoundAndMusic.Scence_1, ESoundAndMusic.Scence_2, ESoundAndMusic.Scence_3);
		// Random.value lies in [0,1], so times 2.9 it truncates to 0, 1 or 2, a valid index into
		// the three scene sounds.
		int random = (int)(UnityEngine.Random.value * 2.9f);
		this.main = new HxMain();
		this.main.MainMc = this;
		// Login_in calls through main, so it must come after HxMain is created and its MainMc is
		// set.
		this.Login_in();
		this.main.init();
		yield return new WaitForSeconds((float)1);
		NotificationCenter.DefaultCenter().PostNotification(this, "onAutoFixCamera", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_audio_play", soundArray[random]);
		// Once set, event_out_asyn switches from synchronous to coroutine-based posting.
		this.IsStartYeild = true;
		yield break;
	}

	public void main_on_event(Notification e)
	{
		this.main.event_in(e.data);
	}

	public void main_data_event(Notification e)
	{
		this.main.data_in(e.data);
	}

	public void main_internal_event(Notification e)
	{
		this.main_set_acess(RuntimeServices.UnboxInt32(e.data), 1);
		// A repeated event for the same index still sums to 1, so it starts main_init again.
		if (this.main_check_length())
		{
			base.StartCoroutine_Auto(this.main_init());
		}
	}

	public void Update()
	{
		// main stays null until main_init runs, and this guard skips per-frame work until then.
		if (this.main != null)
		{
			this.main.every_frame();
		}
	}

	public void event_out(DynamicObject _v)
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out", _v);
	}

	public void event_out_asyn(DynamicObject _v)
	{
		if (this.IsStartYeild)
		{
			NotificationCenter.DefaultCenter().StartCoroutine(NotificationCenter.DefaultCenter().AsynPostNotification(this, "on_event_out", _v));
		}
		else
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out", _v);
		}
	}

	public void data_out(DynamicObject _v)
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "on_data_out", _v);
	}

	public void main_php_in(Notification e)
	{
		this.main.php_in(e.data);
	}

	public void main_php_out(string _v)
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "send_php", _v);
	}

	public void print_t(string _v)
	{
	}

	public void main_php_out_www(string _link, DynamicObject _return_msg)
	{
		base.StartCoroutine(this.get_php_data_1002(_link, _return_msg));
	}

	/// <summary>
	/// Values that aren't already DynamicObject are converted through the Boo runtime's Coerce.
	/// </summary>
	private static DynamicObject to_dynamic_object(object _value)
	{
		if (!(_value is DynamicObject))
		{
			_value = RuntimeServices.Coerce(_value, typeof(DynamicObject));
		}
		return (DynamicObject)_value;
	}

	private IEnumerator get_php_data_1002(string _link, DynamicObject _return_msg)
	{
		WWW www = new WWW(_link);
		// Yields the request until it finishes or reports an error.
		while(!www.isDone && www.error == null)
		{
			yield return www;
		}
		// Both a transport error and a non-zero ServerData.code post the same reconnect tip
		// notification.
		if (www.error != null)
		{
			DynamicObject _send_data1 = new DynamicObject();
			Reflect.setField(_send_data1, "Title", "您的帐号出现异常,请重新进入游戏!");
			Reflect.setField(_send_data1, "BtnText", "确定");
			NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip_by_text", _send_data1);
		}
		else
		{
			string _result = WWW.UnEscapeURL(www.text);
			DynamicObject _data1 = to_dynamic_object(haxe.Json.parse(_result));
			DynamicObject _server_data = to_dynamic_object(Reflect.field(_data1, "ServerData"));
			int _code = RuntimeServices.UnboxInt32(Reflect.field(_server_data, "code"));
			if (_code == 0)
			{
				// The response is parsed a second time, so EventParam gets a separate object, not
				// _data1.
				DynamicObject _data = to_dynamic_object(haxe.Json.parse(_result));
				Reflect.setField(_return_msg, "EventParam", _data);
				// This posts main_on_event, which this class observes, so the reply is passed to
				// main.event_in.
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _return_msg);
			}
			else
			{
				DynamicObject _send_data = new DynamicObject();
				Reflect.setField(_send_data, "Title", "您的帐号出现异常,请重新进入游戏!");
				Reflect.setField(_send_data, "BtnText", "确定");
				NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip_by_text", _send_data);
			}
		}
		yield break;
	}

	private IEnumerator get_php_data(string _link, DynamicObject _return_msg)
	{
		WWW www = new WWW(_link);
		yield return www;
		string _result = www.text;
		DynamicObject _data = to_dynamic_object(haxe.Json.parse(_result));
		Reflect.setField(_return_msg, "EventParam", _data);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _return_msg);
		yield break;
	}

	public void Login_in()
	{
		print_t("login");
		DynamicObject loginData = new DynamicObject();
		Reflect.setField(loginData, "account", SHUserInfo.UserName);
		Reflect.setField(loginData, "userId", SHUserInfo.UserId);
		main.Login_in(loginData);
	}

	public void Main()
	{
	}
}
