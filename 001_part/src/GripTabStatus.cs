/*
 * Per-tab data read on release: the selected flag and the tab index.
 */
using System;
using haxe.lang;
using UnityEngine;
[Serializable]
public class GripTabStatus : MonoBehaviour
{
	public GripTabStatus() : base()
	{
	}
	public bool IsSelected;
	public int Index;
	public virtual void Main()
	{}
}
