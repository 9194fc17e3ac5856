/*
 * Posts a Hide click event for the GameLevels node to main_on_event on release; GameLevelsReward
 * sends the same payload when a claim has no hero head.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevelsReward_Button_CloseWin : UnityEngine.MonoBehaviour
{
	public GameLevelsReward_Button_CloseWin()
	{
	}
	
	public virtual void on_release()
	{
		haxe.lang.DynamicObject closeEvent = new haxe.lang.DynamicObject();
		Reflect.setField(closeEvent, "EventType", "click");
		Reflect.setField(closeEvent, "EventNode", "GameLevels");
		Reflect.setField(closeEvent, "EventFrom", "UIGameLevelsReward");
		Reflect.setField(closeEvent, "EventThingsName", "Hide");
		Reflect.setField(closeEvent, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", closeEvent);
	}
	
	public virtual void Main()
	{
	}
}
