/// <summary>
/// Names the three tween kinds, one for each of the alpha, position and rotation tween object
/// classes.
/// </summary>
public enum TweenType {
    TweenPosition,
    TweenRotation,
    TweenAlpha,
}
