/*
 * Row button that stores a mail index and, when released with a bound index, posts a click event
 * to main_on_event. A "Look" press also opens a copy of Mail_Get and moves the Mail window aside.
 */
using UnityEngine;
using System;

public class Mail_Message_Button_Down_RT : MonoBehaviour {
	
	//定义变量
	private int Index;
	
	//定义属性
	public Transform Mail_Get;
	public string ThingsName;
	
	public Mail_Message_Button_Down_RT(){
		// -1 means no mail is bound, and on_release then does nothing.
		this.Index = -1;
	}

	//设置参数
	public virtual void set_Param(int index)
	{
		this.Index = index;
	}

	public virtual int get_param()
	{
		return Index;
	}
	
	//点击回调
	public virtual void on_release()
	{
		//MailMessageButtonClick
		if(Index != -1)
		{
			haxe.lang.DynamicObject _data = new haxe.lang.DynamicObject();
			//name
			Reflect.setField(_data,"EventType","click");//操作类型
			Reflect.setField(_data,"EventNode","Mail");//操作节点
			Reflect.setField(_data,"EventFrom","UIMailMessage");//操作节点
			Reflect.setField(_data,"EventThingsName",ThingsName);
			Reflect.setField(_data,"EventParam",Index);

			if(ThingsName == "Look")
			{
				Instantiate(Mail_Get);

				// The Mail window is shifted to x 20 while the opened copy shows, and the window
				// id changes from 25 to 26.
				float my_x = 20; 
				GameObject.Find("Mail(Clone)").transform.position = new Vector3((float)my_x, GameObject.Find("Mail(Clone)").transform.position.y,GameObject.Find("Mail(Clone)").transform.position.z);;
				
				Und3WindowId.SetId(25, 26);
			}

			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_data);
		}
	}

}
