/*
 * Holds the settings of a rotation tween as Vector3 target and start values. Its constructor sets
 * the inherited tweenType to TweenRotation.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class TweenRotationObject : BaseTweenObject {
    
    /// <summary>
    /// 目标值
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
    public TweenRotationObject() {
        this.tweenType = TweenType.TweenRotation;
    }
    #endregion
}
