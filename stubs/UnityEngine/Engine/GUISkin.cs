// Stand-in for UnityEngine.GUISkin: only passed around.
namespace UnityEngine
{
public class GUISkin : Object
{
}
}
