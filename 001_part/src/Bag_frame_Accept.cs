/*
 * Drives the bag frame window through three notification channels. Init notifications are
 * forwarded to people-property channels, or fill the goods grid or the status texts. Sell
 * notifications show or hide the sell frames, and show/close notifications play the window
 * animations. Goods, paging and sell-frame work all go through the Bag_frame_Cut_set found at
 * Awake. The windows_id recorded at Show decides what Hide restores.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable()]
public class Bag_frame_Accept : UnityEngine.MonoBehaviour
{
	private Bag_frame_Cut_set my_Bag_frame_Cut_set;

	/// <summary>
	/// WinId from the last Show, or -1 when it was null. Hide compares it with 14.
	/// </summary>
	public int windows_id;

	public bool TattooState_f;

	/// <summary>
	/// Four tab buttons, indexed 0 All, 1 Equip, 2 Consume, 3 Materia, as chosen in
	/// HxBagFrameAccept_GoodsInit.
	/// </summary>
	public UnityEngine.Transform[] Head_button_trans;

	public Bag_frame_Accept()
	{
		windows_id  = -1;
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagFrameAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSell");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagFrameShowClose");
		// Every goods and sell call uses this reference, so "Bag_frame_cut_thing" has to exist at
		// Awake.
		my_Bag_frame_Cut_set = (Bag_frame_Cut_set) UnityEngine.GameObject.Find("Bag_frame_cut_thing").GetComponent("Bag_frame_Cut_set");
	}

	/// <summary>
	/// Unrecognised thing names fall through with no action.
	/// </summary>
	public virtual void on_HxBagFrameAccept(Notification e)
	{
		object a = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(a, "SelectInit"))
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeoplePropertyPeople", e.data);
		}
		else
		{
			if (RuntimeServices.EqualityOperator(a, "EquipInit"))
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeoplePropertyCenter", e.data);
			}
			else
			{
				if (RuntimeServices.EqualityOperator(a, "GoodsInit"))
				{
					HxBagFrameAccept_GoodsInit((DynamicObject) Reflect.field(e.data, "EventParam"));
				}
				else
				{
					if (RuntimeServices.EqualityOperator(a, "Status"))
					{
						HxBagFrameAccept_container((DynamicObject) Reflect.field(e.data, "EventParam"));
					}
				}
			}
		}
	}

	/// <summary>
	/// One speciel object is reused for all three broadcasts. BroadcastMessage calls receivers
	/// synchronously, so each label reads name and num before the next setField overwrites them.
	/// Only the first value gets a text prefix.
	/// </summary>
	public virtual void HxBagFrameAccept_container(DynamicObject _v)
	{
		DynamicObject speciel = new DynamicObject();
		Reflect.setField(speciel, "name", "Bag_frame_value_txt_1");
		Reflect.setField(speciel, "num", "背包容量 :" + Reflect.field(_v, "BagContainer"));
		BroadcastMessage("set_TextMesh_gameobject", speciel);
		Reflect.setField(speciel, "name", "Bag_frame_value_txt_2");
		Reflect.setField(speciel, "num", Reflect.field(_v, "Cooper"));
		BroadcastMessage("set_TextMesh_gameobject", speciel);
		Reflect.setField(speciel, "name", "Bag_frame_value_txt_3");
		Reflect.setField(speciel, "num", Reflect.field(_v, "Gold"));
		BroadcastMessage("set_TextMesh_gameobject", speciel);
	}

	/// <summary>
	/// Passes the cut set's Page_num and the current page to the page indicator, along with a fixed
	/// third argument.
	/// </summary>
	public virtual void Set_page_num(int nowNUm)
	{
		Page_Drag St_page = (Page_Drag) UnityEngine.GameObject.Find("Bag_frame_cut_bg").GetComponent("Page_Drag");
		St_page.init_page_info(my_Bag_frame_Cut_set.Page_num, nowNUm, 3.617188F);
	}

	/// <summary>
	/// Show sets click layer 1 and records WinId and TattooState. Hide sets layer 0 and waits out
	/// the hide clip. Then, when the current window id is not 15 and this frame was opened from 14,
	/// it restores layer 1, sets the id to 14 and moves Tattoo_turn(Clone) to y 0.
	/// </summary>
	public virtual IEnumerator on_HxBagFrameShowClose(Notification e)
	{
		object a = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(a, "Show"))
		{
			object _v = Reflect.field(e.data, "EventParam");
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
			if (!RuntimeServices.EqualityOperator(Reflect.field(_v, "WinId"), null))
			{
				windows_id = RuntimeServices.UnboxInt32(Reflect.field(_v, "WinId"));
			}
			else
			{
				windows_id = -1;
			}
			TattooState_f = RuntimeServices.UnboxBoolean(Reflect.field(_v, "TattooState"));
		}
		else
		{
			if (RuntimeServices.EqualityOperator(a, "Hide"))
			{
				ClickLayer.NowClickLayer = 0;
				animation.Play("Windows_Hide");
				yield return new UnityEngine.WaitForSeconds(animation["Windows_Hide"].clip.length);
				if ((Und3WindowId.Get_WIN_id() != 15) && (windows_id == 14))
				{
					ClickLayer.NowClickLayer = 1;
					Und3WindowId.SetId(Und3WindowId.Get_WIN_id(), 14);
					// In that case "Tattoo_turn(Clone)" must exist, since it is looked up for both
					// the read and the write.
					UnityEngine.Vector3 tattooPos = UnityEngine.GameObject.Find("Tattoo_turn(Clone)").transform.position;
					tattooPos.y = 0;
					UnityEngine.GameObject.Find("Tattoo_turn(Clone)").transform.position = tattooPos;
				}
			}
		}
	}

	public virtual void on_HxSell(Notification e)
	{
		object a = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(a, "Select"))
		{
			my_Bag_frame_Cut_set.HxBagFrameAccept_select((DynamicObject) Reflect.field(e.data, "EventParam"));
		}
		else
		{
			if (RuntimeServices.EqualityOperator(a, "Show"))
			{
				// Show turns the sell frames on, and Hide turns both the frame and the select
				// overlays off.
				my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell_frame("button_frame", true, "button_frame_p");
			}
			else
			{
				if (RuntimeServices.EqualityOperator(a, "Hide"))
				{
					my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell_frame("button_frame", false, "button_frame_p");
					my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell_frame("button_select", false, "button_select_p");
				}
			}
		}
	}

	/// <summary>
	/// Draws tab num as selected at sprite (2,304) or unselected at (116,304).
	/// </summary>
	public virtual void HxBagFrameAccept_GoodsInit_Headd_Button(int num, bool flag)
	{
		The_2D_Tile_Sprite_MeshUV st_select_Uv = (The_2D_Tile_Sprite_MeshUV) ((UnityEngine.Component) Head_button_trans[num]).GetComponent("The_2D_Tile_Sprite_MeshUV");
		if (flag)
		{
			st_select_Uv.SpriteX = 2;
			st_select_Uv.SpriteY = 304;
		}
		else
		{
			st_select_Uv.SpriteX = 116;
			st_select_Uv.SpriteY = 304;
		}
		st_select_Uv.set_mesh_uv();
	}

	/// <summary>
	/// A null record is ignored. An unknown Head leaves num at -1, so all four tabs draw
	/// unselected.
	/// </summary>
	public virtual void HxBagFrameAccept_GoodsInit(DynamicObject _v)
	{
		if (!RuntimeServices.EqualityOperator(_v, null))
		{
			int num = -1;
			object a = Reflect.field(_v, "Head");
			if (RuntimeServices.EqualityOperator(a, "All"))
			{
				num = 0;
				Set_page_num(1);
			}
			else
			{
				if (RuntimeServices.EqualityOperator(a, "Equip"))
				{
					num = 1;
					Set_page_num(1);
				}
				else
				{
					if (RuntimeServices.EqualityOperator(a, "Consume"))
					{
						num = 2;
						Set_page_num(1);
					}
					else
					{
						if (RuntimeServices.EqualityOperator(a, "Materia"))
						{
							num = 3;
							Set_page_num(1);
						}
					}
				}
			}
			for (int i = 0; i < 4; i++)
			{
				if (i == num)
				{
					HxBagFrameAccept_GoodsInit_Headd_Button(i, true);
				}
				else
				{
					HxBagFrameAccept_GoodsInit_Headd_Button(i, false);
				}
			}
			object goods = Reflect.field(_v, "Goods");
			// The goods count is stored before HxBagPage and the slot loop, both of which depend
			// on it. Set_page_num(1) then runs after HxBagPage.
			my_Bag_frame_Cut_set.Sell_NUm_Can = HxArray.getLength((Array) goods);
			my_Bag_frame_Cut_set.HxBagPage(my_Bag_frame_Cut_set.Sell_NUm_Can);
			Set_page_num(1);
			// Walks all prop_num slots. The first Sell_NUm_Can slots show goods, with the sell
			// frame following the Sell flag; the rest hide frame, select and arrow. For example, 5
			// goods with prop_num 20 fill slots 0–4 and clear 5–19.
			for (int i = 0; i < my_Bag_frame_Cut_set.prop_num; i++)
			{
				if (i < my_Bag_frame_Cut_set.Sell_NUm_Can)
				{
					my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i, "button_frame", RuntimeServices.UnboxBoolean(Reflect.field(_v, "Sell")), "button_frame_p");
					my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods(i, (DynamicObject) HxArray.getChildByIndex((Array) goods, i), (DynamicObject) Reflect.field(_v, "EmptyUV"), true);
				}
				else
				{
					my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i, "button_frame", false, "button_frame_p");
					my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i, "button_select", false, "button_select_p");
					my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i, "Arrow", false, "Arrow_p");
					my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods(i, (DynamicObject) HxArray.getChildByIndex((Array) goods, i), (DynamicObject) Reflect.field(_v, "EmptyUV"), false);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
