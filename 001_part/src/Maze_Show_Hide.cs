/*
 * Opens and closes the maze window on "On_HxMazeShowClose" notifications. "Show" sets the click
 * layer to 1 and plays Windows_Show. "Hide" sets the layer to 0, plays Windows_Hide, waits for the
 * clip's length and then destroys the parent object.
 */
using System;

public class Maze_Show_Hide : UnityEngine.MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxMazeShowClose");
	}
	public virtual System.Collections.IEnumerator On_HxMazeShowClose(global::Notification e)
	{
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			ClickLayer.NowClickLayer = ((int) (1) );
			this.animation.Play("Windows_Show");
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
		{
			ClickLayer.NowClickLayer = ((int) (0) );
			this.animation.Play("Windows_Hide");
			// Waiting the full clip length lets the hide animation finish before the parent, and
			// the whole window with it, is destroyed.
			yield return new UnityEngine.WaitForSeconds(this.animation["Windows_Hide"].clip.length);
			UnityEngine.Object.DestroyImmediate(this.transform.parent.gameObject);
		}
	}
	public virtual void Main()
	{
	}
}
