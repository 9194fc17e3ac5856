/*
 * On release, moves ParentObj to -1000 on each axis and sets the click layer back to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Tong_Page1_Kick_Ask_Page_Hide : MonoBehaviour
{
    public GameObject ParentObj;

    public virtual void on_release ()
    {
	ParentObj.transform.position = new Vector3(-1000,-1000,-1000);
	ClickLayer.NowClickLayer = 1;
    }
}
