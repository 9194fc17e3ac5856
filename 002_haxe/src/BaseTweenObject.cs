using System;

/// <summary>
/// The base of the Tween*Object kit: what every tween carries, its kind, its length in seconds and its id.
/// </summary>
[Serializable]
public class BaseTweenObject {
    public TweenType tweenType;
    public float totalTime;
    public string id;
}
