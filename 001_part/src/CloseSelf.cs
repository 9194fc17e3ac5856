/*
 * On release, destroys the parent game object, which also removes this object as one of its
 * children.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo;
using Boo.Lang;

[Serializable]
public class CloseSelf : MonoBehaviour {
    public virtual  void on_release() {
        UnityEngine.Object.Destroy(((UnityEngine.Component) ((UnityEngine.Component) this.transform).transform.parent).gameObject);
    }
    
    public virtual void Main() {
    }
}
