/*
 * Fills the help panel. Slot 0 of HelpListObj shows the player from PlayerVO, and each later slot
 * i shows List element i - 1. Slots with no helper have all six of their part renderers disabled.
 * Each filled helper slot passes the helper's Id to its refuse button. Last, AddParam is written
 * with a percent sign appended.
 */
using Boo.Lang.Runtime;
using haxe.lang;
using System;
using UnityEngine;

[System.Serializable]
public class Tong_Dojo_Help_Info_Init : MonoBehaviour
{
	public GameObject[] HelpListObj;

	public GameObject AddtionObj;

	public Tong_Dojo_Help_Info_Init()
	{
	}

	public virtual void tong_dojo_page_help_info_init(DynamicObject _arr)
	{
		object playerValue = Reflect.field(_arr, "PlayerVO");
		if (!(playerValue is DynamicObject))
		{
			playerValue = RuntimeServices.Coerce(playerValue, typeof(DynamicObject));
		}
		DynamicObject playerInfo = (DynamicObject)playerValue;
		object list = Reflect.field(_arr, "List");
		object listArray = list;
		// List is coerced here only to read its length; the element access below coerces it again.
		if (!(list is Array))
		{
			listArray = RuntimeServices.Coerce(listArray, typeof(Array));
		}
		int listLength = HxArray.getLength((Array)listArray);
		int slotCount = ((System.Array)HelpListObj).Length;
		// The loop runs over the slots, not the data. With 4 slots and 5 helpers, only helpers 0
		// to 2 appear.
		for (int i = 0; i < slotCount; i++)
		{
			// Stays false unless a helper fills this slot, and decides the slot's visibility
			// below.
			bool visible = false;
			GameObject slot = HelpListObj[i];
			Transform headBmp = slot.transform.Find("Head_Bmp");
			Transform playerName = slot.transform.Find("Player_Name");
			Transform powerValue = slot.transform.Find("Player_Power_Value");
			Transform powerTitle = slot.transform.Find("Player_Power_Title");
			Transform refuseBtn = slot.transform.Find("Refuse_Help_Btn");
			Transform refuseBtnText = slot.transform.Find("Refuse_Help_Btn_Text");
			// Slot 0 is always the player. Its renderers are never changed, because the visibility
			// step below skips it.
			if (i == 0)
			{
				The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)headBmp).gameObject, RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(playerInfo, "Map"), "X")), RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(playerInfo, "Map"), "Y")));
				TextMesh nameMesh = (TextMesh)((Component)playerName).GetComponent("TextMesh");
				object nameValue = Reflect.field(playerInfo, "Name");
				if (!(nameValue is string))
				{
					nameValue = RuntimeServices.Coerce(nameValue, typeof(string));
				}
				nameMesh.text = (string)nameValue;
				int fightPower = RuntimeServices.UnboxInt32(Reflect.field(playerInfo, "FightPower"));
				((TextMesh)((Component)powerValue).GetComponent("TextMesh")).text = fightPower.ToString();
			}
			else if (i - 1 < listLength)
			{
				object helperList = list;
				if (!(list is Array))
				{
					helperList = RuntimeServices.Coerce(helperList, typeof(Array));
				}
				// i - 1 maps slot 1 to the first helper, and the length check keeps the index in
				// range. With 2 helpers, slots 1 and 2 are filled and slot 3 is hidden.
				object helperValue = HxArray.getChildByIndex((Array)helperList, i - 1);
				if (!(helperValue is DynamicObject))
				{
					helperValue = RuntimeServices.Coerce(helperValue, typeof(DynamicObject));
				}
				DynamicObject helper = (DynamicObject)helperValue;
				visible = true;
				object helperNameValue = Reflect.field(helper, "Name");
				if (!(helperNameValue is string))
				{
					helperNameValue = RuntimeServices.Coerce(helperNameValue, typeof(string));
				}
				string helperName = (string)helperNameValue;
				object helperMapValue = Reflect.field(helper, "Map");
				if (!(helperMapValue is DynamicObject))
				{
					helperMapValue = RuntimeServices.Coerce(helperMapValue, typeof(DynamicObject));
				}
				DynamicObject helperMap = (DynamicObject)helperMapValue;
				int helperPower = RuntimeServices.UnboxInt32(Reflect.field(helper, "FightPower"));
				int helperId = RuntimeServices.UnboxInt32(Reflect.field(helper, "Id"));
				Tong_Dojo_Refuse_Help_Btn_Clicked refuseBtnClicked = (Tong_Dojo_Refuse_Help_Btn_Clicked)((Component)refuseBtn).GetComponent("Tong_Dojo_Refuse_Help_Btn_Clicked");
				refuseBtnClicked.set_player_id(helperId);
				The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)headBmp).gameObject, RuntimeServices.UnboxSingle(Reflect.field(helperMap, "X")), RuntimeServices.UnboxSingle(Reflect.field(helperMap, "Y")));
				((TextMesh)((Component)playerName).GetComponent("TextMesh")).text = helperName;
				((TextMesh)((Component)powerValue).GetComponent("TextMesh")).text = helperPower.ToString();
			}
			// The head, name, power value, power title, refuse button and its text follow visible
			// together in every helper slot.
			if (i != 0)
			{
				((Component)headBmp).renderer.enabled = visible;
				((Component)playerName).renderer.enabled = visible;
				((Component)powerValue).renderer.enabled = visible;
				((Component)powerTitle).renderer.enabled = visible;
				((Component)refuseBtn).renderer.enabled = visible;
				((Component)refuseBtnText).renderer.enabled = visible;
			}
		}
		((TextMesh)AddtionObj.GetComponent("TextMesh")).text = RuntimeServices.op_Addition(Reflect.field(playerInfo, "AddParam").ToString(), "%");
	}

	public virtual void Main()
	{
	}
}
