/*
 * Component whose on_release and Main handlers both do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class MainPeopleEvent : UnityEngine.MonoBehaviour
{
	public virtual void  on_release()
	{
	}
	public virtual void  Main()
	{
	}
}
