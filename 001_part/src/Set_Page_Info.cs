/*
 * Lays out the battle-array page from left and right table lists, using a pool of head-map objects
 * (EquipHeroInfo). It places one head-map under each occupied slot, fills in its portrait, stars,
 * profession icon and name, and links it to the slot's Battle_Array_Right_Box_Equip_Hero_Info.
 * Awake must run before any fill so the text-color lookup exists, and init must run before the set
 * methods because it creates the pool and caches per-slot children. The two send methods report
 * moves between slots as "main_on_event" notifications.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Set_Page_Info : MonoBehaviour
{
	/// <summary>
	/// Found in Awake on the "Common" GameObject; set_single_hero_info uses it to pick the material
	/// for the name text.
	/// </summary>
	public Common_Param_function Common_param_function;
	
	/// <summary>
	/// Prefab that is cloned whenever the pool holds fewer head-maps than there are occupied slots.
	/// </summary>
	public GameObject BaseHeadMap;
	
	public string MsgType;
	
	/// <summary>
	/// Both send methods put "UI" in front of this to form EventFrom.
	/// </summary>
	public string MsgFrom;
	
	/// <summary>
	/// Slot roots for the player's side, indexed by TableId - 1, so TableId 1 maps to element 0.
	/// </summary>
	public GameObject[] LeftHeroPosition;
	
	public GameObject[] LeftHeroCenterPoint;
	
	public GameObject[] LeftHeroTablePos;
	
	/// <summary>
	/// Slot roots for the enemy side, indexed the same way as LeftHeroPosition.
	/// </summary>
	public GameObject[] RightHeroPosition;
	
	private GameObject[] RightHeroTablePos;
	
	/// <summary>
	/// Pool of instantiated head-maps, reused in order across refills. init replaces it with an
	/// empty list, so calling init again drops the references without destroying the objects.
	/// </summary>
	public System.Collections.ArrayList EquipHeroInfo;
	
	public GameObject MyPowerObj;
	
	public GameObject EnemyPowerObj;
	
	public Set_Page_Info()
	{
		MsgType = string.Empty;
		MsgFrom = string.Empty;
		// These cache arrays have a fixed size of nine, so init supports at most nine left slots.
		LeftHeroCenterPoint = new GameObject[9];
		LeftHeroTablePos = new GameObject[9];
		RightHeroTablePos = new GameObject[9];
	}
	
	public virtual void Awake()
	{
		Common_param_function = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function") as Common_Param_function;
	}
	
	/// <summary>
	/// Caches the center-point and table-position children of each slot. RightHeroPosition must
	/// have at least as many entries as LeftHeroPosition, because the same index walks both arrays.
	/// </summary>
	public virtual void init()
	{
		EquipHeroInfo = new System.Collections.ArrayList();
		for (int i = 0; i < LeftHeroPosition.Length; i++)
		{
			LeftHeroCenterPoint[i] = LeftHeroPosition[i].transform.Find("Battle_Array_Empty_Head_Bmp_CenterPoint").gameObject;
			LeftHeroTablePos[i] = LeftHeroPosition[i].transform.Find("Battle_Array_Table_Pos").gameObject;
			RightHeroTablePos[i] = RightHeroPosition[i].transform.Find("Battle_Array_Table_Pos").gameObject;
		}
	}
	
	/// <summary>
	/// Both strings are shown exactly as given in the TextMesh of their objects; no formatting is
	/// applied.
	/// </summary>
	public virtual void set_user_power(string MyPower, string EnemyPower)
	{
		TextMesh CppTypeTemporaryVariable0 = MyPowerObj.GetComponent("TextMesh") as TextMesh;
		CppTypeTemporaryVariable0.text = MyPower;
		TextMesh CppTypeTemporaryVariable1 = EnemyPowerObj.GetComponent("TextMesh") as TextMesh;
		CppTypeTemporaryVariable1.text = EnemyPower;
	}
	
	/// <summary>
	/// Rebuilds both sides. Each occupied entry takes the next pool head-map by position, left
	/// entries first and then right, or clones BaseHeadMap when the pool runs out. Afterwards, any
	/// surplus pool entries are destroyed. Example: with a pool of 3, two occupied left entries and
	/// one empty right entry, pool items 0 and 1 are reused and item 2 is destroyed and removed,
	/// leaving 2.
	/// </summary>
	public virtual void set_hero_in_equip(object left_table_info, object right_table_info)
	{
		// Both counters rise once per occupied entry, so they end up equal; equiped_hero_count
		// sets where the trim at the end starts.
		int equiped_hero_count = 0;
		int now_equip_count = 0;
		int left_table_number = HxArray.getLength((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(left_table_info, typeof(Array)));
		int right_table_number = HxArray.getLength((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(right_table_info, typeof(Array)));
		for (int i = 0; i < left_table_number; i++)
		{
			DynamicObject TubleObj = (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(left_table_info, typeof(Array)), i), typeof(DynamicObject));
			int TableId = RuntimeServices.UnboxInt32(Reflect.field(TubleObj, "TableId"));
			// TableId is 1-based; a value of 0, or one beyond the array length, throws.
			Battle_Array_Right_Box_Equip_Hero_Info AppendTableRightBoxComponent = (Battle_Array_Right_Box_Equip_Hero_Info) LeftHeroPosition[TableId - 1].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info");
			bool IsUnlock = RuntimeServices.UnboxBoolean(Reflect.field(TubleObj, "IsUnlock"));
			GameObject LockMap = LeftHeroPosition[TableId - 1].transform.Find("Battle_Array_Empty_Head_Bmp_Lock").gameObject;
			// The lock overlay is shown only for locked left slots; the right loop never touches
			// its slots' locks.
			if (IsUnlock)
			{
				LockMap.renderer.enabled = false;
			}
			else
			{
				LockMap.renderer.enabled = true;
			}
			// An entry without EquipHeroInfo clears the slot's box component so that it holds no
			// hero.
			if (!RuntimeServices.EqualityOperator(Reflect.field(TubleObj, "EquipHeroInfo"), null))
			{
				equiped_hero_count++;
				if (now_equip_count < EquipHeroInfo.Count)
				{
					GameObject obj = EquipHeroInfo[now_equip_count] as GameObject;
					Button_Move ButtonMoveComponent = (Button_Move) obj.GetComponentInChildren(typeof(Button_Move));
					// A reused head-map on the left is made draggable, because the pool item may
					// last have served an enemy slot where dragging was turned off.
					ButtonMoveComponent.BtnCanDrag = true;
					obj.transform.parent = LeftHeroPosition[TableId - 1].transform;
					Vector3 vec = new Vector3(0, 0, 5);
					this.set_single_hero_info(obj, vec, (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(TubleObj, "EquipHeroInfo"), typeof(DynamicObject)), false, "Me");
					AppendTableRightBoxComponent.HeroInfo = obj;
					AppendTableRightBoxComponent.Is_Equiped_Hero = true;
					now_equip_count++;
				}
				else
				{
					Vector3 EquipPos = new Vector3(0, 0, 5);
					// This spawn position is replaced once set_single_hero_info sets the local
					// position after parenting.
					GameObject EquipHeroHeadMap = (GameObject) UnityEngine.Object.Instantiate(BaseHeadMap, EquipPos, Quaternion.identity);
					EquipHeroHeadMap.transform.parent = LeftHeroPosition[TableId - 1].transform;
					this.set_single_hero_info(EquipHeroHeadMap, EquipPos, (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(TubleObj, "EquipHeroInfo"), typeof(DynamicObject)), false, "Me");
					EquipHeroInfo.Add(EquipHeroHeadMap);
					AppendTableRightBoxComponent.HeroInfo = EquipHeroHeadMap;
					AppendTableRightBoxComponent.Is_Equiped_Hero = true;
					now_equip_count++;
				}
			}
			else
			{
				AppendTableRightBoxComponent.Is_Equiped_Hero = false;
				AppendTableRightBoxComponent.HeroInfo = null;
			}
		}
		// Enemy entries keep taking pool items from where the left loop stopped, and every enemy
		// head-map gets BtnCanDrag set to false.
		for (int i = 0; i < right_table_number; i++)
		{
			DynamicObject TubleObj = (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(right_table_info, typeof(Array)), i), typeof(DynamicObject));
			int TableId = RuntimeServices.UnboxInt32(Reflect.field(TubleObj, "TableId"));
			Battle_Array_Right_Box_Equip_Hero_Info AppendTableRightBoxComponent = (Battle_Array_Right_Box_Equip_Hero_Info) RightHeroPosition[TableId - 1].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info");
			if (!RuntimeServices.EqualityOperator(Reflect.field(TubleObj, "EquipHeroInfo"), null))
			{
				equiped_hero_count++;
				if (now_equip_count < EquipHeroInfo.Count)
				{
					GameObject obj = EquipHeroInfo[now_equip_count] as GameObject;
					Button_Move ButtonMoveComponent = (Button_Move) obj.GetComponentInChildren(typeof(Button_Move));
					ButtonMoveComponent.BtnCanDrag = false;
					Vector3 vec = new Vector3(0, 0, 5);
					obj.transform.parent = RightHeroPosition[TableId - 1].transform;
					this.set_single_hero_info(obj, vec, (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(TubleObj, "EquipHeroInfo"), typeof(DynamicObject)), false, "Enemy");
					AppendTableRightBoxComponent.HeroInfo = obj;
					AppendTableRightBoxComponent.Is_Equiped_Hero = true;
					now_equip_count++;
				}
				else
				{
					Vector3 EquipPos = new Vector3(0, 0, 5);
					GameObject EquipHeroHeadMap = (GameObject) UnityEngine.Object.Instantiate(BaseHeadMap, EquipPos, Quaternion.identity);
					Button_Move ButtonMoveComponent = (Button_Move) EquipHeroHeadMap.GetComponentInChildren(typeof(Button_Move));
					ButtonMoveComponent.BtnCanDrag = false;
					EquipHeroHeadMap.transform.parent = RightHeroPosition[TableId - 1].transform;
					this.set_single_hero_info(EquipHeroHeadMap, EquipPos, (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(TubleObj, "EquipHeroInfo"), typeof(DynamicObject)), false, "Enemy");
					EquipHeroInfo.Add(EquipHeroHeadMap);
					AppendTableRightBoxComponent.HeroInfo = EquipHeroHeadMap;
					AppendTableRightBoxComponent.Is_Equiped_Hero = true;
					now_equip_count++;
				}
			}
			else
			{
				AppendTableRightBoxComponent.Is_Equiped_Hero = false;
				AppendTableRightBoxComponent.HeroInfo = null;
			}
		}
		// Pool items from index equiped_hero_count onward were not used by this fill. They are
		// destroyed at once and then cut from the list in one RemoveRange call.
		if (equiped_hero_count < EquipHeroInfo.Count)
		{
			int count = EquipHeroInfo.Count;
			for (int i = equiped_hero_count; i < count; i++)
			{
				GameObject obj = EquipHeroInfo[i] as GameObject;
				UnityEngine.Object.DestroyImmediate(obj);
			}
			EquipHeroInfo.RemoveRange(equiped_hero_count, count - equiped_hero_count);
		}
	}
	
	/// <summary>
	/// Refills only the player's side and leaves enemy head-maps in place. Pool items whose hero
	/// type is "Enemy" are skipped, and nothing is destroyed at the end. Example: with a pool of
	/// [Enemy, Me] and two occupied entries, the first entry skips index 0 and takes index 1, and
	/// the second finds the pool used up and appends a new clone.
	/// </summary>
	public virtual void refresh_set_hero_in_equip(object left_table_info)
	{
		int equiped_hero_count = 0;
		int now_equip_count = 0;
		int left_table_number = HxArray.getLength((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(left_table_info, typeof(Array)));
		for (int i = 0; i < left_table_number; i++)
		{
			DynamicObject TubleObj = (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(left_table_info, typeof(Array)), i), typeof(DynamicObject));
			int TableId = RuntimeServices.UnboxInt32(Reflect.field(TubleObj, "TableId"));
			Battle_Array_Right_Box_Equip_Hero_Info AppendTableRightBoxComponent = (Battle_Array_Right_Box_Equip_Hero_Info) LeftHeroPosition[TableId - 1].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info");
			bool IsUnlock = RuntimeServices.UnboxBoolean(Reflect.field(TubleObj, "IsUnlock"));
			GameObject LockMap = LeftHeroPosition[TableId - 1].transform.Find("Battle_Array_Empty_Head_Bmp_Lock").gameObject;
			if (IsUnlock)
			{
				LockMap.renderer.enabled = false;
			}
			else
			{
				LockMap.renderer.enabled = true;
			}
			if (!RuntimeServices.EqualityOperator(Reflect.field(TubleObj, "EquipHeroInfo"), null))
			{
				equiped_hero_count++;
				// Relies on the HeroType that an earlier fill set through set_single_hero_info's
				// hero_type argument, "Me" or "Enemy".
				while (now_equip_count < EquipHeroInfo.Count && ((Battle_Array_Hero_Info) (EquipHeroInfo[now_equip_count] as GameObject).GetComponentInChildren(typeof(Battle_Array_Hero_Info))).HeroType == "Enemy")
				{
					now_equip_count++;
				}
				if (now_equip_count < EquipHeroInfo.Count)
				{
					GameObject obj = EquipHeroInfo[now_equip_count] as GameObject;
					Button_Move ButtonMoveComponent = (Button_Move) obj.GetComponentInChildren(typeof(Button_Move));
					ButtonMoveComponent.BtnCanDrag = true;
					Vector3 vec = new Vector3(0, 0, 5);
					obj.transform.parent = LeftHeroPosition[TableId - 1].transform;
					this.set_single_hero_info(obj, vec, (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(TubleObj, "EquipHeroInfo"), typeof(DynamicObject)), false, "Me");
					AppendTableRightBoxComponent.HeroInfo = obj;
					AppendTableRightBoxComponent.Is_Equiped_Hero = true;
					now_equip_count++;
				}
				else
				{
					Vector3 EquipPos = new Vector3(0, 0, 5);
					GameObject EquipHeroHeadMap = (GameObject) UnityEngine.Object.Instantiate(BaseHeadMap, EquipPos, Quaternion.identity);
					EquipHeroHeadMap.transform.parent = LeftHeroPosition[TableId - 1].transform;
					this.set_single_hero_info(EquipHeroHeadMap, EquipPos, (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(TubleObj, "EquipHeroInfo"), typeof(DynamicObject)), false, "Me");
					EquipHeroInfo.Add(EquipHeroHeadMap);
					AppendTableRightBoxComponent.HeroInfo = EquipHeroHeadMap;
					AppendTableRightBoxComponent.Is_Equiped_Hero = true;
					now_equip_count++;
				}
			}
			else
			{
				AppendTableRightBoxComponent.Is_Equiped_Hero = false;
				AppendTableRightBoxComponent.HeroInfo = null;
			}
		}
	}
	
	/// <summary>
	/// Fills one head-map: its local position, strengthen text, hero id, type and name, portrait
	/// sprite cell, stars, profession icon and colored name. Each child is looked up by name, so a
	/// head-map that lacks one of them throws.
	/// </summary>
	public virtual void set_single_hero_info(GameObject HeroHeadMap, Vector3 _position, DynamicObject _hero_info, bool set_state, string hero_type)
	{
		HeroHeadMap.transform.localPosition = _position;
		GameObject headMap = HeroHeadMap.transform.Find("Battle_Array_Head_Bmp").gameObject;
		GameObject starLevel1Map = HeroHeadMap.transform.Find("Battle_Array_Hero_Level1").gameObject;
		GameObject starLevel2Map = HeroHeadMap.transform.Find("Battle_Array_Hero_Level2").gameObject;
		GameObject starLevel3Map = HeroHeadMap.transform.Find("Battle_Array_Hero_Level3").gameObject;
		GameObject nameText = HeroHeadMap.transform.Find("Battle_Array_Hero_Name_Text").gameObject;
		GameObject careerIcon = HeroHeadMap.transform.Find("Battle_Array_Hero_Profession").gameObject;
		GameObject equipStateMap = HeroHeadMap.transform.Find("Battle_Array_Hero_Equip_State").gameObject;
		GameObject shieldMap = HeroHeadMap.transform.Find("Battle_Array_Head_Shield").gameObject;
		GameObject StrengthenMap = HeroHeadMap.transform.Find("Battle_Array_Hero_Strengthen_Text").gameObject;
		TextMesh StrengthenInfo = (TextMesh) StrengthenMap.GetComponentInChildren(typeof(TextMesh));
		int StrengthenLevel;
		// When StrengthenLevel is missing, the text keeps whatever a reused head-map last showed.
		// Otherwise the level arrives as a double and is truncated: 3.0 shows "+3", and 0 leaves
		// the text empty.
		if (!RuntimeServices.EqualityOperator(Reflect.field(_hero_info, "StrengthenLevel"), null))
		{
			StrengthenLevel = Std.@int(RuntimeServices.UnboxDouble(Reflect.field(_hero_info, "StrengthenLevel")));
			if (StrengthenLevel > 0)
			{
				StrengthenInfo.text = ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Boo.Lang.Runtime.RuntimeServices.op_Addition("+", StrengthenLevel), typeof(string)));
			}
			else
			{
				StrengthenInfo.text = string.Empty;
			}
		}
		Battle_Array_Hero_Info HeroInfoComponent = (Battle_Array_Hero_Info) HeroHeadMap.GetComponentInChildren(typeof(Battle_Array_Hero_Info));
		Battle_Array_Hero_Info CppTypeTemporaryVariable2 = HeroInfoComponent;
		CppTypeTemporaryVariable2.HeroId = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_hero_info, "HeroId"), typeof(string));
		HeroInfoComponent.HeroType = hero_type;
		Battle_Array_Hero_Info CppTypeTemporaryVariable3 = HeroInfoComponent;
		CppTypeTemporaryVariable3.HeroName = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_hero_info, "HeroName"), typeof(string));
		The_2D_Tile_Sprite_MeshUV HeadMapComponent = (The_2D_Tile_Sprite_MeshUV) headMap.GetComponent("The_2D_Tile_Sprite_MeshUV");
		// The HeadMap X and Y cell values are applied by set_mesh_uv once both are set.
		HeadMapComponent.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(_hero_info, "HeadMap"), "X"));
		HeadMapComponent.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(_hero_info, "HeadMap"), "Y"));
		HeadMapComponent.set_mesh_uv();
		int star_level = 0;
		// A missing star level is passed to set_star_state as -1.
		if (!RuntimeServices.EqualityOperator(Reflect.field(_hero_info, "HeroStarLevel"), null))
		{
			star_level = RuntimeServices.UnboxInt32(Reflect.field(_hero_info, "HeroStarLevel"));
		}
		else
		{
			star_level = -1;
		}
		Battle_Array_Set_Hero_Page.set_star_state(starLevel1Map, starLevel2Map, starLevel3Map, star_level);
		// Enemy head-maps hide the profession icon. Others show it at the sprite cell that
		// get_profession_position returns for the Career number.
		if (hero_type == "Enemy")
		{
			careerIcon.renderer.enabled = false;
		}
		else
		{
			careerIcon.renderer.enabled = true;
			Vector2 career_vec = Battle_Array_Set_Hero_Page.get_profession_position(RuntimeServices.UnboxInt32(Reflect.field(_hero_info, "Career")));
			The_2D_Tile_Sprite_MeshUV CareerMapComponent = (The_2D_Tile_Sprite_MeshUV) careerIcon.GetComponent("The_2D_Tile_Sprite_MeshUV");
			CareerMapComponent.SpriteX = career_vec.x;
			CareerMapComponent.SpriteY = career_vec.y;
			CareerMapComponent.set_mesh_uv();
		}
		GameObject HeroNameObj = HeroHeadMap.transform.Find("Battle_Array_Hero_Name_Text").gameObject;
		TextMesh HeroName = (TextMesh) HeroNameObj.GetComponentInChildren(typeof(TextMesh));
		// The Color string picks the name's material through Common_param_function, which Awake
		// must already have found.
		HeroNameObj.renderer.material = this.Common_param_function.get_text_color(((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_hero_info, "Color"), typeof(string))));
		HeroName.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_hero_info, "HeroName"), typeof(string));
	}
	
	/// <summary>
	/// Reports a hero moved into a slot. HeroToEquipId and EquipPos go into EventParam, the MsgType
	/// argument becomes EventNode, and "UI" plus MsgFrom becomes EventFrom.
	/// </summary>
	public virtual void left_to_right_send_equip_info(string HeroToEquipId, int EquipPos, string MsgType)
	{
		DynamicObject SubInfo = new DynamicObject();
		Reflect.setField(SubInfo, "HeroToEquipId", HeroToEquipId);
		Reflect.setField(SubInfo, "EquipPos", EquipPos);
		DynamicObject send_data = new DynamicObject();
		Reflect.setField(send_data, "EventType", "click");
		Reflect.setField(send_data, "EventNode", MsgType);
		Reflect.setField(send_data, "EventFrom", Boo.Lang.Runtime.RuntimeServices.op_Addition("UI", this.MsgFrom));
		Reflect.setField(send_data, "EventThingsName", "LeftToRight");
		Reflect.setField(send_data, "EventParam", SubInfo);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", send_data);
	}
	
	/// <summary>
	/// Reports a swap between two slots as "RightToRight"; the two arguments are stored in order
	/// under EquipPos1 and EquipPos2.
	/// </summary>
	public virtual void right_to_right_send_equip_info(string HeroId1, string HeroId2, string MsgType)
	{
		DynamicObject SubInfo = new DynamicObject();
		Reflect.setField(SubInfo, "EquipPos1", HeroId1);
		Reflect.setField(SubInfo, "EquipPos2", HeroId2);
		DynamicObject send_data = new DynamicObject();
		Reflect.setField(send_data, "EventType", "click");
		Reflect.setField(send_data, "EventNode", MsgType);
		Reflect.setField(send_data, "EventFrom", Boo.Lang.Runtime.RuntimeServices.op_Addition("UI", this.MsgFrom));
		Reflect.setField(send_data, "EventThingsName", "RightToRight");
		Reflect.setField(send_data, "EventParam", SubInfo);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", send_data);
	}
}
