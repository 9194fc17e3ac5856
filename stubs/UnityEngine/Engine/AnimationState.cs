// Stand-in for UnityEngine.AnimationState: a named clip of an Animation.
namespace UnityEngine
{
public class AnimationState
{
	readonly AnimationClip played;

	internal AnimationState(AnimationClip clip) { played = clip; }

	public AnimationClip clip { get { return played; } }
}
}
