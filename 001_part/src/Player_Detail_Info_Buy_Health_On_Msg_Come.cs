/*
 * Shows the buy-health panel when a "player_detail_info_buy_health_on_message_come" notification
 * arrives with a true Result. Until then the panel waits off-screen. On a successful message it
 * raises the click layer to 2, fills the title and remaining-times text, and asks the page's
 * buttons to check their state. Only after all that does it move onto ShowPos.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class Player_Detail_Info_Buy_Health_On_Msg_Come : MonoBehaviour
{
	[NonSerialized]
	public static bool BuyHealthPageNeverShow;
	
	public GameObject ShowPos;
	
	public GameObject DesText;
	
	public GameObject TimesLeft;
	
	public Player_Detail_Info_Buy_Health_On_Msg_Come ()
	{
	}
	
	static Player_Detail_Info_Buy_Health_On_Msg_Come ()
	{
		BuyHealthPageNeverShow=false;
	}
	
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this,"player_detail_info_buy_health_on_message_come");
		// Parks the panel far off-screen so it stays hidden until a message with a true Result
		// arrives; a false Result leaves it parked here.
		transform.position=new Vector3(-1000,-1000,0);
	}
	
	public virtual void player_detail_info_buy_health_on_message_come(Notification e)
	{
		DynamicObject show_info=(DynamicObject)RuntimeServices.Coerce(e.data,typeof(DynamicObject));
		//只有当可以购买时才显示
		if(RuntimeServices.UnboxBoolean(Reflect.field(show_info,"Result")))
		{
			//改变点击层状态
			ClickLayer.NowClickLayer=2;
			
			//设置文本显示
			ColorTextMain color_text=(ColorTextMain)DesText.GetComponent("ColorTextMain");
			color_text.change_text((string)RuntimeServices.Coerce(Reflect.field(show_info,"Title"),typeof(string)));
			(TimesLeft.GetComponent("TextMesh") as TextMesh).text=Reflect.field(show_info,"TimesLeft").ToString();
			//通知检查按钮状态
			NotificationCenter.DefaultCenter().PostNotification(this,"buy_health_page_check_state_init",null);
			
			transform.position=ShowPos.transform.position;
		}
	}
}
