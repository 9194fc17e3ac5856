/*
 * Plays the left panel's show or hide animation in response to on_HxSenceDialogueLeftShowClose
 * notifications. Show raises the click layer to 3, waits for the clip, then starts the left text
 * and marks Left active. Hide restores the saved layer, waits for its clip, posts a Done event to
 * main_on_event and destroys the whole dialogue object.
 */
using System.Collections;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class SenceDialogue_left_SH : MonoBehaviour
{
	private SenceDialogueAccept script_p;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "on_HxSenceDialogueLeftShowClose");
		script_p = (SenceDialogueAccept)GameObject.Find ("SenceDialogue(Clone)").GetComponent ("SenceDialogueAccept");
	}

	public virtual IEnumerator on_HxSenceDialogueLeftShowClose (Notification e)
	{
		object RT_Left = Reflect.field (e.data, "EventThingsName");//show hide
		if (object.Equals (RT_Left, "show")) {
			// Layer 3 holds while the dialogue is open; the Hide branch puts back old_layer.
			ClickLayer.NowClickLayer = 3;
			this.animation.Play ("Left_Show");
			// Left becomes true only after the clip length has passed, so the down button ignores
			// presses during the animation.
			yield return new WaitForSeconds (this.animation ["Left_Show"].clip.length);
			script_p.on_HxSenceDialogue_screen (0);
			script_p.Left = true;
		} else if (object.Equals (RT_Left, "Hide")) {
			ClickLayer.NowClickLayer = script_p.old_layer;
			this.animation.Play ("Left_Hide");
			yield return new WaitForSeconds (this.animation ["Left_Hide"].clip.length);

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
