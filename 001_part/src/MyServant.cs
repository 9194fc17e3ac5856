/*
 * Holds the servant's data object, which the child buttons read from their parent.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class MyServant : UnityEngine.MonoBehaviour
{
    public DynamicObject myServantObj;
    public MyServant(){}
    public virtual void  Main(){}
}
