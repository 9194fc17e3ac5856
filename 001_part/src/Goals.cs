using UnityEngine;

// The project's missing globals, written from their callers: the fight scene in play, the device class, the
// server time offsets (copied here by SynServerTime) and the art loaders. No art ships: the prefab loaders answer
// blank placeholders, and no scene picture is built in (each comes from its asset bundle, through ResourceBox).
public class Goals
{
	public static string NowFightScence = "Scence3DModle_Normal";
	public static string iso_device_performance = "high";
	public static double Delta;
	public static double ServerDelta;

	public static Transform get_prefab_by_aniname(string aniName)
	{
		GameObject placeholder = new GameObject(aniName);
		placeholder.active = false;
		return placeholder.transform;
	}

	public static Transform get_prefab_battle_effect_by_aniname(string effectName)
	{
		return get_prefab_by_aniname(effectName);
	}

	public static Texture2D get_scence_texture_by_aniname(string pictureName)
	{
		return null;
	}

	public static void release_resources()
	{
		System.GC.Collect();
	}
}
