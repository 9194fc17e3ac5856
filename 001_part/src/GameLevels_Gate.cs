/*
 * Holds a gate's id, set in the inspector and read by GameLevels_ClickGate on click.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class GameLevels_Gate : MonoBehaviour 
{
	public string GateId;
	
	public GameLevels_Gate()
	{
	}
	public virtual void Main()
	{
	}
} // class GameLevels_Gate
