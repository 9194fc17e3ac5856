/*
 * Destroys its own game object timeOut seconds after Awake, which is one second unless set
 * otherwise in the inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class Strengthen_TimedObjectDestructor : MonoBehaviour
{
	/// <summary>
	/// This is read only in Awake, so changing it later has no effect on the timer.
	/// </summary>
	public float timeOut;
	public Strengthen_TimedObjectDestructor()
	{
		this.timeOut = 1.0f;
	}
	public virtual void Awake()
	{
		this.Invoke("DestroyNow", this.timeOut);
	}
	public virtual void DestroyNow()
	{
		UnityEngine.Object.DestroyImmediate(((UnityEngine.GameObject)this.gameObject));
	}
	public virtual void Main()
	{
	}
}
