/*
 * Moves the WarCamp_QuitFight child of this object's grandparent to local x 1.721733, keeping its
 * y and z.
 */
using System;
using haxe.lang;
using UnityEngine;


[System.Serializable]
public class WarCamp_Button_CloseWin : MonoBehaviour
{
	public virtual void on_release() {
		Vector3 quitPos = this.transform.parent.parent.Find("WarCamp_QuitFight").transform.localPosition;
		quitPos.x = 1.721733f;
		this.transform.parent.parent.Find("WarCamp_QuitFight").transform.localPosition = quitPos;
	}
	
	public virtual void Main() {
		
	}
	
}
