/*
 * Toggles the check mark: each release flips the enabled state of the MeshRenderer on the sibling
 * MyServant_Explain_Tick. MyServant_Explain_Button saves that state as the tip setting on a
 * GripServant confirm.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class MyServant_Explain_SelectBox : UnityEngine.MonoBehaviour
{
    public MyServant_Explain_SelectBox(){}
    public virtual void  on_release()
    {
        Transform tick = this.transform.parent.Find("MyServant_Explain_Tick");
        if (((MeshRenderer) ((UnityEngine.Component) tick).GetComponent(typeof(MeshRenderer))).renderer.enabled)
        {
            ((MeshRenderer) ((UnityEngine.Component) tick).GetComponent(typeof(MeshRenderer))).renderer.enabled = false;
        }
        else
        {
            ((MeshRenderer) ((UnityEngine.Component) tick).GetComponent(typeof(MeshRenderer))).renderer.enabled = true;
        }
    }
    
    public virtual void  Main(){}
}
