/*
 * Builds and updates the main-scene menu buttons, buff icons, gang buttons, flash effects and
 * recharge package button from NotificationCenter messages, each of which carries a data object
 * whose "EventThingsName" field picks the action. Menu buttons sit in four rows, numbered 0 to 3,
 * each with its own Menu_Param list kept in ascending order of slot id. An "Init" message destroys
 * every button and rebuilds the rows. For each entry the code runs the same chain: type_id_insert
 * maps the server id to a row and slot, the row's index search finds where it goes, the row's set
 * method creates the button and splices it into the list, and the row's check method moves the
 * buttons that follow it. These steps pass their results through the shared Game_Accept_param_my
 * object, so they must run in that order.
 */
using System;

[Serializable]
public class Game_Accept : UnityEngine.MonoBehaviour
{
	public Game_Accept() : base()
	{
	}
	static Game_Accept()
	{
	}
	/// <summary>
	/// Every handler uses these lists and the shared parameter object, so they are created before
	/// any observer is registered. The three Gmenu fields start at -1: a type of -1 matches no row
	/// switch, and an insert of -1 makes Create and index_pos do nothing.
	/// </summary>
	public virtual void Awake()
	{
		this.Menu_list_V = new UnityScript.Lang.Array();
		this.Menu_list_H = new UnityScript.Lang.Array();
		this.Menu_list_UP = new UnityScript.Lang.Array();
		this.Menu_list_Down = new UnityScript.Lang.Array();
		this.Drug_Arrlist = new UnityScript.Lang.Array();
		this.Game_Accept_param_my = new Game_Accept_param();
		this.Game_Accept_param_my.Gmenu_type = -1;
		this.Game_Accept_param_my.Gmenu_id = -1;
		this.Game_Accept_param_my.Gmenu_insert = -1;
		this.Gang_num = 0;
		// Each registered name is the same as the name of a public handler method in this class,
		// including the doubled "HxHx" in the last one.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameMenuAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameMenuFlash");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBuffDrug");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGangPrestige");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGangAddition");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxHxGangMainTips");
	}
	/// <summary>
	/// Drives the first gang button, Gang_Transform[0]. "Show" sets its sprite cell to (454, 3),
	/// sets its click source to "UIGangPrestige" and moves it to local y 0.863857. "Hide" only
	/// moves it to local y -30 and keeps the object, so a later Show reuses it. Any other
	/// EventThingsName value does nothing.
	/// </summary>
	public virtual void on_HxGangPrestige(Notification e)
	{
		object paramInfoVar = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(paramInfoVar, "Show"))
		{
			The_2D_Tile_Sprite_MeshUV the2DTileSpriteMeshUV = (The_2D_Tile_Sprite_MeshUV)this.Gang_Transform[0].GetComponent("The_2D_Tile_Sprite_MeshUV");
			the2DTileSpriteMeshUV.SpriteX = 454;
			the2DTileSpriteMeshUV.SpriteY = 3;
			the2DTileSpriteMeshUV.set_mesh_uv();
			MainSence_Gang_Button_Down_RT mainSceneGangButtonDownRt = (MainSence_Gang_Button_Down_RT)this.Gang_Transform[0].GetComponent("MainSence_Gang_Button_Down_RT");
			mainSceneGangButtonDownRt.EventFroms = "UIGangPrestige";
			// Only local y is changed; x and z keep whatever the button already has.
			float yAimTemp = 0.863857f;
			UnityEngine.Vector3 positionTemp = this.Gang_Transform[0].localPosition;
			positionTemp.y = yAimTemp;
			this.Gang_Transform[0].localPosition = positionTemp;
		}
		else
		{
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(paramInfoVar, "Hide"))
				{
					float yAimTemp1 = -30f;
					UnityEngine.Vector3 positionTemp1 = this.Gang_Transform[0].localPosition;
					positionTemp1.y = yAimTemp1;
					this.Gang_Transform[0].localPosition = positionTemp1;
				}
			}
		}
	}
	/// <summary>
	/// Same pattern as on_HxGangPrestige, but for the second gang button, Gang_Transform[1], with
	/// sprite cell (487, 3) and click source "UIGangAddition".
	/// </summary>
	public virtual void on_HxGangAddition(Notification e)
	{
		object paramInfoVar = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(paramInfoVar, "Show"))
		{
			The_2D_Tile_Sprite_MeshUV the2DTileSpriteMeshUV = (The_2D_Tile_Sprite_MeshUV)this.Gang_Transform[1].GetComponent("The_2D_Tile_Sprite_MeshUV");
			the2DTileSpriteMeshUV.SpriteX = 487;
			the2DTileSpriteMeshUV.SpriteY = 3;
			the2DTileSpriteMeshUV.set_mesh_uv();
			MainSence_Gang_Button_Down_RT mainSceneGangButtonDownRt = (MainSence_Gang_Button_Down_RT)this.Gang_Transform[1].GetComponent("MainSence_Gang_Button_Down_RT");
			mainSceneGangButtonDownRt.EventFroms = "UIGangAddition";
			float yAimTemp = 0.863857f;
			UnityEngine.Vector3 positionTemp = this.Gang_Transform[1].localPosition;
			positionTemp.y = yAimTemp;
			this.Gang_Transform[1].localPosition = positionTemp;
		}
		else
		{
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(paramInfoVar, "Hide"))
				{
					float yAimTemp1 = -30f;
					UnityEngine.Vector3 positionTemp1 = this.Gang_Transform[1].localPosition;
					positionTemp1.y = yAimTemp1;
					this.Gang_Transform[1].localPosition = positionTemp1;
				}
			}
		}
	}
	/// <summary>
	/// Handles "Show" only; this message has no hide branch. It sets the global click layer to 5
	/// and reads Type and Tips from EventParam. It then moves Gang_Transform[Type + 1] to local y 1
	/// and writes Tips into that button's "Gang_info_tips" child. Type 0 targets element 1 and Type
	/// 1 targets element 2, so Gang_Transform needs at least Type + 2 entries.
	/// </summary>
	public virtual void on_HxHxGangMainTips(Notification e)
	{
		object paramInfoVar = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(paramInfoVar, "Show"))
		{
			ClickLayer.NowClickLayer = 5;
			object paramObj = Reflect.field(e.data, "EventParam");
			// The Boo runtime coerces the parameter only when it is not already a DynamicObject,
			// so the cast on the next line receives the converted value.
			if (!(paramObj is haxe.lang.DynamicObject))
			{
				paramObj = Boo.Lang.Runtime.RuntimeServices.Coerce(paramObj, typeof(haxe.lang.DynamicObject));
			}
			haxe.lang.DynamicObject dObj = (haxe.lang.DynamicObject)paramObj;
			int type = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(dObj, "Type"));
			int yAimTemp = 1;
			// The int 1 is widened to float when it is stored into the position's y.
			UnityEngine.Vector3 positionTemp = this.Gang_Transform[type + 1].localPosition;
			positionTemp.y = yAimTemp;
			this.Gang_Transform[type + 1].localPosition = positionTemp;
			// FindChild looks only among the button's direct children for "Gang_info_tips".
			UnityEngine.Transform nowObj = this.Gang_Transform[type + 1].FindChild("Gang_info_tips");
			ColorTextMain colorText = (ColorTextMain)nowObj.GetComponent("ColorTextMain");
			object temp = Reflect.field(dObj, "Tips");
			if (!(temp is string))
			{
				temp = Boo.Lang.Runtime.RuntimeServices.Coerce(temp, typeof(string));
			}
			colorText.change_text((string)temp);
		}
	}
	/// <summary>
	/// "Flash" forwards EventParam to on_HxGameMenuFlash_id, which adds or removes a flash effect
	/// by WinId. "LevelUp" clones Flash_Transform[3] at the prefab's own placement and sets no
	/// parent or name on the clone.
	/// </summary>
	public virtual void on_HxGameMenuFlash(Notification e)
	{
		object paramInfoVar = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(paramInfoVar, "Flash"))
		{
			Game_Accept self = this;
			object temp = Reflect.field(e.data, "EventParam");
			if (!(temp is haxe.lang.DynamicObject))
			{
				temp = Boo.Lang.Runtime.RuntimeServices.Coerce(temp, typeof(haxe.lang.DynamicObject));
			}
			self.on_HxGameMenuFlash_id((haxe.lang.DynamicObject)temp);
		}
		else
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(paramInfoVar, "LevelUp"))
			{
				UnityEngine.Object.Instantiate(this.Flash_Transform[3]);
			}
		}
	}
	/// <summary>
	/// Only "Show" is acted on; its EventParam is the list of buff entries passed to
	/// on_HxBuffDrug_show.
	/// </summary>
	public virtual void on_HxBuffDrug(Notification e)
	{
		object paramInfoVar = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(paramInfoVar, "Show"))
		{
			this.on_HxBuffDrug_show(Reflect.field(e.data, "EventParam"));
		}
	}
	public virtual void on_HxBuffDrug_Create(int large)
	{
		// Icons are only ever added, never destroyed. The count starts at the icons this instance
		// holds, so a shorter list reuses existing icons and a longer one appends only the missing ones.
		// Drug_Length is static, so it is shared by every instance of this component. Example: 2
		// icons exist and 5 are requested, so i = 2, 3 and 4 are created.
		for (int i = this.Drug_Arrlist.length; i < large; i++)
		{
			UnityEngine.Vector3 nowPos = default(UnityEngine.Vector3);
			// Each icon sits 0.323247 to the right of the previous one, counting from Drug_start.
			// For example, i = 3 lands at Drug_start.x + 0.969741, with the same y and z.
			nowPos.x = this.Drug_start.transform.position.x + i * 0.323247f;
			nowPos.y = this.Drug_start.transform.position.y;
			nowPos.z = this.Drug_start.transform.position.z;
			UnityEngine.Transform newObj = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Drug_perfab, nowPos, UnityEngine.Quaternion.identity) as UnityEngine.Transform;
			// Icons are parented to Drug_start's parent, not to Drug_start, so they are siblings
			// of the start marker.
			newObj.parent = this.Drug_start.parent;
			// The Boo addition joins the prefix and the index, giving names such as
			// "Game_Drug_pc_2".
			newObj.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Game_Drug_pc_", i);
			this.Drug_Arrlist.Add(newObj);
		}
		Game_Accept.Drug_Length = this.Drug_Arrlist.length;
	}
	/// <summary>
	/// Expects an array of objects that each carry sprite coordinates X and Y. First it makes sure
	/// at least that many icons exist. Then it walks every icon: the first N take their entry's
	/// sprite cell, get their list position as num and move to local y 0; the rest move to local y
	/// -30. Example: 5 icons exist and 3 entries arrive, so icons 0 to 2 show entries 0 to 2, and
	/// icons 3 and 4 go to y -30. An empty array sends every icon to -30.
	/// </summary>
	public virtual void on_HxBuffDrug_show(object uv)
	{
		object temp = uv;
		if (!(uv is Array))
		{
			temp = Boo.Lang.Runtime.RuntimeServices.Coerce(temp, typeof(Array));
		}
		Array nowArray = (Array)temp;
		int drugLargeTemp = HxArray.getLength(nowArray);
		this.on_HxBuffDrug_Create(drugLargeTemp);
		// Drug_Length was just set by on_HxBuffDrug_Create to this instance's icon count, so the
		// loop covers every icon, including ones left over from a longer earlier list.
		for (int i = 0; i < Game_Accept.Drug_Length; i++)
		{
			UnityEngine.Transform newObj = this.Drug_Arrlist[i] as UnityEngine.Transform;
			if (i < drugLargeTemp)
			{
				object temp11 = uv;
				if (!(uv is Array))
				{
					temp11 = Boo.Lang.Runtime.RuntimeServices.Coerce(temp11, typeof(Array));
				}
				// The entry is read from the coerced array by position, so icon i always shows
				// array element i.
				object temp1 = HxArray.getChildByIndex((Array)temp11, i);
				if (!(temp1 is haxe.lang.DynamicObject))
				{
					temp1 = Boo.Lang.Runtime.RuntimeServices.Coerce(temp1, typeof(haxe.lang.DynamicObject));
				}
				haxe.lang.DynamicObject nowValue = (haxe.lang.DynamicObject)temp1;
				The_2D_Tile_Sprite_MeshUV the2DTileSpriteMeshUV = (The_2D_Tile_Sprite_MeshUV)newObj.GetComponent("The_2D_Tile_Sprite_MeshUV");
				the2DTileSpriteMeshUV.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(nowValue, "X"));
				the2DTileSpriteMeshUV.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(nowValue, "Y"));
				the2DTileSpriteMeshUV.set_mesh_uv();
				MainSence_Drug_Button_Down_RT mainSceneDrugButtonDownRt = (MainSence_Drug_Button_Down_RT)newObj.GetComponent("MainSence_Drug_Button_Down_RT");
				// num stores the icon's position, which is also the index of the entry it shows in
				// the latest array.
				mainSceneDrugButtonDownRt.num = i;
				int yAimTemp = 0;
				UnityEngine.Vector3 positionTemp = newObj.localPosition;
				positionTemp.y = yAimTemp;
				newObj.localPosition = positionTemp;
			}
			else
			{
				{
					float yAimTemp1 = -30f;
					UnityEngine.Vector3 positionTemp1 = newObj.localPosition;
					positionTemp1.y = yAimTemp1;
					newObj.localPosition = positionTemp1;
				}
			}
		}
	}
	/// <summary>
	/// WinId picks a menu button by the same server ids that type_id_insert uses, for example 44
	/// for the down-row OnLinePackage button and 6 for the vertical-row FireFighting button. When
	/// Flash is true and the named button exists, one of the Flash_Transform prefabs is cloned a
	/// few hundredths off the button at a fixed z and named "GameMenuFlash" plus the id. When Flash
	/// is false, one object with that name is found and destroyed. Ids without a case, and buttons
	/// not currently in the scene, do nothing on the add side.
	/// </summary>
	public virtual void on_HxGameMenuFlash_id(haxe.lang.DynamicObject v)
	{
		int id = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(v, "WinId"));
		UnityEngine.Transform nowTrans = null;
		UnityEngine.GameObject nowObj = null;
		UnityEngine.Vector3 nowPositon = default(UnityEngine.Vector3);
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(v, "Flash")))
		{
			switch (id)
			{
			// Clones are parented to the button they decorate, so Delect_ALL_Array removes them
			// along with the button during an Init rebuild.
			case 44:
			{
				if (UnityEngine.GameObject.Find("Game_menu_down_OnLinePackage"))
				{
					nowObj = UnityEngine.GameObject.Find("Game_menu_down_OnLinePackage");
					nowPositon.x = nowObj.transform.position.x - 0.02f;
					nowPositon.y = nowObj.transform.position.y - 0.03f;
					nowPositon.z = 3f;
					nowTrans = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Flash_Transform[2], nowPositon, UnityEngine.Quaternion.identity);
					nowTrans.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("GameMenuFlash", id);
					nowTrans.parent = nowObj.transform;
				}
				break;
			}
			// Here the clone is not parented. Destroying Info_RechargePackage therefore leaves
			// this flash in place, and only a Flash=false message for id 45 removes it.
			case 45:
			{
				if (UnityEngine.GameObject.Find("Info_RechargePackage"))
				{
					nowObj = UnityEngine.GameObject.Find("Info_RechargePackage");
					nowPositon.x = nowObj.transform.position.x - 0.02f;
					nowPositon.y = nowObj.transform.position.y - 0.02f;
					nowPositon.z = 6f;
					nowTrans = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Flash_Transform[0], nowPositon, UnityEngine.Quaternion.identity);
					nowTrans.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("GameMenuFlash", id);
				}
				break;
			}
			case 24:
			{
				if (UnityEngine.GameObject.Find("Game_menu_down_GameLevelsReward"))
				{
					nowObj = UnityEngine.GameObject.Find("Game_menu_down_GameLevelsReward");
					nowPositon.x = nowObj.transform.position.x - 0.02f;
					nowPositon.y = nowObj.transform.position.y - 0.03f;
					nowPositon.z = 3f;
					nowTrans = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Flash_Transform[2], nowPositon, UnityEngine.Quaternion.identity);
					nowTrans.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("GameMenuFlash", id);
					nowTrans.parent = nowObj.transform;
				}
				break;
			}
			case 17:
			{
				if (UnityEngine.GameObject.Find("Game_menu_down_ServicePacks"))
				{
					nowObj = UnityEngine.GameObject.Find("Game_menu_down_ServicePacks");
					nowPositon.x = nowObj.transform.position.x - 0.02f;
					nowPositon.y = nowObj.transform.position.y - 0.03f;
					nowPositon.z = 3f;
					nowTrans = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Flash_Transform[2], nowPositon, UnityEngine.Quaternion.identity);
					nowTrans.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("GameMenuFlash", id);
					nowTrans.parent = nowObj.transform;
				}
				break;
			}
			case 22:
			{
				if (UnityEngine.GameObject.Find("Game_menu_up_Daily"))
				{
					nowObj = UnityEngine.GameObject.Find("Game_menu_up_Daily");
					nowPositon.x = nowObj.transform.position.x + 0.01f;
					nowPositon.y = nowObj.transform.position.y + 0.02f;
					nowPositon.z = 3f;
					nowTrans = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Flash_Transform[4], nowPositon, UnityEngine.Quaternion.identity);
					nowTrans.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("GameMenuFlash", id);
					nowTrans.parent = nowObj.transform;
				}
				break;
			}
			case 29:
			{
				if (UnityEngine.GameObject.Find("Game_menu_up_Activity"))
				{
					nowObj = UnityEngine.GameObject.Find("Game_menu_up_Activity");
					nowPositon.x = nowObj.transform.position.x - 0.02f;
					nowPositon.y = nowObj.transform.position.y - 0.01f;
					nowPositon.z = 3f;
					nowTrans = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Flash_Transform[0], nowPositon, UnityEngine.Quaternion.identity);
					nowTrans.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("GameMenuFlash", id);
					nowTrans.parent = nowObj.transform;
				}
				break;
			}
			case 25:
			{
				// The mail button is looked up by name only; no method in this class creates it.
				if (UnityEngine.GameObject.Find("Mail_button_Mail"))
				{
					nowObj = UnityEngine.GameObject.Find("Mail_button_Mail");
					nowPositon.x = nowObj.transform.position.x - 0.01f;
					nowPositon.y = nowObj.transform.position.y - 0.0683739f;
					nowPositon.z = 11f;
					nowTrans = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Flash_Transform[1], nowPositon, UnityEngine.Quaternion.identity);
					nowTrans.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("GameMenuFlash", id);
					nowTrans.parent = nowObj.transform;
				}
				break;
			}
			case 6:
			{
				if (UnityEngine.GameObject.Find("Game_menu_v_FireFighting"))
				{
					nowObj = UnityEngine.GameObject.Find("Game_menu_v_FireFighting");
					nowPositon.x = nowObj.transform.position.x - 0.02f;
					nowPositon.y = nowObj.transform.position.y - 0.01f;
					nowPositon.z = 3f;
					nowTrans = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Flash_Transform[0], nowPositon, UnityEngine.Quaternion.identity);
					nowTrans.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("GameMenuFlash", id);
					nowTrans.parent = nowObj.transform;
				}
				break;
			}
			case 52:
			{
				if (UnityEngine.GameObject.Find("Game_menu_down_LimitActivity"))
				{
					nowObj = UnityEngine.GameObject.Find("Game_menu_down_LimitActivity");
					nowPositon.x = nowObj.transform.position.x - 0.02f;
					nowPositon.y = nowObj.transform.position.y - 0.03f;
					nowPositon.z = 3f;
					nowTrans = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Flash_Transform[2], nowPositon, UnityEngine.Quaternion.identity);
					nowTrans.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("GameMenuFlash", id);
					nowTrans.parent = nowObj.transform;
				}
				break;
			}
			}
		}
		else
		{
			{
				// GameObject.Find returns a single match, so each clear removes one flash object
				// with this name even if repeated Flash messages created several.
				if (UnityEngine.GameObject.Find(Boo.Lang.Runtime.RuntimeServices.op_Addition("GameMenuFlash", id)))
				{
					UnityEngine.Object.DestroyImmediate(UnityEngine.GameObject.Find(Boo.Lang.Runtime.RuntimeServices.op_Addition("GameMenuFlash", id)));
				}
			}
		}
	}
	/// <summary>
	/// "Init" is a full rebuild: every existing row button is destroyed before the new list is laid
	/// out, so nothing carries over between Init messages. "ChargeGift" goes to
	/// on_HxGameMenuChargeGift, and other values are ignored.
	/// </summary>
	public virtual void on_HxGameMenuAccept(Notification e)
	{
		object paramInfoVar = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(paramInfoVar, "Init"))
		{
			this.Delect_ALL_Array();
			this.on_HxGameMenuAccept_init(Reflect.field(e.data, "EventParam"));
		}
		else
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(paramInfoVar, "ChargeGift"))
			{
				Game_Accept self = this;
				object temp = Reflect.field(e.data, "EventParam");
				if (!(temp is haxe.lang.DynamicObject))
				{
					temp = Boo.Lang.Runtime.RuntimeServices.Coerce(temp, typeof(haxe.lang.DynamicObject));
				}
				self.on_HxGameMenuChargeGift((haxe.lang.DynamicObject)temp);
			}
		}
	}
	/// <summary>
	/// Maps a charge-gift type to a sprite cell: 0 gives (764, 829), 1 gives (607, 829) and 2 gives
	/// (686, 829). Any other type falls through and returns the default (0, 0).
	/// </summary>
	public virtual UnityEngine.Vector2 Charge_Gif(int type)
	{
		UnityEngine.Vector2 myUv = default(UnityEngine.Vector2);
		switch (type)
		{
		case 0:
		{
			myUv.x = 764;
			myUv.y = 829;
			break;
		}
		case 1:
		{
			myUv.x = 607;
			myUv.y = 829;
			break;
		}
		case 2:
		{
			myUv.x = 686;
			myUv.y = 829;
			break;
		}
		}
		return myUv;
	}
	/// <summary>
	/// Manages the single recharge package button, found by the name "Info_RechargePackage". "Init"
	/// creates it only if no object with that name exists, so repeated Init calls do not duplicate
	/// it. "Refresh" changes the sprite cell of the existing button and does nothing if it is
	/// absent. "Hide" destroys it. Any other ThingsName falls through with no effect.
	/// </summary>
	public virtual void on_HxGameMenuChargeGift(haxe.lang.DynamicObject _v)
	{
		object temp = Reflect.field(_v, "ThingsName");
		if (!(temp is string))
		{
			temp = Boo.Lang.Runtime.RuntimeServices.Coerce(temp, typeof(string));
		}
		string thingsName = (string)temp;
		Menu_Menu_Frame_SH menuSh = null;
		The_2D_Tile_Sprite_MeshUV my_uv = null;
		UnityEngine.Vector2 temp2 = default(UnityEngine.Vector2);
		UnityEngine.GameObject nowObj = default(UnityEngine.GameObject);
		switch (thingsName)
		{
		case "Init":
		{
			if (UnityEngine.GameObject.Find("Info_RechargePackage") == null)
			{
				UnityEngine.Transform newObj = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Transform_base);
				// Setting parent keeps the world position, and then local x and y are overwritten,
				// so local z is whatever results from that reparenting.
				newObj.parent = this.Transform_parent[4];
				float xAimTemp = 2.075295f;
				UnityEngine.Vector3 positionTemp = newObj.localPosition;
				positionTemp.x = xAimTemp;
				newObj.localPosition = positionTemp;
				float yAimTemp = 0.1970067f;
				UnityEngine.Vector3 positionTemp1 = newObj.localPosition;
				positionTemp1.y = yAimTemp;
				newObj.localPosition = positionTemp1;
				newObj.gameObject.name = "Info_RechargePackage";
				menuSh = (Menu_Menu_Frame_SH)newObj.GetComponent("Menu_Menu_Frame_SH");
				menuSh.StringName = "RechargePackage";
				my_uv = (The_2D_Tile_Sprite_MeshUV)newObj.GetComponent("The_2D_Tile_Sprite_MeshUV");
				// EventType picks the sprite cell through Charge_Gif, so an unknown type shows
				// cell (0, 0).
				temp2 = (UnityEngine.Vector2)this.Charge_Gif(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v, "EventType")));
				my_uv.SpriteX = temp2.x;
				my_uv.SpriteY = temp2.y;
				my_uv.set_mesh_uv();
			}
			break;
		}
		case "Refresh":
		{
			nowObj = UnityEngine.GameObject.Find("Info_RechargePackage");
			if (nowObj)
			{
				my_uv = (The_2D_Tile_Sprite_MeshUV)nowObj.GetComponent("The_2D_Tile_Sprite_MeshUV");
				temp2 = (UnityEngine.Vector2)this.Charge_Gif(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v, "EventType")));
				my_uv.SpriteX = temp2.x;
				my_uv.SpriteY = temp2.y;
				my_uv.set_mesh_uv();
			}
			break;
		}
		case "Hide":
		{
			if (UnityEngine.GameObject.Find("Info_RechargePackage"))
			{
				UnityEngine.Object.DestroyImmediate(UnityEngine.GameObject.Find("Info_RechargePackage"));
			}
			break;
		}
		}
	}
	/// <summary>
	/// Runs the first two steps of placing a button. The server id becomes a row and slot, and the
	/// row's list is searched for the insert position. Both results are left in
	/// Game_Accept_param_my for the caller. For an unknown id the type stays -1, so the search runs
	/// for no row and Gmenu_insert keeps its value from the previous entry.
	/// </summary>
	public virtual void on_HxGameMenuAccept_Game_Accept_param(int menuid)
	{
		Game_Accept self = this;
		self.on_HxGameMenuAccept_type_id_insert(menuid);
		self.on_HxGameMenuAccept_index_Arrray(this.Game_Accept_param_my.Gmenu_type, this.Game_Accept_param_my.Gmenu_id);
	}
	/// <summary>
	/// Each array element carries id, sprite rect x, y, w, h and scale scalseX, scalseY. Elements
	/// whose id converts to false, such as 0, are skipped. Because every button is inserted by slot
	/// order, the array does not need to arrive sorted.
	/// </summary>
	private void on_HxGameMenuAccept_init(object m_v)
	{
		object temp2 = m_v;
		if (!(m_v is Array))
		{
			temp2 = Boo.Lang.Runtime.RuntimeServices.Coerce(temp2, typeof(Array));
		}
		Array arr = (Array)temp2;
		int lenth = HxArray.getLength(arr);
		for (int i = 0; i < lenth; i++)
		{
			object temp5 = m_v;
			if (!(m_v is Array))
			{
				temp5 = Boo.Lang.Runtime.RuntimeServices.Coerce(temp5, typeof(Array));
			}
			object temp6 = HxArray.getChildByIndex((Array)temp5, i);
			if (!(temp6 is haxe.lang.DynamicObject))
			{
				temp6 = Boo.Lang.Runtime.RuntimeServices.Coerce(temp6, typeof(haxe.lang.DynamicObject));
			}
			haxe.lang.DynamicObject nowValue = (haxe.lang.DynamicObject)temp6;
			if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(nowValue, "id")))
			{
				this.on_HxGameMenuAccept_Game_Accept_param(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(nowValue, "id")));
				// Creates the button at the computed insert position; a type of -1 or an insert of
				// -1 makes this a no-op.
				this.on_HxGameMenuAccept_Create(this.Game_Accept_param_my.Gmenu_type, this.Game_Accept_param_my.Gmenu_insert, this.Game_Accept_param_my.Gmenu_id, Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(nowValue, "x")), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(nowValue, "y")), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(nowValue, "w")), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(nowValue, "h")), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(nowValue, "scalseX")), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(nowValue, "scalseY")));
				// The splice has pushed every later entry one position further, so those entries
				// are snapped to their new slots without animation. Example: the vertical row
				// holds slots 0, 3 and 5, and server id 11 (slot 2) arrives. The search stops at
				// position 1, the button is created at start.x - 0.56, and this call moves slot 3
				// to start.x - 1.12 and slot 5 to start.x - 1.68. With an insert of -1 and a valid
				// row, this starts at position 0 and simply re-lays out the whole row.
				this.on_HxGameMenuAccept_Create_check(this.Game_Accept_param_my.Gmenu_type, this.Game_Accept_param_my.Gmenu_insert + 1, false);
			}
		}
	}
	/// <summary>
	/// Routes the insert search to the list of row type 0 to 3; any other type matches no case and
	/// leaves Gmenu_insert unchanged.
	/// </summary>
	private void on_HxGameMenuAccept_index_Arrray(int type, int menuid)
	{
		Game_Accept self = this;
		switch (type)
		{
		case 0:
		{
			self.on_HxGameMenuAccept_vindex_Arrray(menuid);
			break;
		}
		case 1:
		{
			self.on_HxGameMenuAccept_hindex_Arrray(menuid);
			break;
		}
		case 2:
		{
			self.on_HxGameMenuAccept_upindex_Arrray(menuid);
			break;
		}
		case 3:
		{
			self.on_HxGameMenuAccept_downindex_Arrray(menuid);
			break;
		}
		}
	}
	/// <summary>
	/// Returns the world position of slot position insert in row type, using the same formulas as
	/// the row set methods. Row 0 steps left by mene_v, row 1 steps down by mene_h, and row 3 steps
	/// left by mene_vs. Row 2 steps by mene_v for its first three positions, then by mene_vs,
	/// 0.098348 higher. Example: type 2, insert 5 gives start.x - 1.68 - 0.9795714 = start.x -
	/// 2.6595714. An insert of -1, or an unknown type, returns the zero vector.
	/// </summary>
	public virtual UnityEngine.Vector3 on_HxGameMenuAccept_index_pos(int type, int insert)
	{
		UnityEngine.Vector3 indexPos = default(UnityEngine.Vector3);
		if (insert != -1)
		{
			switch (type)
			{
			case 0:
			{
				indexPos.x = this.Transform_start_point[0].position.x - insert * this.mene_v;
				indexPos.y = this.Transform_start_point[0].position.y;
				indexPos.z = this.Transform_start_point[0].position.z;
				break;
			}
			case 1:
			{
				indexPos.x = this.Transform_start_point[1].position.x;
				indexPos.y = this.Transform_start_point[1].position.y - insert * this.mene_h;
				indexPos.z = this.Transform_start_point[1].position.z;
				break;
			}
			case 2:
			{
				if (insert >= 3)
				{
					indexPos.x = this.Transform_start_point[2].position.x - 3 * this.mene_v - (insert - 3) * this.mene_vs;
					indexPos.y = this.Transform_start_point[2].position.y + 0.098348f;
				}
				else
				{
					{
						indexPos.x = this.Transform_start_point[2].position.x - insert * this.mene_v;
						indexPos.y = this.Transform_start_point[2].position.y;
					}
				}
				indexPos.z = this.Transform_start_point[2].position.z;
				break;
			}
			case 3:
			{
				indexPos.x = this.Transform_start_point[3].position.x - insert * this.mene_vs;
				indexPos.y = this.Transform_start_point[3].position.y;
				indexPos.z = this.Transform_start_point[3].position.z;
				break;
			}
			}
		}
		return indexPos;
	}
	/// <summary>
	/// Finds where slot id menuid belongs in the vertical list, which is sorted by index: the first
	/// position whose index is greater. If none is greater, the button is appended while the list
	/// has fewer than 14 entries, or the insert is set to -1 when the row is full. Example: indices
	/// [1, 4, 7] with menuid 5 give 2, and menuid 9 gives 3. An equal index does not stop the loop,
	/// so a repeated slot id is placed after the existing one.
	/// </summary>
	private void on_HxGameMenuAccept_vindex_Arrray(int menuid)
	{
		int i = 0;
		for (i = 0; i < this.Menu_list_V.length; i++)
		{
			Menu_Param nowObj = this.Menu_list_V[i] as Menu_Param;
			if (nowObj.index > menuid)
			{
				this.Game_Accept_param_my.Gmenu_insert = i;
				break;
			}
		}
		if (i == this.Menu_list_V.length)
		{
			// 14 is the number of slot ids, 0 to 13, that type_id_insert assigns to row 0.
			if (i < 14)
			{
				this.Game_Accept_param_my.Gmenu_insert = i;
			}
			else
			{
				{
					this.Game_Accept_param_my.Gmenu_insert = -1;
				}
			}
		}
		else
		{
			{
				if (i == 0)
				{
					this.Game_Accept_param_my.Gmenu_insert = 0;
				}
			}
		}
	}
	/// <summary>
	/// Same search as the vertical row, over Menu_list_H. The cap of 2 matches its two slot ids, 0
	/// and 1.
	/// </summary>
	private void on_HxGameMenuAccept_hindex_Arrray(int menuid)
	{
		int i = 0;
		for (i = 0; i < this.Menu_list_H.length; i++)
		{
			Menu_Param nowObj = this.Menu_list_H[i] as Menu_Param;
			if (nowObj.index > menuid)
			{
				this.Game_Accept_param_my.Gmenu_insert = i;
				break;
			}
		}
		if (i == this.Menu_list_H.length)
		{
			if (i < 2)
			{
				this.Game_Accept_param_my.Gmenu_insert = i;
			}
			else
			{
				{
					this.Game_Accept_param_my.Gmenu_insert = -1;
				}
			}
		}
		else
		{
			{
				if (i == 0)
				{
					this.Game_Accept_param_my.Gmenu_insert = 0;
				}
			}
		}
	}
	/// <summary>
	/// Same search over Menu_list_UP. The cap of 9 matches its slot ids 0 to 8.
	/// </summary>
	private void on_HxGameMenuAccept_upindex_Arrray(int menuid)
	{
		int i = 0;
		for (i = 0; i < this.Menu_list_UP.length; i++)
		{
			Menu_Param nowObj = this.Menu_list_UP[i] as Menu_Param;
			if (nowObj.index > menuid)
			{
				this.Game_Accept_param_my.Gmenu_insert = i;
				break;
			}
		}
		if (i == this.Menu_list_UP.length)
		{
			if (i < 9)
			{
				this.Game_Accept_param_my.Gmenu_insert = i;
			}
			else
			{
				{
					this.Game_Accept_param_my.Gmenu_insert = -1;
				}
			}
		}
		else
		{
			{
				if (i == 0)
				{
					this.Game_Accept_param_my.Gmenu_insert = 0;
				}
			}
		}
	}
	/// <summary>
	/// Same search over Menu_list_Down. The cap of 7 matches its slot ids 0 to 6.
	/// </summary>
	private void on_HxGameMenuAccept_downindex_Arrray(int menuid)
	{
		int i = 0;
		for (i = 0; i < this.Menu_list_Down.length; i++)
		{
			Menu_Param nowObj = this.Menu_list_Down[i] as Menu_Param;
			if (nowObj.index > menuid)
			{
				this.Game_Accept_param_my.Gmenu_insert = i;
				break;
			}
		}
		if (i == this.Menu_list_Down.length)
		{
			if (i < 7)
			{
				this.Game_Accept_param_my.Gmenu_insert = i;
			}
			else
			{
				{
					this.Game_Accept_param_my.Gmenu_insert = -1;
				}
			}
		}
		else
		{
			{
				if (i == 0)
				{
					this.Game_Accept_param_my.Gmenu_insert = 0;
				}
			}
		}
	}
	/// <summary>
	/// Translates a server menu id into a row type and a slot id within that row. The slot id
	/// becomes the button's index and decides its order in the row. Example: 14 maps to row 0, slot
	/// 0, and 58 maps to row 0, slot 13. Both fields are reset to -1 first, so an id without a case
	/// leaves type and id at -1, and later steps skip it. Gmenu_insert is not reset here.
	/// </summary>
	private void on_HxGameMenuAccept_type_id_insert(int menu_id)
	{
		this.Game_Accept_param_my.Gmenu_type = -1;
		this.Game_Accept_param_my.Gmenu_id = -1;
		switch (menu_id)
		{
		case 14:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 0;
			break;
		}
		case 12:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 1;
			break;
		}
		case 11:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 2;
			break;
		}
		case 9:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 3;
			break;
		}
		case 8:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 4;
			break;
		}
		case 7:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 5;
			break;
		}
		case 6:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 6;
			break;
		}
		case 5:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 7;
			break;
		}
		case 4:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 8;
			break;
		}
		case 3:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 9;
			break;
		}
		case 2:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 10;
			break;
		}
		case 32:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 11;
			break;
		}
		case 56:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 12;
			break;
		}
		case 58:
		{
			this.Game_Accept_param_my.Gmenu_type = 0;
			this.Game_Accept_param_my.Gmenu_id = 13;
			break;
		}
		case 10:
		{
			this.Game_Accept_param_my.Gmenu_type = 1;
			this.Game_Accept_param_my.Gmenu_id = 0;
			break;
		}
		case 21:
		{
			this.Game_Accept_param_my.Gmenu_type = 1;
			this.Game_Accept_param_my.Gmenu_id = 1;
			break;
		}
		case 23:
		{
			this.Game_Accept_param_my.Gmenu_type = 2;
			this.Game_Accept_param_my.Gmenu_id = 1;
			break;
		}
		case 29:
		{
			this.Game_Accept_param_my.Gmenu_type = 2;
			this.Game_Accept_param_my.Gmenu_id = 2;
			break;
		}
		case 19:
		{
			this.Game_Accept_param_my.Gmenu_type = 2;
			this.Game_Accept_param_my.Gmenu_id = 0;
			break;
		}
		case 22:
		{
			this.Game_Accept_param_my.Gmenu_type = 2;
			this.Game_Accept_param_my.Gmenu_id = 3;
			break;
		}
		case 40:
		{
			this.Game_Accept_param_my.Gmenu_type = 2;
			this.Game_Accept_param_my.Gmenu_id = 4;
			break;
		}
		case 34:
		{
			this.Game_Accept_param_my.Gmenu_type = 2;
			this.Game_Accept_param_my.Gmenu_id = 5;
			break;
		}
		case 39:
		{
			this.Game_Accept_param_my.Gmenu_type = 2;
			this.Game_Accept_param_my.Gmenu_id = 6;
			break;
		}
		case 38:
		{
			this.Game_Accept_param_my.Gmenu_type = 2;
			this.Game_Accept_param_my.Gmenu_id = 7;
			break;
		}
		case 55:
		{
			this.Game_Accept_param_my.Gmenu_type = 2;
			this.Game_Accept_param_my.Gmenu_id = 8;
			break;
		}
		case 24:
		{
			this.Game_Accept_param_my.Gmenu_type = 3;
			this.Game_Accept_param_my.Gmenu_id = 0;
			break;
		}
		case 44:
		{
			this.Game_Accept_param_my.Gmenu_type = 3;
			this.Game_Accept_param_my.Gmenu_id = 1;
			break;
		}
		case 41:
		{
			this.Game_Accept_param_my.Gmenu_type = 3;
			this.Game_Accept_param_my.Gmenu_id = 2;
			break;
		}
		case 17:
		{
			this.Game_Accept_param_my.Gmenu_type = 3;
			this.Game_Accept_param_my.Gmenu_id = 3;
			break;
		}
		case 53:
		{
			this.Game_Accept_param_my.Gmenu_type = 3;
			this.Game_Accept_param_my.Gmenu_id = 4;
			break;
		}
		case 52:
		{
			this.Game_Accept_param_my.Gmenu_type = 3;
			this.Game_Accept_param_my.Gmenu_id = 5;
			break;
		}
		case 57:
		{
			this.Game_Accept_param_my.Gmenu_type = 3;
			this.Game_Accept_param_my.Gmenu_id = 6;
			break;
		}
		}
	}
	/// <summary>
	/// Routes the re-layout of row type 0 to 3, starting at list position count; flag chooses
	/// between animating and snapping.
	/// </summary>
	public virtual void on_HxGameMenuAccept_Create_check(int type, int count, bool flag)
	{
		switch (type)
		{
		case 0:
		{
			this.on_HxGameMenuAccept_v_check(count, flag);
			break;
		}
		case 1:
		{
			this.on_HxGameMenuAccept_h_check(count, flag);
			break;
		}
		case 2:
		{
			this.on_HxGameMenuAccept_up_check(count, flag);
			break;
		}
		case 3:
		{
			this.on_HxGameMenuAccept_down_check(count, flag);
			break;
		}
		}
	}
	/// <summary>
	/// Routes creation to the row's set method unless insert is -1, which means no position was
	/// found for the button.
	/// </summary>
	public virtual void on_HxGameMenuAccept_Create(int type, int insert, int id, int x, int y, int width, int height, float scalex, float scaley)
	{
		if (insert != -1)
		{
			switch (type)
			{
			case 0:
			{
				this.on_HxGameMenuAccept_v_set(insert, id, x, y, width, height, scalex, scaley);
				break;
			}
			case 1:
			{
				this.on_HxGameMenuAccept_h_set(insert, id, x, y, width, height, scalex, scaley);
				break;
			}
			case 2:
			{
				this.on_HxGameMenuAccept_up_set(insert, id, x, y, width, height, scalex, scaley);
				break;
			}
			case 3:
			{
				this.on_HxGameMenuAccept_down_set(insert, id, x, y, width, height, scalex, scaley);
				break;
			}
			}
		}
	}
	/// <summary>
	/// Writes the sprite rect into the button's sprite component and calls set_mesh_uv after all
	/// four fields are set. It then sets the local scale to (scalex, scaley, 1).
	/// </summary>
	public virtual void Game_set_UV_scale(UnityEngine.Transform t_P, int x, int y, int width, int height, float scalex, float scaley)
	{
		The_2D_Tile_Sprite_MeshUV nowComponent = (The_2D_Tile_Sprite_MeshUV)t_P.GetComponent("The_2D_Tile_Sprite_MeshUV");
		nowComponent.SpriteX = x;
		nowComponent.SpriteY = y;
		nowComponent.SpriteWidth = width;
		nowComponent.SpriteHeight = height;
		nowComponent.set_mesh_uv();
		t_P.transform.localScale = new UnityEngine.Vector3(scalex, scaley, 1);
	}
	/// <summary>
	/// Creates a vertical-row button at slot position count, x = start.x - count * 0.56. It applies
	/// the sprite rect and scale, names the object "Game_menu_v_" plus a label, sets the same label
	/// as its StringName, and stores the slot id as index. The new entry is then spliced into
	/// Menu_list_V at count.
	/// </summary>
	public virtual void on_HxGameMenuAccept_v_set(int count, int menu_id, int x, int y, int width, int height, float scalex, float scaley)
	{
		Menu_Param nowMenu = new Menu_Param();
		nowMenu.pos_now.x = this.Transform_start_point[0].position.x - count * this.mene_v;
		nowMenu.pos_now.y = this.Transform_start_point[0].position.y;
		nowMenu.pos_now.z = this.Transform_start_point[0].position.z;
		Menu_Menu_Frame_SH menuSh = null;
		// Slot id 13 (server id 58) creates no object and matches no case below, so no entry is
		// added to the list for it.
		if (menu_id != 13)
		{
			// The clone is placed at its world position before being parented; the parent setter
			// keeps that world position.
			nowMenu.Trans_my = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Transform_base, nowMenu.pos_now, UnityEngine.Quaternion.identity) as UnityEngine.Transform;
			nowMenu.Trans_my.parent = this.Transform_parent[0];
			this.Game_set_UV_scale(nowMenu.Trans_my, x, y, width, height, scalex, scaley);
			menuSh = (Menu_Menu_Frame_SH)nowMenu.Trans_my.GetComponent("Menu_Menu_Frame_SH");
		}
		// Each case writes index equal to the slot id, which is the value the insert search
		// compares; the object names are also what on_HxGameMenuFlash_id finds by name.
		switch (menu_id)
		{
		case 0:
		{
			nowMenu.index = 0;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_Tattoo";
			menuSh.StringName = "Tattoo";
			break;
		}
		case 1:
		{
			nowMenu.index = 1;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_Ranking";
			menuSh.StringName = "Ranking";
			break;
		}
		case 2:
		{
			nowMenu.index = 2;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_Tong";
			menuSh.StringName = "Tong";
			break;
		}
		case 3:
		{
			nowMenu.index = 3;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_HangUp";
			menuSh.StringName = "HangUp";
			break;
		}
		case 4:
		{
			nowMenu.index = 4;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_Strengthen";
			menuSh.StringName = "Strengthen";
			break;
		}
		case 5:
		{
			nowMenu.index = 5;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_Bag";
			menuSh.StringName = "Bag";
			break;
		}
		case 6:
		{
			nowMenu.index = 6;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_FireFighting";
			menuSh.StringName = "FireFighting";
			break;
		}
		case 7:
		{
			nowMenu.index = 7;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_BlackShop";
			menuSh.StringName = "BlackShop";
			break;
		}
		case 8:
		{
			nowMenu.index = 8;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_BattleArray";
			menuSh.StringName = "BattleArray";
			break;
		}
		case 9:
		{
			nowMenu.index = 9;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_GatherHero";
			menuSh.StringName = "GatherHero";
			break;
		}
		case 10:
		{
			nowMenu.index = 10;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_PeopleProperty";
			menuSh.StringName = "PeopleProperty";
			break;
		}
		case 11:
		{
			nowMenu.index = 11;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_GemPanel";
			menuSh.StringName = "GemPanel";
			break;
		}
		case 12:
		{
			nowMenu.index = 12;
			nowMenu.Trans_my.gameObject.name = "Game_menu_v_Sobriquet";
			menuSh.StringName = "Sobriquet";
			break;
		}
		}
		if (menu_id != 13)
		{
			// splice with a delete count of 0 inserts without removing, so every entry from count
			// onward moves one position later. The caller's check step then repositions those
			// entries.
			this.Menu_list_V.splice(count, 0, new object[]
			{
				nowMenu
			});
		}
	}
	/// <summary>
	/// Horizontal-row button: x and z come from start point 1 and y steps down by mene_h, so count
	/// 1 gives y = start.y - 0.664368. It is created, named and spliced in the same way as the
	/// vertical row.
	/// </summary>
	public virtual void on_HxGameMenuAccept_h_set(int count, int menu_id, int x, int y, int width, int height, float scalex, float scaley)
	{
		Menu_Param nowMenu = new Menu_Param();
		nowMenu.pos_now.x = this.Transform_start_point[1].position.x;
		nowMenu.pos_now.y = this.Transform_start_point[1].position.y - count * this.mene_h;
		nowMenu.pos_now.z = this.Transform_start_point[1].position.z;
		nowMenu.Trans_my = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Transform_base, nowMenu.pos_now, UnityEngine.Quaternion.identity) as UnityEngine.Transform;
		nowMenu.Trans_my.parent = this.Transform_parent[1];
		this.Game_set_UV_scale(nowMenu.Trans_my, x, y, width, height, scalex, scaley);
		Menu_Menu_Frame_SH menuSh = (Menu_Menu_Frame_SH)nowMenu.Trans_my.GetComponent("Menu_Menu_Frame_SH");
		switch (menu_id)
		{
		case 0:
		{
			nowMenu.index = 0;
			nowMenu.Trans_my.gameObject.name = "Game_menu_h_Sweep";
			menuSh.StringName = "Sweep";
			break;
		}
		case 1:
		{
			nowMenu.index = 1;
			nowMenu.Trans_my.gameObject.name = "Game_menu_h_GameLevels";
			menuSh.StringName = "GameLevels";
			break;
		}
		}
		this.Menu_list_H.splice(count, 0, new object[]
		{
			nowMenu
		});
	}
	/// <summary>
	/// Upper-row button. Positions 0 to 2 step left by mene_v. From position 3 on, x continues from
	/// start.x - 1.68 in steps of mene_vs and y rises by 0.098348. Example: count 3 gives x =
	/// start.x - 1.68 and y = start.y + 0.098348.
	/// </summary>
	public virtual void on_HxGameMenuAccept_up_set(int count, int menu_id, int x, int y, int width, int height, float scalex, float scaley)
	{
		Menu_Param nowMenu = new Menu_Param();
		if (count >= 3)
		{
			nowMenu.pos_now.x = this.Transform_start_point[2].position.x - 3 * this.mene_v - (count - 3) * this.mene_vs;
			nowMenu.pos_now.y = this.Transform_start_point[2].position.y + 0.098348f;
		}
		else
		{
			{
				nowMenu.pos_now.x = this.Transform_start_point[2].position.x - count * this.mene_v;
				nowMenu.pos_now.y = this.Transform_start_point[2].position.y;
			}
		}
		nowMenu.pos_now.z = this.Transform_start_point[2].position.z;
		nowMenu.Trans_my = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Transform_base, nowMenu.pos_now, UnityEngine.Quaternion.identity) as UnityEngine.Transform;
		nowMenu.Trans_my.parent = this.Transform_parent[2];
		this.Game_set_UV_scale(nowMenu.Trans_my, x, y, width, height, scalex, scaley);
		Menu_Menu_Frame_SH menuSh = (Menu_Menu_Frame_SH)nowMenu.Trans_my.GetComponent("Menu_Menu_Frame_SH");
		switch (menu_id)
		{
		case 1:
		{
			nowMenu.index = 1;
			nowMenu.Trans_my.gameObject.name = "Game_menu_up_MoneyTree";
			menuSh.StringName = "MoneyTree";
			break;
		}
		case 2:
		{
			nowMenu.index = 2;
			nowMenu.Trans_my.gameObject.name = "Game_menu_up_Activity";
			menuSh.StringName = "Activity";
			break;
		}
		case 0:
		{
			nowMenu.index = 0;
			nowMenu.Trans_my.gameObject.name = "Game_menu_up_Market";
			menuSh.StringName = "Market";
			break;
		}
		case 3:
		{
			nowMenu.index = 3;
			nowMenu.Trans_my.gameObject.name = "Game_menu_up_Daily";
			menuSh.StringName = "Daily";
			break;
		}
		case 4:
		{
			nowMenu.index = 4;
			nowMenu.Trans_my.gameObject.name = "Game_menu_up_Grouppurchase";
			menuSh.StringName = "Grouppurchase";
			break;
		}
		case 5:
		{
			nowMenu.index = 5;
			nowMenu.Trans_my.gameObject.name = "Game_menu_up_Zodia";
			menuSh.StringName = "Zodia";
			break;
		}
		case 6:
		{
			nowMenu.index = 6;
			nowMenu.Trans_my.gameObject.name = "Game_menu_up_Putdown";
			menuSh.StringName = "Putdown";
			break;
		}
		case 7:
		{
			nowMenu.index = 7;
			nowMenu.Trans_my.gameObject.name = "Game_menu_up_Grip";
			menuSh.StringName = "Grip";
			break;
		}
		case 8:
		{
			nowMenu.index = 8;
			nowMenu.Trans_my.gameObject.name = "Game_menu_up_SoulChange";
			menuSh.StringName = "SoulChange";
			break;
		}
		}
		this.Menu_list_UP.splice(count, 0, new object[]
		{
			nowMenu
		});
	}
	/// <summary>
	/// Lower-row button: each position steps left by mene_vs, so count 2 gives x = start.x -
	/// 0.9795714.
	/// </summary>
	public virtual void on_HxGameMenuAccept_down_set(int count, int menu_id, int x, int y, int width, int height, float scalex, float scaley)
	{
		Menu_Param nowMenu = new Menu_Param();
		nowMenu.pos_now.x = this.Transform_start_point[3].position.x - count * this.mene_vs;
		nowMenu.pos_now.y = this.Transform_start_point[3].position.y;
		nowMenu.pos_now.z = this.Transform_start_point[3].position.z;
		nowMenu.Trans_my = (UnityEngine.Transform)UnityEngine.Transform.Instantiate(this.Transform_base, nowMenu.pos_now, UnityEngine.Quaternion.identity) as UnityEngine.Transform;
		nowMenu.Trans_my.parent = this.Transform_parent[3];
		this.Game_set_UV_scale(nowMenu.Trans_my, x, y, width, height, scalex, scaley);
		Menu_Menu_Frame_SH menuSh = (Menu_Menu_Frame_SH)nowMenu.Trans_my.GetComponent("Menu_Menu_Frame_SH");
		switch (menu_id)
		{
		case 0:
		{
			nowMenu.index = 0;
			nowMenu.Trans_my.gameObject.name = "Game_menu_down_GameLevelsReward";
			menuSh.StringName = "GameLevelsReward";
			break;
		}
		case 1:
		{
			nowMenu.index = 1;
			nowMenu.Trans_my.gameObject.name = "Game_menu_down_OnLinePackage";
			menuSh.StringName = "OnLinePackage";
			break;
		}
		case 2:
		{
			nowMenu.index = 2;
			nowMenu.Trans_my.gameObject.name = "Game_menu_down_SignActivity";
			menuSh.StringName = "SignActivity";
			break;
		}
		case 3:
		{
			nowMenu.index = 3;
			nowMenu.Trans_my.gameObject.name = "Game_menu_down_ServicePacks";
			menuSh.StringName = "ServicePacks";
			break;
		}
		case 4:
		{
			nowMenu.index = 4;
			nowMenu.Trans_my.gameObject.name = "Game_menu_down_DiscountStores";
			menuSh.StringName = "DiscountStores";
			break;
		}
		case 5:
		{
			nowMenu.index = 5;
			nowMenu.Trans_my.gameObject.name = "Game_menu_down_LimitActivity";
			menuSh.StringName = "LimitActivity";
			break;
		}
		case 6:
		{
			nowMenu.index = 6;
			nowMenu.Trans_my.gameObject.name = "Game_menu_down_Maze";
			menuSh.StringName = "Maze";
			break;
		}
		}
		this.Menu_list_Down.splice(count, 0, new object[]
		{
			nowMenu
		});
	}
	/// <summary>
	/// Re-lays out vertical entries from list position count to the end. With flag false, each
	/// entry is snapped to position i. With flag true, each entry is first placed one slot back, at
	/// i - 1, and then tweened to slot i over 0.3 seconds on its UnityTween component. Example: i =
	/// 2 starts at start.x - 0.56 and slides to start.x - 1.12. The init path passes false.
	/// </summary>
	public virtual void on_HxGameMenuAccept_v_check(int count, bool flag)
	{
		for (int i = count; i < this.Menu_list_V.length; i++)
		{
			Menu_Param nowObj = this.Menu_list_V[i] as Menu_Param;
			if (flag)
			{
				nowObj.pos_now.x = this.Transform_start_point[0].position.x - (i - 1) * this.mene_v;
				nowObj.pos_now.y = this.Transform_start_point[0].position.y;
				nowObj.pos_now.z = this.Transform_start_point[0].position.z;
				nowObj.Trans_my.position = nowObj.pos_now;
				nowObj.pos_aim.x = this.Transform_start_point[0].position.x - i * this.mene_v;
				nowObj.pos_aim.y = this.Transform_start_point[0].position.y;
				nowObj.pos_aim.z = this.Transform_start_point[0].position.z;
				TweenPositionObject tweenMy = new TweenPositionObject();
				tweenMy.tweenValue = nowObj.pos_aim;
				tweenMy.totalTime = 0.3f;
				UnityTween nowTween = (UnityTween)nowObj.Trans_my.GetComponent("UnityTween");
				nowTween.TweenPosition(tweenMy);
			}
			else
			{
				nowObj.pos_now.x = this.Transform_start_point[0].position.x - i * this.mene_v;
				nowObj.pos_now.y = this.Transform_start_point[0].position.y;
				nowObj.pos_now.z = this.Transform_start_point[0].position.z;
				nowObj.Trans_my.position = nowObj.pos_now;
			}
		}
	}
	/// <summary>
	/// Same re-layout for the horizontal row along y, using mene_h, so the animated start is one
	/// slot higher than the target.
	/// </summary>
	public virtual void on_HxGameMenuAccept_h_check(int count, bool flag)
	{
		for (int i = count; i < this.Menu_list_H.length; i++)
		{
			Menu_Param nowObj = this.Menu_list_H[i] as Menu_Param;
			if (flag)
			{
				nowObj.pos_now.x = this.Transform_start_point[1].position.x;
				nowObj.pos_now.y = this.Transform_start_point[1].position.y - (i - 1) * this.mene_h;
				nowObj.pos_now.z = this.Transform_start_point[1].position.z;
				nowObj.Trans_my.position = nowObj.pos_now;
				nowObj.pos_aim.x = this.Transform_start_point[1].position.x;
				nowObj.pos_aim.y = this.Transform_start_point[1].position.y - i * this.mene_h;
				nowObj.pos_aim.z = this.Transform_start_point[1].position.z;
				TweenPositionObject tweenMy = new TweenPositionObject();
				tweenMy.tweenValue = nowObj.pos_aim;
				tweenMy.totalTime = 0.3f;
				UnityTween nowTween = (UnityTween)nowObj.Trans_my.GetComponent("UnityTween");
				nowTween.TweenPosition(tweenMy);
			}
			else
			{
				nowObj.pos_now.x = this.Transform_start_point[1].position.x;
				nowObj.pos_now.y = this.Transform_start_point[1].position.y - i * this.mene_h;
				nowObj.pos_now.z = this.Transform_start_point[1].position.z;
				nowObj.Trans_my.position = nowObj.pos_now;
			}
		}
	}
	/// <summary>
	/// Same re-layout for the upper row, using the split spacing from on_HxGameMenuAccept_up_set
	/// for both the start and the target position.
	/// </summary>
	public virtual void on_HxGameMenuAccept_up_check(int count, bool flag)
	{
		for (int i = count; i < this.Menu_list_UP.length; i++)
		{
			Menu_Param nowObj = this.Menu_list_UP[i] as Menu_Param;
			if (flag)
			{
				if (i >= 3)
				{
					nowObj.pos_now.x = this.Transform_start_point[2].position.x - 3 * this.mene_v - (i - 3 - 1) * this.mene_vs;
					nowObj.pos_now.y = this.Transform_start_point[2].position.y + 0.098348f;
				}
				else
				{
					{
						nowObj.pos_now.x = this.Transform_start_point[2].position.x - (i - 1) * this.mene_v;
						nowObj.pos_now.y = this.Transform_start_point[2].position.y;
					}
				}
				nowObj.pos_now.z = this.Transform_start_point[2].position.z;
				nowObj.Trans_my.position = nowObj.pos_now;
				if (i >= 3)
				{
					nowObj.pos_aim.x = this.Transform_start_point[2].position.x - 3 * this.mene_v - (i - 3) * this.mene_vs;
					nowObj.pos_aim.y = this.Transform_start_point[2].position.y + 0.098348f;
				}
				else
				{
					{
						nowObj.pos_aim.x = this.Transform_start_point[2].position.x - i * this.mene_v;
						nowObj.pos_aim.y = this.Transform_start_point[2].position.y;
					}
				}
				nowObj.pos_aim.z = this.Transform_start_point[2].position.z;
				TweenPositionObject tweenMy = new TweenPositionObject();
				tweenMy.tweenValue = nowObj.pos_aim;
				tweenMy.totalTime = 0.3f;
				UnityTween nowTween = (UnityTween)nowObj.Trans_my.GetComponent("UnityTween");
				nowTween.TweenPosition(tweenMy);
			}
			else
			{
				nowObj.pos_now.x = this.Transform_start_point[2].position.x - i * this.mene_v;
				if (i >= 3)
				{
					nowObj.pos_now.x = this.Transform_start_point[2].position.x - 3 * this.mene_v - (i - 3) * this.mene_vs;
					nowObj.pos_now.y = this.Transform_start_point[2].position.y + 0.098348f;
				}
				else
				{
					{
						nowObj.pos_now.x = this.Transform_start_point[2].position.x - i * this.mene_v;
						nowObj.pos_now.y = this.Transform_start_point[2].position.y;
					}
				}
				nowObj.pos_now.z = this.Transform_start_point[2].position.z;
				nowObj.Trans_my.position = nowObj.pos_now;
			}
		}
	}
	/// <summary>
	/// Same re-layout for the lower row, using mene_vs spacing for both the start and the target
	/// position.
	/// </summary>
	public virtual void on_HxGameMenuAccept_down_check(int count, bool flag)
	{
		for (int i = count; i < this.Menu_list_Down.length; i++)
		{
			Menu_Param nowObj = this.Menu_list_Down[i] as Menu_Param;
			if (flag)
			{
				nowObj.pos_now.x = this.Transform_start_point[3].position.x - (i - 1) * this.mene_vs;
				nowObj.pos_now.y = this.Transform_start_point[3].position.y;
				nowObj.pos_now.z = this.Transform_start_point[3].position.z;
				nowObj.Trans_my.position = nowObj.pos_now;
				nowObj.pos_aim.x = this.Transform_start_point[3].position.x - i * this.mene_vs;
				nowObj.pos_aim.y = this.Transform_start_point[3].position.y;
				nowObj.pos_aim.z = this.Transform_start_point[3].position.z;
				TweenPositionObject tweenMy = new TweenPositionObject();
				tweenMy.tweenValue = nowObj.pos_aim;
				tweenMy.totalTime = 0.3f;
				UnityTween nowTween = (UnityTween)nowObj.Trans_my.GetComponent("UnityTween");
				nowTween.TweenPosition(tweenMy);
			}
			else
			{
				nowObj.pos_now.x = this.Transform_start_point[3].position.x - i * this.mene_vs;
				nowObj.pos_now.y = this.Transform_start_point[3].position.y;
				nowObj.pos_now.z = this.Transform_start_point[3].position.z;
				nowObj.Trans_my.position = nowObj.pos_now;
			}
		}
	}
	/// <summary>
	/// Immediately destroys the GameObject of every button in all four rows, then empties the
	/// lists. Child objects such as attached flash effects go with their buttons. Buff icons, gang
	/// buttons and the recharge package button are not touched.
	/// </summary>
	public virtual void Delect_ALL_Array()
	{
		int i = 0;
		Menu_Param nowObj = new Menu_Param();
		for (i = 0; i < this.Menu_list_V.length; i++)
		{
			nowObj = this.Menu_list_V[i] as Menu_Param;
			UnityEngine.Object.DestroyImmediate(nowObj.Trans_my.gameObject);
		}
		for (i = 0; i < this.Menu_list_H.length; i++)
		{
			nowObj = this.Menu_list_H[i] as Menu_Param;
			UnityEngine.Object.DestroyImmediate(nowObj.Trans_my.gameObject);
		}
		for (i = 0; i < this.Menu_list_UP.length; i++)
		{
			nowObj = this.Menu_list_UP[i] as Menu_Param;
			UnityEngine.Object.DestroyImmediate(nowObj.Trans_my.gameObject);
		}
		for (i = 0; i < this.Menu_list_Down.length; i++)
		{
			nowObj = this.Menu_list_Down[i] as Menu_Param;
			UnityEngine.Object.DestroyImmediate(nowObj.Trans_my.gameObject);
		}
		this.Menu_list_V.Clear();
		this.Menu_list_H.Clear();
		this.Menu_list_UP.Clear();
		this.Menu_list_Down.Clear();
	}
	public virtual void Main()
	{
	}
	/// <summary>
	/// Entries for row 0, sorted by ascending index; list position equals on-screen slot position.
	/// </summary>
	private UnityScript.Lang.Array Menu_list_V;
	private UnityScript.Lang.Array Menu_list_H;
	private UnityScript.Lang.Array Menu_list_UP;
	private UnityScript.Lang.Array Menu_list_Down;
	/// <summary>
	/// Elements 0 to 3 are the parents of the four rows and element 4 is the parent of the recharge
	/// package button, so at least five are needed.
	/// </summary>
	public UnityEngine.Transform[] Transform_parent;
	/// <summary>
	/// Elements 0 to 3 mark where position 0 of each row is drawn.
	/// </summary>
	public UnityEngine.Transform[] Transform_start_point;
	/// <summary>
	/// Cloned for every row button and the recharge package button. It must carry
	/// The_2D_Tile_Sprite_MeshUV and Menu_Menu_Frame_SH, plus UnityTween for the animated
	/// re-layout.
	/// </summary>
	public UnityEngine.Transform Transform_base;
	/// <summary>
	/// Flash prefabs; elements 0 to 4 are used, element 3 for level-up and the others for button
	/// flashes.
	/// </summary>
	public UnityEngine.Transform[] Flash_Transform;
	/// <summary>
	/// Buff icon prefab; it needs The_2D_Tile_Sprite_MeshUV and MainSence_Drug_Button_Down_RT.
	/// </summary>
	public UnityEngine.Transform Drug_perfab;
	public UnityEngine.Transform Drug_start;
	[NonSerialized]
	private static int Drug_Length;
	/// <summary>
	/// Buff icon transforms in creation order; position i holds icon i.
	/// </summary>
	private UnityScript.Lang.Array Drug_Arrlist;
	/// <summary>
	/// Element 0 is the prestige button and element 1 the addition button; tips use element Type +
	/// 1.
	/// </summary>
	public UnityEngine.Transform[] Gang_Transform;
	/// <summary>
	/// Scratch record that carries row type, slot id and insert position between the mapping,
	/// search and create steps. Awake replaces any value set in the inspector.
	/// </summary>
	public Game_Accept_param Game_Accept_param_my;
	/// <summary>
	/// Spacing between vertical-row slots, and between the first three upper-row slots.
	/// </summary>
	private float mene_v = 0.56f;
	/// <summary>
	/// Vertical spacing between horizontal-row slots.
	/// </summary>
	private float mene_h = 0.664368f;
	/// <summary>
	/// Spacing between lower-row slots, and between upper-row slots from position 3 on.
	/// </summary>
	private float mene_vs = 0.4897857f;
	private int Gang_num;
}
