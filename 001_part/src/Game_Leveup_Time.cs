/*
 * Removes its own GameObject immediately once timeOut seconds (default 1) have passed after Awake,
 * by calling Invoke on DestroyNow.
 */
using System;
using UnityEngine;

[Serializable]
public class Game_Leveup_Time : UnityEngine.MonoBehaviour
{
	public System.Single timeOut;
	public Game_Leveup_Time()
	{
		this.timeOut = 1f;
	}
	public virtual void  Awake()
	{
		this.Invoke("DestroyNow", this.timeOut);
	}
	public virtual void  DestroyNow()
	{
		UnityEngine.Object.DestroyImmediate(((UnityEngine.Object) this.gameObject));
	}
	public virtual void  Main()
	{
	}
}
