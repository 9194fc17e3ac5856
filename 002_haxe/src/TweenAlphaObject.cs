/*
 * Holds the settings of an alpha tween: a float target in tweenValue and a float start behind
 * startValue. Its constructor sets the inherited tweenType to TweenAlpha.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class TweenAlphaObject : BaseTweenObject {
    
    /// <summary>
    /// 透明度目标值
    /// </summary>
    public float tweenValue;
    
    /// <summary>
    /// The field is private and has no SerializeField, so Unity's serializer skips it and keeps
    /// only the public tweenValue.
    /// </summary>
    private float _startValue;
    
    /// <summary>
    /// 透明开始值
    /// </summary>
    public float startValue {
        get {
            return this._startValue;
        }
        set {
            this._startValue = value;
        }
    }
    
    #region 构造函数
    public TweenAlphaObject() {
        this.tweenType = TweenType.TweenAlpha;
    }
    #endregion
}
