// Stand-in for UnityEngine.SendMessageOptions: with RequireReceiver a message nobody takes is logged.
namespace UnityEngine
{
public enum SendMessageOptions
{
	RequireReceiver = 0,
	DontRequireReceiver = 1
}
}
