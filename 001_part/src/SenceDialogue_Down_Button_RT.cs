/*
 * Handles a press on one side's advance button. A press while that side is active but no box has
 * finished typing zeroes every typing pause so the line completes. A later press, or any press
 * once a box has finished, skips the line: it clears the text, moves that side's panel away,
 * clears both boxes' slots and posts a Skip event to main_on_event.
 */
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class SenceDialogue_Down_Button_RT : MonoBehaviour
{
	private SenceDialogueAccept script_p;
	
	public string Left_Right;
	
	bool left_all = false;
	
	bool right_all = false;

	public virtual void Awake()
	{
		// Requires an object named SenceDialogue(Clone) to exist when this component wakes.
		script_p = (SenceDialogueAccept)GameObject.Find ("SenceDialogue(Clone)").GetComponent ("SenceDialogueAccept");
		left_all = false;
		right_all = false;
	}

	public virtual void on_release ()
	{
		// && binds tighter than ||, so this reads as (Left button and Left active) or (Right
		// button and Right active).
		if (Left_Right == "Left" && script_p.Left || Left_Right == "Right" && script_p.Right)
		{
			if (script_p.get_word_screen ()) {
				left_all = true;
				right_all = true;
			}
			// left_all or right_all may already be true from an earlier press that only finished
			// the typing.
			if (left_all || right_all) {
				DynamicObject Send_Data = new DynamicObject ();
				
				Reflect.setField (Send_Data, "EventType", "click");
				Reflect.setField (Send_Data, "EventNode", "SenceDialogue");
				Reflect.setField (Send_Data, "EventFrom", "UISkip");
				Reflect.setField (Send_Data, "EventThingsName", "Skip");
				Reflect.setField (Send_Data, "EventParam", null);
				
				script_p.Des_String = null;
				// Clearing Left and Right here stops the checks at the end of this method from
				// firing again after a skip.
				script_p.Left = false;
				script_p.Right = false;
				right_all = false;
				left_all = false;
				script_p.set_word_time ();
				switch (Left_Right) {
				case "Left":
					int num_x = -10;
					Vector3 p = script_p.Trans_Change [0].localPosition;
					p.x = num_x;
					script_p.Trans_Change [0].localPosition = p;
					script_p.set_postion_people (0, false);
					script_p.set_Word_screen (0, false, null, 0);
					break;
					
				case "Right":
					int num_x1 = 10;
					Vector3 p1 = script_p.Trans_Change [1].localPosition;
					p1.x = num_x1;
					script_p.Trans_Change [1].localPosition = p1;
					script_p.set_postion_people (1, false);
					script_p.set_Word_screen (1, false, null, 0);
					break;
				}
				
				NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", Send_Data);
			}

		}
		if (Left_Right == "Left" && script_p.Left) {
			left_all = true;
			script_p.set_word_time ();
		}
		if (Left_Right == "Right" && script_p.Right) {
			right_all = true;
			script_p.set_word_time ();
		}
		
	}
}
