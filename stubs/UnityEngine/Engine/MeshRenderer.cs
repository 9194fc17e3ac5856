// Stand-in for UnityEngine.MeshRenderer: a Renderer that draws nothing.
namespace UnityEngine
{
public class MeshRenderer : Renderer
{
}
}
