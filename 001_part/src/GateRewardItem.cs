/*
 * A component that only carries data: an Index and an isHead flag, both set in the inspector.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class GateRewardItem : MonoBehaviour 
{
	public int Index;
	public bool isHead;
	
	public GateRewardItem()
	{
	}
	public virtual void Main()
	{
	}
} // class GateRewardItem
