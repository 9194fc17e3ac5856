// Stand-in for UnityEngine.RuntimePlatform (Unity's values); the stand-in runs as LinuxPlayer.
namespace UnityEngine
{
public enum RuntimePlatform
{
	WindowsEditor = 7,
	IPhonePlayer = 8,
	Android = 11,
	LinuxPlayer = 13
}
}
