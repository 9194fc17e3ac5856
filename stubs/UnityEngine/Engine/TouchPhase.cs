// Stand-in for UnityEngine.TouchPhase (Unity's values).
namespace UnityEngine
{
public enum TouchPhase
{
	Began = 0,
	Moved = 1,
	Ended = 3,
	Canceled = 4
}
}
