/*
 * Turns a release on a lock button into a SelectFu event that carries this button's num as Index,
 * then updates the top-bar visuals. The green marker moves onto the button, and two background
 * bars are stretched to cover num slots. A num of 1 collapses both bars, while 2 to 6 also play
 * the show animation on both bar parents.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class GemWash_Lock_Button : MonoBehaviour
{
	public virtual  void  Awake()
	{
	}
	
	/// <summary>
	/// Posts main_on_event with SelectFu as EventThingsName, one of the names that On_HxGemWashInit
	/// routes to FuInit.
	/// </summary>
	public virtual  void  on_release()
	{
		DynamicObject eventParam = new haxe.lang.DynamicObject();
		DynamicObject indexControl = new haxe.lang.DynamicObject();
		Reflect.setField(indexControl, "Index", num);
		Reflect.setField(eventParam, "EventType", "click");
		Reflect.setField(eventParam, "EventNode", "GemSuccinct");
		Reflect.setField(eventParam, "EventFrom", "UIGemSuccinct");
		Reflect.setField(eventParam, "EventThingsName", "SelectFu");
		Reflect.setField(eventParam, "EventParam", indexControl);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventParam);
		// The marker takes the button's y and an x 0.02 units left of the button.
		float x = this.transform.position.x - 0.02F;
		UnityEngine.Vector3 to = m_greenBar.transform.position;
		float _angular24;
		to.x = _angular24 = x;
		UnityEngine.Vector3 _angular22;
		m_greenBar.transform.position = (_angular22 = to);
		float y = this.transform.position.y;
		UnityEngine.Vector3 to_2 = m_greenBar.transform.position;
		float _angular25;
		to_2.y = _angular25 = y;
		UnityEngine.Vector3 _angular23;
		m_greenBar.transform.position = (_angular23 = to_2);
		Transform ceng_er = this.animateTop.FindChild("GemWash_Top_Node_bg1");
		Transform fade_er = animateBut.FindChild("GemWash_Top_Node_bg2");
		float _real_char_high;
		// Each slot spans 0.93275 units, so both bars are scaled by num and bg2 is shifted right
		// by num - 1 slots. For example, num = 3 gives an x scale of 2.79825 and an x position of
		// 1.88176011.
		_real_char_high = 0.93275F * ((float) num);
		UnityEngine.Vector3 to_4 = fade_er.transform.localScale;
		float _angular34;
		to_4.x = _angular34 = _real_char_high;
		UnityEngine.Vector3 _angular31;
		fade_er.transform.localScale = (_angular31 = to_4);
		float x_1 = _real_char_high;
		UnityEngine.Vector3 to_5 = ceng_er.transform.localScale;
		float _angular37;
		to_5.x = _angular37 = x_1;
		UnityEngine.Vector3 _angular35;
		ceng_er.transform.localScale = (_angular35 = to_5);
		float x_2 = 0.01626011F + 0.93275F * ((float) (num - 1));
		UnityEngine.Vector3 to_6 = fade_er.transform.localPosition;
		float _angular38;
		to_6.x = _angular38 = x_2;
		UnityEngine.Vector3 _angular36;
		fade_er.transform.localPosition = (_angular36 = to_6);
		// num 1 sets both bar scales to 0, and 2 to 6 play GemWashAnimationShow on both parents;
		// any other value keeps the computed scale and plays no animation.
		switch (this.num)
		{
			case 1:
			{
				int x_3 = 0;
				UnityEngine.Vector3 to_7 = fade_er.transform.localScale;
				float _angular38_4;
				to_7.x = _angular38_4 = x_3;
				UnityEngine.Vector3 _angular36_5;
				fade_er.transform.localScale = (_angular36_5 = to_7);
				int x_1_6 = x_3;
				UnityEngine.Vector3 to_2_7 = ceng_er.transform.localScale;
				float _angular37_8;
				to_2_7.x = _angular37_8 = x_1_6;
				UnityEngine.Vector3 _angular35_9;
				ceng_er.transform.localScale = (_angular35_9 = to_2_7);
				break;
			}
			
			case 2:
			{
				animateTop.animation.Play("GemWashAnimationShow");
				animateBut.animation.Play("GemWashAnimationShow");
				break;
			}
			
			case 3:
			{
				animateTop.animation.Play("GemWashAnimationShow");
				animateBut.animation.Play("GemWashAnimationShow");
				break;
			}
			
			case 4:
			{
				animateTop.animation.Play("GemWashAnimationShow");
				animateBut.animation.Play("GemWashAnimationShow");
				break;
			}
			
			case 5:
			{
				animateTop.animation.Play("GemWashAnimationShow");
				animateBut.animation.Play("GemWashAnimationShow");
				break;
			}
			
			case 6:
			{
				animateTop.animation.Play("GemWashAnimationShow");
				animateBut.animation.Play("GemWashAnimationShow");
				break;
			}
			
		}
	}
	
	public UnityEngine.Transform m_greenBar;
	
	/// <summary>
	/// Number of slots this button selects; it is sent as Index and drives the bar sizes.
	/// </summary>
	public int num;
	
	public UnityEngine.Transform animateTop;
	
	public UnityEngine.Transform animateBut;
	
	private bool isClick;
}
