/*
 * Closes the notice page by moving ParentPage far off-screen to PageHidePos and setting
 * ClickLayer.NowClickLayer back to 1.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Tong_Dojo_Notice_Page_Close : MonoBehaviour
{
	private Vector3 PageHidePos;

	public GameObject ParentPage;

	public Tong_Dojo_Notice_Page_Close()
	{
		PageHidePos = new Vector3(-1000f, -1000f, -1000f);
	}

	public virtual void on_release()
	{
		ParentPage.transform.position = PageHidePos;
		ClickLayer.NowClickLayer = 1;
	}

	public virtual void Main()
	{
	}
}
