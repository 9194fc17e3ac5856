/*
 * Declares a component with no fields or methods besides an empty constructor.
 */
using System;
using GameColors;
using doip;
using haxe.lang;
using haxe.rtti;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable()]
public class DanSoul_BtnNum : MonoBehaviour
{
    
    public DanSoul_BtnNum()
    {
    }
}
