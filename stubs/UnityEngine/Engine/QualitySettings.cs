// Stand-in for UnityEngine.QualitySettings: keeps the level it is given.
namespace UnityEngine
{
public static class QualitySettings
{
	static int level;

	public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
}
}
