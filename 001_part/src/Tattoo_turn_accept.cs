/*
 * Drives a tattoo turn window from notifications. Awake registers three observers and resolves a
 * Tattoo_turn_set component; each handler then branches on the "EventThingsName" field of the
 * notification data. Panel state is mostly changed by setting the y coordinate of transforms and
 * by writing fields on Tattoo_turn_set_p (trunLastNum, trunType, time_s, select_start, turn_now).
 * ClickLayer.NowClickLayer follows the open windows: 0 after the window is hidden, 1 while it is
 * shown, and 2 while the Get panel is shown. Awake must run before any notification arrives,
 * because every handler dereferences Tattoo_turn_set_p.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;


[Serializable]
public class Tattoo_turn_accept : UnityEngine.MonoBehaviour{
	/// <summary>
	/// Panel used for the Get show/hide animations; its child Tattoo_turn_Get_Txt receives the Desc
	/// text.
	/// </summary>
	public Transform Tattoo_turn_Get;
	private Tattoo_turn_set Tattoo_turn_set_p;
	/// <summary>
	/// Awake indexes entries 0 to 2, so at least three are required.
	/// </summary>
	public Transform[] select_s;
	private Common_Param_function My_Common;
	public Transform Tattoo_turn_type;
	public Transform Tattoo_turn_thing_T;
	/// <summary>
	/// Set_Type_Turn only ever assigns element 0.
	/// </summary>
	public Material[] Tyepe_Matri;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooTurnAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooTurnShowClose");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooGetShowClose");
		// Tattoo_turn_thing_T must carry a Tattoo_turn_set, since every handler uses this
		// reference.
		Tattoo_turn_set_p = (Tattoo_turn_set)Tattoo_turn_thing_T.GetComponent("Tattoo_turn_set");
		// Needs a scene object named "Common"; GameObject.Find returns null otherwise and the
		// GetComponent call would throw.
		My_Common = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
		int _count = 0;
		// Sets the local y of the first three select_s entries to -20 at start-up.
		while (_count < 3) {
			int _count_1 = _count++;
			float temp = -20;
			Vector3 tempvalue_1 = select_s[_count_1].transform.localPosition;
			float tempvalue_0;
			tempvalue_1.y = (float)(tempvalue_0 = temp);
			Vector3 pos;
			select_s[_count_1].transform.localPosition = pos = tempvalue_1;
		}
			}
	/// <summary>
	/// Names other than the five handled here are ignored.
	/// </summary>
	public virtual void on_HxTattooTurnAccept(Notification e)
	{
		object op = Reflect.field(e.data, "EventThingsName");
if (RuntimeServices.EqualityOperator(op, "TattooInit")) {
	 		DynamicObject _v = (DynamicObject)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject));
HxTattooInit(_v);
		} else {
if (RuntimeServices.EqualityOperator(op, "TattooStart")) {
// EventParam is optional for TattooStart; a falsy param skips Index and Type, but the reset below
// still runs.
if (RuntimeServices.ToBool(Reflect.field(e.data, "EventParam"))) {
	 			object txt = Reflect.field(e.data, "EventParam");
// A missing Index leaves trunLastNum at its previous value.
if (Reflect.field(txt, "Index") != null) {
Tattoo_turn_set_p.trunLastNum = ((int)(RuntimeServices.UnboxInt32(Reflect.field(txt, "Index"))));
}
Tattoo_turn_set_p.trunType = ((string)(RuntimeServices.Coerce(Reflect.field(txt, "Type"), typeof(string))));
}
// Restarts the timer, flags selection as running, and lifts turn_now to world y 2.563953; IsVIP
// and the Get panel's Hide put it back at -20.
Tattoo_turn_set_p.time_s = 0;
Tattoo_turn_set_p.select_start = true;
float temp_0 = 2.563953f;
Vector3 tempvalue_1 = Tattoo_turn_set_p.turn_now.position;
float tempvalue_0;
tempvalue_1.y = (float)(tempvalue_0 = temp_0);
Vector3 pos;
Tattoo_turn_set_p.turn_now.position = pos = tempvalue_1;
			} else {
if (RuntimeServices.EqualityOperator(op, "TattooGet")) {
	 				DynamicObject _v_0 = (DynamicObject)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject));
HxTattooGetInit(_v_0);
			} else {
// Updates the same Purse and Points labels that HxTattooInit fills.
if (RuntimeServices.EqualityOperator(op, "RefreshOwns")) {
				ColorTextMain _temp = (ColorTextMain)this.transform.Find("Tattoo_turn_Own").GetComponent("ColorTextMain");
				_temp.change_text((string)RuntimeServices.Coerce(Reflect.field(Reflect.field(e.data, "EventParam"), "Purse"), typeof(string)));
				ColorTextMain _temp_0 = (ColorTextMain)this.transform.Find("Tattoo_turn_tattoo_Shop_bg/Tattoo_turn_shop_Own").GetComponent("ColorTextMain");
				_temp_0.change_text((string)RuntimeServices.Coerce(Reflect.field(Reflect.field(e.data, "EventParam"), "Points"), typeof(string)));
			} else {
// IsVIP only lowers turn_now to world y -20.
if (RuntimeServices.EqualityOperator(op, "IsVIP")) {
				float temp_1 = -20;
				Vector3 tempvalue_1_0 = Tattoo_turn_set_p.turn_now.position;
				float tempvalue_0_0;
				tempvalue_1_0.y = (float)(tempvalue_0_0 = temp_1);
				Vector3 pos_0;
				Tattoo_turn_set_p.turn_now.position = pos_0 = tempvalue_1_0;
			} else {
			}
			}
			}
			}
		}
	}
	/// <summary>
	/// Show sets click layer 1; Hide resets it to 0, clears the tattoos and immediately destroys
	/// the parent GameObject, this component included, so nothing may use this object afterwards.
	/// </summary>
	public virtual void on_HxTattooTurnShowClose(Notification e)
	{
		object op = Reflect.field(e.data, "EventThingsName");
if (RuntimeServices.EqualityOperator(op, "Show")) {
	 			ClickLayer.NowClickLayer = 1;
animation.Play("Windows_Show");
		} else {
			if (RuntimeServices.EqualityOperator(op, "Hide")) {
				ClickLayer.NowClickLayer = 0;
				animation.Play("Windows_Hide");
				Tattoo_turn_set_p.Deleate_AllTattoo();
				UnityEngine.Object.DestroyImmediate(this.transform.parent.gameObject);
			} else {
			}
			}

	}
	/// <summary>
	/// The Get panel uses click layer 2, above the turn window's 1; Hide returns to layer 1 and
	/// lowers turn_now.
	/// </summary>
	public virtual void on_HxTattooGetShowClose(Notification e)
	{
		object op = Reflect.field(e.data, "EventThingsName");
if (RuntimeServices.EqualityOperator(op, "Show")) {
	 			ClickLayer.NowClickLayer = 2;
Tattoo_turn_Get.animation.Play("Windows_Show");
		} else {
			if (RuntimeServices.EqualityOperator(op, "Hide")) {
				ClickLayer.NowClickLayer = 1;
				float temp = -20;
				Vector3 tempvalue_1 = Tattoo_turn_set_p.turn_now.position;
				float tempvalue_0;
				tempvalue_1.y = (float)(tempvalue_0 = temp);
				Vector3 pos;
				Tattoo_turn_set_p.turn_now.position = pos = tempvalue_1;
				Tattoo_turn_Get.animation.Play("Windows_Hide");
			} else {
			}
			}

	}
	/// <summary>
	/// Calls setFinalPosition(0) on every call, so twice per HxTattooInit. Shown buttons get local
	/// y 0.33673 for the right button and 0.8307948 for any other name; hidden ones get -30, e.g.
	/// ("Tattoo_turn_type_left_btn", false) gives y -30.
	/// </summary>
	public virtual void Set_Btn_Left_Right(string name,bool flag)
	{
		Tattoo_turn_set_p.setFinalPosition(0);
		if(flag){
			if(name == "Tattoo_turn_type_right_btn"){
				float temp_0 = 0.33673f;
				Vector3 tempvalue_1 = Tattoo_turn_type.FindChild(name).localPosition;
				float tempvalue_0;
				tempvalue_1.y = (float)(tempvalue_0 = temp_0);
				Vector3 pos;
				Tattoo_turn_type.FindChild(name).localPosition = pos = tempvalue_1;
			}else{
				float temp_0_0 = 0.8307948f;
				Vector3 tempvalue_1_0 = Tattoo_turn_type.FindChild(name).localPosition;
				float tempvalue_0_0;
				tempvalue_1_0.y = (float)(tempvalue_0_0 = temp_0_0);
				Vector3 pos_0;
				Tattoo_turn_type.FindChild(name).localPosition = pos_0 = tempvalue_1_0;
			}
		}else{
			float temp_1 = -30f;
			Vector3 tempvalue_1_1 = Tattoo_turn_type.FindChild(name).localPosition;
			float tempvalue_0_1;
			tempvalue_1_1.y = (float)(tempvalue_0_1 = temp_1);
			Vector3 pos_1;
			Tattoo_turn_type.FindChild(name).localPosition = pos_1 = tempvalue_1_1;
		}
	}
	/// <summary>
	/// Maps a type code to a sprite cell, e.g. "NITIAN" selects (975, 440). An unknown code keeps
	/// the previous material and coordinates, but set_mesh_uv still runs.
	/// </summary>
	public virtual void Set_Type_Turn(string Type)
	{
		Transform temp = Tattoo_turn_type.FindChild("Tattoo_turn_type_txt");
		The_2D_Tile_Sprite_MeshUV texttype = (The_2D_Tile_Sprite_MeshUV)temp.GetComponent("The_2D_Tile_Sprite_MeshUV");
		string op = Type;
if (op == "ZHUOYUE") {
			temp.renderer.material = Tyepe_Matri[0];
			texttype.SpriteX = 929;
			texttype.SpriteY = 322;
		} else {
			if (op == "PUTONG") {
				temp.renderer.material = Tyepe_Matri[0];
				texttype.SpriteX = 975;
				texttype.SpriteY = 322;
			} else {
				if (op == "JINGZHI") {
					temp.renderer.material = Tyepe_Matri[0];
					texttype.SpriteX = 929;
					texttype.SpriteY = 440;
				} else {
					if (op == "NITIAN") {
						temp.renderer.material = Tyepe_Matri[0];
						texttype.SpriteX = 975;
						texttype.SpriteY = 440;
					} else {
						if (op == "YAOTIAN") {
							temp.renderer.material = Tyepe_Matri[0];
							texttype.SpriteX = 975;
							texttype.SpriteY = 559;
						} else {
if (op == "CHUANSHUO") {
								temp.renderer.material = Tyepe_Matri[0];
								texttype.SpriteX = 929;
								texttype.SpriteY = 559;
							} else {
							}
							}
						}
					}
				}
			}
		texttype.set_mesh_uv();
	}
	/// <summary>
	/// Sets Tattoo_turn_2 to local y -10, fills the text labels, positions both arrow buttons, sets
	/// the type sprite and then hands each Tattoo entry to Tattoo_turn_set_p with its index.
	/// </summary>
	public virtual void HxTattooInit(DynamicObject _v)
	{
		int temp = -10;
		Vector3 tempvalue_1 = this.transform.Find("Tattoo_turn_2").transform.localPosition;
		float tempvalue_0;
		tempvalue_1.y = (float)(tempvalue_0 = temp);
		Vector3 pos;
		this.transform.Find("Tattoo_turn_2").transform.localPosition = pos = tempvalue_1;
		ColorTextMain _temp = (ColorTextMain)this.transform.Find("Tattoo_turn_RouletteTips").GetComponent("ColorTextMain");
		_temp.change_text((string)RuntimeServices.Coerce(Reflect.field(_v, "RouletteTips"), typeof(string)));
		_temp = (ColorTextMain)this.transform.Find("Tattoo_turn_Own").GetComponent("ColorTextMain");
		_temp.change_text((string)RuntimeServices.Coerce(Reflect.field(Reflect.field(_v, "Own"), "Purse"), typeof(string)));
		ColorTextMain _temp_0 = (ColorTextMain)this.transform.Find("Tattoo_turn_tattoo_Shop_bg/Tattoo_turn_shop_Own").GetComponent("ColorTextMain");
		_temp_0.change_text((string)RuntimeServices.Coerce(Reflect.field(Reflect.field(_v, "Own"), "Points"), typeof(string)));
		_temp = (ColorTextMain)this.transform.Find("Tattoo_turn_Take").GetComponent("ColorTextMain");
		_temp.change_text((string)RuntimeServices.Coerce(Reflect.field(_v, "Take"), typeof(string)));
		Set_Btn_Left_Right("Tattoo_turn_type_left_btn", RuntimeServices.UnboxBoolean(Reflect.field(_v, "LeftBtn")));
		Set_Btn_Left_Right("Tattoo_turn_type_right_btn", RuntimeServices.UnboxBoolean(Reflect.field(_v, "RightBtn")));
		Set_Type_Turn((string)RuntimeServices.Coerce(Reflect.field(_v, "Type"), typeof(string)));
		object _list_Tattoo = Reflect.field(_v, "Tattoo");
		int _count = 0;
		// The array length is re-read on each pass; Tattoo must coerce to an Array.
		while (_count < HxArray.getLength((Array)RuntimeServices.Coerce(_list_Tattoo, typeof(Array)))) {
			int _count_0 = _count++;
			Tattoo_turn_set_p.HxTattooTurnInit(_count_0, (DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(_list_Tattoo, typeof(Array)), _count_0), typeof(DynamicObject)));
				}
	}
	/// <summary>
	/// Only Type "Many" is handled; it stops selection, moves Tattoo_turn_select to world y -10 and
	/// shows Desc. Any other type does nothing.
	/// </summary>
	public virtual void HxTattooGetInit(DynamicObject _v)
	{
		object op = Reflect.field(_v, "Type");
if (RuntimeServices.EqualityOperator(op, "Many")) {
			Tattoo_turn_set_p.time_s = 0;
			Tattoo_turn_set_p.select_start = false;
			int temp = -10;
			Vector3 tempvalue_1 = Tattoo_turn_set_p.Tattoo_turn_select.position;
			float tempvalue_0;
			tempvalue_1.y = (float)(tempvalue_0 = temp);
			Vector3 pos;
			Tattoo_turn_set_p.Tattoo_turn_select.position = pos = tempvalue_1;
			ColorTextMain _temp = (ColorTextMain)Tattoo_turn_Get.FindChild("Tattoo_turn_Get_Txt").GetComponent("ColorTextMain");
			_temp.change_text((string)RuntimeServices.Coerce(Reflect.field(_v, "Desc"), typeof(string)));
		}
	}
	public virtual void Main()
	{
	}

}
