/*
 * Opens the level-select window for a gate. On release it reads GateId from the GameLevels_Gate on
 * the same object and spawns the GameLevelsSelect prefab. It then posts a ShowSelectWin click
 * event carrying that id.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class GameLevels_ClickGate : MonoBehaviour 
{
	public Transform GameLevelsSelect;
	
	public GameLevels_ClickGate()
	{
	}
	public virtual void on_release()
	{
		GameLevels_Gate gateScript = null;
		// Requires a GameLevels_Gate on this object; without it the cast gives null and reading
		// GateId throws.
		gateScript = ((GameLevels_Gate) this.gameObject.GetComponent("GameLevels_Gate"));
		DynamicObject myEvent = new DynamicObject();
		Reflect.setField((object) myEvent, "EventType", "click");
		Reflect.setField((object) myEvent, "EventNode", "GameLevels");
		Reflect.setField((object) myEvent, "EventFrom", "UIGameLevels");
		Reflect.setField((object) myEvent, "EventThingsName", "ShowSelectWin");
		Reflect.setField((object) myEvent, "EventParam", gateScript.GateId);
		// Instantiated before posting, so observers the new window adds in Awake already exist
		// when the event is posted.
		UnityEngine.Object.Instantiate(this.GameLevelsSelect);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", myEvent);
	}
	public virtual void Main()
	{
	}
} // class GameLevels_ClickGate
