/*
 * Page-turn button for the levels window. On release it posts a click event to the GameLevels
 * node. Its EventThingsName is BeforePages or NextPages, chosen by the inspector-set ButtonName.
 * Its EventParam is the chapter last passed to getCurrentChapter.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class GameLevels_Button_TurnPages : MonoBehaviour 
{
	public string ButtonName;
	/// <summary>
	/// Stays 0 until getCurrentChapter is called, so a turn before that sends chapter 0.
	/// </summary>
	private int CurrentChapter;
	
	public GameLevels_Button_TurnPages()
	{
	}
	public virtual void on_release()
	{
		DynamicObject myEvent = new DynamicObject();
		Reflect.setField((object) myEvent, "EventType", "click");
		Reflect.setField((object) myEvent, "EventNode", "GameLevels");
		Reflect.setField((object) myEvent, "EventFrom", "UIGameLevels");
		Reflect.setField((object) myEvent, "EventParam", CurrentChapter);
		if (ButtonName == "BeforePages")
		{
			Reflect.setField((object) myEvent, "EventThingsName", "BeforePages");
		}
		else
		{
			// Any other ButtonName posts the event without an EventThingsName field.
			if (ButtonName == "NextPages")
			{
				Reflect.setField((object) myEvent, "EventThingsName", "NextPages");
			}
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", myEvent);
	}
	/// <summary>
	/// Despite its name this is a setter; it stores the chapter for the next release.
	/// </summary>
	public virtual void getCurrentChapter(int _num)
	{
		CurrentChapter = _num;
	}
	public virtual void Main()
	{
	}
} // class GameLevels_Button_TurnPages
