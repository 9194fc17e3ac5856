/*
 * Fills a scrolling list under this object with rows when one of three notifications arrives:
 * grasping-servant info, help info or save info. Each handler first destroys rows from any earlier
 * list, then clones a prefab for each entry of the notification's array, fills its text meshes and
 * stores its playerId. It places each row at a fixed x and at a y that rises 0.025 per row, and
 * finally sets the Slip end edge from the row count. Rows from the first two handlers go into
 * CommomList, and save rows go into saveInfoList.
 */
using System;
using haxe.lang;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class Grip_CreateList : MonoBehaviour
{
	/// <summary>
	/// Both lists start empty, so the destroy methods can run before any notification has arrived.
	/// </summary>
	public Grip_CreateList()
	{
		CommomList = new ArrayList();
		saveInfoList = new ArrayList();
	}
	public Transform GraspingServantItem;
	public Transform RequestHelpItem;
	public Material[] TextMaterials;
	private Grip grip;
	private ArrayList CommomList;
	private ArrayList saveInfoList;
	public virtual void Awake()
	{
		// The Grip component is looked up two levels up the hierarchy and supplies getIdentity for
		// the identity labels. The three registered names match the handler methods below.
		grip = (Grip)((Grip)((Component)(Component)transform.parent.parent).GetComponent("Grip"));
		NotificationCenter.DefaultCenter().AddObserver(this, "on_GraspingServantInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_GripHelpInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_GripSaveInfo");
	}
	/// <summary>
	/// e.data must coerce to an Array whose entries are DynamicObjects with camp, name, level,
	/// slaveIdentity, slaveSize and playerId fields. An empty array leaves no rows and a zero end
	/// edge.
	/// </summary>
	public virtual void on_GraspingServantInfo(Notification e)
	{
		// Both lists are cleared, since a help list or a save list built earlier may still be
		// present.
		destroyCommonList();
		destoryGripSaveList();
		object msg = e.data;
		haxe.lang.DynamicObject item = new haxe.lang.DynamicObject();
		int count = HxArray.getLength((Array)RuntimeServices.Coerce(msg, typeof(Array)));
		UnityEngine.TextMesh Lable_nickname = null;
		UnityEngine.TextMesh Lable_Level = null;
		UnityEngine.TextMesh Lable_Identity = null;
		UnityEngine.TextMesh Lable_Number = null;
		GraspingServantItem_Button serantBut = null;
		GraspingServantItem servantItem = null;
		string identity = null;
		UnityEngine.TextMesh buttonText = null;
		for (int i = 0; i < count; i ++)
		{
			item = (haxe.lang.DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(msg, typeof(Array)), i), typeof(haxe.lang.DynamicObject));
			// Each clone is parented to this object, so the localPosition values set below are
			// relative to the list.
			Transform g = (Transform)((Transform)Instantiate(this.GraspingServantItem));
			g.parent = (gameObject).transform;
			// camp picks the nickname material through by_camp_textColor: 0, 1 and 2 select a
			// TextMaterials slot, and any other camp assigns null.
			int camp = RuntimeServices.UnboxInt32(Reflect.field(item, "camp"));
			((MeshRenderer)((MeshRenderer)((Transform)g.FindChild("GraspingServantItem_NickName")).GetComponent(typeof(MeshRenderer)))).renderer.material = by_camp_textColor(camp);
			Lable_nickname = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("GraspingServantItem_NickName")).GetComponent(typeof(UnityEngine.TextMesh)));
			Lable_nickname.text = Std.@string(Reflect.field(item, "name"));
			Lable_Level = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("GraspingServantItem_Lv")).GetComponent(typeof(UnityEngine.TextMesh)));
			Lable_Level.text = Std.@string(Reflect.field(item, "level"));
			Lable_Identity = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("GraspingServantItem_Identity")).GetComponent(typeof(UnityEngine.TextMesh)));
			identity = (string)RuntimeServices.Coerce(Reflect.field(item, "slaveIdentity"), typeof(string));
			// The raw slaveIdentity is kept in identity for the button-label check below, while
			// the label shows the text Grip.getIdentity returns.
			Lable_Identity.text = grip.getIdentity(identity);
			buttonText = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("GraspingServantItem_ButtonText")).GetComponent(typeof(UnityEngine.TextMesh)));
			// Only x of the button text is replaced; y and z are copied from its current local
			// position.
			buttonText.transform.localPosition = (Vector3)(new Vector3(6.552294f, ((Component)g.FindChild("GraspingServantItem_ButtonText")).transform.localPosition.y, ((Component)g.FindChild("GraspingServantItem_ButtonText")).transform.localPosition.z));
			// A KING entry gets one button label and every other identity gets the other.
			if (identity == "KING")
			{
				buttonText.text = "抢仆";
			}
			else
			{
				buttonText.text = "抓仆";
			}
			
			Lable_Number = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("GraspingServantItem_Number")).GetComponent(typeof(UnityEngine.TextMesh)));
			Lable_Number.text = Std.@string(Reflect.field(item, "slaveSize"));
			// The button under FireFighting_Button_Dekaron is named Dekaron here and Help in the
			// help list, so the same prefab carries either action.
			serantBut = (GraspingServantItem_Button)((GraspingServantItem_Button)((Transform)g.FindChild("FireFighting_Button_Dekaron")).GetComponent("GraspingServantItem_Button"));
			serantBut.ButtonName = "Dekaron";
			servantItem = (GraspingServantItem)((GraspingServantItem)((Transform)((Component)(Component)g)).gameObject.GetComponent("GraspingServantItem"));
			servantItem.playerId = RuntimeServices.UnboxInt32(Reflect.field(item, "playerId"));
			Vector3 v1 = g.localPosition;
			v1.x = -0.6236874f;
			g.localPosition = v1;
			// Rows step up by 0.025 per index: row 0 sits at y -0.08812469 and row 2 at
			// -0.03812469.
			float itemY = -0.08812469f + 0.025f * i;
			Vector3 v2 = g.localPosition;
			v2.y = itemY;
			g.localPosition = v2;
			CommomList.Add((object)g);
		}
		// The end edge distance grows by 0.413645 per row; for example, 4 rows give 1.65458.
		float listHeight = 0.413645f * count;
		// Slip is read from this same object, the parent of all the rows.
		Slip slip = (Slip)((Slip)((Component)(Component)transform).GetComponent("Slip"));
		slip.set_end_edge_pos_dis(new Vector3((float)0, listHeight, (float)0));
	}
	/// <summary>
	/// Uses the same prefab and layout as on_GraspingServantInfo, but entries carry name, level,
	/// masterName, identity and playerId. The identity column shows masterName and the number
	/// column shows the converted identity. No camp material or button text is set.
	/// </summary>
	public virtual void on_GripHelpInfo(Notification e)
	{
		destroyCommonList();
		destoryGripSaveList();
		object msg = e.data;
		haxe.lang.DynamicObject item = new haxe.lang.DynamicObject();
		int count = HxArray.getLength((Array)RuntimeServices.Coerce(msg, typeof(Array)));
		UnityEngine.TextMesh Lable_nickname = null;
		UnityEngine.TextMesh Lable_Level = null;
		UnityEngine.TextMesh Lable_Identity = null;
		UnityEngine.TextMesh Lable_Number = null;
		The_2D_Tile_Sprite_MeshUV iconSprite = null;
		GraspingServantItem_Button serantBut = null;
		GraspingServantItem servantItem = null;
		for (int i = 0; i < count; i ++)
		{
			item = (haxe.lang.DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(msg, typeof(Array)), i), typeof(haxe.lang.DynamicObject));
			Transform g = (Transform)((Transform)Instantiate(this.GraspingServantItem));
			g.parent = (gameObject).transform;
			Lable_nickname = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("GraspingServantItem_NickName")).GetComponent(typeof(UnityEngine.TextMesh)));
			Lable_nickname.text = (string)RuntimeServices.Coerce(Reflect.field(item, "name"), typeof(string));
			Lable_Level = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("GraspingServantItem_Lv")).GetComponent(typeof(UnityEngine.TextMesh)));
			Lable_Level.text = Std.@string(Reflect.field(item, "level"));
			Lable_Identity = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("GraspingServantItem_Identity")).GetComponent(typeof(UnityEngine.TextMesh)));
			Lable_Identity.text = (string)RuntimeServices.Coerce(Reflect.field(item, "masterName"), typeof(string));
			Lable_Number = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("GraspingServantItem_Number")).GetComponent(typeof(UnityEngine.TextMesh)));
			Lable_Number.text = grip.getIdentity((string)RuntimeServices.Coerce(Reflect.field(item, "identity"), typeof(string)));
			// SpriteX is assigned first and then set_mesh_uv is called on the same sprite
			// component of the button.
			iconSprite = (The_2D_Tile_Sprite_MeshUV)((The_2D_Tile_Sprite_MeshUV)((Transform)g.FindChild("FireFighting_Button_Dekaron")).GetComponent("The_2D_Tile_Sprite_MeshUV"));
			iconSprite.SpriteX = 395;
			iconSprite.set_mesh_uv();
			serantBut = (GraspingServantItem_Button)((GraspingServantItem_Button)((Transform)g.FindChild("FireFighting_Button_Dekaron")).GetComponent("GraspingServantItem_Button"));
			serantBut.ButtonName = "Help";
			servantItem = (GraspingServantItem)((GraspingServantItem)((Transform)((Component)(Component)g)).gameObject.GetComponent("GraspingServantItem"));
			servantItem.playerId = RuntimeServices.UnboxInt32(Reflect.field(item, "playerId"));
			Vector3 v1 = g.localPosition;
			v1.x = -0.6236874f;
			g.localPosition = v1;
			float itemY = -0.08812469f + 0.025f * i;
			Vector3 v2 = g.localPosition;
			v2.y = itemY;
			g.localPosition = v2;
			CommomList.Add((object)g);
		}
		float listHeight = 0.413645f * count;
		Slip slip = (Slip)((Slip)((Component)(Component)transform).GetComponent("Slip"));
		slip.set_end_edge_pos_dis(new Vector3((float)0, listHeight, (float)0));
	}
	/// <summary>
	/// Builds rows from the RequestHelpItem prefab and tracks them in saveInfoList rather than
	/// CommomList. Entries carry name, level, identity and playerId.
	/// </summary>
	public virtual void on_GripSaveInfo(Notification e)
	{
		destroyCommonList();
		destoryGripSaveList();
		object msg = e.data;
		haxe.lang.DynamicObject item = new haxe.lang.DynamicObject();
		int count = HxArray.getLength((Array)RuntimeServices.Coerce(msg, typeof(Array)));
		UnityEngine.TextMesh Lable_nickname = null;
		UnityEngine.TextMesh Lable_Level = null;
		UnityEngine.TextMesh Lable_Identity = null;
		RequestHelpItem rhi = null;
		for (int i = 0; i < count; i ++)
		{
			item = (haxe.lang.DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(msg, typeof(Array)), i), typeof(haxe.lang.DynamicObject));
			Transform g = (Transform)((Transform)Instantiate(this.RequestHelpItem));
			g.parent = (gameObject).transform;
			Lable_nickname = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("RequestHelpItem_NickName")).GetComponent(typeof(UnityEngine.TextMesh)));
			Lable_nickname.text = (string)RuntimeServices.Coerce(Reflect.field(item, "name"), typeof(string));
			Lable_Level = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("RequestHelpItem_Lv")).GetComponent(typeof(UnityEngine.TextMesh)));
			Lable_Level.text = Std.@string(Reflect.field(item, "level"));
			// The identity label is found under the child name GraspingServantItem_Identity, so
			// the RequestHelpItem prefab must have a child with that exact name.
			Lable_Identity = (UnityEngine.TextMesh)((UnityEngine.TextMesh)((Transform)g.FindChild("GraspingServantItem_Identity")).GetComponent(typeof(UnityEngine.TextMesh)));
			Lable_Identity.text = grip.getIdentity((string)RuntimeServices.Coerce(Reflect.field(item, "identity"), typeof(string)));
			rhi = (RequestHelpItem)((RequestHelpItem)((Transform)((Component)(Component)g)).gameObject.GetComponent("RequestHelpItem"));
			rhi.playerId = RuntimeServices.UnboxInt32(Reflect.field(item, "playerId"));
			Vector3 v1 = g.localPosition;
			v1.x = -0.6236874f;
			g.localPosition = v1;
			// This list starts at y -0.08576888 for row 0, slightly higher than the other two
			// lists, with the same 0.025 step.
			float itemY = -0.08576888f + 0.025f * i;
			Vector3 v2 = g.localPosition;
			v2.y = itemY;
			g.localPosition = v2;
			saveInfoList.Add((object)g);
		}
		float listHeight = 0.413645f * count;
		Slip slip = (Slip)((Slip)((Component)(Component)transform).GetComponent("Slip"));
		slip.set_end_edge_pos_dis(new Vector3((float)0, listHeight, (float)0));
	}
	/// <summary>
	/// DestroyImmediate removes each row at once, so old rows are gone before the calling handler
	/// adds new ones in the same call.
	/// </summary>
	public virtual void destroyCommonList()
	{
		for (int i = 0; i < CommomList.Count; i ++)
		{
			Transform g = (Transform)(CommomList[i]);
			DestroyImmediate((g).gameObject);
		}
		// Clearing drops the destroyed references so a later call does not try to destroy them
		// again.
		CommomList.Clear();
	}
	/// <summary>
	/// Returns the TextMaterials slot matching camp 0, 1 or 2, and null for any other camp.
	/// TextMaterials needs at least three entries for camp 2 to resolve.
	/// </summary>
	public virtual Material by_camp_textColor(int _camp)
	{
		if (_camp == 0)
		{
			return TextMaterials[0];
		}
		else
		{
			if (_camp == 1)
			{
				return TextMaterials[1];
			}
			else
			{
				if (_camp == 2)
				{
					return TextMaterials[2];
				}
				else
				{
					return null;
				}
				
			}
			
		}
		
	}
	/// <summary>
	/// Destroys and forgets the save-list rows in the same way destroyCommonList handles
	/// CommomList.
	/// </summary>
	public virtual void destoryGripSaveList()
	{
		for (int i = 0; i < saveInfoList.Count; i ++)
		{
			Transform g = (Transform)(saveInfoList[i]);
			DestroyImmediate((g).gameObject);
		}
		saveInfoList.Clear();
	}
	public virtual void Main()
	{}
}
