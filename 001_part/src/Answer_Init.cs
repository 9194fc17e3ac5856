/*
 * Runs a timed question panel: on an "Init" answer-info notification it fills in the question and
 * four answer labels and starts a countdown. Update then redraws the countdown about once a second
 * until it runs out and posts a "TimeOut" event. Awake must run first, because it registers for
 * notifications and parks the selection hook.
 */
using UnityEngine;

[System.Serializable]
public class Answer_Init : MonoBehaviour
{
	
	/// <summary>
	/// Index 0 is the countdown label, 1 to 4 are the answer labels in order, and 5 holds the
	/// question's TextWarp.
	/// </summary>
	public Transform[] textTransform;
	private double CoolTime;
	private double TagTime;
	private double CountdownTimer;
	private double nowTime;
	/// <summary>
	/// Starting at -1 makes the first throttle check after Init pass at once.
	/// </summary>
	private double lastTime;
	private Common_Param_function CommonJs;
	private bool IsInit;
	
	public Answer_Init()
	{
	}
	
	public virtual void Awake() {
		selectAnswer(0);
		CommonJs = (Common_Param_function) UnityEngine.GameObject.Find("Common").GetComponent("Common_Param_function");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxAnswerInfo");
		nowTime = 0;
		lastTime = -1;
	}
	
	public virtual void on_HxAnswerInfo( Notification e ) {
		if (object.Equals(Reflect.field(e.data, "EventThingsName"), "Init")) {
			// The countdown ends at TagTime + CoolTime, so "Time" must use the same units as
			// HxDate.timestamp_utc.
			TagTime = HxDate.timestamp_utc;
			IsInit = true;
			var param = Reflect.field(e.data, "EventParam");
			var questionText = (string) Reflect.field(param, "Question");
			TextWarp question = (TextWarp) textTransform[5].GetComponent("TextWarp");
			question.or_text = questionText;
			question.fomat_text();
			CoolTime = Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(param, "Time"));
			var answers = Reflect.field(param, "Answers");
			set_gameobject_text_contents(textTransform[1], HxArray.getChildByIndex((Array) answers, 0) + string.Empty);
			set_gameobject_text_contents(textTransform[2], HxArray.getChildByIndex((Array) answers, 1) + string.Empty);
			set_gameobject_text_contents(textTransform[3], HxArray.getChildByIndex((Array) answers, 2) + string.Empty);
			set_gameobject_text_contents(textTransform[4], HxArray.getChildByIndex((Array) answers, 3) + string.Empty);
		}
	}
	
	public virtual void selectAnswer( int num ) {
		UnityEngine.Transform selectHook = transform.Find("AnswerPart_Text/AnswerPart_hook");
		Vector3 position = selectHook.transform.localPosition;
		if (num == 0) {
			position.y = -10;
		}
		else {
			// Row 1 sits at y=2.163035 and each later row adds 0.319081, so num 3 gives 2.801197.
			position.y = 2.163035f + ((num - 1) * 0.319081f);
		}
		selectHook.transform.localPosition = position;
	}
	
	public virtual void set_gameobject_text_contents( UnityEngine.Transform name_T, string text_s ) {
		UnityEngine.TextMesh mesh = null;
		mesh = (UnityEngine.TextMesh) name_T.GetComponent(typeof(UnityEngine.TextMesh));
		mesh.text = text_s;
	}
	
	public virtual void Update() {
		if (IsInit) {
			nowTime = HxDate.timestamp_utc;
			CountdownTimer = CoolTime + TagTime - HxDate.timestamp_utc;
			// The label is redrawn only after more than 1000 units since the last redraw, while
			// CountdownTimer is recomputed every frame.
			if (!(nowTime - lastTime <= 1000)) {
				lastTime = nowTime;
				if (!(CountdownTimer > 0)) {
					set_gameobject_text_contents(textTransform[0], "00:00:00");
					var eventData = new haxe.lang.DynamicObject();
					Reflect.setField(eventData, "EventType", "click");
					Reflect.setField(eventData, "EventNode", "Answer");
					Reflect.setField(eventData, "EventFrom", "UIAnswer");
					Reflect.setField(eventData, "EventThingsName", "TimeOut");
					Reflect.setField(eventData, "EventParam", null);
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
					// Clearing IsInit stops Update's work, so TimeOut posts once per Init.
					IsInit = false;
				}
				else {
					set_gameobject_text_contents(textTransform[0], HxDate.time_to_string_format(CountdownTimer, "HH:mm:ss"));
				}
			}
		}
	}
	
	public virtual void Main()
	{
	}
	
}
