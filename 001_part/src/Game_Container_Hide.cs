/*
 * Close button for the container window: on release it posts a Hide click event from
 * UIGameContainerAccept to the GameContainer node through main_on_event, with a null parameter and
 * no change to the click layer.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class Game_Container_Hide : MonoBehaviour 
{
	
	public Game_Container_Hide()
	{
	}
	public virtual void on_release()
	{
		DynamicObject myEvent = new DynamicObject();
		Reflect.setField((object) myEvent, "EventType", "click");
		Reflect.setField((object) myEvent, "EventNode", "GameContainer");
		Reflect.setField((object) myEvent, "EventFrom", "UIGameContainerAccept");
		Reflect.setField((object) myEvent, "EventThingsName", "Hide");
		Reflect.setField((object) myEvent, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", myEvent);
	}
	public virtual void Main()
	{
	}
} // class Game_Container_Hide
