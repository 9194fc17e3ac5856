/*
 * Flips the check mark renderer on each release, so two releases restore it.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Tong_Dojo_Notice_Page_Check_Btn_Clicked : MonoBehaviour
{
	public GameObject CheckObj;

	public virtual void on_release()
	{
		CheckObj.renderer.enabled = !CheckObj.renderer.enabled;
	}

	public virtual void Main()
	{
	}
}
