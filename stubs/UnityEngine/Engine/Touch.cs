// Stand-in for UnityEngine.Touch: one finger's state, made by the host (StandInHost.MakeTouch).
namespace UnityEngine
{
public struct Touch
{
	readonly TouchPhase touchPhase;
	readonly Vector2 pos, delta;
	readonly float dt;

	/// <summary>
	/// deltaPosition and deltaTime come as given; Unity measures them.
	/// </summary>
	internal Touch(TouchPhase phase, Vector2 position, Vector2 deltaPosition, float deltaTime)
	{
		touchPhase = phase;
		pos = position;
		delta = deltaPosition;
		dt = deltaTime;
	}

	public TouchPhase phase { get { return touchPhase; } }

	public Vector2 position { get { return pos; } }

	public Vector2 deltaPosition { get { return delta; } }

	public float deltaTime { get { return dt; } }
}
}
