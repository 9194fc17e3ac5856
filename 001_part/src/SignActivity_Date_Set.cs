/*
 * Builds a 6 by 7 calendar grid of cloned date items under this object and updates them one day at
 * a time. Awake looks up the shared Common_Param_function for text colours and creates all 42
 * items once. Create_Ietm then hides the trailing items, date_list_show sets each day's text,
 * colour and markers, and pic_position_set changes a sprite frame. Items and markers are shown or
 * hidden by moving their local position, not by disabling them.
 */
using UnityEngine;
using System.Collections;
using Haxe = haxe.lang;
using System;

[System.Serializable]
public class SignActivity_Date_Set : MonoBehaviour
{
	private static float V_length = 0.535898f;
	private static float H_length = 0.295817f;
	public ArrayList AllItems ;
	public Transform StartPoint;
	public Transform Date_Item;
	private static int page_has_num = 42;
	public Material[] textMaterial;
	private Common_Param_function CommonJs;
	public void Awake()
	{
		CommonJs = (Common_Param_function)UnityEngine.GameObject.Find ("Common").GetComponent ("Common_Param_function");
		Create_all_Dates ();
	}
	public void Create_all_Dates()
	{
		AllItems = new ArrayList ();
		for (int i = 0; i < page_has_num; i++) {
			
			Transform NewItem;
			Vector3 NewItem_Pos = new Vector3();
            // The column is the index mod 7 and the row is the index divided by 7, so index 9
            // lands in column 2, row 1: x = start + 2 * 0.535898 and y = start + 0.295817.
            NewItem_Pos.x = StartPoint.transform.position.x + ((int)(i % page_has_num) % 7) * V_length;
            NewItem_Pos.y = StartPoint.transform.position.y + ((int)(i % page_has_num) / 7) * H_length;
            NewItem_Pos.z = StartPoint.transform.position.z;
			NewItem = UnityEngine.Object.Instantiate(Date_Item, NewItem_Pos, Quaternion.identity) as Transform;
			NewItem.parent = this.gameObject.transform;
			NewItem.gameObject.name = "SignDate_item" + i;
			AllItems.Add(NewItem);		
		}
	}
	public void Create_Ietm(int ItemsNums)
	{
    	for (int i = 0; i < AllItems.Count; i++) 
		{
			Transform  it = AllItems[i] as Transform;
			// Every item is first brought to local z -2, then items at or past ItemsNums are
			// pushed to z 50, so a count lower than the previous one also hides the extra items.
			it.transform.localPosition = new Vector3(it.transform.localPosition.x,it.transform.localPosition.y,-2);
			if(i >= ItemsNums)
			{
					it.transform.localPosition = new Vector3(it.transform.localPosition.x,it.transform.localPosition.y,50);
			}
		}
	}
	public void date_list_show(int num,int showNum,bool isDataList,bool isSign)
	{
		// num must be a valid index below the 42 created items.
		Transform trans = AllItems[num] as Transform;
		GameObject date_bg = trans.FindChild("date_bg").gameObject;
		GameObject date_day_text = trans.FindChild("date_day_text").gameObject;
		GameObject date_sign = trans.FindChild("date_sign").gameObject;
		string text_color = null;
		// Days outside the current month get gray text with both markers lowered to y -20; days in
		// the month show the sign marker if signed, or else the background.
		if(!isDataList)//下月.上月
		{
			text_color = "Gray";
			set_gameobject_show_hide(date_sign,-20);
			set_gameobject_show_hide(date_bg,-20);			
		}else//本月
		{
			text_color = "Gold";
			if(isSign)
			{ 
			set_gameobject_show_hide(date_sign,1.081394f);
			set_gameobject_show_hide(date_bg,-20);
			}else
			{
             set_gameobject_show_hide(date_sign,-20);
			 set_gameobject_show_hide(date_bg,1.100684f);				
			}
		}
		set_gameobject_text_contents(date_day_text,(object)showNum + string.Empty,text_color);
	}
	public void set_gameobject_show_hide(GameObject obj , float _p)
	{
		obj.transform.localPosition = new Vector3(obj.transform.localPosition.x,_p,obj.transform.localPosition.z);	
	}
	
    public void set_gameobject_text_contents(GameObject obj, string text_s,string color)
    {
	      TextMesh text_mesh =  null;        
          text_mesh = (TextMesh)obj.GetComponent(typeof(TextMesh));          
          text_mesh.text = text_s;
          // An empty colour keeps the current material.
          if(color != string.Empty)
            ((MeshRenderer)obj.GetComponent(typeof(MeshRenderer))).renderer.material = CommonJs.get_text_color(color);
    }
    public void pic_position_set(GameObject obj,Haxe.DynamicObject p)
    {
			The_2D_Tile_Sprite_MeshUV pic = (The_2D_Tile_Sprite_MeshUV)(obj.GetComponent("The_2D_Tile_Sprite_MeshUV"));			
		pic.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
		pic.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
		pic.set_mesh_uv();
    }
}
