/*
 * Stores the player id that RequestHelpItem_Button reads from its parent on release.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class RequestHelpItem : UnityEngine.MonoBehaviour
{
    public int playerId;
    public RequestHelpItem(){}
    public virtual void  Main(){}
}
