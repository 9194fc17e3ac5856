/*
 * Builds the small-map page for one chapter from event data passed to tong_page_on_message_come2.
 * An "Init" event stores the current chapter and then runs these steps in order: it sets the title
 * sprite, destroys the tiles spawned last time, and spawns one unlocked tile per TotalGate entry
 * and one locked tile per LockGate entry under SmallMapBase. It then sets the page-turn button
 * sprites and broadcasts the chapter number. Every spawned tile is kept in MapInfoArr, so the next
 * Init can destroy it before rebuilding. "CheckGateInfo" and "Show" events are only forwarded as
 * notifications.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Page_On_Message_Come2 : MonoBehaviour
{
	
	public Tong_Page_On_Message_Come2 () : 
			base()
	{
	}

	/// <summary>
	/// Title sprite coordinates, indexed by CurrentChapter - 1; the 13 entries cover chapters 1 to
	/// 13, so set_chapter needs CurrentChapter in that range.
	/// </summary>
	private Vector2[] ChapterTitleLocation = new Vector2[]{new Vector2((float)417, (float)594), new Vector2((float)534, (float)594), new Vector2((float)652, (float)594), new Vector2((float)769, (float)594), new Vector2((float)888, (float)594), new Vector2((float)7, (float)648), new Vector2((float)123, (float)648), new Vector2((float)244, (float)648), new Vector2((float)366, (float)648), new Vector2((float)488, (float)648), new Vector2((float)619, (float)970), new Vector2((float)735, (float)970), new Vector2((float)851, (float)970)}
		;

	/// <summary>
	/// Page-button sprite coordinates: the left button uses index 0 on chapter 1 and index 1
	/// otherwise, and the right button uses index 2 on chapter 13 and index 3 otherwise.
	/// </summary>
	private Vector2[] DirBtnLocation = new Vector2[]{new Vector2((float)9, (float)594), new Vector2((float)111, (float)594), new Vector2((float)211, (float)594), new Vector2((float)315, (float)594)}
		;

	/// <summary>
	/// Sprite origin of each map picture, read in parallel with MapWH at index Item - 1, so Item
	/// must be 1 to 8; for example, Item 3 gives origin (532, 0) and size 238 x 249.
	/// </summary>
	private Vector2[] MapLocation = new Vector2[]{new Vector2((float)0, (float)0), new Vector2((float)303, (float)0), new Vector2((float)532, (float)0), new Vector2((float)780, (float)0), new Vector2((float)0, (float)252), new Vector2((float)201, (float)252), new Vector2((float)501, (float)252), new Vector2((float)749, (float)252)}
		;

	private Vector2[] MapWH = new Vector2[]{new Vector2((float)302, (float)249), new Vector2((float)223, (float)249), new Vector2((float)238, (float)249), new Vector2((float)238, (float)249), new Vector2((float)196, (float)245), new Vector2((float)290, (float)245), new Vector2((float)244, (float)245), new Vector2((float)270, (float)245)}
		;

	/// <summary>
	/// Title background sprite: index 0 for completed gates and index 1 for all others.
	/// </summary>
	private Vector2[] ChapterBackLocation = new Vector2[]{new Vector2((float)929, (float)13), new Vector2((float)976, (float)13)}
		;

	public Transform UnlockMapObj;

	public Transform LockMapObj;

	public GameObject TitleObj;

	public GameObject LeftPageBtn;

	public GameObject RightPageBtn;

	public GameObject SmallMapBase;

	/// <summary>
	/// Holds every tile GameObject made by create_map and create_lock_map; clear_map empties it.
	/// </summary>
	private ArrayList MapInfoArr;

	private int CurrentChapter;

	public virtual void Awake()
	{
		// The list must exist before the first Init message, because clear_map reads its Count.
		MapInfoArr = new ArrayList();
	}

	/// <summary>
	/// Dispatches on the EventThingsName field, and names other than the three handled here do
	/// nothing. For "Init", EventParam must be, or coerce to, a DynamicObject carrying
	/// CurrentChapter, TotalGate and LockGate.
	/// </summary>
	public virtual void tong_page_on_message_come2(haxe.lang.DynamicObject _data)
	{
		object thingsName = Reflect.field(_data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(thingsName, "Init"))
		{
			Tong_Page_On_Message_Come2 self = this;
			object eventParam = Reflect.field(_data, "EventParam");
			self.tong_weiming_page_init(((haxe.lang.DynamicObject)((eventParam is haxe.lang.DynamicObject) ? eventParam : RuntimeServices.Coerce(eventParam, typeof(haxe.lang.DynamicObject)))));
		}
		else if (RuntimeServices.EqualityOperator(thingsName, "CheckGateInfo"))
		{
			// Tong_Weiming_Addtion_Info_Show observes this name and treats EventParam as the text
			// to display.
			NotificationCenter.DefaultCenter().PostNotification(this, "tong_weiming_chapter_info_init", Reflect.field(_data, "EventParam"));
		}
		else if (RuntimeServices.EqualityOperator(thingsName, "Show"))
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "tong_small_page_show", 2);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked", "TongPageTip2");
		}
	}

	private void tong_weiming_page_init(haxe.lang.DynamicObject _data)
	{
		Tong_Page_On_Message_Come2 self = this;
		self.CurrentChapter = RuntimeServices.UnboxInt32(Reflect.field(_data, "CurrentChapter"));
		object totalGate = Reflect.field(_data, "TotalGate");
		object lockGate = Reflect.field(_data, "LockGate");
		// set_chapter needs the new CurrentChapter stored just above. clear_map must run before
		// the two spawn calls, because it destroys everything in MapInfoArr, which would otherwise
		// include the tiles just made.
		self.set_chapter();
		self.clear_map();
		self.set_map(totalGate);
		self.set_lock_map(lockGate);
		// Runs last, so the chapter broadcast it sends follows the rebuilt page.
		self.set_page_btn();
	}

	private void set_page_btn()
	{
		if (CurrentChapter == 1)
		{
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(LeftPageBtn, DirBtnLocation[0].x, DirBtnLocation[0].y);
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(RightPageBtn, DirBtnLocation[3].x, DirBtnLocation[3].y);
		}
		else if (CurrentChapter == 13)
		{
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(LeftPageBtn, DirBtnLocation[1].x, DirBtnLocation[1].y);
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(RightPageBtn, DirBtnLocation[2].x, DirBtnLocation[2].y);
		}
		else
		{
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(LeftPageBtn, DirBtnLocation[1].x, DirBtnLocation[1].y);
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(RightPageBtn, DirBtnLocation[3].x, DirBtnLocation[3].y);
		}
		// Each Tong_Weiming_Chang_Page stores this number and adds or subtracts one from it when
		// its button is released.
		NotificationCenter.DefaultCenter().PostNotification(this, "tong_set_weiming_now_chapter", CurrentChapter);
	}

	private void set_chapter()
	{
		The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(TitleObj, ChapterTitleLocation[(CurrentChapter - 1)].x, ChapterTitleLocation[(CurrentChapter - 1)].y);
	}

	/// <summary>
	/// Walks the TotalGate array from index 0 to its last index and passes each element, coerced to
	/// DynamicObject, to create_map. An empty array gives lastIndex -1, so the loop body never
	/// runs.
	/// </summary>
	private void set_map(object chapter_info)
	{
		Tong_Page_On_Message_Come2 self = this;
		object infoArray = chapter_info;
		int lastIndex = HxArray.getLength(((Array)((infoArray is Array) ? infoArray : RuntimeServices.Coerce(infoArray, typeof(Array))))) - 1;
		int index = 0;
		while (lastIndex >= index)
		{
			object arr = chapter_info;
			self.create_map(((haxe.lang.DynamicObject)((HxArray.getChildByIndex(((Array)((arr is Array) ? arr : RuntimeServices.Coerce(arr, typeof(Array)))), index) is haxe.lang.DynamicObject) ? HxArray.getChildByIndex(((Array)((arr is Array) ? arr : RuntimeServices.Coerce(arr, typeof(Array)))), index) : RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)((arr is Array) ? arr : RuntimeServices.Coerce(arr, typeof(Array)))), index), typeof(haxe.lang.DynamicObject)))));
			index++;
		}
	}

	/// <summary>
	/// Same walk as set_map, but over LockGate and into create_lock_map.
	/// </summary>
	private void set_lock_map(object chapter_info)
	{
		Tong_Page_On_Message_Come2 self = this;
		object infoArray = chapter_info;
		int lastIndex = HxArray.getLength(((Array)((infoArray is Array) ? infoArray : RuntimeServices.Coerce(infoArray, typeof(Array))))) - 1;
		int index = 0;
		while (lastIndex >= index)
		{
			object arr = chapter_info;
			self.create_lock_map(((haxe.lang.DynamicObject)((HxArray.getChildByIndex(((Array)((arr is Array) ? arr : RuntimeServices.Coerce(arr, typeof(Array)))), index) is haxe.lang.DynamicObject) ? HxArray.getChildByIndex(((Array)((arr is Array) ? arr : RuntimeServices.Coerce(arr, typeof(Array)))), index) : RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)((arr is Array) ? arr : RuntimeServices.Coerce(arr, typeof(Array)))), index), typeof(haxe.lang.DynamicObject)))));
			index++;
		}
	}

	private void clear_map()
	{
		// With an empty list, Count - 1 is -1 and the loop is skipped. DestroyImmediate removes
		// each tile at once, before the new ones are spawned in the same Init.
		int lastIndex = checked(MapInfoArr.Count - 1);
		int index = 0;
		while (lastIndex >= index)
		{
			GameObject mapObj = MapInfoArr[index] as GameObject;
			UnityEngine.Object.DestroyImmediate(mapObj);
			index++;
		}
		// Drops the references to the destroyed objects so they are not destroyed again on the
		// next Init.
		MapInfoArr.Clear();
	}

	/// <summary>
	/// Clones UnlockMapObj, gives it SmallMapBase's local scale and parents it to SmallMapBase. It
	/// then fills the clone's flag, click target, name, status, background and map picture from the
	/// fields of _info.
	/// </summary>
	private void create_map(haxe.lang.DynamicObject _info)
	{
		object nameObj = Reflect.field(_info, "Name");
		string text = (string)((nameObj is string) ? nameObj : RuntimeServices.Coerce(nameObj, typeof(string)));
		bool isComplete = RuntimeServices.UnboxBoolean(Reflect.field(_info, "IsComplete"));
		float posX = RuntimeServices.UnboxSingle(Reflect.field(_info, "PosX"));
		float posY = RuntimeServices.UnboxSingle(Reflect.field(_info, "PosY"));
		object gateIdObj = Reflect.field(_info, "GateId");
		string id = (string)((gateIdObj is string) ? gateIdObj : RuntimeServices.Coerce(gateIdObj, typeof(string)));
		int activation = RuntimeServices.UnboxInt32(Reflect.field(_info, "Activation"));
		int item = RuntimeServices.UnboxInt32(Reflect.field(_info, "Item"));
		Vector3 scale = this.SmallMapBase.transform.localScale;
		Vector3 vector = new Vector3(posX, posY, (float)1);
		GameObject newMap = ((Transform)UnityEngine.Object.Instantiate(UnlockMapObj)).gameObject;
		newMap.transform.localScale = scale;
		newMap.transform.parent = SmallMapBase.transform;
		// Set after parenting, so PosX and PosY are taken relative to SmallMapBase.
		newMap.transform.localPosition = vector;
		// The flag child's Tong_Weiming_Active gets the gate id, active state and completion, and
		// the title background's Tong_Weiming_Clicked gets the gate id for info requests.
		Transform iconObg = newMap.transform.Find("GameLevels_Flag");
		Tong_Weiming_Active activeFlag = (Tong_Weiming_Active)iconObg.gameObject.GetComponentInChildren(typeof(Tong_Weiming_Active));
		Transform titleBg = newMap.transform.Find("GameLevels_TitleBg");
		((Tong_Weiming_Clicked)titleBg.gameObject.GetComponentInChildren(typeof(Tong_Weiming_Clicked))).set_weiming_state(id);
		// Activation 0 marks the flag inactive and 1 marks it active; any other value makes no
		// call.
		switch (activation)
		{
		case 0:
			activeFlag.set_weiming_state(id, false, isComplete);
			break;
		case 1:
			activeFlag.set_weiming_state(id, true, isComplete);
			break;
		}
		ColorTextMain nameText = null;
		ColorTextMain statusText = (ColorTextMain)newMap.transform.Find("GameLevels_CompleteStatus").GetComponent("ColorTextMain");
		Transform bg = newMap.transform.Find("GameLevels_TitleBg");
		// Completed gates use the white name child, the status text "已完成" (completed) and
		// background 0. Other gates use the GameLevelsName child, "进行中" (in progress) and
		// background 1.
		if (isComplete)
		{
			nameText = (ColorTextMain)newMap.transform.FindChild("GameLevelsName_White").GetComponent("ColorTextMain");
			statusText.change_text("<s:0.042><c:9caea1>已完成");
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)bg).gameObject, ChapterBackLocation[0].x, ChapterBackLocation[0].y);
		}
		else
		{
			nameText = (ColorTextMain)newMap.transform.FindChild("GameLevelsName").GetComponent("ColorTextMain");
			statusText.change_text("<s:0.042><c:ffff00>进行中");
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)bg).gameObject, ChapterBackLocation[1].x, ChapterBackLocation[1].y);
		}
		nameText.change_text(text);
		Transform mapBg = newMap.transform.Find("GameLevels_MapBg");
		The_2D_Tile_Sprite_MeshUV mapSprite = (The_2D_Tile_Sprite_MeshUV)((Component)mapBg).GetComponent("The_2D_Tile_Sprite_MeshUV");
		// The map picture's size and origin both come from entry Item - 1 of MapWH and
		// MapLocation.
		mapSprite.SpriteWidth = MapWH[(item - 1)].x;
		mapSprite.SpriteHeight = MapWH[(item - 1)].y;
		The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)mapBg).gameObject, MapLocation[(item - 1)].x, MapLocation[(item - 1)].y);
		// Tracked so the next clear_map destroys it.
		MapInfoArr.Add(newMap);
	}

	/// <summary>
	/// Builds a locked tile the same way create_map builds an unlocked one, but from LockMapObj and
	/// reading only PosX, PosY (as integers) and Item. No flag, text or click target is set.
	/// </summary>
	private void create_lock_map(haxe.lang.DynamicObject _info)
	{
		int posX = RuntimeServices.UnboxInt32(Reflect.field(_info, "PosX"));
		int posY = RuntimeServices.UnboxInt32(Reflect.field(_info, "PosY"));
		int item = RuntimeServices.UnboxInt32(Reflect.field(_info, "Item"));
		Vector3 scale = this.SmallMapBase.transform.localScale;
		Vector3 vector = new Vector3((float)posX, (float)posY, (float)1);
		GameObject newMap = ((Transform)UnityEngine.Object.Instantiate(LockMapObj)).gameObject;
		newMap.transform.localScale = scale;
		newMap.transform.parent = SmallMapBase.transform;
		newMap.transform.localPosition = vector;
		Transform mapBg = newMap.transform.Find("GameLevels_MapBg");
		The_2D_Tile_Sprite_MeshUV mapSprite = (The_2D_Tile_Sprite_MeshUV)((Component)mapBg).GetComponent("The_2D_Tile_Sprite_MeshUV");
		mapSprite.SpriteWidth = MapWH[(item - 1)].x;
		mapSprite.SpriteHeight = MapWH[(item - 1)].y;
		The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)mapBg).gameObject, MapLocation[(item - 1)].x, MapLocation[(item - 1)].y);
		MapInfoArr.Add(newMap);
	}

	public virtual void Main()
	{
	}
}
