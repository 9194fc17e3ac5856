/*
 * Listens for the "on_HxGroupBuyInit" notification and fills the group-buy panel from its payload.
 * A "RankInit" event first destroys the rows built earlier. It then clones the GroupBuyRank
 * template once per array entry, writes a position number, a name and a reward into the clone's
 * three TextMesh children, and stacks the rows 0.4 units apart under this object. RankList keeps
 * those rows so the next RankInit can remove them. A "PlayerInit" event writes two gold counts
 * into fixed labels and switches the receive button's material and sprite region, depending on
 * whether the current count is above zero; any other event name is ignored.
 */
using System;
using UnityEngine;

public class GroupBuy : MonoBehaviour
{
	public Transform GroupBuyRank;

	public Material[] ButtonMaterial;

	/// <summary>
	/// Rows created by the last RankInit, stored as Transforms; only destoryRankList empties it.
	/// </summary>
	private System.Collections.ArrayList RankList;

	public GroupBuy()
	{
		this.RankList = new System.Collections.ArrayList();
	}

	public virtual void Awake()
	{
		// Registration happens in Awake, so a notification posted before this object wakes is not
		// received.
		NotificationCenter.DefaultCenter().AddObserver(((object)this), "on_HxGroupBuyInit");
	}

	public virtual void on_HxGroupBuyInit(Notification e)
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "RankInit"))
		{
			// Old rows are removed first, so a repeated RankInit replaces the list instead of
			// adding to it.
			this.destoryRankList();
			object eventParam = Reflect.field(e.data, "EventParam");
			object paramArray = eventParam;
			if ((!(((object)eventParam) is Array)))
			{
				// A payload that is not already an Array is converted through the Boo runtime
				// before its length is read; the loop repeats the same conversion for each index.
				paramArray = Boo.Lang.Runtime.RuntimeServices.Coerce(paramArray, typeof(Array));
			}
			int length = HxArray.getLength(((Array)paramArray));
			haxe.lang.DynamicObject rankItem = null;
			UnityEngine.TextMesh GroupBuy_Text_Rank = null;
			UnityEngine.TextMesh GroupBuy_Text_NickName = null;
			UnityEngine.TextMesh GroupBuy_Text_Reward = null;
			// An empty array builds no rows and leaves the panel cleared.
			for (int i = 0; (i < length); i++)
			{
				object itemArray = eventParam;
				if ((!(((object)eventParam) is Array)))
				{
					itemArray = Boo.Lang.Runtime.RuntimeServices.Coerce(itemArray, typeof(Array));
				}
				object child = HxArray.getChildByIndex(((Array)itemArray), i);
				if ((!(child is haxe.lang.DynamicObject)))
				{
					child = Boo.Lang.Runtime.RuntimeServices.Coerce(child, typeof(haxe.lang.DynamicObject));
				}
				rankItem = ((haxe.lang.DynamicObject)child);
				Transform rankRow = ((Transform)UnityEngine.Object.Instantiate(this.GroupBuyRank));
				rankRow.parent = ((UnityEngine.Component)this).transform;
				GroupBuy_Text_Rank = ((UnityEngine.TextMesh)((UnityEngine.Component)rankRow.FindChild("GroupBuy_Text_Rank")).GetComponent(typeof(UnityEngine.TextMesh)));
				// Ranks are one-based: the entry at i = 0 shows "1".
				GroupBuy_Text_Rank.text = (i + 1).ToString();
				GroupBuy_Text_NickName = ((UnityEngine.TextMesh)((UnityEngine.Component)rankRow.FindChild("GroupBuy_Text_NickName")).GetComponent(typeof(UnityEngine.TextMesh)));
				object name = Reflect.field(rankItem, "Name");
				if ((!(name is string)))
				{
					name = Boo.Lang.Runtime.RuntimeServices.Coerce(name, typeof(string));
				}
				GroupBuy_Text_NickName.text = ((string)name);
				GroupBuy_Text_Reward = ((UnityEngine.TextMesh)((UnityEngine.Component)rankRow.FindChild("GroupBuy_Text_Reward")).GetComponent(typeof(UnityEngine.TextMesh)));
				// Reward is displayed through ToString, so any boxed type is accepted here.
				GroupBuy_Text_Reward.text = Reflect.field(rankItem, "Reward").ToString();
				// The x coordinate is reset to 0 and y becomes i * 0.4, so the row at i = 2 sits
				// at local y = 0.8.
				UnityEngine.Vector3 position = rankRow.localPosition;
				position.x = 0;
				rankRow.localPosition = position;
				position = rankRow.localPosition;
				position.y = i * 0.4f;
				rankRow.localPosition = position;
				// The row is tracked so that destoryRankList can destroy it on the next RankInit.
				this.RankList.Add(((object)rankRow));
			}
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "PlayerInit"))
		{
			object playerParam = Reflect.field(e.data, "EventParam");
			if ((!(playerParam is haxe.lang.DynamicObject)))
			{
				playerParam = Boo.Lang.Runtime.RuntimeServices.Coerce(playerParam, typeof(haxe.lang.DynamicObject));
			}
			haxe.lang.DynamicObject playerInfo = ((haxe.lang.DynamicObject)playerParam);
			UnityEngine.TextMesh GroupBuy_Text_CurGold = null;
			UnityEngine.TextMesh GroupBuy_Text_AccGold = null;
			// Both gold values are unboxed as int, so the fields must hold boxed integers.
			int curGold = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(playerInfo, "CurGold"));
			int accGold = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(playerInfo, "AccGold"));
			GroupBuy_Text_CurGold = ((UnityEngine.TextMesh)((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("GroupBuy_Right/GroupBuy_Text1")).GetComponent(typeof(UnityEngine.TextMesh)));
			GroupBuy_Text_CurGold.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("当前返还元宝：", curGold.ToString());
			GroupBuy_Text_AccGold = ((UnityEngine.TextMesh)((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("GroupBuy_Right/GroupBuy_Text2")).GetComponent(typeof(UnityEngine.TextMesh)));
			GroupBuy_Text_AccGold.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("累积返还元宝：", accGold.ToString());
			The_2D_Tile_Sprite_MeshUV uv = ((The_2D_Tile_Sprite_MeshUV)((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("GroupBuy_Right/GroupBuy_Button_Receive")).GetComponent("The_2D_Tile_Sprite_MeshUV"));
			// Only a value above zero selects ButtonMaterial[1] and the first sprite rectangle;
			// zero or a negative value selects ButtonMaterial[0]. ButtonMaterial therefore needs
			// at least two entries.
			if ((curGold > 0))
			{
				((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("GroupBuy_Right/GroupBuy_Button_Receive")).GetComponent<MeshRenderer>().renderer.material = this.ButtonMaterial[1];
				uv.SpriteX = 201;
				uv.SpriteY = 2;
				uv.SpriteWidth = 87;
				uv.SpriteHeight = 38;
			}
			else
			{
				((UnityEngine.Component)((UnityEngine.Component)this).transform.Find("GroupBuy_Right/GroupBuy_Button_Receive")).GetComponent<MeshRenderer>().renderer.material = this.ButtonMaterial[0];
				uv.SpriteX = 681;
				uv.SpriteY = 173;
				uv.SpriteWidth = 110;
				uv.SpriteHeight = 43;
			}
			// Runs once after either branch, using whichever four sprite values were just written.
			uv.set_mesh_uv();
		}
	}

	public virtual void destoryRankList()
	{
		for (int i = 0; (i < this.RankList.Count); i++)
		{
			Transform item = ((Transform)this.RankList[i]);
			// DestroyImmediate removes each row at once rather than at the end of the frame, so
			// the old rows never sit beside the new ones that the caller builds straight
			// afterwards.
			UnityEngine.Object.DestroyImmediate(((UnityEngine.Component)item).gameObject);
		}
		// The list is cleared after the loop, so it never holds references to destroyed rows.
		this.RankList.Clear();
	}
}
