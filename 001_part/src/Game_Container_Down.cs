/*
 * Action button inside the container window. On release it sets the click layer to 1 and posts its
 * ThingsName to the GameContainer node, with the Container_v that Awake located as the parameter.
 * For ViewEquip and Chat it also moves one other window, chosen by WindId, to x = 10.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class Game_Container_Down : MonoBehaviour 
{
	public string ThingsName;
	private Game_Container_Accept s_p;
	
	public Game_Container_Down()
	{
	}
	public virtual void Awake()
	{
		// An object named Game_Container with this component must exist when Awake runs, or s_p
		// stays null and on_release throws.
		s_p = ((Game_Container_Accept) GameObject.Find("Game_Container").GetComponent("Game_Container_Accept"));
	}
	public virtual void on_release()
	{
		ClickLayer.NowClickLayer = 1;
		DynamicObject myEvent = new DynamicObject();
		Reflect.setField((object) myEvent, "EventType", "click");
		Reflect.setField((object) myEvent, "EventNode", "GameContainer");
		Reflect.setField((object) myEvent, "EventFrom", "UIGameContainer");
		Reflect.setField((object) myEvent, "EventThingsName", this.ThingsName);
		Reflect.setField((object) myEvent, "EventParam", s_p.Container_v);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", myEvent);
		if (ThingsName == "ViewEquip" || ThingsName == "Chat")
		{
			// WindId 12, 18 and 6 move the Ranking, WarCamp and FireFighting clones respectively;
			// any other id moves nothing.
			int winId = RuntimeServices.UnboxInt32(Reflect.field(((object) s_p.Container_v), "WindId"));
			int switchValue = winId;
			switch (switchValue)
			{
				case 12:
				{
					int t1 = 10;
					Vector3 tt1 = GameObject.Find("Ranking(Clone)").transform.position;
					tt1.x = t1;
					GameObject.Find("Ranking(Clone)").transform.position = tt1;
					break;
				}
				case 18:
				{
					int t2 = 10;
					Vector3 tt2 = GameObject.Find("WarCamp(Clone)").transform.position;
					tt2.x = t2;
					GameObject.Find("WarCamp(Clone)").transform.position = tt2;
					break;
				}
				case 6:
				{
					int t3 = 10;
					Vector3 tt3 = GameObject.Find("FireFighting(Clone)").transform.position;
					tt3.x = t3;
					GameObject.Find("FireFighting(Clone)").transform.position = tt3;
					break;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
} // class Game_Container_Down
