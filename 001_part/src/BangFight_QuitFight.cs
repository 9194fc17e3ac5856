/*
 * Handles the buttons of the quit-fight dialog. Each release resets ClickLayer.NowClickLayer.
 * Confirm restores the normal scene through the dialog's grandparent, posts a GangFight "quit"
 * event on "main_on_event" and closes the dialog. Cancel only closes it.
 */
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class BangFight_QuitFight : MonoBehaviour
{
	/// <summary>
	/// Compared with "Confirm" and "Cancel", and any other value only resets the click layer.
	/// </summary>
	public string ButtonName;

	public BangFight_QuitFight(  ) 
	{
	}

	public void on_release()
	{
		ClickLayer.NowClickLayer = 0;
	    if(ButtonName == "Confirm")
		{
			// SendMessage reaches even private methods by name, so the grandparent must carry
			// show_hide_main_scecne_obj.
			transform.parent.parent.SendMessage("show_hide_main_scecne_obj", "show");

			var Obj = new DynamicObject();
			Reflect.setField(Obj, "EventType","click");
			Reflect.setField(Obj, "EventNode", "GangFight");
			Reflect.setField(Obj, "EventFrom", "UIGangFight");
			Reflect.setField(Obj, "EventThingsName", "quit");
			Reflect.setField(Obj, "EventParam", null);
			
			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",Obj);
			// The dialog is located by its clone name, so only the first active match is
			// destroyed.
			if(GameObject.Find("BangFight_QuitFight(Clone)"))Destroy(GameObject.Find("BangFight_QuitFight(Clone)"));
		}
		else if(ButtonName == "Cancel")
		{
			if(GameObject.Find("BangFight_QuitFight(Clone)"))Destroy(GameObject.Find("BangFight_QuitFight(Clone)"));
		}
	}
	
	public void Main() 
	{
	}
}
