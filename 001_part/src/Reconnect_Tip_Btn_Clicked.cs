/*
 * Button on the reconnect tip that sends the player back to login. Update holds the click layer at
 * 10 and finds the tip camera, and the first release resets login state and requests the loading
 * scene.
 */
using UnityEngine;

public class Reconnect_Tip_Btn_Clicked : MonoBehaviour {
	private int ReconnectClickLayer;
	private GuiButton GuiBtn;
	private bool IsClicked;
		// Use this for initialization
	public 	Reconnect_Tip_Btn_Clicked () {
		ReconnectClickLayer = 10;
	}

	public void Awake(){
		 GuiBtn = (GuiButton)gameObject.GetComponentInChildren(typeof(GuiButton));
	}

	// Update is called once per frame
	public void Update () {
		ClickLayer.NowClickLayer = ReconnectClickLayer;
		if(GuiBtn.cam == null)GuiBtn.cam = GameObject.Find("TipCamera").camera;
	}
	
	public void on_release(){
		// IsClicked lets only the first release act; Update writes layer 10 again on later frames
		// while this component stays active.
		if(!IsClicked){
			IsClicked = true;
				
				SignInOut_State_Machine.STATE_MACHINE = SignInOut_State_Machine.CHANGE_ACCOUNT_STATE;
				SHUserInfo.Game_Login_id = -1;
				GameStart.GameFirstIn = true;
				ClickLayer.NowClickLayer = 0;
				
				haxe.lang.DynamicObject _data = new haxe.lang.DynamicObject();
				Reflect.setField(_data,"NextScene",Game_Scence_Info.LoadingScenceNum);
				Reflect.setField(_data,"IfDisconnect",true);
				NotificationCenter.DefaultCenter().PostNotification(this,"load_scence_from_main_scence",_data);
		}
	}

	public void Main () {
	
	}
}
