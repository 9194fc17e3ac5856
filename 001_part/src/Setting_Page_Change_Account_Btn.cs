/*
 * Logs out to change account, once per instance: it sets the sign-in state machine to
 * change-account, clears the login id, marks first entry and resets the click layer. It then posts
 * a load of the loading scene with the disconnect flag.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Setting_Page_Change_Account_Btn : MonoBehaviour
{
	private bool isClicked;
	public Setting_Page_Change_Account_Btn() : base()
	{
	
	}
	
	public virtual void on_release()
	{
		// Later releases do nothing, because the flag is never cleared.
		if (!this.isClicked)
		{
			this.isClicked = true;
			SignInOut_State_Machine.STATE_MACHINE = SignInOut_State_Machine.CHANGE_ACCOUNT_STATE;
			SHUserInfo.Game_Login_id = -1;
			GameStart.GameFirstIn = true;
			ClickLayer.NowClickLayer = 0;
			haxe.lang.DynamicObject notData = new haxe.lang.DynamicObject();
			Reflect.setField(notData, "NextScene", Game_Scence_Info.LoadingScenceNum);
			Reflect.setField(notData, "IfDisconnect", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", notData);
		}
	}
	
	public virtual void Main()
	{
	}
}
