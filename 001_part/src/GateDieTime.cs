/*
 * Writes given strings into the TextMesh on the time and gold text objects. Both assigned
 * Transforms must carry a TextMesh before either setter is called.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo;
using Boo.Lang;

[Serializable]
public class GateDieTime : MonoBehaviour {
    public    Transform TimeTxt;
    
    public    Transform GoldTxt;
    
    public virtual  void set_time_txt(string _v) {
        ((TextMesh) this.TimeTxt.GetComponent(typeof(TextMesh))).text = _v;
    }
    
    public virtual  void set_gold_txt(string _v) {
        ((TextMesh) this.GoldTxt.GetComponent(typeof(TextMesh))).text = _v;
    }
    
    public virtual void Main() {
    }
}
