/*
 * Shows the activity explanation text whenever an on_showActivity notification arrives; Awake
 * registers this object for it.
 */
using UnityEngine;

[System.Serializable]
public class ActivityoExplain : MonoBehaviour
{
	
	public ActivityoExplain()
	{
	}
	
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_showActivity");
	}
	
	public virtual void on_showActivity( Notification e ) {
		// EventParam has to be a DynamicObject. Its Tip field is cast to string and handed to the
		// TextWarp on child ActivityoExplain_Text.
		var param = (haxe.lang.DynamicObject) Reflect.field(e.data, "EventParam");
		var text = (TextWarp) transform.Find("ActivityoExplain_Text").GetComponent("TextWarp");
		text.or_text = (string) Reflect.field(param, "Tip");
	}
	
	public virtual void Main()
	{
	}
	
}
