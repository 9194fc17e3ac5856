/*
 * Fills the hero purchase dialog when "on_HeroItemInfo" is posted. The payload is stored in
 * HeroItemInfo, where GroupBuyHero_Button later reads SampleId for its buy request. HeadPoint's X
 * and Y set the head sprite offsets. GesteBuy, HeroName and the player's current gold from
 * HxRoleUser are then joined into one markup string for the ColorTextMain content.
 */
using UnityEngine;

public class GroupBuyHero : MonoBehaviour
{
	/// <summary>
	/// Holds the last payload received; it stays null until the first notification arrives.
	/// </summary>
	public haxe.lang.DynamicObject HeroItemInfo;

	public GroupBuyHero()
	{
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(((object)this), "on_HeroItemInfo");
	}

	public virtual void on_HeroItemInfo(Notification e)
	{
		object heroInfo = e.data;
		if ((!(heroInfo is haxe.lang.DynamicObject)))
		{
			heroInfo = Boo.Lang.Runtime.RuntimeServices.Coerce(heroInfo, typeof(haxe.lang.DynamicObject));
		}
		this.HeroItemInfo = ((haxe.lang.DynamicObject)heroInfo);
		// Gold is read once, when the notification arrives, and is not refreshed while the dialog
		// stays open.
		string CurGold = HxRoleUser.instance().getgold().ToString();
		The_2D_Tile_Sprite_MeshUV heroHead_uv = ((The_2D_Tile_Sprite_MeshUV)((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("GroupBuyHero_HeroHead")).GetComponent("The_2D_Tile_Sprite_MeshUV"));
		// This is a nested lookup: the code reads HeadPoint first and then its X (or Y) field,
		// unboxed as float.
		heroHead_uv.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(this.HeroItemInfo, "HeadPoint"), "X"));
		heroHead_uv.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(this.HeroItemInfo, "HeadPoint"), "Y"));
		heroHead_uv.set_mesh_uv();
		string HeroGold = Reflect.field(this.HeroItemInfo, "GesteBuy").ToString();
		string HeroName = Reflect.field(this.HeroItemInfo, "HeroName").ToString();
		ColorTextMain ColoyTextMain_Content = ((ColorTextMain)((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("GroupBuyHero_Content")).GetComponent("ColorTextMain"));
		// The same string is built twice, once for Text and once for change_text, so any wording
		// change must be made in both places.
		ColoyTextMain_Content.Text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>您需要<c:ffff00>", HeroGold), "元宝<c:ffffff>才能将[<c:00ff00>"), HeroName), "<c:ffffff>]纳入麾下<n>你当前拥有元宝：<c:ffff00>"), CurGold), "元宝");
		ColoyTextMain_Content.change_text(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>您需要<c:ffff00>", HeroGold), "元宝<c:ffffff>才能将[<c:00ff00>"), HeroName), "<c:ffffff>]纳入麾下<n>你当前拥有元宝：<c:ffff00>"), CurGold), "元宝"));
	}
}
