/*
 * Hides the login panel on release by moving Login_Tranform to world y -30, then sets
 * ClickLayer.NowClickLayer to 1 and SHUserInfo.Game_Login_id to -1, and finally posts
 * management_account_page with a null body.
 */
using System;
using UnityEngine;
using haxe.lang;
using UnityScript.Lang;
using haxe.xml;
using haxe.io;
using haxe.format;
using haxe.ds;
using haxe.@unsafe;
using ILib.MessagePackLib.MessagePack;
using ObjectUnknownClass;
using ServerMessage;
using ILib.MessagePackLib.MessagePack.Serialization;
using haxe.rtti;
using LuaInterface;

[System.Serializable]
public class Login_Hide_Btn_Down_RT : MonoBehaviour {
    public Transform Login_Tranform;
    public virtual void on_release () {
        var position = Login_Tranform.position;
        position.y = -30f;
        Login_Tranform.position = position;
        ClickLayer.NowClickLayer = 1;
        SHUserInfo.Game_Login_id = -1;
        NotificationCenter.DefaultCenter().PostNotification(this, "management_account_page", null);
    }
    
    public virtual void Main () {
    }
    
}
