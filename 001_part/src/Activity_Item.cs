/*
 * Attached to each activity row; Activity_CreateList stores the row's dynamic activity record in
 * ActivityInfo, and Activity_Button reads Id, Auto and Tip from it.
 */
using System;
using haxe.lang;

[System.Serializable()]
public class Activity_Item : UnityEngine.MonoBehaviour
{
    public haxe.lang.DynamicObject ActivityInfo;
    
    public Activity_Item()
    {
    }
    
    public virtual void Main()
    {
    }
}
