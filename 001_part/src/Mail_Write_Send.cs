/*
 * Collects the recipient, subject and body text from three TextMesh fields and posts them as a
 * "Send" click event to main_on_event on release. Awake blanks all three fields first, so nothing
 * typed earlier is carried over.
 */
using UnityEngine;

public class Mail_Write_Send : MonoBehaviour {
	
	private TextMesh t_p;
	private haxe.lang.DynamicObject p;
	//定义属性
	public Transform Get_people_Txt;
	public Transform Theme_Txt;
	public Transform Contain_Txt;
	
	public virtual void Awake(){
		t_p = Get_people_Txt.GetComponent(typeof(TextMesh)) as TextMesh;
		t_p.text = "";
		t_p = Theme_Txt.GetComponent(typeof(TextMesh)) as TextMesh;
		t_p.text = "";
		t_p = Contain_Txt.GetComponent(typeof(TextMesh)) as TextMesh;
		t_p.text = "";
	}

	//定义参数
	private void Get_param()
	{
		// A new object is made on every call, so each sent event holds its own set of the three
		// texts.
		p = new haxe.lang.DynamicObject();
		t_p = Get_people_Txt.GetComponent(typeof(TextMesh)) as TextMesh;
		Reflect.setField (p, "GetPeople", t_p.text);
		t_p = Theme_Txt.GetComponent(typeof(TextMesh)) as TextMesh;
		Reflect.setField (p, "Theme", t_p.text);
		t_p = Contain_Txt.GetComponent(typeof(TextMesh)) as TextMesh;
		Reflect.setField (p, "Contain", t_p.text);
	}

	//点击回调
	public virtual void on_release()
	{
		haxe.lang.DynamicObject _data = new haxe.lang.DynamicObject ();
		// name
		Reflect.setField (_data, "EventType", "click");//操作类型
		Reflect.setField (_data, "EventNode", "Mail"); //操作节点
		Reflect.setField (_data, "EventFrom", "UIMailWrite"); //操作节点
		Reflect.setField(_data,"EventThingsName","Send");

		// Get_param must run before EventParam is set, since it replaces p.
		Get_param();
		Reflect.setField(_data,"EventParam",p);
		NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", _data);
	}
}
