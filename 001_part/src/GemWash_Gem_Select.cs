/*
 * Gem slot button in the gem-wash list. On release it moves the shared selection bar to a fixed
 * offset from this button and, when an index has been assigned with setIndex, posts a SelectGem
 * event carrying that index wrapped in an object under Index.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GemWash_Gem_Select : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform selectBar;
	private int _index;

	public GemWash_Gem_Select ()
	{
		// -1 marks an unassigned slot; such slots send no event.
		this._index = -1;
	}

	public virtual void setIndex (int num)
	{
		this._index = num;
	}

	public virtual void on_release ()
	{
		if (selectBar) {
			UnityEngine.Vector3 select = this.selectBar.transform.position;
			float XX = this.transform.position.x - 0.1012f;
			select.x = XX;
			this.selectBar.transform.position = select;
			
			select = this.selectBar.transform.position;
			float YY = this.transform.position.y - 0.080961f;
			select.y = YY;
			this.selectBar.transform.position = select;
		}
		
		
		
		//====dispath==event===
		if (this._index >= 0) {
			var gemIndex = new haxe.lang.DynamicObject ();
			Reflect.setField (gemIndex, "Index", this._index);
			
			var td = new haxe.lang.DynamicObject ();
			Reflect.setField (td, "EventType", "click");
			Reflect.setField (td, "EventNode", "GemSuccinct");
			Reflect.setField (td, "EventFrom", "UIGemSuccinct");
			Reflect.setField (td, "EventThingsName", "SelectGem");
			Reflect.setField (td, "EventParam", gemIndex);
			NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", td);
		}
		else {
			// For an unassigned slot the bar, already moved beside it, is then placed at x -20, y
			// -20 instead.
			if (selectBar) {
				int a = -20;
				UnityEngine.Vector3 select = this.selectBar.transform.position;
				select.x = a;
				this.selectBar.transform.position = select;
				
				int b = -20;
				UnityEngine.Vector3 Y = this.selectBar.transform.position;
				Y.y = b;
				this.selectBar.transform.position = Y;
			}
		}
		
	}

	public virtual void Main ()
	{
	}
	
}
