/*
 * Flips the tick renderer's visibility on each release, and that visibility serves as the checkbox
 * state.
 */
using System;
using UnityEngine;

[Serializable]
public class UpgradeStar_Button_SelectBox : MonoBehaviour
{
	
	public GameObject Tick;
	
	public virtual void on_release()
	{
		if(Tick.renderer.enabled){
			Tick.renderer.enabled = false;
		}
		else{
			Tick.renderer.enabled = true;
		}
	}
}
