/*
 * Closes the info panel by moving ParentObject to (-1000, -1000, 0) and resetting
 * ClickLayer.NowClickLayer to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Weiming_Addtion_Shield_Clicked : MonoBehaviour
{
	public GameObject ParentObject;

	public virtual void on_release()
	{
		ParentObject.transform.position = new Vector3((float)-1000, (float)-1000, (float)0);
		ClickLayer.NowClickLayer = 1;
	}

	public virtual void Main()
	{
	}
}
