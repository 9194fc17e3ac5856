/*
 * Bridges a socket component and the NotificationCenter event bus, reaching the socket only
 * through SendMessage and BroadcastMessage on this GameObject. Start registers observers and asks
 * sibling components to connect; once connected, it enables the time synchronizer and announces
 * the user id. Each incoming socket string is split into a command name and a payload, and is
 * reposted as a "main_php_in" notification unless it is a time reply, which feeds SynServerTime.
 * Outgoing messages start with "C" (login), "T" (time probe) or "P" (PHP request). Update relies
 * on the SynServerTime that Start looks up.
 */
using UnityEngine;

public class ModulesSocketIn : MonoBehaviour
{
	private NotificationCenter T;
	private SynServerTime _SynServerTime;
	public string PHP_LINK = "http://192.168.0.142/php/api/?v=";

	public void Awake(){
		// Registered in Awake, ahead of the observers added in Start.
		NotificationCenter.DefaultCenter().AddObserver(this, "dis_connect_server");
	}
	
	public void Start()
	{
		PHP_LINK = SHUserInfo.PHP_LINK;
		NotificationCenter.DefaultCenter().AddObserver(this, "send_php");
		T = NotificationCenter.DefaultCenter();
		T.AddObserver(this, "onSocketIn");
		T.AddObserver(this, "onSocketConnect");
		T.AddObserver (this, "sent_to_server_current_time");
		// Update calls frame_in on this every frame, so a missing SynServerTime component makes
		// Update fail.
		_SynServerTime = GetComponent("SynServerTime") as SynServerTime;
		start_connect_server();
	}
	public void Update(){
		_SynServerTime.frame_in();
	}
	public void onSocketIn (Notification e)
	{
		on_socket_in(e.data as string);
	}
	public void onSocketConnect()
	{
		on_socket_connect();
	}
	
	//server 
	private void start_connect_server(){
		SendMessage("onSocketConnectServer");
	}
	private void dis_connect_server(){
		SendMessage("OnSocketDisConnectServer");
		SHUserInfo.DisconnectServer = true;
	}
	private void on_socket_connect(){
		_SynServerTime.IsStart = true;
		// The server learns who this client is from "C" followed by the user id.
		send_to_socket("C"+SHUserInfo.UserId);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_internal_event",Acess.php_event);
	}
	//send
	private void send_to_socket(string _v){
		BroadcastMessage("send",_v);
	}
	private void on_socket_in(string _v){
		// Example: "TimeCurrent|123*456" gives funcName "TimeCurrent" and param "123*456". Replace
		// strips every occurrence of funcName+"|", not only the leading one.
		var vs = _v.Split("|"[0]);
		var funcName = vs[0];
		var param = _v.Replace(funcName+"|","");
		
		// A message like "X|" has an empty payload and is dropped. A message with no "|" keeps the
		// whole string as its payload and falls through to the default case.
		if(param == string.Empty) return;	
		//sync time
		var _code = funcName;
		switch(_code)
		{
			case "TimeCurrent":
			{
				// The first "*" field is handed to set_to as the send time and the second as the
				// server time.
				var _timeArr = param.Split("*"[0]);
				var _timeDelta = double.Parse(_timeArr[0]);
				var _serverTime = double.Parse(_timeArr[1]);
				_SynServerTime.set_to(_timeDelta,_serverTime);
				break;
			}
			case "php_return":
				var obj = new haxe.lang.DynamicObject();
				Reflect.setField(obj, "EventType", "SocketIn");
				Reflect.setField(obj, "EventFrom", "SocketIn");
				Reflect.setField(obj, "EventNode", "PhpIn");
				Reflect.setField(obj, "EventThingsName", "SocketIn");
				Reflect.setField(obj, "EventParam", param);

				NotificationCenter.DefaultCenter().PostNotification(this, "main_php_in", obj);
			break;
			case "recal_form_server":
			
				// Only this exact payload triggers the relogin tip. Any other payload is
				// URL-unescaped before being reposted.
				if(param=="{\"common\":\"ReLogin\"}"){
					NotificationCenter.DefaultCenter().PostNotification(this, "relogin_page_show_tip", null);
				}else{
					var obj1 = new haxe.lang.DynamicObject();
					Reflect.setField(obj1, "EventType", "SocketIn");
					Reflect.setField(obj1, "EventFrom", "SocketIn");
					Reflect.setField(obj1, "EventNode", "RecalFromServer");
					Reflect.setField(obj1, "EventThingsName", "SocketIn");
					Reflect.setField(obj1, "EventParam", WWW.UnEscapeURL(param));
				
					NotificationCenter.DefaultCenter().PostNotification(this, "main_php_in", obj1);
				}
				
			break;
			// Unknown commands are wrapped as Command/Value inside EventParam, so listeners can
			// dispatch on the name.
			default:
				var dat = new haxe.lang.DynamicObject();
				Reflect.setField(dat, "Command", funcName);
				Reflect.setField(dat, "Value", param);
				var obj2 = new haxe.lang.DynamicObject();
				Reflect.setField(obj2, "EventType", "SocketIn");
				Reflect.setField(obj2, "EventFrom", "SocketIn");
				Reflect.setField(obj2, "EventNode", "SocketIn");
				Reflect.setField(obj2, "EventThingsName", "SocketIn");
				Reflect.setField(obj2, "EventParam", dat);
				
				NotificationCenter.DefaultCenter().PostNotification(this, "main_php_in", obj2);

			break;
		}
		
	}
	

	public void sent_to_server_current_time (Notification e)
	{
		send_to_socket("T"+e.data);
	}


	private void send_php (Notification e)
	{
		var _v=e.data as string;

		// The request is "P", then PHP_LINK, then the URL-escaped payload.
		BroadcastMessage("send","P"+PHP_LINK+ WWW.EscapeURL(_v));
	}
}
