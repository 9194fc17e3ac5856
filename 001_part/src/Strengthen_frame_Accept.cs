/*
 * Drives a strengthen window. It listens for two notifications, shows or hides the window with
 * animations, and fills the right-hand item panel from a dynamic object of fields.
 * on_HxStrengthenAccept routes each event by its EventThingsName: it either re-posts the data
 * under another notification name or handles it here. PropInit data either fills every panel text
 * and sets HxStrengthen_p to the shown item's Id, Index and isDeify, or clears the panel through
 * HxStrengthenAccept_PropInit_null when Identity is null. RefineResult replaces any earlier result
 * effect with a new one, and CoolingTime updates the cooldown label and recomputes glod_flag. UI
 * objects are looked up by name through GameObject.Find, so each named object must exist and be
 * active when its method runs.
 */
using System.Collections;
using UnityEngine;
using System;

using haxe.lang;


[Serializable]
public class Strengthen_frame_Accept : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Resolved in Awake from the Common object; every text color material set in this class comes
	/// from its get_text_color.
	/// </summary>
	private global::Common_Param_function my_Common;
	/// <summary>
	/// Request state built by the PropInit handlers. Id, Index and isDeify are written for the
	/// shown item; Index is -1 when nothing is shown and -3 when both strengthen and deify are at
	/// their maximum.
	/// </summary>
	public global::haxe.lang.DynamicObject HxStrengthen_p;
	/// <summary>
	/// Fetched from the same Common component as my_Common; the methods in this class read
	/// my_Common instead.
	/// </summary>
	private global::Common_Param_function My_Common;
	private global::Strengthen_cut_set Strengthen_cut_set_my;
	/// <summary>
	/// True when the gold select object sits above local y 0, as set from PropInit's Goldselect
	/// field or recomputed by HxStrengthen_CoolingTime.
	/// </summary>
	public bool glod_flag;
	public global::UnityEngine.Transform Strengthen_cut_T;
	public global::UnityEngine.Transform qianghua_effec;
	public global::UnityEngine.Transform qianghua_OK;
	public global::UnityEngine.Transform qianghua_fail;
	public global::UnityEngine.Transform shenhua_OK;
	public global::UnityEngine.Transform shenhua_fail;
	private global::Common_People_Center_UI Center_UI_p;
	public global::UnityEngine.Transform Strengthen_cut_select_p;
	/// <summary>
	/// Two button labels each, indexed 0 and 1 to match the two entries of Stength_trans that
	/// set_btn_Status styles.
	/// </summary>
	private string[] deify_arr;
	private string[] strength_arr;
	/// <summary>
	/// HeadPoint of the last PropInit that had no Identity; HxStrengthenAccept_PropInit_null reads
	/// its X and Y, so it has to be stored before that call.
	/// </summary>
	private global::haxe.lang.DynamicObject null_ev;
	/// <summary>
	/// In set_btn_Status, index 0 is the disabled button material and index 1 the enabled one, so
	/// at least two entries are needed.
	/// </summary>
	public global::UnityEngine.Material[] Material_btn;
	/// <summary>
	/// set_btn_Status reads entries 0 and 1, and each must have a child "button" that in turn has a
	/// child "txt".
	/// </summary>
	public global::UnityEngine.Transform[] Stength_trans;
	public Strengthen_frame_Accept() {
	}
	
	
	/// <summary>
	/// Registers this object for both notification names, then caches components. Each Find returns
	/// null when the named object is missing or inactive, and the chained GetComponent call would
	/// then throw. Common, Strengthen_cut_thing and Game_people_center must therefore be active
	/// when this runs.
	/// </summary>
	public virtual void  Awake() {
		global::NotificationCenter.DefaultCenter().AddObserver(((object) this ), "on_HxStrengthenFrameShowClose");
		global::NotificationCenter.DefaultCenter().AddObserver(((object) this ), "on_HxStrengthenAccept");
		// Looked up by type name string, then cast; a component of another type under that name
		// would make the cast fail at run time.
		this.my_Common = ((global::Common_Param_function) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Common").GetComponent("Common_Param_function")) )) );
		this.HxStrengthen_p = new global::haxe.lang.DynamicObject();
		this.My_Common = ((global::Common_Param_function) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Common").GetComponent("Common_Param_function")) )) );
		this.Strengthen_cut_set_my = ((global::Strengthen_cut_set) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Strengthen_cut_thing").GetComponent("Strengthen_cut_set")) )) );
		this.Center_UI_p = ((global::Common_People_Center_UI) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Game_people_center").GetComponent("Common_People_Center_UI")) )) );
		// Label pairs passed to set_btn_Status. deify_arr is used once the item reports maxflag;
		// strength_arr is used otherwise and for the empty panel.
		this.deify_arr = new string[]{"神 化", "神化10次"};
		this.strength_arr = new string[]{"强 化", "强化10次"};
	}
	
	
	/// <summary>
	/// Handles show and hide by the EventThingsName field of the notification data; any other value
	/// does nothing. As a C# iterator, its body, including the wait before cleanup, only runs when
	/// something steps through it, such as a coroutine.
	/// </summary>
	public virtual global::System.Collections.IEnumerator on_HxStrengthenFrameShowClose(global::Notification e) {
		object EventThingsName = global::Reflect.field(e.data, "EventThingsName");
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Show")) {
			// The click layer is raised to 1 while the window is open and dropped back to 0 on
			// hide, in each case before the animation starts.
			global::ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Show");
		}
		else {
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Hide")) {
				global::ClickLayer.NowClickLayer = 0;
				this.animation.Play("Windows_Hide");
				// Waits the full length of the hide clip, so the cleanup below happens only after
				// the window has finished animating out.
				yield return new global::UnityEngine.WaitForSeconds(this.animation["Windows_Hide"].clip.length);
				// Clears the props held by the cut set, then destroys the first active object
				// named "Strengthen(Clone)", the name Unity gives an instantiated copy of an
				// object called Strengthen.
				this.Strengthen_cut_set_my.Deleate_AllProp();
				global::UnityEngine.Object.DestroyImmediate(((global::UnityEngine.Object) (global::UnityEngine.GameObject.Find("Strengthen(Clone)")) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dispatches by EventThingsName. SelectInit, EquipInit and BagInit re-post the unchanged data
	/// under another notification name, PropInit and CoolingTime pass EventParam to local handlers,
	/// and RefineResult swaps the result effects. Unmatched names are ignored.
	/// </summary>
	public virtual void  on_HxStrengthenAccept(global::Notification e) {
		object EventThingsName = global::Reflect.field(e.data, "EventThingsName");
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "SelectInit")) {
			global::NotificationCenter.DefaultCenter().PostNotification(((object) this ), "on_HxPeoplePropertyPeople", e.data);
		}
		else {
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "EquipInit")) {
				global::NotificationCenter.DefaultCenter().PostNotification(((object) this ), "on_HxPeoplePropertyCenter", e.data);
			}
			else {
				if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "PropInit")) {
					// EventParam is coerced to a DynamicObject; the handler reads fields such as
					// Type, Head, Fight, Identity and HeadPoint from it.
					this.HxStrengthenAccept_PropInit(((global::haxe.lang.DynamicObject) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(e.data, "EventParam"), typeof(global::haxe.lang.DynamicObject))) ));
				}
				else {
					if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "BagInit")) {
						global::NotificationCenter.DefaultCenter().PostNotification(((object) this ), "HxStrengthenAccept_BagInit", e.data);
					}
					else {
						if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "CoolingTime")) {
							// EventParam is coerced to a string, which the handler compares with
							// "00:00:00" and otherwise shows after its label prefix.
							this.HxStrengthen_CoolingTime(((string) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(e.data, "EventParam"), typeof(string))) ));
						}
						else {
							if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "RefineResult")) {
								// Removes effects left by an earlier result first. GameObject.Find
								// returns at most one active match, so one copy of each name is
								// destroyed per result. Each result is tested before destroying
								// because a missing Unity object converts to false.
								global::UnityEngine.GameObject LastClone = ((global::UnityEngine.GameObject) (global::UnityEngine.GameObject.Find("Strengthen_effect(Clone)")) );
								if (((bool) (LastClone) )) {
									global::UnityEngine.Object.DestroyImmediate(((global::UnityEngine.Object) (LastClone) ));
								}
								
								LastClone = ((global::UnityEngine.GameObject) (global::UnityEngine.GameObject.Find("Strengthen_ok(Clone)")) );
								if (((bool) (LastClone) )) {
									global::UnityEngine.Object.DestroyImmediate(((global::UnityEngine.Object) (LastClone) ));
								}
								
								LastClone = ((global::UnityEngine.GameObject) (global::UnityEngine.GameObject.Find("Strengthen_fail(Clone)")) );
								if (((bool) (LastClone) )) {
									global::UnityEngine.Object.DestroyImmediate(((global::UnityEngine.Object) (LastClone) ));
								}
								
								LastClone = ((global::UnityEngine.GameObject) (global::UnityEngine.GameObject.Find("Deify_ok(Clone)")) );
								if (((bool) (LastClone) )) {
									global::UnityEngine.Object.DestroyImmediate(((global::UnityEngine.Object) (LastClone) ));
								}
								
								LastClone = ((global::UnityEngine.GameObject) (global::UnityEngine.GameObject.Find("Deify_fail(Clone)")) );
								if (((bool) (LastClone) )) {
									global::UnityEngine.Object.DestroyImmediate(((global::UnityEngine.Object) (LastClone) ));
								}
								
								// EventParam carries IsDeify and IsSuccess. For example, IsDeify
								// true with IsSuccess false instantiates only shenhua_fail, while
								// IsDeify false with IsSuccess true instantiates qianghua_effec
								// and qianghua_OK.
								object Eve = global::Reflect.field(e.data, "EventParam");
								if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(global::Reflect.field(Eve, "IsDeify"))) {
									if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(global::Reflect.field(Eve, "IsSuccess"))) {
										global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) (this.qianghua_effec) ));
										global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) (this.shenhua_OK) ));
									}
									else {
										global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) (this.shenhua_fail) ));
									}
									
								}
								else {
									if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(global::Reflect.field(Eve, "IsSuccess"))) {
										global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) (this.qianghua_effec) ));
										global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) (this.qianghua_OK) ));
									}
									else {
										global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) (this.qianghua_fail) ));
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
	/// Shows the remaining cooldown and moves the cooldown button. "00:00:00" clears the label and
	/// sets the button's local y to -30; any other value is shown after the label prefix and sets
	/// the button's local y to 3.679688.
	/// </summary>
	public virtual void  HxStrengthen_CoolingTime(string _v) {
		global::UnityEngine.GameObject Obj = global::UnityEngine.GameObject.Find("Strengthen_frame_right_Coolingtime_button");
		global::UnityEngine.TextMesh my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_coolingtime_txt").GetComponent("TextMesh")) );
		if (_v == "00:00:00") {
			my_TextMesh.text = string.Empty;
			float __temp34 = - 30F;
			global::UnityEngine.Vector3 __temp35 = Obj.transform.localPosition;
			__temp35.y = __temp34;
			Obj.transform.localPosition = __temp35;
		}
		else {
			my_TextMesh.text = "冷却时间" + _v;
			float __temp36 = 3.679688F;
			global::UnityEngine.Vector3 __temp37 = Obj.transform.localPosition;
			__temp37.y = __temp36;
			Obj.transform.localPosition = __temp37;
		}
		
		// Recomputes glod_flag from where the gold select object sits. At local y 3.328125, as
		// PropInit places it, the flag becomes true; at 0 or below it becomes false.
		if (! (global::UnityEngine.GameObject.Find("Strengthen_frame_right_gold_select").transform.localPosition.y <= 0) ) {
			this.glod_flag = true;
		}
		else {
			this.glod_flag = false;
		}
		
	}
	
	
	/// <summary>
	/// Sets the sprite of the named head tab: true selects sprite X 2 and false selects X 116, both
	/// at Y 304. Callers pass the role and bag tabs in opposite states, so exactly one shows as
	/// selected.
	/// </summary>
	public virtual void  HxStrengthenAccept_PropInit_Head_Button(string name, bool flag) {
		global::The_2D_Tile_Sprite_MeshUV my_The_2D_Tile_Sprite_MeshUV = ((global::The_2D_Tile_Sprite_MeshUV) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find(name).GetComponent("The_2D_Tile_Sprite_MeshUV")) )) );
		if (flag) {
			my_The_2D_Tile_Sprite_MeshUV.SpriteX = 2;
			my_The_2D_Tile_Sprite_MeshUV.SpriteY = 304;
		}
		else {
			my_The_2D_Tile_Sprite_MeshUV.SpriteX = 116;
			my_The_2D_Tile_Sprite_MeshUV.SpriteY = 304;
		}
		
		my_The_2D_Tile_Sprite_MeshUV.set_mesh_uv();
	}
	
	
	/// <summary>
	/// Writes _v to the named TextMesh; null and an empty string both give empty text. The Find
	/// result is not checked for null, so the named object must exist.
	/// </summary>
	public virtual void  Set_Textmesh_param(string name, string _v) {
		global::UnityEngine.TextMesh my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find(name).GetComponent("TextMesh")) );
		if (! (string.IsNullOrEmpty(_v)) ) {
			my_TextMesh.text = string.Empty + _v;
		}
		else {
			my_TextMesh.text = string.Empty;
		}
		
	}
	
	
	/// <summary>
	/// Styles the two buttons under Stength_trans[0] and [1], using textArr[0] and [1] as labels.
	/// flag true gives yellow text, Material_btn[1] and the 135 by 51 sprite at 139,110; false
	/// gives gray text, Material_btn[0] and the 110 by 43 sprite at 681,173.
	/// </summary>
	public virtual void  set_btn_Status(bool flag, string[] textArr) {
		{
			int i = default(int);
			// Runs for indices 0 and 1 only; entries beyond those in either array are ignored.
			for (i = 0; i < 2; ++ i) {
				global::UnityEngine.Transform button = this.Stength_trans[i].FindChild("button");
				// The TextMesh here and the text MeshRenderer below both come from the same "txt"
				// child: one holds the label, the other its color material.
				global::UnityEngine.TextMesh my_TextMesh = ((global::UnityEngine.TextMesh) (((global::UnityEngine.Component) (button.FindChild("txt")) ).GetComponent(typeof(global::UnityEngine.TextMesh))) );
				my_TextMesh.text = textArr[i];
				global::The_2D_Tile_Sprite_MeshUV my_The_2D_Tile_Sprite_MeshUV = ((global::The_2D_Tile_Sprite_MeshUV) (((global::UnityEngine.MonoBehaviour) (((global::UnityEngine.Component) (button) ).GetComponent("The_2D_Tile_Sprite_MeshUV")) )) );
				if (flag) {
					((global::UnityEngine.MeshRenderer) (((global::UnityEngine.Component) (button.FindChild("txt")) ).GetComponent(typeof(global::UnityEngine.MeshRenderer))) ).renderer.material = this.my_Common.get_text_color("Yellow");
					((global::UnityEngine.MeshRenderer) (((global::UnityEngine.Component) (button) ).GetComponent(typeof(global::UnityEngine.MeshRenderer))) ).renderer.material = this.Material_btn[1];
					my_The_2D_Tile_Sprite_MeshUV.SpriteX = 139;
					my_The_2D_Tile_Sprite_MeshUV.SpriteY = 110;
					my_The_2D_Tile_Sprite_MeshUV.SpriteWidth = 135;
					my_The_2D_Tile_Sprite_MeshUV.SpriteHeight = 51;
					my_The_2D_Tile_Sprite_MeshUV.set_mesh_uv();
				}
				else {
					((global::UnityEngine.MeshRenderer) (((global::UnityEngine.Component) (button.FindChild("txt")) ).GetComponent(typeof(global::UnityEngine.MeshRenderer))) ).renderer.material = this.my_Common.get_text_color("Gray");
					((global::UnityEngine.MeshRenderer) (((global::UnityEngine.Component) (button) ).GetComponent(typeof(global::UnityEngine.MeshRenderer))) ).renderer.material = this.Material_btn[0];
					my_The_2D_Tile_Sprite_MeshUV.SpriteX = 681;
					my_The_2D_Tile_Sprite_MeshUV.SpriteY = 173;
					my_The_2D_Tile_Sprite_MeshUV.SpriteWidth = 110;
					my_The_2D_Tile_Sprite_MeshUV.SpriteHeight = 43;
					my_The_2D_Tile_Sprite_MeshUV.set_mesh_uv();
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Fills the panel from one PropInit object. Type, Head and Fight are applied every time, and
	/// Goldselect only when that field is present. A non-null Identity then fills every item field
	/// and HxStrengthen_p; a null Identity stores HeadPoint in null_ev and clears the panel.
	/// </summary>
	public virtual void  HxStrengthenAccept_PropInit(global::haxe.lang.DynamicObject _v) {
		global::UnityEngine.TextMesh my_TextMesh = default(global::UnityEngine.TextMesh);
		global::UnityEngine.MeshRenderer my_MeshRenderer = default(global::UnityEngine.MeshRenderer);
		global::ColorTextMain my_ColorTextMain = default(global::ColorTextMain);
		string Testa = default(string);
		// A truthy Type moves the cut selection marker to world x 0, y -30 through
		// set_strength_select.
		if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(global::Reflect.field(_v, "Type"))) {
			this.set_strength_select(((float) (0) ), - 30F);
		}
		
		global::UnityEngine.GameObject Obj = default(global::UnityEngine.GameObject);
		object Head = global::Reflect.field(_v, "Head");
		// Role and Bag each mark their own tab as selected. They also set the world y of
		// Game_people and Game_people_center and the local y of Strengthen_cut_T: Role uses 0, 0
		// and -10, Bag uses -15, -15 and 0. Any other Head leaves the tabs and positions as they
		// were.
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Head, "Role")) {
			this.HxStrengthenAccept_PropInit_Head_Button("Strengthen_frame_role_button", true);
			this.HxStrengthenAccept_PropInit_Head_Button("Strengthen_frame_bag_button", false);
			int temp_4 = 0;
			global::UnityEngine.Vector3 __temp38 = global::UnityEngine.GameObject.Find("Game_people").transform.position;
			__temp38.y = ((float) (temp_4) );
			global::UnityEngine.GameObject.Find("Game_people").transform.position = __temp38;
			int temp_5 = 0;
			global::UnityEngine.Vector3 __temp39 = global::UnityEngine.GameObject.Find("Game_people_center").transform.position;
			__temp39.y = ((float) (temp_5) );
			global::UnityEngine.GameObject.Find("Game_people_center").transform.position = __temp39;
			int temp_6 = - 10;
			global::UnityEngine.Vector3 __temp40 = this.Strengthen_cut_T.localPosition;
			__temp40.y = ((float) (temp_6) );
			this.Strengthen_cut_T.localPosition = __temp40;
		}
		else {
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Head, "Bag")) {
				this.HxStrengthenAccept_PropInit_Head_Button("Strengthen_frame_role_button", false);
				this.HxStrengthenAccept_PropInit_Head_Button("Strengthen_frame_bag_button", true);
				int temp_7 = - 15;
				global::UnityEngine.Vector3 __temp41 = global::UnityEngine.GameObject.Find("Game_people").transform.position;
				__temp41.y = ((float) (temp_7) );
				global::UnityEngine.GameObject.Find("Game_people").transform.position = __temp41;
				int temp_8 = - 15;
				global::UnityEngine.Vector3 __temp42 = global::UnityEngine.GameObject.Find("Game_people_center").transform.position;
				__temp42.y = ((float) (temp_8) );
				global::UnityEngine.GameObject.Find("Game_people_center").transform.position = __temp42;
				int temp_9 = 0;
				global::UnityEngine.Vector3 __temp43 = this.Strengthen_cut_T.localPosition;
				__temp43.y = ((float) (temp_9) );
				this.Strengthen_cut_T.localPosition = __temp43;
			}
			
		}
		
		my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_fight_num").GetComponent("TextMesh")) );
		// A missing or false-like Fight leaves the number empty instead of showing it.
		if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(global::Reflect.field(_v, "Fight"))) {
			my_TextMesh.text = string.Empty + global::Reflect.field(_v, "Fight");
		}
		else {
			my_TextMesh.text = string.Empty;
		}
		
		Obj = global::UnityEngine.GameObject.Find("Strengthen_frame_right_gold_select");
		// Acted on only when the field exists, so an event without Goldselect keeps the previous
		// glod_flag and position. True sets local y to 3.328125; false sets the world y to -30.
		if (global::Reflect.hasField(_v, "Goldselect")) {
			if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(global::Reflect.field(_v, "Goldselect"))) {
				this.glod_flag = true;
				float __temp44 = 3.328125F;
				global::UnityEngine.Vector3 __temp45 = Obj.transform.localPosition;
				__temp45.y = __temp44;
				Obj.transform.localPosition = __temp45;
			}
			else {
				this.glod_flag = false;
				int temp_10 = - 30;
				global::UnityEngine.Vector3 __temp46 = Obj.transform.position;
				__temp46.y = ((float) (temp_10) );
				Obj.transform.position = __temp46;
			}
			
		}
		
		// A null or absent Identity takes the empty-panel branch at the end of this method.
		if (! global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(global::Reflect.field(_v, "Identity"), null)) {
			// HeadPoint supplies the X and Y sprite coordinates for the head frame.
			global::haxe.lang.DynamicObject HeadPoint = ((global::haxe.lang.DynamicObject) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_v, "HeadPoint"), typeof(global::haxe.lang.DynamicObject))) );
			Obj = global::UnityEngine.GameObject.Find("Strengthen_frame_right_head_point_frame");
			global::The_2D_Tile_Sprite_MeshUV my_The_2D_Tile_Sprite_MeshUV = ((global::The_2D_Tile_Sprite_MeshUV) (Obj.GetComponent("The_2D_Tile_Sprite_MeshUV")) );
			my_The_2D_Tile_Sprite_MeshUV.SpriteX = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(global::Reflect.field(HeadPoint, "X"));
			my_The_2D_Tile_Sprite_MeshUV.SpriteY = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(global::Reflect.field(HeadPoint, "Y"));
			my_The_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			object Combine = global::Reflect.field(_v, "Combine");
			// Combine 0 puts the Arrow child at world y -20, and 1 or 2 put it at local y
			// 0.6819438. Any other value leaves it in place.
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Combine, 0)) {
				int temp_12 = - 20;
				global::UnityEngine.Vector3 __temp47 = Obj.transform.FindChild("Arrow").position;
				__temp47.y = ((float) (temp_12) );
				Obj.transform.FindChild("Arrow").position = __temp47;
			}
			else {
				if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Combine, 1) || global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Combine, 2)) {
					float temp_11 = 0.6819438F;
					global::UnityEngine.Vector3 __temp48 = Obj.transform.FindChild("Arrow").localPosition;
					__temp48.y = ((float) (temp_11) );
					Obj.transform.FindChild("Arrow").localPosition = __temp48;
				}
				
			}
			
			global::UnityEngine.Transform Level = Obj.transform.FindChild("Level_Text");
			my_TextMesh = ((global::UnityEngine.TextMesh) (Level.GetComponent("TextMesh")) );
			// A truthy level such as 5 shows "+5" at local y 0.1322229. A level of 0 or a missing
			// level clears the text and moves the label to local y -30.
			if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(global::Reflect.field(_v, "StrengthenLevel"))) {
				float __temp49 = 0.1322229F;
				global::UnityEngine.Vector3 __temp50 = Level.localPosition;
				__temp50.y = ((float) (__temp49) );
				Level.localPosition = __temp50;
				my_TextMesh.text = "+" + global::Reflect.field(_v, "StrengthenLevel");
			}
			else {
				my_TextMesh.text = string.Empty;
				float __temp51 = - 30F;
				global::UnityEngine.Vector3 __temp52 = Level.localPosition;
				__temp52.y = ((float) (__temp51) );
				Level.localPosition = __temp52;
			}
			
			// Both levels are unboxed as doubles and truncated by Std.int. For example, 12 against
			// a MaxLevel of 10 turns the level red, while 10 against 10 stays yellow.
			if (global::Std.@int(global::Boo.Lang.Runtime.RuntimeServices.UnboxDouble(global::Reflect.field(_v, "StrengthenLevel"))) > global::Std.@int(global::Boo.Lang.Runtime.RuntimeServices.UnboxDouble(global::Reflect.field(_v, "MaxLevel")))) {
				((global::UnityEngine.MeshRenderer) (((global::UnityEngine.Component) (Level) ).GetComponent(typeof(global::UnityEngine.MeshRenderer))) ).renderer.material = this.my_Common.get_text_color("Red");
			}
			else {
				((global::UnityEngine.MeshRenderer) (((global::UnityEngine.Component) (Level) ).GetComponent(typeof(global::UnityEngine.MeshRenderer))) ).renderer.material = this.my_Common.get_text_color("Yellow");
			}
			
			my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_etype_txt").GetComponent("TextMesh")) );
			// EType and EquipLevel are shown as given, with no unit or prefix.
			my_TextMesh.text = string.Empty + global::Reflect.field(_v, "EType");
			my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_equiplevel_num").GetComponent("TextMesh")) );
			my_TextMesh.text = string.Empty + global::Reflect.field(_v, "EquipLevel");
			Obj = global::UnityEngine.GameObject.Find("Strengthen_frame_right_name");
			my_TextMesh = ((global::UnityEngine.TextMesh) (Obj.GetComponent("TextMesh")) );
			my_MeshRenderer = ((global::UnityEngine.MeshRenderer) (Obj.GetComponent("MeshRenderer")) );
			// The level is appended even when it is 0, so a name "Sword" at level 0 reads
			// "Sword(+0)". The name and quality texts both get the material chosen by the Color
			// field.
			my_TextMesh.text = string.Empty + global::Reflect.field(_v, "Name") + "(+" + global::Reflect.field(_v, "StrengthenLevel") + ")";
			((global::UnityEngine.MeshRenderer) (((global::UnityEngine.Component) (my_MeshRenderer) ).GetComponent(typeof(global::UnityEngine.MeshRenderer))) ).renderer.material = this.my_Common.get_text_color(((string) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_v, "Color"), typeof(string))) ));
			Obj = global::UnityEngine.GameObject.Find("Strengthen_frame_right_quality_txt");
			my_TextMesh = ((global::UnityEngine.TextMesh) (Obj.GetComponent("TextMesh")) );
			my_TextMesh.text = string.Empty + global::Reflect.field(_v, "Quality");
			my_MeshRenderer = ((global::UnityEngine.MeshRenderer) (Obj.GetComponent("MeshRenderer")) );
			((global::UnityEngine.MeshRenderer) (((global::UnityEngine.Component) (my_MeshRenderer) ).GetComponent(typeof(global::UnityEngine.MeshRenderer))) ).renderer.material = this.my_Common.get_text_color(((string) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_v, "Color"), typeof(string))) ));
			my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_maxlevel_num").GetComponent("TextMesh")) );
			my_TextMesh.text = "最多可强化到" + global::Reflect.field(_v, "MaxLevel") + "级";
			my_ColorTextMain = ((global::ColorTextMain) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_strengthenlevel_ColorFont").GetComponent("ColorTextMain")) )) );
			// The level is wrapped in the size and color tags that ColorTextMain.change_text
			// reads. maxflag is compared with true through EqualityOperator rather than converted
			// with ToBool like the other fields, and the red suffix is added only on a match.
			Testa = "<s:0.042><c:ffffff>" + global::Reflect.field(_v, "StrengthenLevel") + "级";
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(global::Reflect.field(_v, "maxflag"), true)) {
				Testa = Testa + "<c:ff0000>(已经最大强化等级)";
			}
			
			my_ColorTextMain.change_text(Testa);
			my_ColorTextMain = ((global::ColorTextMain) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_deifylevel_ColorFont").GetComponent("ColorTextMain")) )) );
			// Same pattern as the strengthen level line, using deifyLevel and adding a red suffix
			// when maxmyth equals true.
			Testa = "<s:0.042><c:ffffff>" + global::Reflect.field(_v, "deifyLevel") + "级";
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(global::Reflect.field(_v, "maxmyth"), true)) {
				Testa = Testa + "<c:ff0000>(已经最大神化等级)";
			}
			
			my_ColorTextMain.change_text(Testa);
			my_ColorTextMain = ((global::ColorTextMain) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_property_ColorFont").GetComponent("ColorTextMain")) )) );
			Testa = "<s:0.048><c:ffffff>" + global::Reflect.field(_v, "Property");
			my_ColorTextMain.change_text(Testa);
			my_ColorTextMain = ((global::ColorTextMain) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_strengthenproperty_ColorFont").GetComponent("ColorTextMain")) )) );
			Testa = "<s:0.048><c:ffffff>" + global::Reflect.field(_v, "StrengthenProperty");
			my_ColorTextMain.change_text(Testa);
			my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_sellprice_num").GetComponent("TextMesh")) );
			// SellPrice and Successrate are shown as given with a unit suffix; for example,
			// Successrate 80 reads "80%".
			my_TextMesh.text = string.Empty + global::Reflect.field(_v, "SellPrice") + "铜钱";
			my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_successrate_txt").GetComponent("TextMesh")) );
			my_TextMesh.text = string.Empty + global::Reflect.field(_v, "Successrate") + "%";
			// Identity.Id becomes the request Id for the shown item.
			global::Reflect.setField(this.HxStrengthen_p, "Id", global::Reflect.field(global::Reflect.field(_v, "Identity"), "Id"));
			// The Index from Identity is used both for HxStrengthen_p and for the center selection
			// below.
			int Index = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(global::Reflect.field(_v, "Identity"), "Index"));
			// Chooses the request state and buttons from the two max flags. maxflag and maxmyth
			// both true give Index -3 and disabled deify buttons. maxflag alone gives the item
			// Index, isDeify true and enabled deify buttons. Otherwise the result is the item
			// Index, isDeify false and enabled strengthen buttons. The -3 case writes no isDeify.
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(global::Reflect.field(_v, "maxflag"), true)) {
				if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(global::Reflect.field(_v, "maxmyth"), true)) {
					global::Reflect.setField(this.HxStrengthen_p, "Index", - 3);
					this.set_btn_Status(false, this.deify_arr);
				}
				else {
					global::Reflect.setField(this.HxStrengthen_p, "Index", Index);
					global::Reflect.setField(this.HxStrengthen_p, "isDeify", true);
					this.set_btn_Status(true, this.deify_arr);
				}
				
				// The deify cost line is shown whenever maxflag equals true, whether or not deify
				// is already at its maximum.
				Testa = "<s:0.048><c:ffffff>花费<c:ffffff>10<c:f3cd6b>元宝" + "<c:ffffff>100%<c:f3cd6b>神化成功";
			}
			else {
				global::Reflect.setField(this.HxStrengthen_p, "Index", Index);
				global::Reflect.setField(this.HxStrengthen_p, "isDeify", false);
				this.set_btn_Status(true, this.strength_arr);
				Testa = "<s:0.048><c:ffffff>花费<c:ffffff>1<c:f3cd6b>元宝" + "<c:ffffff>100%<c:f3cd6b>强化成功";
			}
			
			my_ColorTextMain = ((global::ColorTextMain) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_gold_ColorFont").GetComponent("ColorTextMain")) )) );
			my_ColorTextMain.change_text(Testa);
			// The center selection follows the item only when Head is Role; it receives Identity's
			// Index even when HxStrengthen_p holds -3.
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(global::Reflect.field(_v, "Head"), "Role")) {
				this.Center_UI_p.center_set_select(Index);
			}
			
		}
		else {
			// Stored before the call below, because HxStrengthenAccept_PropInit_null reads null_ev
			// for the head frame sprite.
			this.null_ev = ((global::haxe.lang.DynamicObject) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_v, "HeadPoint"), typeof(global::haxe.lang.DynamicObject))) );
			this.HxStrengthenAccept_PropInit_null();
			// -1 is passed as the center selection when there is no item.
			this.Center_UI_p.center_set_select(- 1);
		}
		
	}
	
	
	/// <summary>
	/// Resets the item panel. The head frame sprite comes from null_ev, the level label is emptied
	/// and moved to local y -30, the arrow goes to world y -20, and the item texts and colored
	/// lines are cleared. HxStrengthen_p gets an empty Id and Index -1, and both buttons become
	/// disabled with strength labels. The fight number, the gold select and glod_flag are left as
	/// they were.
	/// </summary>
	public virtual void  HxStrengthenAccept_PropInit_null() {
		global::ColorTextMain my_ColorTextMain = default(global::ColorTextMain);
		global::UnityEngine.GameObject Obj = global::UnityEngine.GameObject.Find("Strengthen_frame_right_head_point_frame");
		global::The_2D_Tile_Sprite_MeshUV my_The_2D_Tile_Sprite_MeshUV = ((global::The_2D_Tile_Sprite_MeshUV) (Obj.GetComponent("The_2D_Tile_Sprite_MeshUV")) );
		my_The_2D_Tile_Sprite_MeshUV.SpriteX = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(global::Reflect.field(this.null_ev, "X"));
		my_The_2D_Tile_Sprite_MeshUV.SpriteY = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(global::Reflect.field(this.null_ev, "Y"));
		my_The_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		global::UnityEngine.Transform Level = Obj.transform.FindChild("Level_Text");
		global::UnityEngine.TextMesh my_TextMesh = ((global::UnityEngine.TextMesh) (Level.GetComponent("TextMesh")) );
		my_TextMesh.text = string.Empty;
		float __temp53 = - 30F;
		global::UnityEngine.Vector3 __temp54 = Level.localPosition;
		__temp54.y = __temp53;
		Level.localPosition = __temp54;
		int temp_13 = - 20;
		global::UnityEngine.Vector3 __temp55 = Obj.transform.FindChild("Arrow").position;
		__temp55.y = ((float) (temp_13) );
		Obj.transform.FindChild("Arrow").position = __temp55;
		my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_etype_txt").GetComponent("TextMesh")) );
		my_TextMesh.text = string.Empty;
		my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_equiplevel_num").GetComponent("TextMesh")) );
		my_TextMesh.text = string.Empty;
		my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_name").GetComponent("TextMesh")) );
		my_TextMesh.text = string.Empty;
		my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_quality_txt").GetComponent("TextMesh")) );
		my_TextMesh.text = string.Empty;
		my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_maxlevel_num").GetComponent("TextMesh")) );
		my_TextMesh.text = string.Empty;
		my_ColorTextMain = ((global::ColorTextMain) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_strengthenlevel_ColorFont").GetComponent("ColorTextMain")) )) );
		my_ColorTextMain.change_text(string.Empty);
		my_ColorTextMain = ((global::ColorTextMain) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_strengthenproperty_ColorFont").GetComponent("ColorTextMain")) )) );
		my_ColorTextMain.change_text(string.Empty);
		my_ColorTextMain = ((global::ColorTextMain) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_property_ColorFont").GetComponent("ColorTextMain")) )) );
		my_ColorTextMain.change_text(string.Empty);
		my_ColorTextMain = ((global::ColorTextMain) (((global::UnityEngine.MonoBehaviour) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_gold_ColorFont").GetComponent("ColorTextMain")) )) );
		my_ColorTextMain.change_text(string.Empty);
		my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_sellprice_num").GetComponent("TextMesh")) );
		my_TextMesh.text = string.Empty;
		my_TextMesh = ((global::UnityEngine.TextMesh) (global::UnityEngine.GameObject.Find("Strengthen_frame_right_successrate_txt").GetComponent("TextMesh")) );
		my_TextMesh.text = string.Empty;
		// Id and Index are written but isDeify is not, so it keeps the value from the last filled
		// item.
		global::Reflect.setField(this.HxStrengthen_p, "Id", string.Empty);
		global::Reflect.setField(this.HxStrengthen_p, "Index", - 1);
		this.set_btn_Status(false, this.strength_arr);
	}
	
	
	/// <summary>
	/// Moves Strengthen_cut_select_p in world space to the given x and y while keeping its z; the
	/// two separate writes give the same result as a single one.
	/// </summary>
	public virtual void  set_strength_select(float x, float y) {
		float Testx = x;
		global::UnityEngine.Vector3 __temp56 = this.Strengthen_cut_select_p.position;
		__temp56.x = ((float) (Testx) );
		this.Strengthen_cut_select_p.position = __temp56;
		float Testy = y;
		global::UnityEngine.Vector3 __temp57 = this.Strengthen_cut_select_p.position;
		__temp57.y = ((float) (Testy) );
		this.Strengthen_cut_select_p.position = __temp57;
	}
	
	
	/// <summary>
	/// Empty; nothing in this class calls it.
	/// </summary>
	public virtual void  Main() {
	}
}
