/*
 * Holds a player id, which GraspingServantItem_Button reads from its parent object.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GraspingServantItem : MonoBehaviour
{
	public int playerId;

	public virtual new void Main()
	{
	}
}
