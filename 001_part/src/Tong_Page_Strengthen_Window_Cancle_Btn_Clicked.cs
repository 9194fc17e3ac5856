/*
 * Cancel button for the strengthen window. On release it parks ParentObj at (-1000, -1000, -1000)
 * and returns the click layer to 1.
 */
using System;
using UnityScript.Lang;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Tong_Page_Strengthen_Window_Cancle_Btn_Clicked : MonoBehaviour
{
    public GameObject ParentObj;
    public Tong_Page_Strengthen_Window_Cancle_Btn_Clicked()
    {
    }
    public virtual void on_release()
    {
        ParentObj.transform.position = new Vector3(-1000f, -1000f, -1000f);
        ClickLayer.NowClickLayer = 1;
    }
    public virtual void Main()
    {
    }
}
