/*
 * Manages the scrolling list of reward rows. Awake caches the shared colour helper and clones ten
 * rows. Set_Item_Data fills one row from a reward entry and wires its claim and check buttons, and
 * clean_item hides rows by moving them along z. Row spacing comes from the static Y_start, so the
 * layout in Create_all_Ietm and the height from Drag_Vertor stay in step.
 */
using System;
using Boo.Lang;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ServicePacks_Rewards_Cut_Set : MonoBehaviour
{
	/// <summary>
	/// Set_Item_Data and clean_item index into this list, so after Awake only indices 0 to 9 exist.
	/// </summary>
	public ArrayList AllItems ;

	public Transform StartPoint ;

	public Transform Reward_Item ;

	/// <summary>
	/// Index 0 gives the in-progress look of the claim button and index 1 the completed look.
	/// </summary>
	public Material[] button_matrial ;

	[NonSerialized]
	private static float X_start ;

	[NonSerialized]
	private static  float Y_start ;
	
	private Common_Param_function CommonJs ;

	/// <summary>
	/// CommonJs must be found before any row is styled, since Item_Gain_Button_Statu reads text
	/// colours from it.
	/// </summary>
	public virtual void  Awake ()
	{
		CommonJs = (Common_Param_function) GameObject.Find("Common").GetComponent("Common_Param_function");
		Create_all_Ietm (10);
	}

	public virtual void  Create_all_Ietm ( int ItemsNums  )
	{
		AllItems = new ArrayList();
		AllItems.Clear();

		for(int index = 0; index < ItemsNums; index++)
		{
			Vector3 position = default(Vector3);
			position.x = 0;
			// Row 2, for example, is created at y = 2 * 0.4049739 - 0.04241 = 0.7675378.
			position.y = index * Y_start - 0.04241f;
			position.z = 0;
			Transform item =  UnityEngine.Object.Instantiate(Reward_Item, position, Quaternion.identity) as Transform;
			item.parent = gameObject.transform;
			item.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Reward_Item", index);
			AllItems.Add(item);
		}
	}

	/// <summary>
	/// Reads Id, Request, Award and State from the entry. IN_PROGRESS sets the claim button's click
	/// layer to 0 and styles it brown, COMPLETED sets it to 1 and styles it yellow, and any other
	/// state leaves the button as it was. When isClick is set, the middle text becomes a clickable
	/// check carrying the entry's Id, named CheckVIPInfo for type 0 and CheckInfo otherwise.
	/// </summary>
	public virtual void  Set_Item_Data ( int num, haxe.lang.DynamicObject e, bool isClick, int type  )
	{
		Transform item = (Transform) AllItems[num];
		GameObject gainButtonObj = item.FindChild("ServicePacks_RewardsContents_Get_Rewards_Btn").gameObject;
		ServicePacks_Gain_Reward_Click gainClick = (ServicePacks_Gain_Reward_Click) gainButtonObj.GetComponent("ServicePacks_Gain_Reward_Click");
		gainClick.RewardId = Reflect.@field(e, "Id");
		GuiButton gainButton = (GuiButton) gainButtonObj.GetComponent("GuiButton");
		GameObject leftTextObj = item.FindChild("ServicePacks_RewardsContents_left_Description_Text").gameObject;
		set_gameobject_text_contents (leftTextObj, Boo.Lang.Runtime.RuntimeServices.op_Addition((object)Reflect.@field(e, "Request"),string.Empty)) ;
		GameObject middleTextObj = item.FindChild("ServicePacks_RewardsContents_middle_Description_Text").gameObject;
		set_gameobject_text_contents (middleTextObj, Boo.Lang.Runtime.RuntimeServices.op_Addition((object)Reflect.@field(e, "Award"),string.Empty)) ;
		GameObject gainButtonTextObj = gainButtonObj.transform.FindChild("ServicePacks_RewardsContents_Get_Rewards_Btn_text").gameObject;
		// The check button and its click script sit on the same middle description text that shows
		// the award.
		GameObject checkObj = item.FindChild("ServicePacks_RewardsContents_middle_Description_Text").gameObject;
		GuiButton checkButton = (GuiButton) checkObj.GetComponent("GuiButton");
		ServicePacks_Check_VIP_Gift_Info checkInfo = (ServicePacks_Check_VIP_Gift_Info) checkObj.GetComponent("ServicePacks_Check_VIP_Gift_Info");
		object state = Reflect.@field(e, "State");
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(state, "IN_PROGRESS"))
		{
			gainButton.MyClickLayer = 0 ;
			Item_Gain_Button_Statu (gainButtonObj, gainButtonTextObj, false) ;
		}
		else
		{
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(state, "COMPLETED"))
			{
				gainButton.MyClickLayer = 1 ;
				Item_Gain_Button_Statu (gainButtonObj, gainButtonTextObj, true) ;
			}
		}

		if(isClick)
		{
			checkButton.MyClickLayer = 1 ;
			checkInfo.CheckId = Reflect.@field(e, "Id");
			string eventThingsName;
			if((type == 0))
			{	
				eventThingsName = "CheckVIPInfo";
			}
			else
			{	
				eventThingsName = "CheckInfo";
			}
			
			checkInfo.EventThingsName = eventThingsName ;
		}
		else
		{
			checkButton.MyClickLayer = 0 ;
		}
	}

	/// <summary>
	/// Height of length rows; 10 rows give (0, 4.049739, 0).
	/// </summary>
	public virtual Vector3 Drag_Vertor ( int length  )
	{	
		return new Vector3(0 , Y_start * length , 0);
	}

	/// <summary>
	/// Resets every row to z 0, then sends rows from index ItemsNums onward to z 100; clean_item(0)
	/// hides the whole list.
	/// </summary>
	public virtual void  clean_item ( int ItemsNums  )
	{
		for(int index = 0; index < AllItems.Count; index++)
		{
			Transform item = (Transform) AllItems[index];
			int shownZ = 0 ;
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

	public virtual void  set_gameobject_text_contents ( GameObject obj, string text_s  )
	{
		TextMesh textMesh = null;
		textMesh = (TextMesh) obj.GetComponent(typeof(TextMesh));
		textMesh.text = text_s ;
	}

	/// <summary>
	/// Swaps the text colour, the button material and the sprite tile and its size, then rebuilds
	/// the UVs so the new rectangle takes effect.
	/// </summary>
	public virtual void  Item_Gain_Button_Statu ( GameObject obj, GameObject textObj, bool flag  )
	{
		The_2D_Tile_Sprite_MeshUV sprite = (The_2D_Tile_Sprite_MeshUV) obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		if(flag)
		{
			((MeshRenderer) textObj.GetComponent(typeof(MeshRenderer))).renderer.material = CommonJs.get_text_color("Yellow") ;
			((MeshRenderer) obj.GetComponent(typeof(MeshRenderer))).renderer.material = button_matrial[1] ;
			sprite.SpriteX = 139;
			sprite.SpriteY = 110;
			sprite.SpriteWidth = 135;
			sprite.SpriteHeight = 51;
		}
		else
		{
			((MeshRenderer) textObj.GetComponent(typeof(MeshRenderer))).renderer.material = CommonJs.get_text_color("Brown") ;
			((MeshRenderer) obj.GetComponent(typeof(MeshRenderer))).renderer.material = button_matrial[0] ;
			sprite.SpriteX = 681;
			sprite.SpriteY = 173;
			sprite.SpriteWidth = 110;
			sprite.SpriteHeight = 43;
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

	public virtual void  Main ()
	{
		
	}
	
	/// <summary>
	/// Sets the row spacing shared by every instance before any row is created.
	/// </summary>
	static ServicePacks_Rewards_Cut_Set ()
	{
		Y_start = 0.4049739f;
	}

} 
