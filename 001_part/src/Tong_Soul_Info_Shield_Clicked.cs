/*
 * Shield behind the soul info window. On release it moves ParentObject to (-1000, -1000, 0) and
 * sets the click layer to 1.
 */
using System;
using UnityScript.Lang;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Tong_Soul_Info_Shield_Clicked : MonoBehaviour
{
    public GameObject ParentObject;
    public Tong_Soul_Info_Shield_Clicked()
    {
    }
    public virtual void on_release()
    {
        ParentObject.transform.position = new Vector3(-1000f, -1000f, 0f);
        ClickLayer.NowClickLayer = 1;
    }
    public virtual void Main()
    {
    }
}
