/*
 * Exchanges messages with a server for codes 90_1 to 90_4 through the NotificationCenter. Each
 * send method shows a loading indicator and sets the shared code and serverData fields.
 * sendMessageToPHP then formats both, with the user id, into a JSON string posted asynchronously
 * as "send_php". Replies arrive in main_php_in, which hides the loading indicator, parses
 * EventParam and forwards the object by SendMessage to receiveData90_x on this game object;
 * unlisted codes are ignored.
 */
using System;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Php : MonoBehaviour
{
	/// <summary>
	/// Defaults; every send method overwrites code and serverData before sendMessageToPHP reads
	/// them.
	/// </summary>
	private string code = "90_2"; 
	private string hasResult = "false"; 
	private string compress = "false"; 
	private string serverData ;
	private string clientData = "null"; 
	private string content = "[]";
	private string UserId ;  
	
	public virtual void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this,"main_php_in");
	}
	private void sendMessageToPHP(){
		UserId = HxRoleUser.getUserId();
		// Only Code is quoted; HasResult, Compress, ServerData, ClientData, Content and UserId go
		// in as raw text, so for 90_2 ServerData appears as null.
		string data = "{\"Code\": " + "\"" + code + "\"" + "," + "\"HasResult\": " + hasResult + "," + "\"Compress\": " + compress + "," + "\"ServerData\": " + serverData + "," + "\"ClientData\": " + clientData + "," + "\"Content\": " + content + ",\"UserId\": " + UserId + " }";
		main_php_out(data);
	}
	public virtual void main_php_in(Notification e) {
		showHideLoading("Hide",false);
		string _v = (string)Reflect.field(e.data,"EventParam");
		haxe.lang.DynamicObject p = (haxe.lang.DynamicObject)haxe.Json.parse(_v);
		string a = (string)Reflect.field(p,"Code");
		switch(a){
			case "90_1":    analysis90_1(p);break;
			case "90_2":    analysis90_2(p);break;
			case "90_3":    analysis90_3(p);break;
			case "90_4":    analysis90_4(p);break;
		}
	}
	private void analysis90_1(haxe.lang.DynamicObject p){
	
		gameObject.SendMessage("receiveData90_1",p);
	}
	private void analysis90_2(haxe.lang.DynamicObject p){
		
		gameObject.SendMessage("receiveData90_2",p);
	}
	private void analysis90_3(haxe.lang.DynamicObject p){
		gameObject.SendMessage("receiveData90_3",p);
	}
	private void analysis90_4(haxe.lang.DynamicObject p){
		gameObject.SendMessage("receiveData90_4",p);
	}
	
	public virtual void sendMessage90_1(int chooseTyle, bool isUseGold)
	{
		
		showHideLoading("Show",false);
		
		
		code = "90_1";
		
		string tempStr = null;
		// 0, 1 and 2 map to "none", "small" and "big"; any other value leaves tempStr null, which
		// concatenates as empty text.
		switch(chooseTyle)
		{
			case 0:
				tempStr = "\"none\"";
				break;
			case 1:
				tempStr = "\"small\"";
				break;
			case 2:
				tempStr = "\"big\"";
				break;
		}
		
		string tempBool;
		if( isUseGold )
		{
			tempBool = "true";
		}
		else
		{
			tempBool = "false";
		}
		
		// Example: (1, true) gives {"choose":"small","useGold":true}.
		serverData = "{\"choose\":" + tempStr + ",\"useGold\":" + tempBool + "}";
		
		
		sendMessageToPHP();
	}
	
	public virtual void sendMessage(int choose, string Code)
	{
		// Any nonzero choose ignores Code and sends 90_1 with "big" and gold.
		if( choose == 0)
		{
			code = Code;
			serverData = "null";
			sendMessageToPHP();
		}
		else
		{
			sendMessage90_1(2,true);
		}
		
	}	
	public virtual void sendMessage90_2(){
		// Only 90_2 passes true as the loading flag.
		showHideLoading("Show",true);
		code = "90_2";
		serverData = "null";
		sendMessageToPHP();
	}
	public virtual void sendMessage90_3(){
		showHideLoading("Show",false);
		code = "90_3";
		serverData = "null";	
		sendMessageToPHP();
	}
	public virtual void sendMessage90_4(){
		showHideLoading("Show",false);
		code = "90_4";
		serverData = "null";	
		sendMessageToPHP();
	}

	
	public virtual void main_php_out(string _v) {
		NotificationCenter.DefaultCenter().StartCoroutine(NotificationCenter.DefaultCenter().AsynPostNotification(this,"send_php",_v));
	}
	
	/// <summary>
	/// _param ("Show" or "Hide") becomes EventThingsName and _bool becomes EventParam of a click
	/// event posted as "main_on_event".
	/// </summary>
	public virtual void showHideLoading(string _param,bool _bool){
		haxe.lang.DynamicObject o = new haxe.lang.DynamicObject();
		Reflect.setField(o,"EventType","click");  
		Reflect.setField(o,"EventNode","Loding_Send");  
		Reflect.setField(o,"EventFrom","UIChargeLoading");  
		Reflect.setField(o,"EventThingsName",_param);  
		Reflect.setField(o,"EventParam",_bool);  
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",o);
	}
}
