/*
 * Closes the levels window: on release it resets the click layer to 0 and posts a Hide click event
 * from UIGameLevels to the GameLevels node through main_on_event, with no parameter.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class GameLevels_Button_CloseWin : MonoBehaviour 
{
	
	public GameLevels_Button_CloseWin()
	{
	}
	public virtual void on_release()
	{
		// This is the same value GameLevels_ShowCloseWin sets when it hides.
		ClickLayer.NowClickLayer = 0;
		DynamicObject myEvent = new DynamicObject();
		Reflect.setField((object) myEvent, "EventType", "click");
		Reflect.setField((object) myEvent, "EventNode", "GameLevels");
		Reflect.setField((object) myEvent, "EventFrom", "UIGameLevels");
		Reflect.setField((object) myEvent, "EventThingsName", "Hide");
		Reflect.setField((object) myEvent, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", myEvent);
	}
	public virtual void Main()
	{
	}
} // class GameLevels_Button_CloseWin
