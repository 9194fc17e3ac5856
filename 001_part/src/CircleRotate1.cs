/*
 * Spins the GameObject around the up axis, 15 degrees per second.
 */
using UnityEngine;

public class CircleRotate1 : MonoBehaviour
{
	public CircleRotate1()
	{
	
	}
	public void Update ()
	{		
		this.transform.Rotate(Vector3.up * Time.deltaTime *15);
	}
}
