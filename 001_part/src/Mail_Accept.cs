/*
 * Drives the received-mail window. It listens for the on_HxMailAccept notification and branches on
 * the payload's EventThingsName to initialise the list, apply a selection, show, hide or reset.
 * Building, selecting and deleting mail rows is handed to the Mail_cut_set found at Awake. This
 * class restyles the tab buttons and the two selection-dependent buttons in Head_button_trans.
 * Awake must run before any notification arrives, because every branch except Show uses the cached
 * references.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System;
using System.Runtime.CompilerServices;
using PathologicalGames;
using haxe.lang;
using haxe.ds;
using haxe.xml;
using DateTime = System.DateTime;
using StringBuilder = System.Text.StringBuilder;
using Regex = System.Text.RegularExpressions.Regex;

[System.Serializable]
public class Mail_Accept : MonoBehaviour {
	//Mail远程通讯
	
	private Mail_cut_set my_Mail_cut_set;
	private Common_Param_function my_Common;
	/// <summary>
	/// Indexed by slot: 0 to 2 are the All, System and Private tabs restyled by
	/// HxMailAccept_Head_UV, and 3 and 4 are the buttons toggled by set_cancel_delete.
	/// </summary>
	public Transform[] Head_button_trans ;
	/// <summary>
	/// Index 1 is applied when a slot 3 or 4 button is enabled, and index 0 when it is disabled.
	/// </summary>
	public Material[] button_matrial;
	
	public virtual void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxMailAccept");
		my_Mail_cut_set = (Mail_cut_set)GameObject.Find("Mail_cut_set").GetComponent("Mail_cut_set");
		my_Common = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
	}

	public virtual IEnumerator on_HxMailAccept(Notification e) {
		var _Notification = Reflect.field(e.data,"EventThingsName");
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_Notification, "Init")) {
			on_HxMailAcceptInit(((DynamicObject)(Reflect.field(e.data,"EventParam"))));
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_Notification, "Select")) {
			on_HxMailAcceptSelect(((DynamicObject)(Reflect.field(e.data,"EventParam"))));
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_Notification, "Show")) {
			ClickLayer.NowClickLayer=1;
			animation.Play("Windows_Show");
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_Notification, "Hide")) {
			ClickLayer.NowClickLayer=0;
			animation.Play("Windows_Hide");
			// Waits the full length of the hide clip, so the closing animation finishes before the
			// mail rows and the Mail(Clone) object are removed.
			yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
				my_Mail_cut_set.Deleate_AllMail();
				DestroyImmediate(GameObject.Find("Mail(Clone)"));
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_Notification, "Reset")) {
			my_Mail_cut_set.HxMailSelectFrame_mailindex(((DynamicObject)(Reflect.field(e.data,"EventParam"))));
		}
	}
	
	/// <summary>
	/// Moves tab num between two sprite cells on row 304, at x 2 when flag is true and x 116 when
	/// false, then re-applies the UVs with set_mesh_uv.
	/// </summary>
	public virtual void HxMailAccept_Head_UV (int num, bool flag) {
		The_2D_Tile_Sprite_MeshUV _mesh = (The_2D_Tile_Sprite_MeshUV)Head_button_trans[num].FindChild("Button").GetComponent("The_2D_Tile_Sprite_MeshUV");
		if(flag){
			_mesh.SpriteX=2;
			_mesh.SpriteY=304;
		}
		else{
			_mesh.SpriteX=116;
			_mesh.SpriteY=304;
		}
		_mesh.set_mesh_uv();
	}
	
	//初始化页面
	public virtual void on_HxMailAcceptInit (DynamicObject _v) {
		// Stays -1 for any Type other than All, System or Private, so the loop below dims all
		// three tabs. For example, Type System gives 1, which lights tab 1 and dims tabs 0 and 2.
		int head_int_num=-1;
		var _v_type = Reflect.field(_v,"Type");
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_v_type, "All")) head_int_num=0;
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_v_type, "System")) head_int_num=1;
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_v_type, "Private")) head_int_num=2;
		for (int i=0;i<3;i++){
			if(i==head_int_num) HxMailAccept_Head_UV(i,true);
			else HxMailAccept_Head_UV(i,false);
		}
		var _v_Mails = Reflect.field(_v,"Mails");
		// The mail count is stored on Mail_cut_set before rows are created, and the Select branch
		// later reuses it as the row count for select-all.
		my_Mail_cut_set.mail_length = HxArray.getLength((Array)(_v_Mails));
		//遍历信件数据
		my_Mail_cut_set.HxMail_Create_all_Mail(my_Mail_cut_set.mail_length);
		// Walks every slot reported by arry_count: slots below mail_length get their mail with
		// true, and the remaining slots are passed false.
		for (int i = 0; i< my_Mail_cut_set.arry_count;i++){
			if(i < my_Mail_cut_set.mail_length){
				my_Mail_cut_set.HxMailAccept_Num(i, ((DynamicObject)(HxArray.getChildByIndex((Array)(_v_Mails), i))), true);
			}
			else{
				my_Mail_cut_set.HxMailAccept_Num(i, ((DynamicObject)(HxArray.getChildByIndex((Array)(_v_Mails), i))), false);
			}
		}
	}
	
	public virtual void set_cancel_delete(bool flag,int num){
		Transform my_button_trans = Head_button_trans[num].FindChild("button");
		The_2D_Tile_Sprite_MeshUV _mesh = (The_2D_Tile_Sprite_MeshUV)my_button_trans.GetComponent("The_2D_Tile_Sprite_MeshUV");
		Mail_Button_Down_RT RT = (Mail_Button_Down_RT)my_button_trans.GetComponent("Mail_Button_Down_RT");
		RT.set_select(flag);
		// Enabled look: yellow text, material 1 and a 135 by 51 cell at (139,110). Disabled look:
		// gray text, material 0 and a 110 by 43 cell at (681,173). RT.set_select above keeps the
		// click handler's state matching this look.
		if (flag){
			(my_button_trans.FindChild("txt").GetComponent(typeof(MeshRenderer))as MeshRenderer).renderer.material=my_Common.get_text_color("Yellow");
			(my_button_trans.GetComponent(typeof(MeshRenderer))as MeshRenderer).renderer.material=button_matrial[1];
			_mesh.SpriteX=139;
			_mesh.SpriteY=110;
			_mesh.SpriteWidth=(int)Math.Ceiling(135D);
			_mesh.SpriteHeight=(int)Math.Ceiling(51D);
			_mesh.set_mesh_uv();
		}
		else{
			(my_button_trans.FindChild("txt").GetComponent(typeof(MeshRenderer))as MeshRenderer).renderer.material=my_Common.get_text_color("Gray");
			(my_button_trans.GetComponent(typeof(MeshRenderer))as MeshRenderer).renderer.material=button_matrial[0];
			_mesh.SpriteX=681;
			_mesh.SpriteY=173;
			_mesh.SpriteWidth=(int)Math.Ceiling(110D);
			_mesh.SpriteHeight=(int)Math.Ceiling(43D);
			_mesh.set_mesh_uv();
		}
	}
	
	//选择信件回调
	public virtual void on_HxMailAcceptSelect (DynamicObject _v) {
		// IsAll applies SelectStatus to all mail_length rows and gives both buttons that same
		// status. Otherwise only row Index changes and the buttons follow SelectNum: for example,
		// SelectNum 2 enables slots 3 and 4, while 0 disables them.
		if(Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_v,"IsAll"))){
			my_Mail_cut_set.HxMailSelecty_All(my_Mail_cut_set.mail_length,"Mail_button_select",Boo.Lang.Runtime.RuntimeServices.UnboxBoolean((Reflect.field(_v,"SelectStatus"))),0.1513492F);
			set_cancel_delete(Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_v,"SelectStatus")),(int)Math.Ceiling(3D));
			set_cancel_delete(Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_v,"SelectStatus")),(int)Math.Ceiling(4D));
		}
		else{
			my_Mail_cut_set.HxMailSelectFrame_select(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v,"Index")),"Mail_button_select",Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_v,"SelectStatus")),0.1513492F);
			int _v_SelectNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v,"SelectNum"));
			if(_v_SelectNum > 0){
				set_cancel_delete(true,(int)Math.Ceiling(3D));
				set_cancel_delete(true,(int)Math.Ceiling(4D));
			}
			else{
				set_cancel_delete(false,(int)Math.Ceiling(3D));
				set_cancel_delete(false,(int)Math.Ceiling(4D));
			}
		}
	}

	public virtual void Main () {
	}
}
