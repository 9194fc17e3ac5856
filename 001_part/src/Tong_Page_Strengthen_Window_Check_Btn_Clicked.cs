/*
 * Toggles CheckObj's renderer on each release. The strengthen confirm button reads that visibility
 * to decide whether to skip the window later.
 */
using System;
using UnityScript.Lang;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Tong_Page_Strengthen_Window_Check_Btn_Clicked : MonoBehaviour
{
    public GameObject CheckObj;
    public Tong_Page_Strengthen_Window_Check_Btn_Clicked()
    {
    }
    public virtual void on_release()
    {
        CheckObj.renderer.enabled = ! CheckObj.renderer.enabled;
    }
    public virtual void Main()
    {
    }
}
