/*
 * On release, if this button's renderer is enabled, places ShowTipWindow at ShowPos and raises the
 * click layer to 3.
 */
using System;
using UnityEngine;

[Serializable]
public class Tong_Page1_Delete_Tong_Btn_Clicked : MonoBehaviour
{
    public GameObject ShowPos;
    public GameObject ShowTipWindow;
   
    public virtual void on_release ()
    {
	if(this.transform.renderer.enabled) {
		ShowTipWindow.transform.position = ShowPos.transform.position;
		ClickLayer.NowClickLayer = 3;
	}	
    }
}
