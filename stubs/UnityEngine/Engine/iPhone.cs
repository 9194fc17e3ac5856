// Stand-in for UnityEngine.iPhone: only named in using aliases.
namespace UnityEngine
{
public sealed class iPhone
{
}
}
