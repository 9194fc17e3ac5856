/*
 * Drives the service pack window. Awake builds four selection rows and subscribes to two
 * notifications, and on_HxServicePacksInfo sends incoming data either to common_set, which fills
 * the rows and the right-hand text, or to the description box. The helpers never switch objects
 * off; they move a child along y or z instead, with y 0 or z 4 meaning visible and y -20, y -10 or
 * z 100 meaning out of view. Other scripts, such as the tab and selection buttons, call these
 * public helpers directly to reset and redraw the window.
 */
using System;
using Boo.Lang;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ServicePacks_Init : MonoBehaviour
{
	/// <summary>
	/// Tab button transforms indexed by tab number; HxServicePacks_Type_Button reads entry num, so
	/// the array must cover every index a caller passes, up to 6 from ServicePacks_Row_Btns_Click.
	/// </summary>
	public Transform[] Type_button_trans ;

	public Transform Select_Item ;

	/// <summary>
	/// Content object carrying the ServicePacks_Rewards_Cut_Set component that Awake caches in
	/// itemJS.
	/// </summary>
	public Transform ServicePacks_Drag_Part_Content_T ;

	private int Select_Length ;

	/// <summary>
	/// Row transforms in creation order, so index i is the row named select_Instantiate followed by
	/// i.
	/// </summary>
	private ArrayList AllSelectItems ;

	private ServicePacks_Rewards_Cut_Set itemJS ;

	public ServicePacks_Init ()
	{
		
	}

	/// <summary>
	/// Rows must exist before any notification arrives because the handlers index AllSelectItems,
	/// and itemJS is fetched before subscribing so that the empty branch of common_set can use it.
	/// </summary>
	public virtual void  Awake ()
	{
		init_state ();
		Create_all_Ietm (4);
		itemJS = (ServicePacks_Rewards_Cut_Set) ServicePacks_Drag_Part_Content_T.GetComponent("ServicePacks_Rewards_Cut_Set");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxServicePacksInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "ServicePack_Des_instruct_box_Hide");
	}

	public virtual void  Update ()
	{
		
	}

	/// <summary>
	/// Handles the notification posted by ServicePacks_Check_VIP_Gift_Info for "Hide" and moves the
	/// description box to y -20, leaving x and z unchanged.
	/// </summary>
	public virtual void  ServicePack_Des_instruct_box_Hide ( Notification e  )
	{
		Transform instructBox = transform.Find("ServicePack_Des_instruct_equip_drug");
		int hiddenY = - 20 ;
		Vector3 position = instructBox.transform.localPosition;
		float newY;
		position.y = newY = hiddenY;
		Vector3 newPosition;
		instructBox.transform.localPosition = newPosition = position;
	}

	/// <summary>
	/// CelebrateOpen and the five Registe names all go to common_set with EventParam as the row
	/// array; CheckInfo fills and raises the description box; any other name is ignored.
	/// </summary>
	public virtual void  on_HxServicePacksInfo ( Notification e  )
	{
		object eventParam = Reflect.@field(e.data, "EventParam");
		object thingsName = Reflect.@field(e.data, "EventThingsName");
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "CelebrateOpen"))
		{
			common_set (eventParam) ;
		}
		else
		{
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "RegisteTwo"))
			{
				common_set (eventParam) ;
			}
			else
			{
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "RegisteThree"))
				{
					common_set (eventParam) ;
				}
				else
				{
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "RegisteSeven"))
					{
						common_set (eventParam) ;
					}
					else
					{
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "RegisteTwentyFirst"))
						{
							common_set (eventParam) ;
						}
						else
						{
							if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "RegisteTwentyEighth"))
							{
								common_set (eventParam) ;
							}
							else
							{
								if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "CheckInfo"))
								{
									Transform tipsTrans = transform.Find("ServicePack_Des_instruct_equip_drug/ServicePack_Des_instruct_equip_drug_tips");
									ColorTextMain tipsText = (ColorTextMain) tipsTrans.GetComponent("ColorTextMain");
									// When the parameter does not convert to true, neither the
									// text nor the box position changes, so a box hidden earlier
									// stays hidden.
									if(Boo.Lang.Runtime.RuntimeServices.ToBool(eventParam))
									{
										tipsText.change_text (Std.@string(eventParam) );
										Transform instructBox = transform.Find("ServicePack_Des_instruct_equip_drug");
										int shownY = 0 ;
										Vector3 position = instructBox.transform.localPosition;
										float newY;
										position.y = newY = shownY;
										Vector3 newPosition;
										instructBox.transform.localPosition = newPosition = position;
									}
								}
							}
						}
					}
				}
			}
		}

		
	}

	/// <summary>
	/// Expects an array of entries with Contents, Data, Type, Name and Icon fields. It resets the
	/// reward panels and shows exactly Select_Length rows. If there are entries, it puts the first
	/// entry's Contents on the right and highlights row 1. For an empty array, it parks the
	/// highlight, clears the right text and hides every reward row.
	/// </summary>
	public virtual void  common_set ( object SelectArrayData  )
	{
		// set_Select_Contents fills one row per entry, so the array can hold at most the four rows
		// Awake created.
		Select_Length = HxArray.getLength((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(SelectArrayData, typeof(Array)));
		init_state ();
		clean_select_item (Select_Length);
		if(Select_Length > 0)
		{
			set_right_contents ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(HxArray.getChildByIndex((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(SelectArrayData, typeof(Array)), 0), "Contents"), typeof(string))) ;
			set_Select_Contents (SelectArrayData) ;
			game_set_figure_select (1) ;
		}
		else
		{
			game_set_figure_select (0) ;
			set_right_contents (string.Empty) ;
			itemJS.clean_item (0) ;
		}
	}

	/// <summary>
	/// Replaces AllSelectItems with ItemsNums new clones spaced 0.737 apart on y at z 4; four rows
	/// are created at y 0, 0.737, 1.474 and 2.211, the same step game_set_figure_select uses.
	/// </summary>
	public virtual void  Create_all_Ietm ( int ItemsNums  )
	{
		AllSelectItems = new ArrayList();
		AllSelectItems.Clear();

		for(int index = 0; index < ItemsNums; index++)
		{
			Vector3 position = default(Vector3);
			position.x = 0;
			position.y = index * 0.737f;
			position.z = 4;
			Transform item =  UnityEngine.Object.Instantiate(Select_Item, position, Quaternion.identity) as Transform;
			item.parent = transform;
			item.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("select_Instantiate", index);

			AllSelectItems.Add(item);
		}
	}

	/// <summary>
	/// Gives each shown row's selection script its entry and its 1-based number, then sets the
	/// row's name text and icon; only row 0 calls showRewardContent, so the first entry's rewards
	/// appear as soon as the data arrives.
	/// </summary>
	public virtual void  set_Select_Contents ( object IteamArr  )
	{
		for(int index = 0; index < Select_Length; index++)
		{
			object items =  Boo.Lang.Runtime.RuntimeServices.Coerce(IteamArr, typeof(Array));
			Transform item = (Transform) AllSelectItems[index];
			GameObject blockBg = item.FindChild("ServicePacks_Select_Activity_Block_bg").gameObject;
			ServicePacks_Vertical_Contents_Select selectScript = (ServicePacks_Vertical_Contents_Select) blockBg.GetComponent("ServicePacks_Vertical_Contents_Select");
			selectScript.ServicePacksObject = transform;
			selectScript.selectNum = index + 1;
			selectScript.content = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(HxArray.getChildByIndex((Array)items, index), "Contents"), typeof(string));
			selectScript.contentsData = Reflect.@field(HxArray.getChildByIndex((Array)items, index), "Data") ;
			selectScript.type = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(HxArray.getChildByIndex((Array)items, index), "Type"), typeof(string));
			selectScript.initFunction ();
			if(index == 0)
			{
				selectScript.showRewardContent ();
			}

			GameObject nameTextObj = item.FindChild("ServicePacks_Select_Activity_Name_Text").gameObject;
			TextMesh nameText = (TextMesh) nameTextObj.GetComponent(typeof(TextMesh));
			nameText.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(HxArray.getChildByIndex((Array)items, index), "Name"), typeof(string));
			GameObject picObj = item.FindChild("ServicePacks_Select_Activity_pic").gameObject;
			pic_position_set ((GameObject) picObj, (haxe.lang.DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(HxArray.getChildByIndex((Array)items, index), "Icon"), typeof(haxe.lang.DynamicObject)));
		}
	}

	public virtual void  set_right_contents ( string str  )
	{
		ColorTextMain rightText = (ColorTextMain) transform.Find("ServicePacks_Right_Contents_ColorFont").GetComponent("ColorTextMain");
		rightText.change_text (str) ;
	}

	/// <summary>
	/// Every row first returns to z 4, then rows at index ItemsNums or above go to z 100; with four
	/// rows and ItemsNums 2, rows 0 and 1 stay visible and rows 2 and 3 are pushed away, and 0
	/// hides them all.
	/// </summary>
	public virtual void  clean_select_item ( int ItemsNums  )
	{
		for(int index = 0; index < AllSelectItems.Count; index++)
		{
			Transform item = (Transform) AllSelectItems[index];
			int shownZ = 4 ;
			Vector3 position = item.transform.localPosition;
			float newZ;
			position.z = newZ = shownZ;
			Vector3 newPosition;
			item.transform.localPosition = newPosition = position;
			if(index < ItemsNums)
			{
				continue ;
			}

			int hiddenZ = 100 ;
			Vector3 hiddenPosition = item.transform.localPosition;
			float hiddenNewZ;
			hiddenPosition.z = hiddenNewZ = hiddenZ;
			Vector3 newHiddenPosition;
			item.transform.localPosition = newHiddenPosition = hiddenPosition;
		}
	}

	/// <summary>
	/// Hides the four reward-status panels by moving each to y -20; each name is a path resolved
	/// from this transform.
	/// </summary>
	public virtual void  init_state ()
	{
		set_gameobject_show_hide ("ServicePacks_GetterRewards", false) ;
		set_gameobject_show_hide ("ServicePacks_IsGet_Reward_Btn", false) ;
		set_gameobject_show_hide ("ServicePacks_Qualification_Progress", false) ;
		set_gameobject_show_hide ("ServicePacks_Series_Cards_Nums", false) ;
	}

	/// <summary>
	/// Chooses the red tile position for tab num when flag is true and the orange one otherwise,
	/// then reapplies the UVs so the change shows.
	/// </summary>
	public virtual void  HxServicePacks_Type_Button ( int num, bool flag, int redX, int redY, int orangeX, int orangeY  )
	{
		The_2D_Tile_Sprite_MeshUV sprite = (The_2D_Tile_Sprite_MeshUV) Type_button_trans[num].GetComponent("The_2D_Tile_Sprite_MeshUV");
		if(flag)
		{
			sprite.SpriteX = redX;
			sprite.SpriteY = redY;
		}
		else
		{
			sprite.SpriteX = orangeX;
			sprite.SpriteY = orangeY;
		}

		sprite.set_mesh_uv ();
	}

	public virtual void  Gain_Button_Statu ( GameObject obj, bool flag  )
	{
		The_2D_Tile_Sprite_MeshUV sprite = (The_2D_Tile_Sprite_MeshUV) obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		if(flag)
		{
			sprite.SpriteX = 398;
			sprite.SpriteY = 45;
		}
		else
		{
			sprite.SpriteX = 301;
			sprite.SpriteY = 45;
		}

		sprite.set_mesh_uv ();
	}

	/// <summary>
	/// Moves the highlight to row num, counting from 1, at y = 1.049927 + (num - 1) * 0.737; num 3
	/// gives 2.523927, and num 0 parks it at y -10 out of view.
	/// </summary>
	public virtual void  game_set_figure_select ( int num  )
	{
		Transform selectBackground = transform.Find("ServicePacks_Vertical_Select_background");
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(num, 0))
		{
			int hiddenY = - 10 ;
			Vector3 position = selectBackground.transform.localPosition;
			float newY;
			position.y = newY = hiddenY;
			Vector3 newPosition;
			selectBackground.transform.localPosition = newPosition = position;
		}
		else
		{
			float selectY = 1.049927f + (num - 1) * 0.737f;
			Vector3 position = selectBackground.transform.localPosition;
			float newY;
			position.y = newY = selectY;
			Vector3 newPosition;
			selectBackground.transform.localPosition = newPosition = position;
		}

		
	}

	/// <summary>
	/// Shows or hides a child found by a path relative to this transform by setting its local y to
	/// 0 or -20; other scripts use it to reach panels inside the special instructions clone.
	/// </summary>
	public virtual void  set_gameobject_show_hide ( string name_s, bool flag_s  )
	{
		Transform target = transform.Find(name_s);
		if(flag_s)
		{
			int shownY = 0 ;
			Vector3 position = target.transform.localPosition;
			float newY;
			position.y = newY = shownY;
			Vector3 newPosition;
			target.transform.localPosition = newPosition = position;
		}
		else
		{
			int hiddenY = - 20 ;
			Vector3 position = target.transform.localPosition;
			float newY;
			position.y = newY = hiddenY;
			Vector3 newPosition;
			target.transform.localPosition = newPosition = position;
		}
	}

	/// <summary>
	/// Copies the icon entry's X and Y, unboxed to floats, into the sprite's tile position and
	/// rebuilds the UVs.
	/// </summary>
	public virtual void  pic_position_set ( GameObject obj, haxe.lang.DynamicObject p  )
	{
		The_2D_Tile_Sprite_MeshUV sprite = (The_2D_Tile_Sprite_MeshUV) obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		sprite.SpriteX = (float) Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.@field(p, "X"));
		sprite.SpriteY = (float) Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.@field(p, "Y"));
		sprite.set_mesh_uv ();
	}

	/// <summary>
	/// Passes the vector to set_end_edge_pos_dis on the Slip component of the drag back object.
	/// </summary>
	public virtual void  Set_Drag_nums ( Vector3 _v  )
	{
		GameObject dragBack = transform.Find("ServicePacks_Drag_Part/ServicePacks_Drag_Part_Back").gameObject;
		Slip slip = (Slip) dragBack.GetComponent("Slip");
		slip.set_end_edge_pos_dis (_v) ;
	}

	public virtual void  Main ()
	{
		
	}

} 
