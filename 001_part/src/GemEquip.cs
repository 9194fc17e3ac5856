/*
 * Holds a gem id set from outside and copies its GameObject's name at Start. Its release handler
 * has no effect.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class GemEquip : MonoBehaviour {
    private int m_gemID;
    private string m_gemName;
    public virtual void Start(){
        this.m_gemName = ((UnityEngine.Object)((Transform)this.transform)).name;
    }
    public virtual void on_release(){
    }
    public virtual void setGemID(int ID){
        this.m_gemID = ID;
    }
}
