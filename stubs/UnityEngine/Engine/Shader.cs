// Stand-in for UnityEngine.Shader: only passed around.
namespace UnityEngine
{
public class Shader : Object
{
}
}
