// Stand-in for UnityEngine.AndroidJavaClass: a Java class whose static currentActivity is the device stand-in.
namespace UnityEngine
{
public class AndroidJavaClass : AndroidJavaObject
{
	public AndroidJavaClass(string className) { }
}
}
