/*
 * Each release toggles whether the target object's renderer draws, flipping it between shown and
 * hidden.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Battle_Array_Unequip_Set_If_Never_Show : MonoBehaviour
{
	public GameObject IfNeverShowObj;

	public virtual void on_release()
	{
		bool enabled = IfNeverShowObj.renderer.enabled;
		IfNeverShowObj.renderer.enabled = (enabled ? false : true);
	}

	public virtual void Main()
	{
	}
}
