/*
 * Plays one tip's animation, asks the queue in SystemShowTips for the next tip, and destroys
 * itself when the clip ends.
 */
using System;
using UnityEngine;


[Serializable]
public class SystemTextTips : MonoBehaviour
{
	
	private float AnimiStartTime;
	private bool  AnimiCheckAtEnd = false;
	private bool  AnimiHasChecked = false;
	private bool  AnimiIsPlay = false;
	private float animation_least_time = 0.5f;
	
	public virtual void Awake() 
	{
		// A clip shorter than 0.5 s defers the next-tip notice to the end of the clip; a longer
		// one sends it after 0.5 s, so the next tip can appear while this one still animates.
		if(animation.clip.length < animation_least_time)
		{
			AnimiCheckAtEnd = true;
		}
	}
	
	public virtual void show_tip(string _str) 
	{
		
		ColorTextMain sysTextObj = (ColorTextMain)gameObject.GetComponentInChildren(typeof(ColorTextMain));
		
		/// 如果修改了TEXT关联组建  注意需要先代用 set_text 和 repaint_decrition 再调用 change_text 进行 重新计算文本长度
		sysTextObj.Text = _str;
		sysTextObj.change_text(_str);
		   

		
		
		//显示Tips
		animi_play();
	}
	
	private void animi_play()
	{
		AnimiStartTime = Time.time;
		AnimiIsPlay = true;
		animation.Play();
	}
	
	
	
	public virtual void Update() 
	{

		if(AnimiIsPlay)
		{
			//检查下一条是否需要提示
			if(!AnimiCheckAtEnd && !AnimiHasChecked)
			{
				if(Time.time - AnimiStartTime > animation_least_time)
				{
					AnimiHasChecked = true;
					
					/// 以下代码实现的逻辑是当动画时间短于 SHOW_TEXT 需要显示的时间，马上检查并显示下一条文字
					/// 以下代码实现的逻辑是当动画时间长于 SHOW_TEXT 需要显示的时间，播动画 SHOW_TEXT 显示
					
					
					NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_check_notice",null);
				}
			}
			
			// When the clip length has elapsed the object is destroyed; e.g. a 0.3 s clip posts
			// its single notice here.
			if(Time.time - AnimiStartTime >= animation.clip.length)
			{
				//检查是否为最后一条
				if(AnimiCheckAtEnd)
				{
					NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_check_notice",null);
				}
				
				//执行删除
				GameObject.DestroyImmediate(gameObject);
			}
		}
		
	}
}
