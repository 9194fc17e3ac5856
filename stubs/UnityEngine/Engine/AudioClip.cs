// Stand-in for UnityEngine.AudioClip: only passed around.
namespace UnityEngine
{
public class AudioClip : Object
{
}
}
