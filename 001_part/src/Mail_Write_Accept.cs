/*
 * Reacts to on_HxMailWriteAccept notifications by their EventThingsName. "Init" writes EventParam
 * into the reward text and blocks the button when EventParam is truthy. "Show" plays the show
 * animation. "Hide" plays the hide animation, waits for its clip length, then destroys the
 * Mail_Write window. The handler is a coroutine so that the hide can wait.
 */
using UnityEngine;
using System.Collections;
using System;
using Boo.Lang.Runtime;

public class Mail_Write_Accept : MonoBehaviour {

	//定义UI控件
	public Transform[] Sender;
	
	public virtual void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxMailWriteAccept");
	}
	
	public virtual IEnumerator on_HxMailWriteAccept(Notification e)
	{
		if(object.Equals(Reflect.field(e.data,"EventThingsName"), "Init"))
		{
			GuiButton GuiButton_p = Sender[0].GetComponent("GuiButton") as GuiButton;
			TextMesh TextMesh_P;
			//初始化界面中的奖励
			TextMesh_P = Sender[1].GetComponent(typeof(TextMesh)) as TextMesh;		
			// An empty or false EventParam clears the text and lets the button be clicked again.
			if(RuntimeServices.ToBool(Reflect.field(e.data,"EventParam")))
			{
				GuiButton_p.IsCanClick = false;
				TextMesh_P.text = "" + Reflect.field(e.data,"EventParam");
			}
			else
			{
				TextMesh_P.text = "";
				GuiButton_p.IsCanClick = true;
			}
		}
		else if(object.Equals(Reflect.field(e.data,"EventThingsName"), "Show"))
		{
			ClickLayer.NowClickLayer = 1;

			this.animation.Play("Windows_Show");
		}
		else if(object.Equals(Reflect.field(e.data,"EventThingsName"), "Hide"))
		{
			ClickLayer.NowClickLayer = 1;
			// Only when window id 27 is current is it set back to 25 and the Mail window moved
			// back to x 0.
			if(Und3WindowId.Get_WIN_id() == 27)
			{
				Und3WindowId.SetId(27, 25);

				float my_x = 0; 
				GameObject.Find("Mail(Clone)").transform.position = new Vector3((float)my_x, GameObject.Find("Mail(Clone)").transform.position.y,GameObject.Find("Mail(Clone)").transform.position.z);;
			}

			this.animation.Play("Windows_Hide");
			// Destroying waits for the clip's length so the hide animation can finish first.
			yield return new WaitForSeconds(this.animation["Windows_Hide"].clip.length);
			DestroyImmediate(GameObject.Find("Mail_Write(Clone)"));
		}


	}
}
