/*
 * Talks to the sign-in activity server through notifications: requests are JSON strings posted as
 * send_php, and replies arrive through main_php_in. Awake subscribes and then sends the init
 * request with code 55_1. send_Sign_Event sends 55_2 to sign or 55_3 to exchange, and turns Hide
 * into a close notification. main_php_in parses each reply, branches on its Code, and posts the
 * result as on_HxSignActivityInfo, on_HxSignActivityShowClose or a notice message. The request
 * fields are shared state: only an exchange overwrites serverData, so later requests carry the
 * value it last held.
 */
using UnityEngine;
using Haxe = haxe.lang;
using System;

[System.Serializable]
public class SignActivity_Data : MonoBehaviour
{
	private Haxe::DynamicObject initData = new Haxe::DynamicObject();
	public string code;
	public string hasResult = "false";//是否包含result字段
	public string compress = "false";//是否压缩
	public string serverData = "null";//服务器返回的数据，第一次传递可以为空
	public string clientData = "null";//客户端输入的数据
	public string content = "[]";//用于服务器返回信息。
	public string UserId;
    private object slavelogpostData;
    private object items;
	public virtual void Awake()
	{		
	    NotificationCenter.DefaultCenter().AddObserver(this, "main_php_in");
	    NotificationCenter.DefaultCenter().AddObserver(this, "send_Sign_Event");		
        initGripInfo();
	}
    public virtual void initGripInfo () 
	{
		UserId = HxRoleUser.getUserId();
        code  = "55_1";
        main_php_out(getStr());
	}
    public virtual string getStr() 
	{
		// Builds the request by plain concatenation with no escaping. Only Code is quoted, so the
		// other fields and UserId must already be valid JSON values. With the defaults and code
		// 55_1 the text starts {"Code": "55_1","HasResult": false, and ends "Content":
		// [],"UserId": followed by the id and a closing brace.
		return "{\"Code\": " + "\"" + code + "\"" + "," +
			"\"HasResult\": " + hasResult + "," +
				"\"Compress\": " + compress + "," +
				"\"ServerData\": " + serverData + "," +
				"\"ClientData\": " + clientData + "," +
				"\"Content\": " + content + ",\"UserId\": " + UserId + " }";
	}
    public virtual void send_Sign_Event(Notification e)
	{
	   	
		string eventIdS = null;
		object EventThingsName = Reflect.field (e.data, "EventThingsName");
		// Any name other than Sign, Exchange and Hide falls through and does nothing.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator (EventThingsName, "Sign")) {
        code = "55_2";		
        main_php_out(getStr());
		} else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator (EventThingsName, "Exchange")) {
		code = "55_3";
		eventIdS = Std.@string (Reflect.field (e.data, "EventParam"));
		// The exchange id goes into ServerData as a quoted string, so id 7 gives {"id":"7"}.
		serverData = "{\"id\":" + "\"" + eventIdS + "\"" + "}";
        main_php_out(getStr());
		} else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator (EventThingsName, "Hide")) {
		Haxe::DynamicObject cd = new Haxe::DynamicObject ();
	   Reflect.setField (cd, "EventThingsName", "Hide");
       NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSignActivityShowClose", cd);
		}
	}
    public virtual void main_php_in(Notification e)
	{	
         
        // The reply text is taken from EventParam, coerced to a string and parsed as JSON into a
        // dynamic object before any field is read.
        object Datas = Reflect.field(e.data, "EventParam");	
		if (!(Datas is string)) {
			Datas = Boo.Lang.Runtime.RuntimeServices.Coerce (Datas, typeof(string));
		}
		string eventStr = (string)Datas;
		object list = haxe.Json.parse (eventStr);

		if (!(list is Haxe::DynamicObject)) {
			list = Boo.Lang.Runtime.RuntimeServices.Coerce (list, typeof(Haxe::DynamicObject));
		}

		Haxe::DynamicObject retObj = (Haxe::DynamicObject)list;
		Haxe::DynamicObject sendObj = new Haxe::DynamicObject();
		Haxe::DynamicObject datasObj = new Haxe::DynamicObject();		
        string codeTips = null;
		// ServerData.code and ServerData.content are read for every reply before the Code branch,
		// and the content object is passed on as EventParam in the info notifications.
		object codeCheck = Reflect.field(Reflect.field(retObj,"ServerData"),"code");
		object content = Reflect.field(Reflect.field(retObj,"ServerData"),"content");
		if (!(content is Haxe::DynamicObject)) {
			content = Boo.Lang.Runtime.RuntimeServices.Coerce (content, typeof(Haxe::DynamicObject));
		}
		datasObj = (Haxe::DynamicObject)content;
		object check = Reflect.field(retObj,"Code");
		// Init reply: the activity info is posted first under the name Init, and only then is the
		// panel told to Show.
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(check, "55_1"))
		{
          Haxe::DynamicObject sendHxSignActivityInfo = new Haxe::DynamicObject ();	
	      Reflect.setField (sendHxSignActivityInfo, "EventType", "click");
	      Reflect.setField (sendHxSignActivityInfo, "EventParam", datasObj);
	      Reflect.setField (sendHxSignActivityInfo, "EventThingsName", "Init");
	      NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSignActivityInfo", sendHxSignActivityInfo);
		  
		  Haxe::DynamicObject cd = new Haxe::DynamicObject ();
	      Reflect.setField (cd, "EventThingsName", "Show");
          NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSignActivityShowClose", cd);
		  
		} else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(check, "55_2"))
		{
				  //签到
			  if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(codeCheck, -1))
              {
                codeTips = "<s:0.042><c:ffff00>每天只能签到一次,你已签到过!";
                showNoticeMsg(codeTips);
              }else
              {
                 Haxe::DynamicObject sendHxSignActivityInfo = new Haxe::DynamicObject ();	
	      Reflect.setField (sendHxSignActivityInfo, "EventType", "click");
	      Reflect.setField (sendHxSignActivityInfo, "EventParam", datasObj);
	      Reflect.setField (sendHxSignActivityInfo, "EventThingsName", "Sign");
	      NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSignActivityInfo", sendHxSignActivityInfo);
              }
		}else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(check, "55_3"))
		{
			// Only code 0 counts as success; any other value is unboxed to an int and passed to
			// getCodeTips.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(codeCheck, 0))//兑换ok
			{
				codeTips = "<s:0.042><c:ffff00>积分兑换礼品成功!";
                showNoticeMsg(codeTips);	
			    Haxe::DynamicObject sendHxSignActivityInfo = new Haxe::DynamicObject ();	
	      		Reflect.setField (sendHxSignActivityInfo, "EventType", "click");
	      		Reflect.setField (sendHxSignActivityInfo, "EventParam", datasObj);
	      		Reflect.setField (sendHxSignActivityInfo, "EventThingsName", "ExChangeSuccess");
	            NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSignActivityInfo", sendHxSignActivityInfo);
			}
			else	
			    getCodeTips(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(codeCheck));
		}
		
	}
    /// <summary>
    /// Codes -1 and -2 each get their own text after the shared prefix; any other code shows the
    /// prefix alone.
    /// </summary>
    public virtual void getCodeTips (int _code) 
	{//error code
		string codeTips = "<s:0.042><c:ffff00>";
		switch (_code) {
			case -1://id不存在			
		     codeTips = codeTips + "奖励未找到";
				break;
			case -2://积分不足
                codeTips = codeTips + "积分不足";
				break;
			default:
				break;
		}
		showNoticeMsg(codeTips);
	} 
    /// <summary>
    /// Wraps the text as a Msg event addressed to Notice_Send from HxNoticeCommon and posts it as
    /// on_event_out.
    /// </summary>
    public virtual void showNoticeMsg (string _str) 
	{
        Haxe::DynamicObject sendSignNoticeMsg = new Haxe::DynamicObject ();	
	      Reflect.setField (sendSignNoticeMsg, "EventType", "click");
	      Reflect.setField (sendSignNoticeMsg, "EventNode", "Notice_Send");
	      Reflect.setField (sendSignNoticeMsg, "EventFrom", "HxNoticeCommon");
	      Reflect.setField (sendSignNoticeMsg, "EventThingsName", "Msg");
		  Reflect.setField (sendSignNoticeMsg, "EventParam", _str);        
          NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out", sendSignNoticeMsg);
	}
	// main out 
    public virtual void main_php_out(string _v)
	{	
		NotificationCenter.DefaultCenter().PostNotification(this, "send_php", _v);
	}
}
