/*
 * On release, drops the click layer to 1 and posts a Hide click event from the level-select window
 * to the GameLevels node through main_on_event, with no parameter.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class GameLevelsSelect_Button_CloseWin : MonoBehaviour 
{
	
	public GameLevelsSelect_Button_CloseWin()
	{
	}
	public virtual void on_release()
	{
		// The layer is reset before posting, so it already holds 1 when the event goes out.
		ClickLayer.NowClickLayer = 1;
		DynamicObject myEvent = new DynamicObject();
		Reflect.setField((object) myEvent, "EventType", "click");
		Reflect.setField((object) myEvent, "EventNode", "GameLevels");
		Reflect.setField((object) myEvent, "EventFrom", "UIGameLevelsSelect");
		Reflect.setField((object) myEvent, "EventThingsName", "Hide");
		Reflect.setField((object) myEvent, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", myEvent);
	}
	public virtual void Main()
	{
	}
} // class GameLevelsSelect_Button_CloseWin
