/*
 * Mirror of the left handler for the right panel, driven by on_HxSenceDialogueRightShowClose. Show
 * sets the click layer to 3, plays Right_Show, then types the right text and marks Right active.
 * Hide restores old_layer, plays Right_Hide, posts a Done event to main_on_event and destroys the
 * dialogue object.
 */
using System.Collections;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class SenceDialogue_right_SH : MonoBehaviour
{
	private SenceDialogueAccept script_p;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "on_HxSenceDialogueRightShowClose");
		script_p = (SenceDialogueAccept)GameObject.Find ("SenceDialogue(Clone)").GetComponent ("SenceDialogueAccept");
	}

	public virtual IEnumerator on_HxSenceDialogueRightShowClose (Notification e)
	{
		object RT_Right = Reflect.field (e.data, "EventThingsName");//show hide
		if (object.Equals (RT_Right, "show")) {
			ClickLayer.NowClickLayer = 3;
			this.animation.Play ("Right_Show");
			// Right becomes true only after the clip length has passed, so right-button presses do
			// nothing during the animation.
			yield return new WaitForSeconds (this.animation ["Right_Show"].clip.length);
			script_p.on_HxSenceDialogue_screen (1);
			script_p.Right = true;
		} else if (object.Equals (RT_Right, "Hide")) {
			ClickLayer.NowClickLayer = script_p.old_layer;
			this.animation.Play ("Right_Hide");
			yield return new WaitForSeconds (this.animation ["Right_Hide"].clip.length);

			//发送isover
			DynamicObject Send_Data = new DynamicObject ();
			Reflect.setField (Send_Data, "EventType", "click");
			Reflect.setField (Send_Data, "EventNode", "SenceDialogue");
			Reflect.setField (Send_Data, "EventFrom", "UISenceDialogue");
			Reflect.setField (Send_Data, "EventThingsName", "Done");
			Reflect.setField (Send_Data, "EventParam", null);
			NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", Send_Data);

			// Destroying SenceDialogue(Clone) also removes the SenceDialogueAccept component that
			// script_p refers to.
			DestroyImmediate (GameObject.Find ("SenceDialogue(Clone)"));
		}
	}
}
