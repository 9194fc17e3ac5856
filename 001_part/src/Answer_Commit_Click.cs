/*
 * Answer buttons select their answer on Answer_Init and copy their answerId to the AnswerPart_Sure
 * button. Only a button whose EventThingsName is "SelectSure" posts the chosen id on
 * main_on_event.
 */
using UnityEngine;

[System.Serializable]
public class Answer_Commit_Click : MonoBehaviour
{
	
	public int answerId;
	public Transform AnswerObject;
	public string EventThingsName;
	private Answer_Init AnswerInitJs;
	public Answer_Commit_Click()
	{
	}
	
	public virtual void Awake() {
	}
	
	public virtual void on_release() {
		AnswerInitJs = (Answer_Init) AnswerObject.GetComponent("Answer_Init");
		AnswerInitJs.selectAnswer(answerId);
		UnityEngine.Transform child = AnswerObject.Find("AnswerPart_Sure");
		Answer_Commit_Click script = (Answer_Commit_Click) child.GetComponent("Answer_Commit_Click");
		// This makes the sure button commit whichever answer was released last. For example,
		// releasing answer 3 and then Sure sends 3.
		script.answerId = answerId;
		if (EventThingsName == "SelectSure") {
			var eventData = new haxe.lang.DynamicObject();
			Reflect.setField(eventData, "EventType", "click");
			Reflect.setField(eventData, "EventNode", "Answer");
			Reflect.setField(eventData, "EventFrom", "UIAnswer");
			Reflect.setField(eventData, "EventThingsName", EventThingsName);
			Reflect.setField(eventData, "EventParam", answerId);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
		}
	}
	
	public virtual void Main()
	{
	}
	
}
