/*
 * Posts a click event on main_on_event when the button is released, asking the GameLevels node to
 * enter a scene. The event is a dynamic object whose fields are filled one by one before posting.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class GameLevelsSelect_Button : MonoBehaviour 
{
	public string ButtonName;
	
	public GameLevelsSelect_Button()
	{
	}
	public virtual void on_release()
	{
		DynamicObject myEvent = new DynamicObject();
		Reflect.setField((object) myEvent, "EventType", "click");
		Reflect.setField((object) myEvent, "EventNode", "GameLevels");
		Reflect.setField((object) myEvent, "EventFrom", "UIGameLevelsSelect");
		Reflect.setField((object) myEvent, "EventThingsName", "EnterScene");
		// EventParam carries the inspector-set ButtonName, so each button instance picks its scene
		// only through this value.
		Reflect.setField((object) myEvent, "EventParam", ButtonName);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", myEvent);
	}
	public virtual void Main()
	{
	}
} // class GameLevelsSelect_Button
