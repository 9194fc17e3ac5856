/// <summary>
/// Builds and updates a battle-formation screen: a paged grid of hero head icons, a row of equip
/// slots, a collection progress bar and an editable yell text. Awake records the progress bar's
/// starting size, creates the two head lists and subscribes to five notifications. A page-info
/// message lays out the grid, sizes the bar, fills the slots and sets the yell text. An equip-info
/// message refills the slots and re-marks which grid heads are equipped. Drag and text-edit actions
/// are not applied here; they are posted as "main_on_event" requests, and the screen redraws when
/// the next info message arrives.
/// </summary>
[System.Serializable]
public class Battle_Array_Set_Hero_Page : UnityEngine.MonoBehaviour {
	private Common_Param_function Common_param_function;
	//布阵武将头像prefab
	public UnityEngine.GameObject BaseHeadMap;
	/// <summary>
	/// Sets both the paging and the grid shape: order_head_map wraps a row after every 5 heads, so
	/// the default of 15 gives pages of 3 rows by 5 columns.
	/// </summary>
	public int max_hero_num_per_page=15;
	/// <summary>
	/// World-unit steps in the grid: X between neighbours in a row, Y between rows, and EachPageDis
	/// between page origins; EachPageDis is also passed to Page_Drag_New.
	/// </summary>
	public float HeadMapDisX=0.78f;
	public float HeadMapDisY=1.05f;
	public float EachPageDis=4;
	/// <summary>
	/// Its world position is the first head's spot on page 1 and the origin every later page is
	/// offset from.
	/// </summary>
	public UnityEngine.GameObject StartPoint;
	public UnityEngine.GameObject ErrorMsgTip;
	//位置旁边显示上阵武将数量的
	public UnityEngine.GameObject HeroCanEquipNumText;
	public UnityEngine.GameObject UserYellText;
	public string UserYellWords=string.Empty;
	public UnityEngine.GameObject HeroCollectProgressObj;
	/// <summary>
	/// Baselines for 100% fill, captured in Awake before set_progress_bar can shrink the bar; each
	/// redraw scales from these, never from the bar's current size.
	/// </summary>
	private UnityEngine.Vector3 HeroCollectProgressObjOrginScale;
	private float HeroCollectProgressObjOrginSpriteX;
	public UnityEngine.GameObject HeroCollectProgressText;
	[System.NonSerialized]
	public static UnityEngine.Vector2[] ProfessionXY=new UnityEngine.Vector2[]{new UnityEngine.Vector2(((float)(783)), ((float)(168))), new UnityEngine.Vector2(((float)(783)), ((float)(199))), new UnityEngine.Vector2(((float)(783)), ((float)(225))), new UnityEngine.Vector2(((float)(783)), ((float)(255))), new UnityEngine.Vector2(((float)(826)), ((float)(168))), new UnityEngine.Vector2(((float)(826)), ((float)(199))), new UnityEngine.Vector2(((float)(826)), ((float)(225))), new UnityEngine.Vector2(((float)(826)), ((float)(255)))};
	[System.NonSerialized]
	public static UnityEngine.Vector2[] StarXY=new UnityEngine.Vector2[]{new UnityEngine.Vector2(((float)(235)), ((float)(1))), new UnityEngine.Vector2(((float)(297)), ((float)(1)))};
	/// <summary>
	/// Read from the page-info message and shown only as the denominator of the "filled/max" slot
	/// text.
	/// </summary>
	public int MaxEquipHeroNum=0;
	/// <summary>
	/// Count of slots that held a hero at the last set_hero_in_equip pass.
	/// </summary>
	public int NowEquipHeroNum=0;
	/// <summary>
	/// Sent as EventNode in every outgoing "main_on_event" request.
	/// </summary>
	private string MsgType="Battle_Array";
	/// <summary>
	/// Slot objects indexed by TableId - 1, so the TableId values sent to set_hero_in_equip must
	/// start at 1 and stay below this array's length.
	/// </summary>
	public UnityEngine.GameObject[] EquipHeroPosition;
	public UnityEngine.GameObject[] EquipHeroCenterPoint=new UnityEngine.GameObject[9];
	// 说明：上阵武将区域 9个武将信息所在位置
	private System.Collections.ArrayList AllHeroHeadMap;
	/// <summary>
	/// Pool of head objects placed in slots; set_hero_in_equip reuses them in order, adds new ones
	/// when it runs short and destroys the surplus.
	/// </summary>
	private System.Collections.ArrayList EquipHeroInfo;
	public UnityEngine.Material[] TextColor=new UnityEngine.Material[6];
	// Use this for initialization
	public virtual void Awake() {
		// Must run before any progress-bar update, because later updates scale relative to these
		// captured values.
		HeroCollectProgressObjOrginScale = HeroCollectProgressObj.transform.localScale;
		The_2D_Tile_Sprite_MeshUV ttt = ((The_2D_Tile_Sprite_MeshUV)(HeroCollectProgressObj.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		HeroCollectProgressObjOrginSpriteX = ttt.SpriteWidth;
		Common_param_function = ((Common_Param_function)(UnityEngine.GameObject.Find("Common").GetComponent("Common_Param_function")));
		// Each subscribed name matches a public method of this class that takes a Notification.
		NotificationCenter.DefaultCenter().AddObserver(this,"battle_array_on_receive_page_info");
		NotificationCenter.DefaultCenter().AddObserver(this,"battle_array_on_receive_equip_hero_info");
		NotificationCenter.DefaultCenter().AddObserver(this,"right_to_left_send_equip_info");
		NotificationCenter.DefaultCenter().AddObserver(this,"left_to_right_replace_hero");
		NotificationCenter.DefaultCenter().AddObserver(this,"change_yell_words");
		// Both lists are created here, so no notification handler may run before Awake.
		AllHeroHeadMap = new System.Collections.ArrayList();
		EquipHeroInfo = new System.Collections.ArrayList();
		int i = 0 ;
		// Caches each slot's center-point child by slot index.
		while(i < this.EquipHeroPosition.Length) {
			this.EquipHeroCenterPoint[i] = ((UnityEngine.GameObject)(((UnityEngine.Component)(EquipHeroPosition[i].transform.FindChild("Battle_Array_Empty_Head_Bmp_CenterPoint"))).gameObject));
			i++;
		}
	}
	/// <summary>
	/// The payload is the same per-slot table array that set_hero_in_equip expects; the slots are
	/// rebuilt first, then every grid head's equipped marker is recomputed against that array.
	/// </summary>
	public virtual void battle_array_on_receive_equip_hero_info (Notification e){
		object dt = e.data;
		this.set_hero_in_equip(dt);
		this.refresh_equip_state(dt);
	}
	/// <summary>
	/// Handles a full page refresh; expects fields AllHeroInfo (array of heroes owned),
	/// HeroTableInfo (slot array), HeroTotalNum, MaxEquipHeroNum and UserYellWords.
	/// </summary>
	public virtual void battle_array_on_receive_page_info(Notification e) {
		object pdd = e.data;
		if (!((pdd is haxe.lang.DynamicObject))) { pdd = Boo.Lang.Runtime.RuntimeServices.Coerce(pdd, typeof(haxe.lang.DynamicObject)); }
		haxe.lang.DynamicObject dt = ((haxe.lang.DynamicObject)(pdd));
		object hero_info = Reflect.@field(dt, "AllHeroInfo");
		object hero_table = Reflect.@field(dt, "HeroTableInfo");
		int hero_num = (Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.@field(dt, "HeroTotalNum"))));
		// Stored before set_hero_in_equip runs, which reads it for the "filled/max" text.
		this.MaxEquipHeroNum = (Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.@field(dt, "MaxEquipHeroNum"))));
		object wds = Reflect.@field(dt, "UserYellWords");
		if (!((wds is string))) { wds = Boo.Lang.Runtime.RuntimeServices.Coerce(wds, typeof(string)); }
		string words = ((string)(wds));
		// Grid layout runs first so the heads exist before the slots are filled.
		this.order_head_map(hero_info);
		object hds = hero_info;
		if (!((hds is Array))) { hds = Boo.Lang.Runtime.RuntimeServices.Coerce(hds, typeof(Array)); }
		// The owned-hero count is the bar's numerator and HeroTotalNum its denominator: 12 of 48
		// gives a bar at a quarter of its original width, and the label shows only "12".
		int cur_hero_num = HxArray.getLength(((Array)(hds)));
		Battle_Array_Set_Hero_Page.set_progress_bar(HeroCollectProgressObj,cur_hero_num,hero_num,HeroCollectProgressObjOrginScale.x,HeroCollectProgressObjOrginSpriteX);
		UnityEngine.TextMesh textComponent = ((UnityEngine.TextMesh)(HeroCollectProgressText.GetComponent("TextMesh")));
		textComponent.text = cur_hero_num.ToString();
		this.set_hero_in_equip(hero_table);
		this.set_user_yell_text(words);
	}
	/// <summary>
	/// Walks the slot array in order and puts a head into each slot whose EquipHeroInfo is not
	/// null. The nth filled slot gets the nth pooled head in EquipHeroInfo, and a new one is
	/// instantiated when the pool is shorter. Lock shields follow IsUnlock, and every slot's
	/// Battle_Array_Right_Box_Equip_Hero_Info is updated whether or not it is filled. Pool entries
	/// beyond the filled count are destroyed. Example: with 4 pooled heads and 2 filled slots,
	/// heads 0 and 1 are reused and heads 2 and 3 are destroyed.
	/// </summary>
	public virtual void set_hero_in_equip(object right_table_info) {
		int all_count = ((int)(0));
		int right_box_used_index = ((int)(0));
		object aaa = right_table_info;
		if (!((aaa is Array))) { aaa = Boo.Lang.Runtime.RuntimeServices.Coerce(aaa, typeof(Array)); }
		int length = HxArray.getLength(((Array)(aaa)));
		int i = ((int)(0));
		while((i < length)) {
			object aab = right_table_info;
			if (!((aab is Array))) { aab = Boo.Lang.Runtime.RuntimeServices.Coerce(aab, typeof(Array)); }
			object aac = HxArray.getChildByIndex(((Array)(aab)), i);
			if (!((aac is haxe.lang.DynamicObject))) { aac = Boo.Lang.Runtime.RuntimeServices.Coerce(aac, typeof(haxe.lang.DynamicObject)); }
			haxe.lang.DynamicObject cur_table_info = ((haxe.lang.DynamicObject)(aac));
			int cur_table_id = (Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.@field(cur_table_info, "TableId"))));
			// TableId is 1-based; it selects the slot object that this entry's head and lock state
			// are applied to.
			Battle_Array_Right_Box_Equip_Hero_Info cur_script = ((Battle_Array_Right_Box_Equip_Hero_Info)(EquipHeroPosition[(cur_table_id - 1)].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info")));
			bool cur_table_is_unlock = (Boo.Lang.Runtime.RuntimeServices.UnboxBoolean((Reflect.@field(cur_table_info, "IsUnlock"))));
			UnityEngine.GameObject cur_table_lock_shield = ((UnityEngine.GameObject)(((UnityEngine.Component)(EquipHeroPosition[(cur_table_id - 1)].transform.Find("Battle_Array_Empty_Head_Bmp_Lock"))).gameObject));
			if (cur_table_is_unlock) {
				cur_table_lock_shield.renderer.enabled = false;
			} else {
				cur_table_lock_shield.renderer.enabled = true;
			}
			// A null EquipHeroInfo means the slot is empty; only filled slots advance all_count
			// and right_box_used_index, so these two counters always move together.
			if (!(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.@field(cur_table_info, "EquipHeroInfo"), null))) {
				all_count = (all_count + 1);
				if ((right_box_used_index < EquipHeroInfo.Count)) {
					UnityEngine.GameObject cur_hero = ((UnityEngine.GameObject)(EquipHeroInfo[right_box_used_index]));
					Battle_Array_Hero_Info cur_hero_script = ((Battle_Array_Hero_Info)(cur_hero.GetComponentInChildren(typeof(Battle_Array_Hero_Info))));
					// Sets the id before set_single_hero_info, which sets the same id again from
					// the same record.
					cur_hero_script.HeroId = ((string)(((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(Reflect.@field(cur_table_info, "EquipHeroInfo"), "HeroId"), typeof(string))))));
					// Target is the slot's world position pushed 10 units along z;
					// set_single_hero_info moves the head there with set_state false, so the equip
					// marker and shield of a slot head are left as they are.
					UnityEngine.Vector3 cur_point = new UnityEngine.Vector3(this.EquipHeroPosition[(cur_table_id - 1)].transform.position.x, this.EquipHeroPosition[(cur_table_id - 1)].transform.position.y, (this.EquipHeroPosition[(cur_table_id - 1)].transform.position.z + ((float)(10))));
					cur_hero.transform.parent = this.EquipHeroPosition[(cur_table_id - 1)].transform;
					this.set_single_hero_info(cur_hero, cur_point, ((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(cur_table_info, "EquipHeroInfo"), typeof(haxe.lang.DynamicObject)))), false);
					UnityEngine.Vector3 local_pos = cur_hero.transform.localPosition;
					// Zeroing local x and y after parenting centers the head on its slot while
					// keeping the z offset from the world placement.
					local_pos.x = 0;
					local_pos.y = 0;
					cur_hero.transform.localPosition = local_pos;
					cur_script.HeroInfo = cur_hero;
					cur_script.Is_Equiped_Hero = true;
					right_box_used_index = (right_box_used_index + 1);
				} else {
					UnityEngine.Vector3 cur_point = new UnityEngine.Vector3(this.EquipHeroPosition[(cur_table_id - 1)].transform.position.x, this.EquipHeroPosition[(cur_table_id - 1)].transform.position.y, (this.EquipHeroPosition[(cur_table_id - 1)].transform.position.z + ((float)(10))));
					UnityEngine.GameObject cur_hero = ((UnityEngine.GameObject)(((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(this.BaseHeadMap, cur_point, UnityEngine.Quaternion.identity)))));
					Button_Move_New cur_script_2 = ((Button_Move_New)(cur_hero.GetComponentInChildren(typeof(Button_Move_New))));
					// Only heads created for slots get JudgeBackDrag cleared; grid heads get
					// set_drag_back and set_back_can_drag in create_hero_info instead.
					cur_script_2.JudgeBackDrag = false;
					cur_hero.transform.parent = this.EquipHeroPosition[(cur_table_id - 1)].transform;
					Battle_Array_Hero_Info hero_script = ((Battle_Array_Hero_Info)(cur_hero.GetComponentInChildren(typeof(Battle_Array_Hero_Info))));
					hero_script.HeroId = ((string)(((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(Reflect.@field(cur_table_info, "EquipHeroInfo"), "HeroId"), typeof(string))))));
					this.set_single_hero_info(cur_hero, cur_point,((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(cur_table_info, "EquipHeroInfo"), typeof(haxe.lang.DynamicObject)))),false);
					UnityEngine.Vector3 local_pos = cur_hero.transform.localPosition;
					local_pos.x = 0;
					local_pos.y = 0;
					cur_hero.transform.localPosition = local_pos;
					this.EquipHeroInfo.Add(cur_hero);
					cur_script.HeroInfo = cur_hero;
					cur_script.Is_Equiped_Hero = true;
					right_box_used_index = (right_box_used_index + 1);
				}
			} else {
				//右边box的武将信息为空
				cur_script.Is_Equiped_Hero = false;
				cur_script.HeroInfo = null;
			}
			i = (i + 1);
		}
		// Each filled slot took exactly one pool entry, so any entries from index all_count onward
		// are left over from an earlier, fuller layout.
		if ((all_count < EquipHeroInfo.Count)) {
			int count = EquipHeroInfo.Count;
			int j = all_count;
			while((j < count)) {
				UnityEngine.GameObject cur_hero = ((UnityEngine.GameObject)(((UnityEngine.GameObject)(((UnityEngine.GameObject)(EquipHeroInfo[j]))))));
				// Destroy only takes effect later in the frame, so the head is moved far off and
				// unparented first to leave the slot straight away.
				cur_hero.transform.position = new UnityEngine.Vector3(-(((float)(1000))), -(((float)(1000))), -(((float)(1000))));
				cur_hero.transform.parent = null;
				UnityEngine.Object.Destroy(cur_hero);
				j = (j + 1);
			}
			// Drops the destroyed entries so the pool's size matches the filled count again.
			EquipHeroInfo.RemoveRange(all_count, (count - all_count));
		}
		this.NowEquipHeroNum = all_count;
		// Produces text such as "3/5": filled slots over MaxEquipHeroNum.
		string top_text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(all_count.ToString(), "/"), this.MaxEquipHeroNum.ToString());
		UnityEngine.TextMesh textComponent = ((UnityEngine.TextMesh)(HeroCanEquipNumText.GetComponent("TextMesh")));
		textComponent.text = top_text;
	}
	/// <summary>
	/// Keeps UserYellWords in step with the displayed text; change_yell_words compares against it
	/// to decide whether anything changed.
	/// </summary>
	public virtual void set_user_yell_text(string words) {
		this.UserYellWords = words;
		UnityEngine.TextMesh textComponent = ((UnityEngine.TextMesh)(UserYellText.GetComponent("TextMesh")));
		textComponent.text = words;
	}
	/// <summary>
	/// Sets up the pager with ceil(count / max_hero_num_per_page) pages, then creates one head per
	/// hero in array order. Each page is filled in rows of 5. Example with defaults 0.78, 1.05 and
	/// 4: hero 7 sits at row 1, column 2, which is origin + (1.56, 1.05). Hero 15 starts page 2 at
	/// origin + (4, 0). 16 heroes give 2 pages, and 0 heroes give 0 pages and no heads.
	/// </summary>
	public virtual void order_head_map(object HeadMapArr) {
		object aad = HeadMapArr;
		if (!((aad is Array))) { aad = Boo.Lang.Runtime.RuntimeServices.Coerce(aad, typeof(Array)); }
		int length = HxArray.getLength(((Array)(aad)));
		// The counts go through strings and parseFloat to get float division before rounding up;
		// integer division would drop a partial last page.
		int page_num = ((int)(UnityEngine.Mathf.Ceil(UnityScript.Lang.UnityBuiltins.parseFloat(length.ToString()) / UnityScript.Lang.UnityBuiltins.parseFloat(max_hero_num_per_page.ToString()))));
		Page_Drag_New cur_script = ((Page_Drag_New)(((UnityEngine.Component)(this)).gameObject.GetComponent("Page_Drag_New")));
		cur_script.init_page_info(page_num, 1, EachPageDis);
		float ObjPosXOrigin = StartPoint.gameObject.transform.position.x;
		float ObjPosYOrigin = StartPoint.gameObject.transform.position.y;
		UnityEngine.Vector3 positionPageOrigin = new UnityEngine.Vector3(ObjPosXOrigin, ObjPosYOrigin,StartPoint.gameObject.transform.position.z);
		UnityEngine.Vector3 position = new UnityEngine.Vector3(StartPoint.gameObject.transform.position.x, StartPoint.gameObject.transform.position.y,StartPoint.gameObject.transform.position.z);
		int j = ((int)(0));
		while((j < length)) {
			object aae = HeadMapArr;
			if (!((aae is Array))) { aae = Boo.Lang.Runtime.RuntimeServices.Coerce(aae, typeof(Array)); }
			object aaf = HxArray.getChildByIndex(((Array)(aae)), j);
			if (!((aaf is haxe.lang.DynamicObject))) { aaf = Boo.Lang.Runtime.RuntimeServices.Coerce(aaf, typeof(haxe.lang.DynamicObject)); }
			haxe.lang.DynamicObject test1 = ((haxe.lang.DynamicObject)(aaf));
			this.create_hero_info(position,test1,page_num);
			// The page check must come before the row check, because 15 is also a multiple of 5.
			// Putting it second would start a new row instead of moving on to the next page
			// origin.
			if (((((j + 1)) % max_hero_num_per_page) == 0)) {
				positionPageOrigin.x = (positionPageOrigin.x + EachPageDis);
				position.x = positionPageOrigin.x;
				position.y = positionPageOrigin.y;
			} else if (((((j + 1)) % 5) == 0)) {
				position.x = positionPageOrigin.x;
				position.y = (position.y + HeadMapDisY);
			} else {
				position.x = (position.x + HeadMapDisX);
			}
			j = (j + 1);
		}
	}
	/// <summary>
	/// Each grid head is parented to this object, points its drag-back at this object and is
	/// appended to AllHeroHeadMap, so its list index fixes its page.
	/// </summary>
	public virtual void create_hero_info(UnityEngine.Vector3 _pos, haxe.lang.DynamicObject _hero_info, int page_num) {
		UnityEngine.GameObject hero_head_map = ((UnityEngine.GameObject)(((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(this.BaseHeadMap, _pos, UnityEngine.Quaternion.identity)))));
		hero_head_map.transform.parent = ((UnityEngine.Component)(this)).gameObject.transform;
		Button_Move_New cur_script = ((Button_Move_New)(hero_head_map.GetComponentInChildren(typeof(Button_Move_New))));
		cur_script.set_drag_back(((UnityEngine.Component)(this)).gameObject);
		// Dragging the background is allowed only when there is more than one page to scroll
		// between.
		if ((page_num > 1)) {
			cur_script.set_back_can_drag(true);
		} else {
			cur_script.set_back_can_drag(false);
		}
		AllHeroHeadMap.Add(hero_head_map);
		this.set_single_hero_info(hero_head_map,_pos,_hero_info,true);
		// Runs after every head is added, so the first page's heads end up enabled and all later
		// heads disabled.
		this.on_drag_over_page_change("1");
	}
	/// <summary>
	/// Moves the head to _position and fills its children from the hero record: strengthen text,
	/// HeroId, portrait sprite from HeadMap X and Y, stars, profession icon, name color and name
	/// text. When set_state is true, the equip marker and shield are shown or hidden from IsEquip.
	/// The child lookups assume the BaseHeadMap prefab hierarchy; a missing child name fails when
	/// .gameObject is read on the result.
	/// </summary>
	private void set_single_hero_info(UnityEngine.GameObject HeroHeadMap, UnityEngine.Vector3 _position, haxe.lang.DynamicObject _hero_info, bool set_state) {
		HeroHeadMap.transform.position = _position;
		UnityEngine.GameObject hero_headmap = ((UnityEngine.GameObject)(((UnityEngine.Component)(HeroHeadMap.transform.Find("Battle_Array_Head_Bmp"))).gameObject));
		UnityEngine.GameObject hero_star1 = ((UnityEngine.GameObject)(((UnityEngine.Component)(HeroHeadMap.transform.Find("Battle_Array_Hero_Level1"))).gameObject));
		UnityEngine.GameObject hero_star2 = ((UnityEngine.GameObject)(((UnityEngine.Component)(HeroHeadMap.transform.Find("Battle_Array_Hero_Level2"))).gameObject));
		UnityEngine.GameObject hero_star3 = ((UnityEngine.GameObject)(((UnityEngine.Component)(HeroHeadMap.transform.Find("Battle_Array_Hero_Level3"))).gameObject));
		UnityEngine.GameObject hero_namebar = ((UnityEngine.GameObject)(((UnityEngine.Component)(HeroHeadMap.transform.Find("Battle_Array_Hero_Name_Text"))).gameObject));
		UnityEngine.GameObject hero_profession = ((UnityEngine.GameObject)(((UnityEngine.Component)(HeroHeadMap.transform.Find("Battle_Array_Hero_Profession"))).gameObject));
		UnityEngine.GameObject hero_equip = ((UnityEngine.GameObject)(((UnityEngine.Component)(HeroHeadMap.transform.Find("Battle_Array_Hero_Equip_State"))).gameObject));
		UnityEngine.GameObject hero_shield = ((UnityEngine.GameObject)(((UnityEngine.Component)(HeroHeadMap.transform.Find("Battle_Array_Head_Shield"))).gameObject));
		UnityEngine.GameObject strengthen_text = ((UnityEngine.GameObject)(((UnityEngine.Component)(HeroHeadMap.transform.Find("Battle_Array_Hero_Strengthen_Text"))).gameObject));
		UnityEngine.TextMesh strengthen_cpt = ((UnityEngine.TextMesh)(strengthen_text.GetComponentInChildren(typeof(UnityEngine.TextMesh))));
		// When StrengthenLevel is absent, the text is not touched, so a reused head keeps the text
		// it had before.
		if (!(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.@field(_hero_info, "StrengthenLevel"), null))) {
			// The value is unboxed as a double and cut to an int; 3.0 shows as "+3", and 0 or less
			// clears the text.
			int hero_strengthen = ((int)(Std.@int(Boo.Lang.Runtime.RuntimeServices.UnboxDouble((Reflect.@field(_hero_info, "StrengthenLevel"))))));
			if ((hero_strengthen > 0)) {
				strengthen_cpt.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("+", hero_strengthen);
			} else {
				strengthen_cpt.text = string.Empty;
			}
		}
		Battle_Array_Hero_Info cur_script = ((Battle_Array_Hero_Info)(HeroHeadMap.GetComponentInChildren(typeof(Battle_Array_Hero_Info))));
		cur_script.HeroId = ((string)(((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(_hero_info, "HeroId"), typeof(string))))));
		The_2D_Tile_Sprite_MeshUV headmap_script = ((The_2D_Tile_Sprite_MeshUV)(hero_headmap.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		headmap_script.SpriteX = (Boo.Lang.Runtime.RuntimeServices.UnboxSingle((Reflect.@field(Reflect.@field(_hero_info, "HeadMap"), "X"))));
		headmap_script.SpriteY = (Boo.Lang.Runtime.RuntimeServices.UnboxSingle((Reflect.@field(Reflect.@field(_hero_info, "HeadMap"), "Y"))));
		headmap_script.set_mesh_uv();
		Battle_Array_Set_Hero_Page.set_star_state(hero_star1,hero_star2,hero_star3,(Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.@field(_hero_info, "HeroStarLevel")))));
		UnityEngine.Vector2 pro_pos = Battle_Array_Set_Hero_Page.get_profession_position((Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.@field(_hero_info, "Career")))));
		headmap_script = ((The_2D_Tile_Sprite_MeshUV)(hero_profession.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		headmap_script.SpriteX = pro_pos.x;
		headmap_script.SpriteY = pro_pos.y;
		headmap_script.set_mesh_uv();
		UnityEngine.GameObject hero_namebar_text = ((UnityEngine.GameObject)(((UnityEngine.Component)(HeroHeadMap.transform.Find("Battle_Array_Hero_Name_Text"))).gameObject));
		UnityEngine.TextMesh hero_namebar_text_cpt = ((UnityEngine.TextMesh)(hero_namebar_text.GetComponentInChildren(typeof(UnityEngine.TextMesh))));
		hero_namebar_text.renderer.material = Common_param_function.get_text_color(((string)(((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(_hero_info, "Color"), typeof(string)))))));
		hero_namebar_text_cpt.text = ((string)(((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.@field(_hero_info, "HeroName"), typeof(string))))));
		// Slot heads pass false here, so only grid heads take their equipped look from the
		// record's IsEquip flag.
		if (set_state) {
			if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.@field(_hero_info, "IsEquip"))) {
				hero_equip.renderer.enabled = true;
				hero_shield.renderer.enabled = true;
			} else {
				hero_equip.renderer.enabled = false;
				hero_shield.renderer.enabled = false;
			}
		}
	}
	/// <summary>
	/// For every grid head, both markers are hidden first and then shown if its HeroId matches the
	/// HeroId of any filled slot in the array. The cost is grid heads times slots, and the inner
	/// loop stops at the first match. Empty slots (null EquipHeroInfo) are skipped by the null
	/// check.
	/// </summary>
	private void refresh_equip_state(object equip_hero_info) {
		int i = ((int)(0));
		while((i < AllHeroHeadMap.Count)) {
			UnityEngine.GameObject cur_hero = ((UnityEngine.GameObject)(AllHeroHeadMap[i]));
			Battle_Array_Hero_Info hero_script = ((Battle_Array_Hero_Info)(cur_hero.GetComponentInChildren(typeof(Battle_Array_Hero_Info))));
			UnityEngine.GameObject equip_state = ((UnityEngine.GameObject)(((UnityEngine.Component)(cur_hero.transform.Find("Battle_Array_Hero_Equip_State"))).gameObject));
			UnityEngine.GameObject hero_shield = ((UnityEngine.GameObject)(((UnityEngine.Component)(cur_hero.transform.Find("Battle_Array_Head_Shield"))).gameObject));
			hero_shield.renderer.enabled = false;
			equip_state.renderer.enabled = false;
			object aag = equip_hero_info;
			if (!((aag is Array))) { aag = Boo.Lang.Runtime.RuntimeServices.Coerce(aag, typeof(Array)); }
			int length = HxArray.getLength(((Array)(aag)));
			int j = ((int)(0));
			while((j < length)) {
				object aah = equip_hero_info;
				if (!((aah is Array))) { aah = Boo.Lang.Runtime.RuntimeServices.Coerce(aah, typeof(Array)); }
				object aai = HxArray.getChildByIndex(((Array)(aah)), j);
				if (!((aai is haxe.lang.DynamicObject))) { aai = Boo.Lang.Runtime.RuntimeServices.Coerce(aai, typeof(haxe.lang.DynamicObject)); }
				haxe.lang.DynamicObject cur_table_info = ((haxe.lang.DynamicObject)(aai));
				object aaj = Reflect.@field(cur_table_info, "EquipHeroInfo");
				if (!((aaj is haxe.lang.DynamicObject))) { aaj = Boo.Lang.Runtime.RuntimeServices.Coerce(aaj, typeof(haxe.lang.DynamicObject)); }
				haxe.lang.DynamicObject equip_hero =((haxe.lang.DynamicObject)(aaj));
				if ((!(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(equip_hero, null)) && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(hero_script.HeroId, Reflect.@field(equip_hero, "HeroId")))) {
					//该hero上阵了
					equip_state.renderer.enabled = true;
					hero_shield.renderer.enabled = true;
					break;
				}
				j = (j + 1);
			}
			i = (i + 1);
		}
	}
	/// <summary>
	/// Enables the move buttons of heads on the given 1-based page and disables all others. Page 2
	/// with 15 per page enables list indices 15 through 29. The string is read with int.Parse, so
	/// input that is not numeric throws.
	/// </summary>
	public virtual void on_drag_over_page_change(string page_num_str) {
		int page_num = int.Parse(page_num_str);
		int start_num = ((int)((page_num - 1) * this.max_hero_num_per_page));
		int end_num = ((int)(this.max_hero_num_per_page * page_num));
		int all_num = this.AllHeroHeadMap.Count;
		int i = 0 ;
		while(i < all_num) {
			UnityEngine.GameObject cur_hero = ((UnityEngine.GameObject)(AllHeroHeadMap[i]));
			Button_Move_New cur_script = ((Button_Move_New)(cur_hero.gameObject.GetComponentInChildren(typeof(Button_Move_New))));
			if (i >= start_num && i < end_num) {
				cur_script.BtnEnable = true;
			} else {
				cur_script.BtnEnable = false;
			}
			i++;
		}
	}
	/// <summary>
	/// Unpacks HeroId and Pos from the payload and forwards them; no local state changes until a
	/// later info message redraws the slots.
	/// </summary>
	public virtual void left_to_right_replace_hero(Notification e) {
		//把右边不在box中的英雄替换已经在box中的那个,先将这个已经在box中的删掉，然后加上这个
		object aak = e.data;
		if (!((aak is haxe.lang.DynamicObject))) { aak = Boo.Lang.Runtime.RuntimeServices.Coerce(aak, typeof(haxe.lang.DynamicObject)); }
		haxe.lang.DynamicObject tmp_hashtable = ((haxe.lang.DynamicObject)(aak));
		object aal = Reflect.@field(tmp_hashtable, "HeroId");
		if (!((aal is string))) { aal = Boo.Lang.Runtime.RuntimeServices.Coerce(aal, typeof(string)); }
		this.left_to_right_send_equip_info(((string)(aal)),(Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.@field(tmp_hashtable, "Pos")))));
	}
	/// <summary>
	/// Sends a request to put a grid hero into slot EquipPos, wrapped in the same event envelope
	/// used by all outgoing requests: EventType "click", EventNode from MsgType, EventFrom,
	/// EventThingsName naming the action, and EventParam holding the action's data.
	/// </summary>
	public virtual void left_to_right_send_equip_info(string HeroToEquipId, int EquipPos) {
		haxe.lang.DynamicObject tmp1 = new haxe.lang.DynamicObject();
		Reflect.setField(tmp1, "HeroToEquipId", (HeroToEquipId));
		Reflect.setField(tmp1, "EquipPos", (EquipPos));
		haxe.lang.DynamicObject tmp2 = new haxe.lang.DynamicObject();
		Reflect.setField(tmp2, "EventType", ("click"));
		Reflect.setField(tmp2, "EventNode", (this.MsgType));
		Reflect.setField(tmp2, "EventFrom", ("UIBattle_Array"));
		Reflect.setField(tmp2, "EventThingsName", ("LeftToRight"));
		Reflect.setField(tmp2, "EventParam", (tmp1));
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", tmp2);
	}
	/// <summary>
	/// Posts a "RightToRight" request carrying the two arguments as EquipPos1 and EquipPos2.
	/// </summary>
	public virtual void right_to_right_send_equip_info(string HeroId1, string HeroId2){
		haxe.lang.DynamicObject tmp1 = new haxe.lang.DynamicObject();
		Reflect.setField(tmp1, "EquipPos1", (HeroId1));
		Reflect.setField(tmp1, "EquipPos2", (HeroId2));
		haxe.lang.DynamicObject tmp2 = new haxe.lang.DynamicObject();
		Reflect.setField(tmp2, "EventType", ("click"));
		Reflect.setField(tmp2, "EventNode", (this.MsgType));
		Reflect.setField(tmp2, "EventFrom", ("UIBattle_Array"));
		Reflect.setField(tmp2, "EventThingsName", ("RightToRight"));
		Reflect.setField(tmp2, "EventParam", (tmp1));
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", tmp2);
	}
	/// <summary>
	/// The payload is a bare hero id string; it is forwarded as DeleteHeroId in a "RightToLeft"
	/// request.
	/// </summary>
	public virtual void right_to_left_send_equip_info(Notification e) {
		//从右往左
		object aam = e.data;
		if (!((aam is string))) { aam = Boo.Lang.Runtime.RuntimeServices.Coerce(aam, typeof(string)); }
		string HeroToDeleteId = ((string)(aam));
		haxe.lang.DynamicObject tmp1 = new haxe.lang.DynamicObject();
		Reflect.setField(tmp1, "DeleteHeroId", (HeroToDeleteId));
		haxe.lang.DynamicObject tmp2 = new haxe.lang.DynamicObject();
		Reflect.setField(tmp2, "EventType", ("click"));
		Reflect.setField(tmp2, "EventNode", (this.MsgType));
		Reflect.setField(tmp2, "EventFrom", ("UIBattle_Array"));
		Reflect.setField(tmp2, "EventThingsName", ("RightToLeft"));
		Reflect.setField(tmp2, "EventParam", (tmp1));
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", tmp2);
	}
	/// <summary>
	/// Posts the request and updates the display only when the text differs from UserYellWords, so
	/// submitting unchanged text sends nothing.
	/// </summary>
	public virtual void change_yell_words(Notification e) {
		object aan = e.data;
		if (!((aan is string))) { aan = Boo.Lang.Runtime.RuntimeServices.Coerce(aan, typeof(string)); }
		string new_words = ((string)(aan));
		if (this.UserYellWords != new_words) {
			haxe.lang.DynamicObject tmp1 = new haxe.lang.DynamicObject();
			Reflect.setField(tmp1, "YellWord", (new_words));
			haxe.lang.DynamicObject tmp2 = new haxe.lang.DynamicObject();
			Reflect.setField(tmp2, "EventType", ("click"));
			Reflect.setField(tmp2, "EventNode", (this.MsgType));
			Reflect.setField(tmp2, "EventFrom", ("UIBattle_Array"));
			Reflect.setField(tmp2, "EventThingsName", ("Change_Yell_Words"));
			Reflect.setField(tmp2, "EventParam", (tmp1));
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", tmp2);
			this.set_user_yell_text(new_words);
		}
	}
	/// <summary>
	/// Forwards the record unchanged under its own notification name, without the "main_on_event"
	/// envelope.
	/// </summary>
	public virtual void right_to_left_show_ask_page(haxe.lang.DynamicObject _info) {
		NotificationCenter.DefaultCenter().PostNotification(this, "battle_array_hero_unequip_page_show", _info);
	}
	/// <summary>
	/// Maps a Career code from 1 to 8 to one ProfessionXY entry; codes outside that range fall back
	/// to the same entry as code 3.
	/// </summary>
	public static UnityEngine.Vector2 get_profession_position (int _pro) {
		if ((_pro == 3)) {
			return Battle_Array_Set_Hero_Page.ProfessionXY[0];
		} else if ((_pro == 7)) {
			return Battle_Array_Set_Hero_Page.ProfessionXY[1];
		} else if ((_pro == 2)) {
			return Battle_Array_Set_Hero_Page.ProfessionXY[2];
		} else if ((_pro == 5)) {
			return Battle_Array_Set_Hero_Page.ProfessionXY[3];
		} else if ((_pro == 4)) {
			return Battle_Array_Set_Hero_Page.ProfessionXY[4];
		} else if ((_pro == 6)) {
			return Battle_Array_Set_Hero_Page.ProfessionXY[5];
		} else if ((_pro == 1)) {
			return Battle_Array_Set_Hero_Page.ProfessionXY[6];
		} else if ((_pro == 8)) {
			return Battle_Array_Set_Hero_Page.ProfessionXY[7];
		} else {
			return Battle_Array_Set_Hero_Page.ProfessionXY[0];
		}
	}
	/// <summary>
	/// Sets the bar to cur_num / total_num of its original width and sprite width, capped at 1. If
	/// total_num is 0, the ratio is Infinity or NaN; in both cases the check fails and the ratio
	/// becomes 1. Negative ratios are not clamped. Example: 12 of 48 gives 0.25 times both
	/// baselines.
	/// </summary>
	public static void set_progress_bar(UnityEngine.GameObject ChangObj, int cur_num, int total_num, float orgin_size_x, float orgin_sprite_x) {
		float in_per = (float.Parse(cur_num.ToString()) / float.Parse(total_num.ToString()));
		if (!(in_per <= 1)) {
			in_per = 1;
		}
		The_2D_Tile_Sprite_MeshUV cur_sprite_mesh = ((The_2D_Tile_Sprite_MeshUV)(ChangObj.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		cur_sprite_mesh.SpriteWidth = (orgin_sprite_x * in_per);
		cur_sprite_mesh.set_mesh_uv();
		UnityEngine.Vector3 tmp_scale = ChangObj.transform.localScale;
		tmp_scale.x = (orgin_size_x * in_per);
		ChangObj.transform.localScale = tmp_scale;
	}
	/// <summary>
	/// Float version of the same calculation, for callers with fractional counts.
	/// </summary>
	public static void set_progress_bar(UnityEngine.GameObject ChangObj, float cur_num, float total_num, float orgin_size_x, float orgin_sprite_x) {
		float in_per = (float.Parse(cur_num.ToString()) / float.Parse(total_num.ToString()));
		if (!(in_per <= 1)) {
			in_per = 1;
		}
		The_2D_Tile_Sprite_MeshUV cur_sprite_mesh = ((The_2D_Tile_Sprite_MeshUV)(ChangObj.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		cur_sprite_mesh.SpriteWidth = (orgin_sprite_x * in_per);
		cur_sprite_mesh.set_mesh_uv();
		UnityEngine.Vector3 tmp_scale = ChangObj.transform.localScale;
		tmp_scale.x = (orgin_size_x * in_per);
		ChangObj.transform.localScale = tmp_scale;
	}
	/// <summary>
	/// All three stars are made visible first. StarLv 0 to 3 sets how many of them, counting from
	/// Star1, use StarXY[0], and the rest use StarXY[1]. For example, 2 gives Star1 and Star2 index
	/// 0 and Star3 index 1. StarLv -1 hides all three. Any other value leaves them visible with
	/// their sprites unchanged.
	/// </summary>
	public static void set_star_state(UnityEngine.GameObject Star1, UnityEngine.GameObject Star2, UnityEngine.GameObject Star3, int StarLv) {
		The_2D_Tile_Sprite_MeshUV cur_star = null;
		Star1.renderer.enabled = true;
		Star2.renderer.enabled = true;
		Star3.renderer.enabled = true;
		if ((StarLv == 3)) {
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star1.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			cur_star.set_mesh_uv();
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star2.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			cur_star.set_mesh_uv();
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star3.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			cur_star.set_mesh_uv();
		} else if ((StarLv == 2)) {
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star1.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			cur_star.set_mesh_uv();
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star2.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			cur_star.set_mesh_uv();
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star3.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			cur_star.set_mesh_uv();
		} else if ((StarLv == 1)) {
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star1.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			cur_star.set_mesh_uv();
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star2.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			cur_star.set_mesh_uv();
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star3.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			cur_star.set_mesh_uv();
		} else if ((StarLv == 0)) {
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star1.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			cur_star.set_mesh_uv();
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star2.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			cur_star.set_mesh_uv();
			cur_star = ((The_2D_Tile_Sprite_MeshUV)(Star3.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			cur_star.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			cur_star.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			cur_star.set_mesh_uv();
		} else if ((StarLv == - (1))) {
			Star1.renderer.enabled = false;
			Star2.renderer.enabled = false;
			Star3.renderer.enabled = false;
		}
	}
	public virtual void Main() {}
}
