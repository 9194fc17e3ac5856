/*
 * Fills the level-select panel from an Init notification: it sets the title, then spawns one item
 * per HeroInfo entry along x, setting each item's head sprite, name text with its quality
 * material, and difficulty button. Items 0, 1 and 2 give the names EASY, NORMAL and HARD to both
 * the head's GameLevlsSelect_ClickHead and the GameLevelsSelect_Button, and later clicks read the
 * chosen difficulty from those names. getMaterials maps a quality string to a name text material.
 * An entry that is not unlocked gets a locked button look, which replaces the per-difficulty
 * button sprite.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevelsSelect : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform GameLevelsSelectItem;
	
	public UnityEngine.Material[] HeadMaterials;
	
	public UnityEngine.Material[] TextMaterials;
	
	public UnityEngine.Material[] ButtonMaterials;
	
	/// <summary>
	/// Keeps the HeroInfo value as received, before any coercion to Array; nothing in this class
	/// reads it back.
	/// </summary>
	public object AllHeroInfo;
	
	public GameLevelsSelect()
	{
	}
	
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameLevelsSelect_Init");
	}
	
	public virtual void on_HxGameLevelsSelect_Init(Notification e)
	{
		// Any notification whose EventThingsName is not Init is ignored.
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init"))
		{
			return;
		}
		object eventParam = Reflect.field(e.data, "EventParam");
		if (!(eventParam is haxe.lang.DynamicObject))
		{
			eventParam = RuntimeServices.Coerce(eventParam, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject levelInfo = (haxe.lang.DynamicObject)eventParam;
		UnityEngine.TextMesh titleText = ((UnityEngine.TextMesh)(this.transform.Find("GameLevelsSelect_Title/fb_title_font").GetComponent(typeof(UnityEngine.TextMesh))));
		object title = Reflect.field(levelInfo, "Title");
		// A title that is not a string is coerced to one before it is shown.
		if (!(title is string))
		{
			title = RuntimeServices.Coerce(title, typeof(string));
		}
		titleText.text = (string)title;
		object heroInfo = Reflect.field(levelInfo, "HeroInfo");
		object heroArray = heroInfo;
		if (!(heroInfo is Array))
		{
			heroArray = RuntimeServices.Coerce(heroArray, typeof(Array));
		}
		int heroCount = HxArray.getLength((Array)heroArray);
		this.AllHeroInfo = heroInfo;
		// Items step 1.33 along x starting from 10, so the third item (index 2) sits at local x
		// 12.66.
		float spacing = 1.33f;
		for (int index = 0; index < heroCount; index++)
		{
			object child = HxArray.getChildByIndex((Array)heroArray, index);
			if (!(child is haxe.lang.DynamicObject))
			{
				child = RuntimeServices.Coerce(child, typeof(haxe.lang.DynamicObject));
			}
			haxe.lang.DynamicObject hero = (haxe.lang.DynamicObject)child;
			UnityEngine.Transform item = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(this.GameLevelsSelectItem)));
			item.parent = this.transform;
			item.localPosition = new UnityEngine.Vector3(10 + spacing * index, 0f, 0f);
			GameLevlsSelect_ClickHead clickHead = ((GameLevlsSelect_ClickHead)(item.Find("GameLevelsSelect_Head").GetComponent("GameLevlsSelect_ClickHead")));
			GameLevelsSelect_Button selectButton = ((GameLevelsSelect_Button)(item.Find("GameLevelsSelect_Button").GetComponent("GameLevelsSelect_Button")));
			// Mark is read from the level data, not from the hero, so every item gets the same
			// value; 1 and 2 select a head material, and other values keep the prefab's.
			clickHead.Mark = RuntimeServices.UnboxInt32(Reflect.field(levelInfo, "Mark"));
			if (RuntimeServices.EqualityOperator(Reflect.field(levelInfo, "Mark"), 1))
			{
				((UnityEngine.MeshRenderer)(item.Find("GameLevelsSelect_Head").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = this.HeadMaterials[0];
			}
			else if (RuntimeServices.EqualityOperator(Reflect.field(levelInfo, "Mark"), 2))
			{
				((UnityEngine.MeshRenderer)(item.Find("GameLevelsSelect_Head").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = this.HeadMaterials[1];
			}
			The_2D_Tile_Sprite_MeshUV headMeshUV = ((The_2D_Tile_Sprite_MeshUV)(item.Find("GameLevelsSelect_Head").GetComponent("The_2D_Tile_Sprite_MeshUV")));
			headMeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(hero, "HeadPoint"), "X"));
			headMeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(hero, "HeadPoint"), "Y"));
			headMeshUV.set_mesh_uv();
			UnityEngine.Renderer nameRenderer = ((UnityEngine.MeshRenderer)(item.Find("GameLevelsSelect_Name").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer;
			object quality = Reflect.field(hero, "Quality");
			if (!(quality is string))
			{
				quality = RuntimeServices.Coerce(quality, typeof(string));
			}
			// Quality picks the name material; an unlisted quality makes getMaterials return null,
			// and that null is assigned as it is.
			nameRenderer.material = this.getMaterials((string)quality);
			UnityEngine.TextMesh nameText = ((UnityEngine.TextMesh)(item.Find("GameLevelsSelect_Name").GetComponent(typeof(UnityEngine.TextMesh))));
			object nickName = Reflect.field(hero, "NickName");
			if (!(nickName is string))
			{
				nickName = RuntimeServices.Coerce(nickName, typeof(string));
			}
			nameText.text = (string)nickName;
			UnityEngine.TextMesh buttonText = ((UnityEngine.TextMesh)(item.Find("GameLevelsSelect_ButtonTf").GetComponent(typeof(UnityEngine.TextMesh))));
			The_2D_Tile_Sprite_MeshUV buttonMeshUV = ((The_2D_Tile_Sprite_MeshUV)(item.Find("GameLevelsSelect_Button").GetComponent("The_2D_Tile_Sprite_MeshUV")));
			// Only indices 0–2 get a button sprite, a label and a ButtonName; any further items
			// keep the prefab's defaults.
			if (index == 0)
			{
				buttonMeshUV.SpriteX = 6;
				buttonMeshUV.SpriteY = 2;
				buttonText.text = "故事";
				clickHead.ButtonName = "EASY";
				selectButton.ButtonName = "EASY";
			}
			else if (index == 1)
			{
				buttonMeshUV.SpriteX = 405;
				buttonMeshUV.SpriteY = 441;
				buttonText.text = "精英";
				clickHead.ButtonName = "NORMAL";
				selectButton.ButtonName = "NORMAL";
			}
			else if (index == 2)
			{
				buttonMeshUV.SpriteX = 201;
				buttonMeshUV.SpriteY = 2;
				buttonText.text = "噩梦";
				clickHead.ButtonName = "HARD";
				selectButton.ButtonName = "HARD";
			}
			buttonMeshUV.set_mesh_uv();
			// This runs after the per-index setup, so the locked sprite cell and size replace it;
			// set_mesh_uv is called again to apply them.
			if (!RuntimeServices.ToBool(Reflect.field(hero, "Unlock")))
			{
				((UnityEngine.MeshRenderer)(item.Find("GameLevelsSelect_Button").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = this.ButtonMaterials[0];
				buttonMeshUV.SpriteX = 681;
				buttonMeshUV.SpriteY = 173;
				buttonMeshUV.SpriteWidth = 110;
				buttonMeshUV.SpriteHeight = 43;
				buttonMeshUV.set_mesh_uv();
			}
		}
	}
	
	public virtual UnityEngine.Material getMaterials(string _param)
	{
		// Compares case-sensitively against six names, mapping Green, Blue, Purple, Orange, Red
		// and Gold to TextMaterials 0–5; any other string, including null, returns null.
		UnityEngine.Material material = null;
		string quality = _param;
		if (quality == "Green")
		{
			material = this.TextMaterials[0];
		}
		else if (quality == "Blue")
		{
			material = this.TextMaterials[1];
		}
		else if (quality == "Purple")
		{
			material = this.TextMaterials[2];
		}
		else if (quality == "Orange")
		{
			material = this.TextMaterials[3];
		}
		else if (quality == "Red")
		{
			material = this.TextMaterials[4];
		}
		else if (quality == "Gold")
		{
			material = this.TextMaterials[5];
		}
		return material;
	}
	
	public virtual void Main()
	{
	}
}
