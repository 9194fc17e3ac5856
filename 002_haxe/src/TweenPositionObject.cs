/*
 * Holds the settings of a position tween: a Vector3 target in tweenValue and a Vector3 start
 * behind startValue. Its constructor sets the inherited tweenType to TweenPosition.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class TweenPositionObject : BaseTweenObject {
    
    /// <summary>
    /// 移动到指定位置
    /// </summary>
    public Vector3 tweenValue;
    
    /// <summary>
    /// The field is private and has no SerializeField, so Unity's serializer skips it and keeps
    /// only the public tweenValue.
    /// </summary>
    private Vector3 _startValue;
    
    /// <summary>
    /// 开始值
    /// </summary>
    public Vector3 startValue {
        get {
            return this._startValue;
        }
        set {
            this._startValue = value;
        }
    }
    
    #region 构造函数
    public TweenPositionObject() {
        this.tweenType = TweenType.TweenPosition;
    }
    #endregion
}
