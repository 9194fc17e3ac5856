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

	// A person: blank art, with the parts the scenes find (InfoPanel, its model with the tween the fight moves it by, name and "2d people info" children, its VB a button that takes a touch).
	public static Transform get_prefab_by_aniname(string aniName)
	{
		Transform people = Blank(aniName, null);
		InfoPanel info = (InfoPanel)people.gameObject.AddComponent(typeof(InfoPanel));
		info.Model3D = Blank("Model", people);
		info.Model3D.gameObject.AddComponent(typeof(Animation));
		info.Model3D.gameObject.AddComponent(typeof(UnityTween));
		info.Panel = Blank("2d people info", people);
		Transform hpBar = Blank("Hp Bar", info.Panel);
		Blank("BG", hpBar);
		Blank("Blood", hpBar);
		GameObject vb = Blank("VB", info.Panel).gameObject;
		vb.AddComponent(typeof(PeopleModleVB));
		((GuiButton)vb.AddComponent(typeof(GuiButton))).camName = "";
		info.Name = Blank("Name", info.Panel);
		ColorTextMain name = (ColorTextMain)info.Name.gameObject.AddComponent(typeof(ColorTextMain));
		Transform font = Blank("Font", null);
		font.gameObject.AddComponent(typeof(TextMesh));
		font.gameObject.AddComponent(typeof(Renderer));
		name.FontStylesList = name.LinkedFontStylesList = new Transform[] { font };
		return people;
	}

	public static Transform get_prefab_battle_effect_by_aniname(string effectName)
	{
		return Blank(effectName, null);
	}

	// Out of the scene, as a prefab asset is: its copies are in the scene, active.
	static Transform Blank(string name, Transform parent)
	{
		return StandInHost.NewPrefab(name, parent).transform;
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
