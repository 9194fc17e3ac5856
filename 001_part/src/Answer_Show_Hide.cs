/*
 * Shows or closes the answer window on on_HxAnswerShowClose notifications. Show sets click layer 2
 * and plays Windows_Show. Hide sets layer 0 and destroys the parent object.
 */
using UnityEngine;

[System.Serializable]
public class Answer_Show_Hide : MonoBehaviour
{
	
	public Answer_Show_Hide()
	{
	}
	
	public virtual void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxAnswerShowClose");
	}
	
	public virtual System.Collections.IEnumerator on_HxAnswerShowClose( Notification e ) {
		var eventThings = Reflect.field(e.data, "EventThingsName");
		if (object.Equals(eventThings, "Show")) {
			ClickLayer.NowClickLayer = 2;
			animation.Play("Windows_Show");
		}
		else if (object.Equals(eventThings, "Hide")) {
			ClickLayer.NowClickLayer = 0;
			// The hide animation is played and waited out only when the window sits at local x 0.
			// In any other position the parent is destroyed at once.
			if (transform.localPosition.x == 0) {
				animation.Play("Windows_Hide");
				yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
			}
			UnityEngine.Object.DestroyImmediate(transform.parent.gameObject);
		}
		yield break;
	}
	
	public virtual void Main()
	{
	}
	
}
