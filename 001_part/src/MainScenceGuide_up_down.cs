/*
 * Shows and removes guide prefabs on On_HxGuideShowHide notifications. "Move" with EventParam
 * "Up", "Down" or "UpToMid" makes a child copy of that prefab, keeping at most one copy of each
 * kind. "Hide" detaches all children and destroys the stored copies.
 */
using UnityEngine;

public class MainScenceGuide_up_down : MonoBehaviour {
	
	//定义属性
	public Transform up_guide;
	public Transform up_to_mid_guide;
	public Transform down_guide;

	/// <summary>
	/// These hold the current copy of each kind so that a later Move or Hide can destroy it.
	/// </summary>
	private Transform up_guide_T;
	private Transform up_to_mid_guide_T;
	private Transform down_guide_T;
	

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGuideShowHide");
	}

	//显示隐藏引导
	public virtual void On_HxGuideShowHide(Notification e)
	{
		object o = Reflect.field(e.data, "EventThingsName");
		if(object.Equals(o, "Move"))
		{
			if(object.Equals(Reflect.field(e.data, "EventParam"), "Up"))
			{
				// Each "Move" makes a new copy. A second copy of the same kind replaces the stored
				// reference, so the earlier copy is destroyed first.
				if(up_guide_T!=null)
					Destroy(up_guide_T.gameObject);
				up_guide_T = Instantiate(up_guide) as Transform;
				up_guide_T.parent = this.transform;
			}
			else if(object.Equals(Reflect.field(e.data, "EventParam"), "Down"))
			{
				if(down_guide_T!=null)
					Destroy(down_guide_T.gameObject);
				down_guide_T = Instantiate(down_guide) as Transform;
				down_guide_T.parent = this.transform;
			}
			else if(object.Equals(Reflect.field(e.data, "EventParam"), "UpToMid"))
			{
				if(up_to_mid_guide_T!=null)
					Destroy(up_to_mid_guide_T.gameObject);
				up_to_mid_guide_T = Instantiate(up_to_mid_guide) as Transform;
				up_to_mid_guide_T.parent = this.transform;
			}
		}
		else if(object.Equals(o, "Hide"))
		{
			this.transform.DetachChildren();
			// The references are not cleared after Destroy. Unity compares destroyed objects equal
			// to null, so a later check skips them.
			if(up_guide_T!=null)
				Destroy(up_guide_T.gameObject);  

			if(up_to_mid_guide_T!=null)
				Destroy(up_to_mid_guide_T.gameObject);  
			
			if(down_guide_T!=null)
				Destroy(down_guide_T.gameObject);  
		}
	}
}
