// Stand-in for UnityEngine.Texture2D: only passed around.
namespace UnityEngine
{
public class Texture2D : Texture
{
}
}
