/*
 * Measures the spread of this object's direct children in world space. caculate finds the lowest
 * and highest child x and y positions and stores their differences, plus the configured extra
 * margins, in Width and Height.
 */
using System;
using haxe.lang;
using System.Collections;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo;
using Boo.Lang;

[Serializable]
public class CaculateAllBound : MonoBehaviour {
    public    float Height;
    
    public    float Width;
    
    public    float AddtionHeight;
    
    public    float AddtionWidth;
    
    public virtual  void caculate() {
        Height = (float) (0);
        Width = (float) (0);
        // The sentinel bounds start inverted so the first child replaces both ends. With no
        // children, Height ends as AddtionHeight minus 2000000, and Width likewise.
        float __max = 1000000F;
        float __min = - __max;
        
        float _top_y = __max;
        float _bottom_y = __min;
        float _left_x = __max;
        float _right_x = __min;
        {
            IEnumerator _children = UnityRuntimeServices.GetEnumerator(this.transform);
            while (_children.MoveNext()) {
                Transform _item = ((Transform) _children.Current);
                _top_y = Mathf.Min(_item.position.y, _top_y);
                UnityRuntimeServices.Update(_children, _item);
                _bottom_y = Mathf.Max(_item.position.y, _bottom_y);
                UnityRuntimeServices.Update(_children, _item);
                _left_x = Mathf.Min(_item.position.x, _left_x);
                UnityRuntimeServices.Update(_children, _item);
                _right_x = Mathf.Max(_item.position.x, _right_x);
                UnityRuntimeServices.Update(_children, _item);
            }
        }
        // Example: children at y 2 and -1 give 2 - (-1) = 3, plus AddtionHeight.
        Height = _bottom_y - _top_y + this.AddtionHeight;
        Width = _right_x - _left_x + this.AddtionWidth;
    }
    
    public virtual void Main() {
    }
}
