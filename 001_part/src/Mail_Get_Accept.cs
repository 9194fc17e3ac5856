/*
 * Drives the single-mail reading window. It listens for on_HxMailGetAccept and branches on
 * EventThingsName to fill the window from a mail record, play the show animation or tear the
 * window down. Text fields are filled by broadcasting set_TextMesh_gameobject to child objects,
 * and attached goods are handed to the Mail_Get_set found at Awake. The action buttons in
 * MailGet_Trans receive the mail's Sender and Id plus an enabled or disabled look. Awake must run
 * first, because Init and Hide use the cached components.
 */
using UnityEngine;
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
public class Mail_Get_Accept : MonoBehaviour {
	
	private Common_Param_function my_Common;
	private Mail_Get_set my_Mail_Get_set;
	/// <summary>
	/// Index 0 is the disabled look, index 1 the enabled look of button 0, and index 2 the enabled
	/// look of any other button.
	/// </summary>
	public Material[] Material_btn;
	public Transform[] MailGet_Trans;
	
	public virtual void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMailGetAccept");
		my_Mail_Get_set = (Mail_Get_set)GameObject.Find("Mail_Get_right").GetComponent("Mail_Get_set");
		my_Common = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
		
	}

	public virtual void on_HxMailGetAccept (Notification e) {
		var _Notification = Reflect.field(e.data,"EventThingsName");
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_Notification, "Init")) {//初始化
			on_HxMailGetAcceptInit((DynamicObject)(Reflect.field(e.data,"EventParam")));
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_Notification, "Show")) {//显示页面
			ClickLayer.NowClickLayer =(int)Math.Ceiling(1D);
			animation.Play("Windows_Show");
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_Notification, "Hide")) {//隐藏页面
			ClickLayer.NowClickLayer =(int)Math.Ceiling(1D);
			float _moveToY = -30F;
			Vector3 pos = GameObject.Find("Mail_Get(Clone)").transform.localPosition;
			pos.y=_moveToY;
			GameObject.Find("Mail_Get(Clone)").transform.localPosition=pos;
			
			// Only when the current window id is 26 does this call SetId(26,25) and move
			// Mail(Clone) back to x 0, undoing the x 20 shift made when WriteMail opens the
			// compose window.
			if(Und3WindowId.Get_WIN_id()==(int)Math.Ceiling(26D)){
				
				Und3WindowId.SetId(26,25);
				int _Pos_x = (int)Math.Ceiling(0D);
				Vector3 _Pos = GameObject.Find("Mail(Clone)").transform.position;
				_Pos.x=_Pos_x;
				GameObject.Find("Mail(Clone)").transform.position=_Pos;
			}
			// Clears the goods through Mail_Get_set, then destroys the window with
			// DestroyImmediate, which removes it at once rather than at the end of the frame.
			my_Mail_Get_set.Deleate_AllProp();
			DestroyImmediate(GameObject.Find("Mail_Get(Clone)"));
		}
	}
	
	public virtual void set_btn_id_sender(int num,string _sender,int _id){
		Mail_Get_Button_Down_RT RT = (Mail_Get_Button_Down_RT)MailGet_Trans[num].FindChild("button").GetComponent("Mail_Get_Button_Down_RT");
		RT.set_id_sender_id(_id,_sender);
	}
	
	/// <summary>
	/// Stores flag on the button's handler, which ignores clicks while it is false, then restyles
	/// the button. For example, flag true with num 0 gives material 1 and a 135 by 51 cell at
	/// (139,110). True with any other num gives material 2 at (2,202). False gives gray text,
	/// material 0 and a 110 by 43 cell at (681,173).
	/// </summary>
	public virtual void set_btn_Status(bool flag, int num) {
		Transform _button = MailGet_Trans[num].FindChild("button");
		The_2D_Tile_Sprite_MeshUV _mesh = (The_2D_Tile_Sprite_MeshUV)_button.GetComponent("The_2D_Tile_Sprite_MeshUV");
		
		Mail_Get_Button_Down_RT RT = (Mail_Get_Button_Down_RT)_button.GetComponent("Mail_Get_Button_Down_RT");
		RT.set_pararm(flag);
		if(flag){
			(_button.FindChild("txt").GetComponent(typeof(MeshRenderer))as MeshRenderer).renderer.material=my_Common.get_text_color("Yellow");
			if(num == 0){
				(_button.GetComponent(typeof(MeshRenderer))as MeshRenderer).renderer.material=Material_btn[1];
				_mesh.SpriteX=139;
				_mesh.SpriteY=110;
				_mesh.SpriteWidth=(int)Math.Ceiling(135D);
				_mesh.SpriteHeight=(int)Math.Ceiling(51D);
				_mesh.set_mesh_uv();
			}
			else{
				(_button.GetComponent(typeof(MeshRenderer))as MeshRenderer).renderer.material=Material_btn[2];
				_mesh.SpriteX=2;
				_mesh.SpriteY=202;
				_mesh.SpriteWidth=(int)Math.Ceiling(135D);
				_mesh.SpriteHeight=(int)Math.Ceiling(51D);
				_mesh.set_mesh_uv();
			}
		}
		else{
			(_button.FindChild("txt").GetComponent(typeof(MeshRenderer))as MeshRenderer).renderer.material=my_Common.get_text_color("Gray");
			(_button.GetComponent(typeof(MeshRenderer))as MeshRenderer).renderer.material=Material_btn[0];
			_mesh.SpriteX=681;
			_mesh.SpriteY=173;
			_mesh.SpriteWidth=(int)Math.Ceiling(110D);
			_mesh.SpriteHeight=(int)Math.Ceiling(43D);
			_mesh.set_mesh_uv();
		}
	}
	
	public virtual void on_HxMailGetAcceptInit (DynamicObject _v) {
		//设置信件状态---------------------------------------------------------
		DynamicObject _btn_1 = new DynamicObject();
		// One DynamicObject is reused for every field. BroadcastMessage calls its receivers
		// synchronously, so each name and num pair is delivered before the next overwrite.
		Reflect.setField(_btn_1,"name","Mail_Get_left_data_txt");
		// Date arrives as a numeric string; double.Parse throws on a null or non-numeric value,
		// which would stop the rest of Init.
		Reflect.setField(_btn_1,"num", HxDate.time_to_string_e8(double.Parse((string)Reflect.field(_v,"Date"))));
		BroadcastMessage("set_TextMesh_gameobject",_btn_1);
		Reflect.setField(_btn_1,"name","Mail_Get_left_type_txt");
		Reflect.setField(_btn_1,"num", Reflect.field(_v,"Type"));
		BroadcastMessage("set_TextMesh_gameobject",_btn_1);
		Reflect.setField(_btn_1,"name","Mail_Get_left_send_txt");
		Reflect.setField(_btn_1,"num", Reflect.field(_v,"Sender"));
		BroadcastMessage("set_TextMesh_gameobject",_btn_1);
		Reflect.setField(_btn_1,"name","Mail_Get_left_theme_txt");
		Reflect.setField(_btn_1,"num", Reflect.field(_v,"Theme"));
		BroadcastMessage("set_TextMesh_gameobject",_btn_1);
		//设置文本----------------------
		ColorTextMain _display_txt = (ColorTextMain)GameObject.Find("Mail_Get_left_frame_txt").GetComponent("ColorTextMain");
		_display_txt.change_text(((string)Reflect.field(_v,"Des")));
		//设置奖励物品
		DynamicObject _Reward = (DynamicObject)Reflect.field(_v,"Rewards");
		DynamicObject _Status = null;
		// _Status stays null when the mail has no Rewards.
		if((object)(_Reward) != null) _Status = (DynamicObject)(Reflect.field(_Reward,"Status"));
		else _Status = null;
		
		Reflect.setField(_btn_1,"name","Mail_Get_right_manual_num");
		Reflect.setField(_btn_1,"num", Reflect.field(_Status,"Manual"));
		BroadcastMessage("set_TextMesh_gameobject",_btn_1);
		Reflect.setField(_btn_1,"name","Mail_Get_right_copper_num");
		Reflect.setField(_btn_1,"num", Reflect.field(_Status,"Copper"));
		BroadcastMessage("set_TextMesh_gameobject",_btn_1);
		Reflect.setField(_btn_1,"name","Mail_Get_right_experience_num");
		Reflect.setField(_btn_1,"num", Reflect.field(_Status,"Experience"));
		BroadcastMessage("set_TextMesh_gameobject",_btn_1);
		Reflect.setField(_btn_1,"name","Mail_Get_right_endurance_num");
		Reflect.setField(_btn_1,"num", Reflect.field(_Status,"Endurance"));
		BroadcastMessage("set_TextMesh_gameobject",_btn_1);
		Reflect.setField(_btn_1,"name","Mail_Get_right_gold_num");
		Reflect.setField(_btn_1,"num", Reflect.field(_Status,"Gold"));
		BroadcastMessage("set_TextMesh_gameobject",_btn_1);
		Reflect.setField(_btn_1,"name","Mail_Get_right_service_num");
		Reflect.setField(_btn_1,"num", Reflect.field(_Status,"Service"));
		BroadcastMessage("set_TextMesh_gameobject",_btn_1);
		//设置物品
		if(_Reward != null){
			var _prop = Reflect.field(_Reward,"GoodS");
			int num = HxArray.getLength((Array)(_prop));
			my_Mail_Get_set.Deleate_AllProp();
			my_Mail_Get_set.HxMailGet_Create_all_prop(num,_prop);
			for (int i = 0;i< num;i++){
				my_Mail_Get_set.HxMailGet_ALL_Set_Goods(i,((DynamicObject)(HxArray.getChildByIndex((Array)(_prop), i))));
			}
			set_btn_Status(true,0);
		}
		else{
			set_btn_Status(false,0);
		}
		
		// All three buttons receive the same Sender and Id, so their click events can carry them.
		// Only button 1 is restyled here, from the mail's Reply flag.
		set_btn_id_sender(0,((string)Reflect.field(_v,"Sender")),Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v,"Id")));
		set_btn_id_sender(1,((string)Reflect.field(_v,"Sender")),Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v,"Id")));
		set_btn_id_sender(2,((string)Reflect.field(_v,"Sender")),Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v,"Id")));
		set_btn_Status((bool)(Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_v,"Reply"))),1);
	}
	
	public virtual void Main () {
	}
}
