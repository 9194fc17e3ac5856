/*
 * Button release handler for the suppress panel that builds an event record and posts it by
 * notification name. If the linked Insurgency_Init reports auto mode, Challenge and Reset are
 * replaced by a "Msg" notice posted on "on_event_out". Otherwise Challenge posts to
 * "main_on_event" with sendNum as its parameter, and Reset posts with a null parameter.
 * ExplainShow and ExplainHide are posted on "SuppressExplain" whatever the auto state is.
 */
using UnityEngine;


[System.Serializable]
public class Insurgency_Click_Event : MonoBehaviour{

	public Transform ChallengeBtn;
	public Transform ResetBtn;
	public Transform Insurgency_PutDown_T;
	/// <summary>
	/// Set per button instance; it selects which branch on_release takes.
	/// </summary>
	public string EventThingsName;
	/// <summary>
	/// Sent as EventParam only for Challenge.
	/// </summary>
	public int sendNum;

	private Insurgency_Init Insurgency_InitJs;
	private GuiButton ChallengeBtnJs;
	private GuiButton ResetBtnJs;
	
	public void Awake() {
		// Requires Insurgency_PutDown_T to carry an Insurgency_Init, whose isAutoStatu is read on
		// every release.
		Insurgency_InitJs=(Insurgency_Init)Insurgency_PutDown_T.GetComponent(typeof(Insurgency_Init));

		ChallengeBtnJs=(GuiButton)ChallengeBtn.GetComponent("GuiButton");
		ResetBtnJs=(GuiButton)ResetBtn.GetComponent("GuiButton");

	}
	
	public void on_release()
	{
		haxe.lang.DynamicObject outEventData=new haxe.lang.DynamicObject();
		Reflect.setField(outEventData,"EventType","click");
		Reflect.setField(outEventData,"EventNode","Suppress");
		Reflect.setField(outEventData,"EventFrom","UISuppress");
		Reflect.setField(outEventData,"EventThingsName",EventThingsName);
		Reflect.setField(outEventData,"EventParam",null);

		// The auto check comes first, so in auto mode no Challenge or Reset event is posted at
		// all.
		if (Insurgency_InitJs.isAutoStatu) {
			//自动out提示
			haxe.lang.DynamicObject tipMsgOut=new haxe.lang.DynamicObject();
			Reflect.setField(tipMsgOut,"EventType","click");
			Reflect.setField(tipMsgOut,"EventNode","Notice_Send");
			Reflect.setField(tipMsgOut,"EventFrom","HxNoticeCommon");
			Reflect.setField(tipMsgOut,"EventThingsName","Msg");
			Reflect.setField(tipMsgOut,"EventParam","<s:0.042><c:ffff00>正在进行自动平叛！");
			NotificationCenter.DefaultCenter().PostNotification(this,"on_event_out",tipMsgOut);
		}else if (EventThingsName==("Challenge")) {
			// Overwrites the null EventParam set above.
			Reflect.setField(outEventData,"EventParam",sendNum);
			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",outEventData);
		}else if (EventThingsName==("Reset")) {
			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",outEventData);
		}

		// This chain is separate from the one above, so explain buttons are posted even while auto
		// mode is on.
		if (EventThingsName==("ExplainShow")) {
			NotificationCenter.DefaultCenter().PostNotification(this,"SuppressExplain",outEventData);
		}else if (EventThingsName==("ExplainHide")) {
			NotificationCenter.DefaultCenter().PostNotification(this,"SuppressExplain",outEventData);
		}
	}

}
