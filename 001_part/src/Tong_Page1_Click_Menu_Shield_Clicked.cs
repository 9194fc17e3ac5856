/*
 * On release, moves ParentObject to -1000,-1000 and sets the click layer back to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Tong_Page1_Click_Menu_Shield_Clicked : MonoBehaviour
{
    public GameObject ParentObject;

    public virtual void on_release ()
    {
	ParentObject.transform.position = new Vector3(-1000,-1000,0);
	ClickLayer.NowClickLayer = 1;
    }
} 
