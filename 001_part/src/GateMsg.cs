/*
 * Routes gang fight message data to two child panels and fills fixed text children. set_msg_up
 * forwards data to Top as change_txt, and set_msg_down forwards the record array to Bottom as
 * create_list. The setters write strings into TextMesh objects found by path.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class GateMsg : MonoBehaviour {
    public    Transform Top;
    
    public    Transform Bottom;
    
    public virtual  void set_msg_up(object _v) {
        this.Top.SendMessage("change_txt", _v);
    }
    
    public virtual  void set_msg_down(object _v) {
        this.Bottom.SendMessage("create_list", _v);
    }
    
    /// <summary>
    /// Builds one markup line per record from its name and point fields. For name A and point 5 it
    /// appends &lt;s:0.044&gt;&lt;c:00ff00&gt;A      5&lt;n&gt;; an empty array gives an empty
    /// string.
    /// </summary>
    private  string create_list(object _ListArr) {
        int _l = HxArray.getLength(((Array) _ListArr));
        string _r = string.Empty;
        {
            int _g = 0;
            int _g1 = _l;
            while (_g < _g1) {
                int i = _g++;
                haxe.lang.DynamicObject _v = ((haxe.lang.DynamicObject) HxArray.getChildByIndex(((Array) _ListArr), i));
                _r = RuntimeServices.op_Addition(_r, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.044><c:00ff00>", ((object) (Reflect.field(_v, "name")) )), "      "), ((object) (Reflect.field(_v, "point")) )), "<n>"));
            }
        }
        return _r;
    }
    
    public virtual  void set_time(string _v) {
        TextMesh _t = ((TextMesh) ((Transform) this.transform.Find("TimeTxt") ).GetComponent(typeof(TextMesh)));
        _t.text = _v;
    }
    
    public virtual  void set_ListScore(string _v) {
        // The path reaches the JF text under the Bottom child.
        TextMesh _t = ((TextMesh) ((Transform) this.transform.Find("Bottom/JF") ).GetComponent(typeof(TextMesh)));
        _t.text = _v;
    }
    
    public virtual  void set_TimeTitleTxt(string _v) {
        TextMesh _t = ((TextMesh) ((Transform) this.transform.Find("TimeTitleTxt") ).GetComponent(typeof(TextMesh)));
        _t.text = _v;
    }
    
    public virtual void Main() {
    }
}
