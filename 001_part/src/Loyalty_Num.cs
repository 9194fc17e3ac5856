/*
 * Holds one integer, num, which Loyalty_Init seeds from the current count while it is zero.
 */
using System;
using UnityEngine;

[Serializable]
public class Loyalty_Num : MonoBehaviour
{
	public int num;

	public virtual void Main (){}
}
