/*
 * Builds a grid of item tiles from a list of entries, fills each tile's icon, count and button
 * data, and destroys all tiles on demand. HxMailGet_Create_all_prop must run first, because
 * HxMailGet_ALL_Set_Goods finds tiles by their position in AllProp. Deleate_AllProp empties that
 * list so the next build starts at index 0.
 */
using UnityEngine;
using System.Collections;
using System;

public class Mail_Get_set : MonoBehaviour {

	//静态值
	private static float V_length = 0.625f;
	private static float H_length = 0.7f;

	//定义变量
	private ArrayList AllProp;

	//定义Unity面板属性
	public Transform Good_Prop;
	public Transform Tatoo_Prop;
	public Transform StartPoint;

	public virtual void Awake(){
		AllProp = new ArrayList();
	}

	public virtual void HxMailGet_Create_all_prop(int all_num, object p)
	{
		for(int i = 0;i < all_num; i++)
		{
			//解析每个物品
			object _v;
			_v = HxArray.getChildByIndex(p as Array, i);

			haxe.lang.DynamicObject param = _v as haxe.lang.DynamicObject;

			//创建prop
			Vector3 pos  = new Vector3();
			// Four tiles per row. Index 5 lands in column 1 (5 % 4) and row 1 (5 / 4), so x gains
			// 0.625 and y gains 0.7 from StartPoint.
			pos.x = StartPoint.transform.position.x + i % 4 * V_length;
			pos.y = StartPoint.transform.position.y + i / 4 * H_length;
			pos.z = StartPoint.transform.position.z;
			
			// A tile is made only for the Type values "Good" or "Tattoo", and the parent
			// assignment below needs one of them to have matched.
			Transform my_Prop_item = null;
			if(object.Equals(Reflect.field(param, "Type"), "Good"))
			{
				my_Prop_item = Instantiate(Good_Prop,pos,Quaternion.identity) as Transform;
			}
			else if(object.Equals(Reflect.field(param, "Type"), "Tattoo"))
			{
				my_Prop_item = Instantiate(Tatoo_Prop,pos,Quaternion.identity) as Transform;
			}
			my_Prop_item.parent = this.gameObject.transform;
			my_Prop_item.gameObject.name = "Mail_prop" + i;
			
			AllProp.Add(my_Prop_item);
		}
	}
	
	//设置每个元素
	public virtual void HxMailGet_ALL_Set_Goods(int num, haxe.lang.DynamicObject _v)
	{
		// num is a tile's index in creation order, so it must be below the number of tiles made by
		// HxMailGet_Create_all_prop.
		Transform my_Prop_item = AllProp[num] as Transform;
		
		//获取UI控件
		Transform my_button = my_Prop_item.FindChild("Mail_Get_Prop_button");
		The_2D_Tile_Sprite_MeshUV my_button_2d = my_button.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;
		TextMesh my_num_txt = my_Prop_item.FindChild("Mail_Get_Prop_Text").GetComponent(typeof(TextMesh)) as TextMesh;

		Mail_Get_Instruct_Button_Down_RT my_button_data = my_button.GetComponent("Mail_Get_Instruct_Button_Down_RT") as Mail_Get_Instruct_Button_Down_RT;
		//参数
		//Icon
		haxe.lang.DynamicObject my_HeadPoint = Reflect.field(_v,"HeadPoint") as haxe.lang.DynamicObject;
		// The icon's place in the sprite sheet comes from the entry's HeadPoint X and Y, and
		// set_mesh_uv applies them once both are set.
		my_button_2d.SpriteX = Convert.ToSingle(Reflect.field(my_HeadPoint,"X"));
		my_button_2d.SpriteY = Convert.ToSingle(Reflect.field(my_HeadPoint,"Y"));
		my_button_2d.set_mesh_uv();

		my_num_txt.text = Reflect.field(_v, "num") as string;
		my_button_data.set_Prop_param(Reflect.field(_v, "Id") as string, Reflect.field(_v, "Type") as string);
	}
	
	//删除所有prop
	public virtual void Deleate_AllProp()
	{
		Transform my_Prop_item = null;
		for(int i = 0;i < AllProp.Count; i++)
		{
			my_Prop_item = AllProp[i] as Transform;
			DestroyImmediate(my_Prop_item.gameObject);
		}
		// The list is cleared after the loop so that indexes in the next build start from 0 again.
		AllProp.Clear();
	}


}
