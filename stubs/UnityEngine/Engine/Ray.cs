// Stand-in for UnityEngine.Ray: only passed from Camera.ScreenPointToRay to Physics.Raycast, which hits nothing.
namespace UnityEngine
{
public struct Ray
{
}
}
