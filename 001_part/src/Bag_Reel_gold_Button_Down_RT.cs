/*
 * Toggles the reel window's gold_flag on release. It moves its select_Trans to y -0.131409 when on
 * or -30 when off, then has Bag_Reel_Accept rewrite slot 1's level text.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]
public class Bag_Reel_gold_Button_Down_RT : UnityEngine.MonoBehaviour
{
	private Bag_Reel_Accept my_Bag_Reel_Accept;

	public UnityEngine.Transform select_Trans;

	public virtual void Awake()
	{
		my_Bag_Reel_Accept = (Bag_Reel_Accept) UnityEngine.GameObject.Find("Bag_Reel").GetComponent("Bag_Reel_Accept");
	}

	public virtual void on_release()
	{
		my_Bag_Reel_Accept.gold_flag = !my_Bag_Reel_Accept.gold_flag;
		if (my_Bag_Reel_Accept.gold_flag)
		{
			UnityEngine.Vector3 pos = select_Trans.transform.localPosition;
			pos.y = -0.131409F;
			select_Trans.transform.localPosition = pos;
		}
		else
		{
			UnityEngine.Vector3 pos = select_Trans.transform.localPosition;
			pos.y = -30.0F;
			select_Trans.transform.localPosition = pos;
		}
		// This runs after the flip so the level text follows the new flag value.
		my_Bag_Reel_Accept.set_prop_leavel(my_Bag_Reel_Accept.gold_flag);
	}

	public virtual void Main()
	{
	}
}
