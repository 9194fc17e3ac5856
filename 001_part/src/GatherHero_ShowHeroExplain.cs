/*
 * Fills a hero detail panel when an on_HxGatherHeroExplain notification arrives with
 * EventThingsName "Explain". It positions the portrait sprite, lights star sprites up to the
 * hero's star count, shows the strengthen level and writes the info text into a colored text
 * component. The text's total height then goes to the Slip script on the drag background, which
 * sets how far the panel can be dragged. While open, the click layer is raised to 3 and the
 * earlier layer is kept in old_layer. Two helpers map a quality color name to a text material or
 * to a one-character label.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public partial class GatherHero_ShowHeroExplain : MonoBehaviour
{
	//英雄头像
	public GameObject HeroBmp;
	//星级
	public GameObject[] StarNum;
	public GameObject HeroName;
	//英雄职业
	public GameObject HeroOccupation;
	//英雄资质
	public GameObject HeroQuality;
	public GameObject HeroSkill;
	public GameObject BuyCost;
	public GameObject LifeQuality;
	public GameObject AttackQuality;
	public GameObject DefenseQuality;
	public GameObject SpeedQuality;
	public GameObject AddAttack;
	//英雄当前属性增加
	public GameObject CurrentAddAttack;
	//下级属性增加
	public GameObject NextStarAddAttack;
	public GameObject BriefIntroduction;
	public Material[] TextMaterials;
	
	//英雄的强化等级
	public Transform StrengthNum;
	//英雄的描述文字
	public Transform ColorFontText;
	//取各个文字的TextMesh
	The_2D_Tile_Sprite_MeshUV HeroBmpMeshUV;
	The_2D_Tile_Sprite_MeshUV StarNumMeshUV;
	TextMesh HeroNameTextMesh;
	TextMesh HeroOccupationTextMesh;
	TextMesh HeroQualityTextMesh;
	TextMesh HeroSkillTextMesh;
	TextMesh BuyCostTextMesh;
	TextMesh LifeQualityTextMesh;
	TextMesh AttackQualityTextMesh;
	TextMesh DefenseQualityTextMesh;
	TextMesh SpeedQualityTextMesh;
	TextMesh CurrentAddAttackTextMesh;
	TextMesh NextStarAddAttackTextMesh;
	TextWarp BriefIntroductionTextMesh;
	
	/// <summary>
	/// Click layer in effect before the panel opened; it stays -1 until the first Explain
	/// notification.
	/// </summary>
	public int old_layer = -1;

	public virtual void Awake ()
	{
		//监听英雄说明
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxGatherHeroExplain");
	}

	public virtual void on_HxGatherHeroExplain(Notification e)
	{
		if (!Reflect.field(e.data, "EventThingsName").Equals("Explain"))
		{
			return;
		}
		
		// Saved before the layer is raised to 3, so the earlier value is not lost.
		old_layer = ClickLayer.NowClickLayer;
		
		ClickLayer.NowClickLayer = 3;
		
		DynamicObject param = new DynamicObject();
		param = (DynamicObject) Reflect.field(e.data, "EventParam");
		
		HeroBmpMeshUV = ((The_2D_Tile_Sprite_MeshUV)(HeroBmp.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		// set_mesh_uv is called only after both coordinates are assigned, so it applies the new
		// pair.
		HeroBmpMeshUV.SpriteX = Convert.ToSingle(Reflect.field(Reflect.field(param, "HeadPoint"), "X"));
		HeroBmpMeshUV.SpriteY = Convert.ToSingle(Reflect.field(Reflect.field(param, "HeadPoint"), "Y"));
		HeroBmpMeshUV.set_mesh_uv();
		
		var star = Convert.ToInt32(Reflect.field(param, "HeroStatus"));
		for(int i=0;i< StarNum.Length;i++)
		{
			// Only slots below HeroStatus are changed. For example, HeroStatus 3 with five slots
			// sets SpriteX 235 on slots 0 to 2 and leaves slots 3 and 4 as they were.
			if(i < star)
			{
				StarNumMeshUV = ((The_2D_Tile_Sprite_MeshUV)(
					StarNum[i].GetComponent("The_2D_Tile_Sprite_MeshUV")));
				
				StarNumMeshUV.SpriteX = (float)235;
				StarNumMeshUV.set_mesh_uv();
			}
		}
		
		TextMesh StrengthNumTextMesh = (TextMesh) StrengthNum.GetComponentInChildren(typeof(TextMesh));
		
		// If StrengthenLevel is absent, the strengthen text keeps whatever it showed before.
		if( Reflect.field(param, "StrengthenLevel") != null)
		{
			// The value goes through double and then Std.int, so a value stored as a
			// floating-point number is accepted. A value of 0 or less clears the text, and 2 shows
			// "+2".
			var  strength = Std.@int(Convert.ToDouble(Reflect.field(param, "StrengthenLevel")));
			
			if(strength>0){
				StrengthNumTextMesh.text="+"+strength;
			}else{
				StrengthNumTextMesh.text=string.Empty;
			}
		}
		
		var CFT = (ColorTextMain)(ColorFontText.GetComponent("ColorTextMain"));
		CFT.change_text( (string)Reflect.field(param, "Info"));
		
		// Only Y carries data: the total height of the rendered info text.
		Vector3 _v = new Vector3(0,CFT.FontTotalHeight,0);
		
		Set_Drag_nums(_v);
	}
	
	/// <summary>
	/// Finds the Slip component on the child named GatherHero_List_Drag_Back and sets its end edge
	/// from _v.
	/// </summary>
	public virtual void Set_Drag_nums(Vector3 _v)
	{
		//获取拖到背景，设置其最大上边界，以便于拖动
		
		Slip Slip_Script = (Slip) transform.Find("GatherHero_List_Drag_Back").GetComponent("Slip");
		Slip_Script.set_end_edge_pos_dis(_v);
	}
	
	/// <summary>
	/// Maps Green, Blue, Purple, Orange, Red and Gold to TextMaterials entries 0 to 5 in that
	/// order, so the array needs six entries. Any other name returns null.
	/// </summary>
	public virtual Material getMaterials(string _param)
	{
		Material temp = null;
		switch(_param)
		{
		case "Green":
			temp = TextMaterials[0];
			break;
		case "Blue":
			temp = TextMaterials[1];
			break;
		case "Purple":
			temp = TextMaterials[2];
			break;
		case "Orange":
			temp = TextMaterials[3];
			break;
		case "Red":
			temp = TextMaterials[4];
			break;
		case "Gold":
			temp = TextMaterials[5];
			break;
		}
		return temp;
	}
	
	/// <summary>
	/// Takes the same six color names as getMaterials and returns a one-character color label. Any
	/// other name returns null.
	/// </summary>
	public virtual string getQualityValue(string _param)
	{
		string temp = null;
		switch(_param)
		{
		case "Green":
			temp = "绿";
			break;
		case "Blue":
			temp = "蓝";
			break;
		case "Purple":
			temp = "紫";
			break;
		case "Orange":
			temp = "橙";
			break;
		case "Red":
			temp = "红";
			break;
		case "Gold":
			temp = "金";
			break;
		}
		return temp;
	}
	
	public virtual void Main()
	{
	}
} // class GatherHero_ShowHeroExplain
