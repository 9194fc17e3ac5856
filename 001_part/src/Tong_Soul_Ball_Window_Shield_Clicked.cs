/*
 * Shield behind the ball info window. On release it parks ParentObject at (100, -1000, 0) and
 * returns the click layer to 1.
 */
using System;
using UnityScript.Lang;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Tong_Soul_Ball_Window_Shield_Clicked : MonoBehaviour
{
    public GameObject ParentObject;
    public Tong_Soul_Ball_Window_Shield_Clicked()
    {
    }
    public virtual void on_release()
    {
        ParentObject.transform.position = new Vector3(100f, -1000f, 0f);
        ClickLayer.NowClickLayer = 1;
    }
    public virtual void Main()
    {
    }
}
