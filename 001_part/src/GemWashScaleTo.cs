/*
 * Animates this object's Y scale linearly from its value at setup to a target over a set time,
 * advanced each frame in Update. actionWithScaleTo records start, target and duration,
 * runActionScale starts it, pause and resume keep elapsed time, stop also resets it. Broadcast
 * receivers act only on objects with the matching cover name.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GemWashScaleTo : UnityEngine.MonoBehaviour
{
	public float time;
	public float scale;
	private float m_time;		//动作完成所需时间
	private float m_scaleTo;		//动作
	private float m_nowTime;		//动作当前执行时间
	private float m_oldScaleY;
	private bool m_isRun;


	public virtual void Awake ()
	{
		this.m_isRun = false;
		this.m_nowTime =(float)0;
	}

	public virtual void Update ()
	{
		if (this.m_isRun == true) {

			UnityEngine.Vector3 scale = this.transform.localScale;
			// Scale is applied before time advances, so the first frame shows the start value;
			// from 1 to 3 over 2 s, at 0.5 s y is 1 + 2 * 0.5 / 2 = 1.5.
			float nowScaleY = m_oldScaleY+(m_scaleTo - m_oldScaleY) * m_nowTime / m_time;
			scale.y =nowScaleY;
			this.transform.localScale = scale;
			this.m_nowTime += UnityEngine.Time.deltaTime;

			// Once elapsed time passes the duration the tween stops and y is set exactly to the
			// target.
			if (m_nowTime >= m_time) {
				this.m_isRun = false;
			
				scale = this.transform.localScale;
				scale.y =m_scaleTo;
				this.transform.localScale = scale;
			}
		}
	}

	public virtual void receiveBroadCastMessageUP (float length)
	{
		if(this.transform.name == "GemWash_Top_CoverUp"){
			// Duration is fixed at 10 and the received length becomes the Y target.
			this.actionWithScaleTo((float)10,length);
			this.runActionScale();
		}
	}

	public virtual void receiveBroadCastMessageDown (float length)
	{
		if(this.transform.name=="GemWash_Top_CoverDown")
		{
			this.actionWithScaleTo((float)10,length);
			this.runActionScale();
		}
	}

	public virtual void actionWithScaleTo (float time, float scaleToY)
	{
		this.m_time = time;
		this.m_scaleTo = scaleToY;
		// The start scale is captured here and elapsed time is reset, so each restart begins
		// from the new start scale.
		this.m_oldScaleY = this.transform.localScale.y;
		this.m_nowTime = 0;
	}

	public virtual void runActionScale ()
	{
		this.m_isRun = true;
	}

	public virtual void pauseScaleTo ()
	{
		this.m_isRun = false;
	}

	public virtual void resumeScaleTo ()
	{
		this.m_isRun = true;
	}

	public virtual void stopScaleTo ()
	{
		this.m_isRun = false;
		this.m_nowTime =0;
	}
	
	public virtual void actionWithScaleTo (float time, UnityEngine.Vector2 scaleTo, UnityEngine.Vector2 anchor)
	{
	}

	public virtual void Main ()
	{
	}
	
}
