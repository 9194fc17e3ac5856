// Stand-in for UnityEngine.AnimationClip: every clip lasts a fixed half second.
namespace UnityEngine
{
public class AnimationClip : Object
{
	internal AnimationClip(string clipName) { name = clipName; }

	public float length { get { return 0.5f; } }
}
}
