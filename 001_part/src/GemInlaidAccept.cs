/*
 * Drives a gem-inlay panel from notifications. On_HxGemInlaid routes each event by its
 * EventThingsName to code that lays out the equipment list, the eight center trough gems or the
 * paged gem bag. On_HxGemSell passes sell-mode changes on to child components by BroadcastMessage.
 * Awake must run first, because it creates AllGem and Equip_Gem_Array, which later calls index.
 * Objects are shown and hidden by moving them: a local y of -20 hides a sprite, and a z of -100
 * parks a trough gem.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GemInlaidAccept : MonoBehaviour
{
	public Transform m_postionRightGemInlaidBG;

	public Transform m_BGRightGemInlaid;

	/// <summary>
	/// Prefab cloned once for each bag slot by create_DownGem.
	/// </summary>
	public Transform m_gamButton;

	/// <summary>
	/// Prefab cloned once for each trough by center_Equip_Gem_Init.
	/// </summary>
	public Transform m_EquipGem;

	/// <summary>
	/// World position of the first bag slot; every other slot's position is an offset from it.
	/// </summary>
	public Transform gemStartPoint;

	public Transform GemInlaid_cut_bg_T;

	public Transform GemInlaid_Equip_Bar_T;

	/// <summary>
	/// initEquip indexes entries 0 to 5, so this array needs at least six slots.
	/// </summary>
	public Transform[] leftEquip;

	public Transform Destiny_Btn;

	[NonSerialized]
	private static int GemNum = 0;

	/// <summary>
	/// Bag buttons in creation order, so entry i is the object named "GemInlaid_Gem" followed by i.
	/// </summary>
	private global::System.Collections.ArrayList AllGem;

	/// <summary>
	/// The eight trough gems; each list index equals its trough number.
	/// </summary>
	private global::System.Collections.ArrayList Equip_Gem_Array;

	[NonSerialized]
	private static float V_length = 0.6f;

	[NonSerialized]
	private static float H_length = 0.54f;

	[NonSerialized]
	private static float page_length = 1.80567f;

	[NonSerialized]
	private static int page_has_num = 18;

	public virtual void Awake()
	{
		GemNum = 0;
		global::System.Collections.ArrayList arrayList = new global::System.Collections.ArrayList();
		AllGem = arrayList;
		// This must come before any GemEquip event, since cleanAllGemInEquip and addOneGemInEquip
		// both index Equip_Gem_Array.
		center_Equip_Gem_Init();
		// The two registered names match the two handler methods below.
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGemInlaid");
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGemSell");
	}

	public virtual void On_HxGemInlaid(Notification e)
	{
		GemInlaidAccept gemInlaidAccept = this;
		object obj = RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject));
		haxe.lang.DynamicObject dynamicObject = (haxe.lang.DynamicObject)obj;
		object obj2 = RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string));
		string text = (string)obj2;
		string text2 = text;
		// Hero data is forwarded unchanged to the people-property panel. The Destiny button is
		// then raised into view or dropped to y -20, depending on DestinyOpen.
		if (text2 == "Hero")
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeoplePropertyPeople", e.data);
			if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "DestinyOpen"), true))
			{
				Vector3 localPosition = Destiny_Btn.transform.localPosition;
				float num = 3.927984f;
				float num3 = localPosition.y = (float)num;
				Vector3 vector = Destiny_Btn.transform.localPosition = localPosition;
				return;
			}
			Vector3 localPosition2 = Destiny_Btn.transform.localPosition;
			int num4 = -20;
			float num6 = localPosition2.y = (float)num4;
			Vector3 vector2 = Destiny_Btn.transform.localPosition = localPosition2;
		}
		else if (text2 == "Equip")
		{
			// This first broadcasts SelectBarStatu(false), so any child GemInlaidEquipButton hides
			// its preview and highlight before the list is refilled.
			sendSelectBarStatu(false);
			gemInlaidAccept.initEquip(dynamicObject);
		}
		else if (text2 == "GemEquip")
		{
			gemInlaidAccept.gemEquip(dynamicObject);
		}
		else if (text2 == "GemPack")
		{
			gemInlaidAccept.initGemPack(dynamicObject);
		}
	}

	/// <summary>
	/// Destroys every bag button and resets GemNum, so create_DownGem rebuilds buttons from the
	/// first one after this.
	/// </summary>
	public virtual void Deleate_AllProp()
	{
		for (int i = 0; i < AllGem.Count; i++)
		{
			Transform transform = AllGem[i] as Transform;
			UnityEngine.Object.DestroyImmediate((UnityEngine.Object)transform.gameObject);
		}
		AllGem.Clear();
		GemNum = 0;
	}

	private void initGemPack(haxe.lang.DynamicObject info)
	{
		// Hides the bag selection marker, because the slots under it are about to be refilled.
		Transform transform = GemInlaid_cut_bg_T.Find("GemInlaid_Right_Node_Gem_Select");
		Vector3 localPosition = transform.transform.localPosition;
		int num = -20;
		float num3 = localPosition.y = (float)num;
		Vector3 vector = transform.transform.localPosition = localPosition;
		object obj = Reflect.field(info, "Gems");
		int num4 = RuntimeServices.UnboxInt32(Reflect.field(info, "CurPage"));
		object obj2 = Reflect.field(info, "EmptyUV");
		int num5 = RuntimeServices.UnboxInt32(Reflect.field(info, "Capacity"));
		object obj3 = RuntimeServices.Coerce(obj, typeof(global::System.Array));
		double length = HxArray.getLength((global::System.Array)obj3);
		int num6 = (int)Mathf.Ceil((float)(length / (float)page_has_num));
		// Shows the bag fill as count/capacity; for example, 7 gems with a capacity of 40 gives
		// "7/40".
		set_gameobject_text_contents("GemInlaid_Right/GemInlaid_Bag_Num", RuntimeServices.op_Addition(RuntimeServices.op_Addition(length, "/"), num5));
		GemInlaidAccept gemInlaidAccept = this;
		object obj4 = RuntimeServices.Coerce(obj, typeof(global::System.Array));
		// Makes sure enough buttons exist for whole pages of gems. Buttons built by earlier calls
		// are kept.
		gemInlaidAccept.create_DownGem(HxArray.getLength((global::System.Array)obj4));
		// Walks every existing button, not just the gems. The first length slots get gem data. The
		// rest, including slots on a partly filled last page or left over from a larger earlier
		// bag, are shown as empty using EmptyUV.
		for (int i = 0; (float)i < (float)GemNum; i++)
		{
			if ((float)i < length)
			{
				GemInlaidAccept gemInlaidAccept2 = this;
				int i2 = i;
				object obj5 = RuntimeServices.Coerce(obj, typeof(global::System.Array));
				object childByIndex = HxArray.getChildByIndex((global::System.Array)obj5, i);
				object obj6 = RuntimeServices.Coerce(obj2, typeof(haxe.lang.DynamicObject));
				gemInlaidAccept2.initAllGem(i2, childByIndex, (haxe.lang.DynamicObject)obj6, true);
				continue;
			}
			GemInlaidAccept gemInlaidAccept3 = this;
			int i3 = i;
			object obj7 = RuntimeServices.Coerce(obj2, typeof(haxe.lang.DynamicObject));
			gemInlaidAccept3.initAllGem(i3, null, (haxe.lang.DynamicObject)obj7, false);
		}
	}

	private void create_DownGem(int num)
	{
		// The page count is the number of gems divided by 18, rounded up, with a minimum of one
		// page: 0 gives 1, 18 gives 1, and 19 gives 2.
		int num3 = 0;
		if (num == 0)
		{
			num3 = 1;
		}
		else
		{
			num3 = ((num % 18 == 0) ? (num / 18) : (num / 18 + 1));
		}
		Page_Drag_New component = GemInlaid_cut_bg_T.GetComponent(typeof(Page_Drag_New)) as Page_Drag_New;
		// Tells the pager how many pages there are, each 1.80567 wide, which is the same value as
		// page_length.
		component.init_page_info(num3, 1, 1.80567f);
		Transform transform = GemInlaid_cut_bg_T.Find("GemInlaid_cut_bg_box").transform;
		int num4 = GemNum;
		// Starts at GemNum, so only missing slots are created. If GemNum already covers all the
		// pages, nothing is added, and no button is ever removed here.
		for (int i = num4; (float)i < (float)num3 * 18f; i++)
		{
			Vector3 val = default(Vector3);
			// Slot i sits on page i/18, in column i%18%3 and row i%18/3. For i = 20 that is page
			// 1, column 2, row 0, so x = start.x + 1.80567 + 2*0.6 and y = start.y.
			double num5 = (double)gemStartPoint.position.x + (double)(i / page_has_num) * (double)page_length;
			Vector3 position = gemStartPoint.position;
			val.x = (float)(num5 + (double)(i % page_has_num % 3) * (double)V_length);
			val.y = (float)((double)position.y + (double)(i % page_has_num / 3) * (double)H_length);
			val.z = gemStartPoint.position.z;
			Transform transform2 = (Transform)UnityEngine.Object.Instantiate((UnityEngine.Object)m_gamButton, val, Quaternion.identity);
			transform2.parent = transform;
			transform2.gameObject.name = RuntimeServices.op_Addition("GemInlaid_Gem", i);
			AllGem.Add(transform2);
			GemNum++;
		}
	}

	/// <summary>
	/// Fills bag slot num. With tag false, it shows the empty-slot sprite from null_uv and sets gem
	/// ID -1. With tag true, it reads Property, HeadPoint, SellStatus, IsPerfect and Index from
	/// info.
	/// </summary>
	private void initAllGem(int num, object info, haxe.lang.DynamicObject null_uv, bool tag)
	{
		Transform transform = AllGem[num] as Transform;
		MoveLastPressButton component = transform.GetComponent("MoveLastPressButton") as MoveLastPressButton;
		// Bag buttons drag in circle mode and use the center point as their target; trough gems
		// instead use the critical point.
		component.isCircle = true;
		component.m_gemCenterPos = this.transform.Find("GemInlaid_Center/GemInlaid_Center_Point");
		component.m_moveImage = this.transform.Find("GemInlaid_Gem_Button_Move_Image");
		component.m_touchBar = this.transform.Find("GemInlaid_Right_Node/GemInlaid_cut/GemInlaid_cut_bg");
		component.initDate();
		The_2D_Tile_Sprite_MeshUV component2 = transform.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;
		Transform transform2 = transform.FindChild("GemInlaid_Gem_Button_bg");
		TextMesh textMesh = transform2.FindChild("GemInlaid_Gem_Button_Text").GetComponent(typeof(TextMesh)) as TextMesh;
		Transform transform3 = transform.FindChild("GemInlaid_Gem_Button_perfect");
		GemButton component3 = transform.GetComponent("GemButton") as GemButton;
		Transform transform4 = transform.FindChild("GemInlaid_Sell_Gem_Bar");
		Transform transform5 = transform.FindChild("GemInlaid_Sell_Gem_OK");
		// The sell bar and the sell OK marker are hidden on every refill, whatever sell state was
		// showing before.
		Vector3 localPosition6 = transform4.localPosition;
		localPosition6.y = -20f;
		transform4.localPosition = localPosition6;
		Vector3 localPosition7 = transform5.localPosition;
		localPosition7.y = -20f;
		transform5.localPosition = localPosition7;
		object obj;
		if (!tag)
		{
			component2.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(null_uv, "X"));
			component2.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(null_uv, "Y"));
			component2.set_mesh_uv();
			int num2 = -20;
			Vector3 localPosition = transform2.localPosition;
			float num3 = localPosition.y = (float)num2;
			Vector3 vector = transform2.localPosition = localPosition;
			int num4 = -20;
			Vector3 localPosition2 = transform3.localPosition;
			float num5 = localPosition2.y = (float)num4;
			Vector3 vector2 = transform3.localPosition = localPosition2;
			component3.setGemID(-1);
			return;
		}
		object obj2 = RuntimeServices.Coerce(Reflect.field(info, "Property"), typeof(string));
		string text2 = (string)obj2;
		object obj3 = (obj = Reflect.field(info, "HeadPoint"));
		bool num6 = RuntimeServices.UnboxBoolean(Reflect.field(info, "SellStatus"));
		component2.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(obj, "X"));
		component2.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(obj, "Y"));
		component2.set_mesh_uv();
		float num8 = 0.7220302f;
		Vector3 localPosition3 = transform2.localPosition;
		// Raises the text plate to y 0.7220302 so the Property label shows.
		float num9 = localPosition3.y = (float)num8;
		Vector3 vector3 = transform2.localPosition = localPosition3;
		textMesh.text = text2;
		if (RuntimeServices.ToBool(Reflect.field(info, "IsPerfect")))
		{
			int num10 = 0;
			Vector3 localPosition4 = transform3.localPosition;
			float num12 = localPosition4.y = (float)num10;
			Vector3 vector5 = transform3.localPosition = localPosition4;
		}
		else
		{
			int num13 = -20;
			Vector3 localPosition5 = transform3.localPosition;
			float num15 = localPosition5.y = (float)num13;
			Vector3 vector7 = transform3.localPosition = localPosition5;
		}
		// Index is turned into a string and parsed back into an int; for example, a boxed 3
		// becomes "3" and then 3.
		obj2 = RuntimeServices.op_Addition(Reflect.field(info, "Index"), string.Empty);
		component3.setGemID(UnityBuiltins.parseInt((string)obj2));
		component3.selectBar = GemInlaid_cut_bg_T.Find("GemInlaid_Right_Node_Gem_Select").transform;
		// The same Property text shown on the label is also passed to setGemNum.
		component3.setGemNum(text2);
		component3.setIsSell(num6);
	}

	private void gemEquip(haxe.lang.DynamicObject info)
	{
		// All eight trough gems are parked first, so any trough not listed in Gems stays empty.
		cleanAllGemInEquip();
		object obj = Reflect.field(info, "Gems");
		object obj2 = RuntimeServices.Coerce(obj, typeof(global::System.Array));
		int length = HxArray.getLength((global::System.Array)obj2);
		for (int i = 0; i < length; i++)
		{
			object obj3 = RuntimeServices.Coerce(obj, typeof(global::System.Array));
			object childByIndex = HxArray.getChildByIndex((global::System.Array)obj3, i);
			// Loc picks the trough (0 to 7) and with it the entry in Equip_Gem_Array. A value
			// outside that range makes the ArrayList indexer throw.
			object obj4 = Reflect.field(childByIndex, "Loc");
			int num = RuntimeServices.UnboxInt32(Reflect.field(childByIndex, "Index"));
			object obj5 = Reflect.field(childByIndex, "HeadPoint");
			object obj6 = Reflect.field(obj5, "X");
			object obj7 = Reflect.field(obj5, "Y");
			object obj8 = RuntimeServices.Coerce(Reflect.field(childByIndex, "Property"), typeof(string));
			string text = (string)obj8;
			bool isPerfect = RuntimeServices.UnboxBoolean(Reflect.field(childByIndex, "IsPerfect"));
			addOneGemInEquip(RuntimeServices.UnboxInt32(obj4), text, new Vector2(RuntimeServices.UnboxSingle(obj6), RuntimeServices.UnboxSingle(obj7)), num, isPerfect);
		}
	}

	public virtual void cleanAllGemInEquip()
	{
		// The count is fixed at 8 to match the troughs built in center_Equip_Gem_Init. Parking
		// changes only z, leaving x and y for addOneGemInEquip.
		for (int i = 0; i < 8; i++)
		{
			Transform val = Equip_Gem_Array[i] as Transform;
			if ((UnityEngine.Object)val != (UnityEngine.Object)null)
			{
				Vector3 localPosition = val.localPosition;
				int num = -100;
				float num3 = localPosition.z = (float)num;
				val.localPosition = localPosition;
			}
		}
	}

	public virtual void center_Equip_Gem_Init()
	{
		Equip_Gem_Array = new global::System.Collections.ArrayList();
		for (int i = 0; i < 8; i++)
		{
			// Each clone becomes a sibling of its trough, so its local position shares the
			// trough's space and the offsets below apply directly.
			Transform val = transform.Find(RuntimeServices.op_Addition("GemInlaid_Center/GemInlaid_BG_Trough_", i)).transform;
			Transform val2 = (Transform)UnityEngine.Object.Instantiate((UnityEngine.Object)m_EquipGem);
			val2.name = RuntimeServices.op_Addition("equipGem", i);
			val2.parent = val.parent;
			float num = val.localPosition.x + 0.044059f;
			Vector3 localPosition = val2.localPosition;
			float num3 = localPosition.x = num;
			val2.localPosition = localPosition;
			// Troughs 0, 1, 3, 4 and 5 get the gem raised by 0.052871; troughs 2, 6 and 7 keep the
			// trough's y.
			switch (i)
			{
			case 0:
			case 1:
			case 3:
			case 4:
			case 5:
			{
				float num4 = val.localPosition.y + 0.052871f;
				Vector3 localPosition2 = val2.localPosition;
				float num5 = localPosition2.y = num4;
				val2.localPosition = localPosition2;
				break;
			}
			default:
			{
				float num2 = val.localPosition.y;
				Vector3 localPosition4 = val2.localPosition;
				float num8 = localPosition4.y = num2;
				val2.localPosition = localPosition4;
				break;
			}
			}
			// Trough 5 replaces the 0.044059 x shift with 0.029097.
			if (i == 5)
			{
				float x = val.localPosition.x + 0.029097f;
				Vector3 localPosition5 = val2.localPosition;
				float num9 = localPosition5.x = x;
				val2.localPosition = localPosition5;
			}
			// Clones start parked at z -100 until a GemEquip event places a gem.
			int num6 = -100;
			Vector3 localPosition6 = val2.localPosition;
			float num7 = localPosition6.z = num6;
			val2.localPosition = localPosition6;
			Equip_Gem_Array.Add(val2);
		}
	}

	public virtual void addOneGemInEquip(int pos, string Property, Vector2 gemVector2, int index, bool isPerfect)
	{
		Transform transform = this.transform.Find(RuntimeServices.op_Addition("GemInlaid_Center/GemInlaid_BG_Trough_", pos)).transform;
		Transform val = Equip_Gem_Array[pos] as Transform;
		// Moves the gem from its parked z to one unit past the trough's z, keeping the x and y set
		// by center_Equip_Gem_Init.
		float value = transform.localPosition.z + 1f;
		Vector3 localPosition = val.localPosition;
		float num = localPosition.z = value;
		val.localPosition = localPosition;
		TextMesh textMesh = val.Find("GemInlaid_Inlay_In_Center_Text").GetComponent(typeof(TextMesh)) as TextMesh;
		textMesh.text = Property;
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = val.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)) as The_2D_Tile_Sprite_MeshUV;
		the_2D_Tile_Sprite_MeshUV.SpriteX = gemVector2.x;
		the_2D_Tile_Sprite_MeshUV.SpriteY = gemVector2.y;
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		GemButton gemButton = val.GetComponent(typeof(GemButton)) as GemButton;
		gemButton.setGemID(index);
		Transform transform2 = val.transform.FindChild("GemInlaid_EquipGem_Button_perfect");
		if (isPerfect)
		{
			int num2 = 0;
			Vector3 localPosition2 = transform2.transform.localPosition;
			float num3 = localPosition2.y = (float)num2;
			Vector3 vector = transform2.transform.localPosition = localPosition2;
		}
		else
		{
			int num4 = -20;
			Vector3 localPosition3 = transform2.transform.localPosition;
			float num5 = localPosition3.y = (float)num4;
			Vector3 vector2 = transform2.transform.localPosition = localPosition3;
		}
		GemButton gemButton2 = val.GetComponent(typeof(GemButton)) as GemButton;
		// Trough gems are marked as not from the bag. They drag in non-circle mode toward the
		// critical point.
		gemButton2.isBag = false;
		MoveLastPressButton moveLastPressButton = val.GetComponent(typeof(MoveLastPressButton)) as MoveLastPressButton;
		moveLastPressButton.isCircle = false;
		moveLastPressButton.m_gemCenterPos = this.transform.Find("GemInlaid_Center/GemInlaid_Center_Critical_Point");
		moveLastPressButton.m_moveImage = this.transform.Find("GemInlaid_Gem_Button_Move_Image");
		moveLastPressButton.m_touchBar = this.transform.Find("GemInlaid_Right_Node/GemInlaid_cut/GemInlaid_cut_bg");
		moveLastPressButton.initDate();
	}

	private void initEquip(haxe.lang.DynamicObject info)
	{
		object obj = Reflect.field(info, "Equip");
		object obj2 = RuntimeServices.Coerce(obj, typeof(global::System.Array));
		int length = HxArray.getLength((global::System.Array)obj2);
		// There are only six slots. Entries past index 5 are never shown, and slots with no entry
		// are dropped to y -20.
		for (int i = 0; i < 6; i++)
		{
			Transform val = leftEquip[i].FindChild("GemInlaid_Epuip_png");
			The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = val.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)) as The_2D_Tile_Sprite_MeshUV;
			if (i < length)
			{
				set_object_show_hide(leftEquip[i], true);
				object obj3 = RuntimeServices.Coerce(obj, typeof(global::System.Array));
				object childByIndex = HxArray.getChildByIndex((global::System.Array)obj3, i);
				object obj4 = Reflect.field(childByIndex, "Id");
				int num = RuntimeServices.UnboxInt32(Reflect.field(childByIndex, "Level"));
				int num2 = RuntimeServices.UnboxInt32(Reflect.field(childByIndex, "Index"));
				object obj5 = RuntimeServices.Coerce(Reflect.field(childByIndex, "HeadPoint"), typeof(haxe.lang.DynamicObject));
				haxe.lang.DynamicObject dynamicObject = (haxe.lang.DynamicObject)obj5;
				the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(dynamicObject, "X"));
				the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(dynamicObject, "Y"));
				the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
				Vector2 equipImagePostion = new Vector2(the_2D_Tile_Sprite_MeshUV.SpriteX, the_2D_Tile_Sprite_MeshUV.SpriteY);
				GemInlaidEquipButton equipButton = val.GetComponent(typeof(GemInlaidEquipButton)) as GemInlaidEquipButton;
				// Id is parsed from its string form, so a boxed number and a numeric string give
				// the same ID.
				equipButton.setEquipID(UnityBuiltins.parseInt(obj4.ToString()));
				equipButton.setEquipText(num);
				equipButton.setEquipPostion(equipImagePostion);
				equipButton.m_Index = num2;
				TextMesh component = val.FindChild("GemInlaid_Epuip_pngText").GetComponent(typeof(TextMesh)) as TextMesh;
				// Level 0 shows no label; any other level is shown with a plus sign, so 2 gives
				// "+2".
				if (num == 0)
				{
					component.text = string.Empty;
				}
				else
				{
					component.text = RuntimeServices.op_Addition("+", num);
				}
			}
			else
			{
				set_object_show_hide(leftEquip[i], false);
			}
		}
	}

	public virtual void set_gameobject_text_contents(string name_s, string text_s)
	{
		TextMesh textMesh = null;
		// The path is relative to this panel. Find returns null for a missing path, and the
		// following GetComponent call then throws.
		textMesh = transform.Find(name_s).GetComponent(typeof(TextMesh)) as TextMesh;
		textMesh.text = text_s;
	}

	public virtual void set_object_show_hide(Transform obj, bool flag_s)
	{
		// Shows the object at local y 0 and hides it at y -20; x and z are left unchanged.
		if (flag_s)
		{
			int num = 0;
			Vector3 localPosition = obj.transform.localPosition;
			float num3 = localPosition.y = (float)num;
			Vector3 vector = obj.transform.localPosition = localPosition;
		}
		else
		{
			int num4 = -20;
			Vector3 localPosition2 = obj.transform.localPosition;
			float num5 = localPosition2.y = (float)num4;
			Vector3 vector2 = obj.transform.localPosition = localPosition2;
		}
	}

	public virtual void On_HxGemSell(Notification e)
	{
		object obj = RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string));
		string text = (string)obj;
		string text2 = text;
		// Show and Hide switch the sell bar for every receiver, and SellSelect passes its
		// EventParam on. Any other name is ignored.
		if (!(text2 == "Show"))
		{
			if (!(text2 == "Hide"))
			{
				if (text2 == "SellSelect")
				{
					object obj2 = Reflect.field(e.data, "EventParam");
					GemInlaidAccept gemInlaidAccept = this;
					object obj3 = RuntimeServices.Coerce(obj2, typeof(haxe.lang.DynamicObject));
					gemInlaidAccept.sendSellSelectStatu((haxe.lang.DynamicObject)obj3);
				}
			}
			else
			{
				sendSellState(false);
			}
		}
		else
		{
			sendSellState(true);
		}
	}

	public virtual void sendSellState(bool state)
	{
		// BroadcastMessage calls the named method on every component of this GameObject and of its
		// children that defines it.
		gameObject.BroadcastMessage("showSellGemBar", state);
	}

	public virtual void sendSellSelectStatu(haxe.lang.DynamicObject _data)
	{
		gameObject.BroadcastMessage("SelectSell", _data);
	}

	public virtual void sendSelectBarStatu(bool state)
	{
		gameObject.BroadcastMessage("SelectBarStatu", state);
	}

	public virtual void Main()
	{
	}
}
