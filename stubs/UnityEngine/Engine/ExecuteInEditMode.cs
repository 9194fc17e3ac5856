// Stand-in for UnityEngine.ExecuteInEditMode: there is no editor, so it changes nothing.
using System;

namespace UnityEngine
{
[AttributeUsage(AttributeTargets.Class)]
public sealed class ExecuteInEditMode : Attribute
{
}
}
