/*
 * Drives a sweep panel from NotificationCenter messages. on_HxSweepInfo stores the received item
 * list in IteamArr, highlights one of seven type buttons, lays out up to four items per page in
 * the middle slots and shows one item in the right panel. Paging state (currentPage, pages) and
 * the chosen item (selectData) are public so that the slot, page and click scripts read and change
 * them. While window 10 is open, Update runs a cooldown countdown from CoolTime and TagTime and
 * sets both sweep buttons' click layer and the countdown text. Children are shown and hidden by
 * moving their local y, not by deactivating them.
 */
using UnityEngine;
using System;

[Serializable]
public class Sweep_Init : MonoBehaviour
{
	/// <summary>
	/// Needs seven entries, because set_type_select_statu indexes 0 to 6. The order is Weapons,
	/// Cloak, Clothes, Belt, Ornaments, Boots, StoneStars, matching the indices set in
	/// on_HxSweepInfo.
	/// </summary>
	public Transform[] Type_button_trans;
	/// <summary>
	/// Indexed by get_color_num, so the order must be Green, Blue, Purple, Orange, Red. An unknown
	/// colour name picks entry 0.
	/// </summary>
	public Material[] textMaterials;
	public GameObject SweepBtn;
	public GameObject SweepTenBtn;
	public GameObject SweepResultObj;
	public Transform Sweep_results_ColorFont_T;
	public Transform Sweep_system_tips_num_text_T;
	/// <summary>
	/// Item list for the current type. Each page shows four consecutive entries, and page p starts
	/// at index 4*(p-1).
	/// </summary>
	public System.Object IteamArr;
	/// <summary>
	/// pages is ceil(count/4) and currentPage is 1-based. Sweep_Page_Change also changes both, and
	/// currentPage becomes 0 when the list is empty.
	/// </summary>
	public int pages;
	public int currentPage=1;
	/// <summary>
	/// Item under the highlight, set by game_set_figure_select. Sweep_Item reads difficulty, node
	/// and manualNums from it when it posts a sweep request.
	/// </summary>
	public haxe.lang.DynamicObject selectData;
	public System.Object ManualNum;
	/// <summary>
	/// Only an Init message sets this, so set_manua_change after a ResultInit uses the maximum from
	/// the last Init.
	/// </summary>
	System.Object MaxManualNums;
	/// <summary>
	/// Cooldown length as received. The remaining time is CoolTime + TagTime - now, so setting it
	/// to 0 ends the countdown once the clock has passed TagTime.
	/// </summary>
	System.Double CoolTime;
	System.Double TagTime;
	System.Double CountdownTimer;
	GuiButton SweepBtnJs;
	GuiButton SweepTenBtnJs;
	Sweep_Result_Show_Hide SweepResultJs;
	public int _vnum;
	/// <summary>
	/// Full x scale and full sprite width of the progress bar; set_progess multiplies both by the
	/// fill ratio.
	/// </summary>
	System.Double totalNums=1.539063f;
	System.Double progessWidth=287;
	System.Double nowTime;
	System.Double nextTime;
	public virtual void  Awake (){
		// Components are cached once, so SweepBtn, SweepTenBtn and SweepResultObj must carry these
		// components before Awake runs.
		SweepBtnJs=(GuiButton)(SweepBtn.GetComponent("GuiButton") as GuiButton);
		SweepTenBtnJs=(GuiButton)(SweepTenBtn.GetComponent("GuiButton") as GuiButton);
		SweepResultJs=(Sweep_Result_Show_Hide)(SweepResultObj.GetComponent("Sweep_Result_Show_Hide") as Sweep_Result_Show_Hide);
		// The strings passed here match the names of the two handler methods below.
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxSweepInfo");
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxSystemTipShow");
		nowTime=0;
		// With nextTime at -1, the first Update pass refreshes as soon as the current timestamp is
		// 999 or more.
		nextTime=-1;


	}
	public virtual void Update (){
	// Everything below runs only while window id 10 is current; in any other window the countdown
	// text and button layers keep their last values.
	if(Und3WindowId.Get_WIN_id()==10){
			// Example: CoolTime 5000 received at TagTime 100000 leaves 3000 remaining at timestamp
			// 102000.
			CountdownTimer=CoolTime+TagTime-HxDate.timestamp_utc;
			nowTime=HxDate.timestamp_utc;
			// Throttles the display refresh to once per 1000 timestamp units, while CountdownTimer
			// itself is recomputed every frame.
			if(nowTime-nextTime>=1000){
				nextTime=nowTime;
				if(CountdownTimer>0){
					set_gameobject_show_hide("Sweep_right/CoolDownTip",true);
					// More than 3600000 units left puts both buttons on click layer 0 with red
					// text. A shorter wait keeps them on layer 1, or on layer 2 while the result
					// popup is shown, with green text.
					if(CountdownTimer>3600000){
						SweepBtnJs.MyClickLayer=0;
						SweepTenBtnJs.MyClickLayer=0;
						set_gameobject_text_contents("Sweep_right/CoolDownTip/Sweep_DownTime_text",HxDate.time_to_string_format(CountdownTimer,"HH:mm:ss"),"Red");
					}
					else{
						if(SweepResultJs.isShow){
							SweepBtnJs.MyClickLayer=2;
							SweepTenBtnJs.MyClickLayer=2;
						}
						else{
							SweepBtnJs.MyClickLayer=1;
							SweepTenBtnJs.MyClickLayer=1;
						}
						set_gameobject_text_contents("Sweep_right/CoolDownTip/Sweep_DownTime_text",HxDate.time_to_string_format(CountdownTimer,"HH:mm:ss"),"Green");
					}
				}
				else{
					// When the cooldown is over, the layer is chosen as for a short cooldown, then
					// the timer text is zeroed and the tip is moved out of view.
					if(SweepResultJs.isShow){
						SweepBtnJs.MyClickLayer=2;
						SweepTenBtnJs.MyClickLayer=2;
					}
					else{
						SweepBtnJs.MyClickLayer=1;
						SweepTenBtnJs.MyClickLayer=1;
					}
					set_gameobject_text_contents("Sweep_right/CoolDownTip/Sweep_DownTime_text","00:00:00",string.Empty);
					set_gameobject_show_hide("Sweep_right/CoolDownTip",false);
				}
			}
		}
	}
	public virtual void  on_HxSystemTipShow (Notification e){
		// A SweepCool tip clears the cooldown, so the next refresh in Update sees a non-positive
		// remaining time and hides the tip.
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data,"EventThingsName"),"SweepCool")){
			CoolTime=0;
		}
	}
	public virtual void  on_HxSweepInfo (Notification e){
		// Only notifications that carry a coolTime restamp TagTime. The countdown is therefore
		// measured from when the latest cooldown value was received.
		System.Object a;
		a =Reflect.field(e.data,"EventThingsName");
		// Dispatches on EventThingsName. Every branch, including an unknown name, falls through to
		// set_type_select_statu, so the type highlight is reapplied from _vnum.
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(a,"SystemTipInit")){
			TextMesh SweepSystemTipsNumTextTM=null;
			SweepSystemTipsNumTextTM=(TextMesh)(this.Sweep_system_tips_num_text_T.GetComponent(typeof(TextMesh)) as TextMesh);
			// The parameter is prepended to a fixed text suffix, and the TextMesh must exist on
			// Sweep_system_tips_num_text_T.
			SweepSystemTipsNumTextTM.text=Reflect.field(e.data,"EventParam")+"元宝";
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(a,"ResultInit")){
			// ResultInit carries contents for the result text plus a refreshed coolTime and manual
			// count; the item list and page stay as they were.
			System.Object EventParamTemp=Reflect.field(e.data,"EventParam");
			ColorTextMain ColorTextMainJs=(ColorTextMain)(Sweep_results_ColorFont_T.GetComponent("ColorTextMain") as ColorTextMain);
			System.Object b;
			b =Reflect.field(EventParamTemp,"contents");
			ColorTextMain ColorTextMainJsTemp=ColorTextMainJs;
			System.Object c=b;
			if(!(b is string))c=Boo.Lang.Runtime.RuntimeServices.Coerce(c,typeof(string));
			ColorTextMainJsTemp.change_text((string)c);
			CoolTime=Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(EventParamTemp,"coolTime"));
			TagTime=HxDate.timestamp_utc;
			ManualNum=Reflect.field(EventParamTemp,"manual");
			set_manua_change ();
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(a,"Init")){
			// Init also refreshes the list, the manual values and the cooldown inside
			// center_set_contents. Its typeInt code is mapped to a button index, e.g. typeInt 903
			// gives 6.
			center_set_contents(e);
			_vnum=change_num_int(Reflect.field(Reflect.field(e.data,"EventParam"),"typeInt"));
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(a,"Weapons")){
			// Per-type messages carry only the list, and each one sets the button index directly
			// within the same 0 to 6 range that change_num_int returns.
			center_set_contents(e);
			_vnum=0;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(a,"Cloak")){
			center_set_contents(e);
			_vnum=1;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(a,"Clothes")){
			center_set_contents(e);
			_vnum=2;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(a,"Belt")){
			center_set_contents(e);
			_vnum=3;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(a,"Ornaments")){
			center_set_contents(e);
			_vnum=4;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(a,"Boots")){
			center_set_contents(e);
			_vnum=5;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(a,"StoneStars")){
			center_set_contents(e);
			_vnum=6;
		}
		set_type_select_statu (_vnum);
	}
	/// <summary>
	/// Maps a type code to a button index: 1 to 0, 6 to 1, 2 to 2, 4 to 3, 3 to 4, 5 to 5, 903 to
	/// 6. Any other code leaves b at 0, which highlights the first button.
	/// </summary>
	public virtual int  change_num_int (System.Object type){
		int b;
		b=new int();
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(type,1)){
			b=0;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(type,6)){
			b=1;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(type,2)){
			b=2;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(type,4)){
			b=3;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(type,3)){
			b=4;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(type,5)){
			b=5;
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(type,903)){
			b=6;
		}
		return b;
	}
	/// <summary>
	/// Highlights the button at _vnum and resets the other six. A value outside 0 to 6 leaves all
	/// seven unhighlighted. The parameter shadows the field of the same name.
	/// </summary>
	public virtual void set_type_select_statu (int _vnum){
		for(int num=0;num<=6;num++){
			if(num==_vnum){
				HxSweep_Type_Button(num,true);
			}
			else{
				HxSweep_Type_Button(num,false);
			}
		}
	}
	/// <summary>
	/// Returns a colour tag for the five known names and null for any other name.
	/// </summary>
	public virtual string get_color_String (string ColorString){
		string b;
		b=null;
		switch (ColorString) {
		case "Green":
			b="<c:00ff00>";
			break;
		case "Blue":
			b="<c:00c8ff>";
			break;
		case "Purple":
			b="<c:ff00ff>";
			break;
		case "Orange":
			b="<c:ff6400>";
			break;
		case "Red":
			b="<c:ff0000>";
			break;
		}
		return b;
	}
	/// <summary>
	/// Shows the manual count as current/max, sizes the progress bar from the same two values, and
	/// shows the cooldown tip only when CoolTime is non-zero. ManualNum 30 with MaxManualNums 60
	/// displays 30/60 and fills half the bar.
	/// </summary>
	public virtual void set_manua_change (){
		string manualNums;
		manualNums=ManualNum+ "/"+ MaxManualNums;
		set_progess(Boo.Lang.Runtime.RuntimeServices.UnboxDouble(ManualNum),Boo.Lang.Runtime.RuntimeServices.UnboxDouble(MaxManualNums));
		set_gameobject_text_contents("Sweep_right/Sweep_All_Manual_text",manualNums,string.Empty);
		if(CoolTime==0){
			set_gameobject_show_hide("Sweep_right/CoolDownTip",false);
		}
		else{
			set_gameobject_show_hide("Sweep_right/CoolDownTip",true);
		}
	}
	/// <summary>
	/// Rebuilds the middle page from a message. For Init the list sits under SweepList beside
	/// manual, maxManual and coolTime; for the per-type messages EventParam is the list itself.
	/// </summary>
	public virtual void center_set_contents (Notification e){
        // All four slots are hidden first, and center_contents_show shows again only the slots
        // that get an item.
        reset();
        System.Object EventParam;
        EventParam = Reflect.field(e.data, "EventParam");
        if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data,"EventThingsName"),"Init"))
        {
            IteamArr = Reflect.field(EventParam,"SweepList");
            ManualNum=Reflect.field(EventParam,"manual");
			MaxManualNums=Reflect.field(EventParam,"maxManual");
            CoolTime=Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(EventParam,"coolTime"));
            TagTime=HxDate.timestamp_utc;
			set_manua_change();
        }
        else
        {
            IteamArr = EventParam;
        }
		System.Object a;
		System.Object eventArr;
		eventArr=IteamArr;
		if(!(eventArr is Array))
			eventArr=Boo.Lang.Runtime.RuntimeServices.Coerce(eventArr,typeof(Array));
		a =HxArray.getLength((Array)eventArr);
		// For a non-empty list, the first item goes to the right panel and page 1 is laid out.
		if(Boo.Lang.Runtime.RuntimeServices.UnboxDouble(a)>0){
			System.Object eventArr1;
			eventArr1=IteamArr;
			if(!(eventArr1 is Array))
				eventArr1=Boo.Lang.Runtime.RuntimeServices.Coerce(eventArr1,typeof(Array));
            System.Object EventParamTemp;
			EventParamTemp=HxArray.getChildByIndex((Array)eventArr1,0);
			if(!(EventParamTemp is haxe.lang.DynamicObject))
				EventParamTemp=Boo.Lang.Runtime.RuntimeServices.Coerce(EventParamTemp,typeof(haxe.lang.DynamicObject));
            right_contents_show((haxe.lang.DynamicObject)EventParamTemp);
			currentPage=1;
			// Four items per page: 10 items give ceil(2.5) = 3 pages, and 4 items give 1.
			pages=(int)Math.Ceiling(Boo.Lang.Runtime.RuntimeServices.UnboxDouble(a)/4);
			int i;
			i=default(int);
			// On the only page the loop count is the full length, at most 4; otherwise exactly 4
			// slots are filled.
			if(currentPage==pages){
						System.Object eventArr2;
						eventArr2=IteamArr;
						if(!(eventArr2 is Array))
							eventArr2=Boo.Lang.Runtime.RuntimeServices.Coerce(eventArr2,typeof(Array));
						i =HxArray.getLength((Array)eventArr2);
			}
			else{
				i =4;
			}
			for(int num=0;num<Boo.Lang.Runtime.RuntimeServices.UnboxInt32(i);num++){
				System.Object eventArr3;
				eventArr3=IteamArr;
				if(!(eventArr3 is Array))
					eventArr3=Boo.Lang.Runtime.RuntimeServices.Coerce(eventArr3,typeof(Array));
				System.Object EventParam1;
				EventParam1=HxArray.getChildByIndex((Array)eventArr3,num);
				System.Object EventParamTemp1=EventParam1;
				if(!(EventParam1 is haxe.lang.DynamicObject))
					EventParamTemp1=Boo.Lang.Runtime.RuntimeServices.Coerce(EventParamTemp1,typeof(haxe.lang.DynamicObject));
				center_contents_show((haxe.lang.DynamicObject)EventParamTemp1,num);
			}
			// Moves the highlight to slot 1 and makes the first item selectData.
			game_set_figure_select(1);
		}
		else{
			// For an empty list, select 0 parks the highlight at y -10, the page becomes 0 and the
			// right panel is blanked; pages keeps its earlier value.
			game_set_figure_select(0);
			currentPage= 0;
			set_right_contents_null();
		}
		set_gameobject_text_contents("Sweep_middle/Sweep_page_num_text",currentPage+ "/"+ pages,string.Empty);
	}
	/// <summary>
	/// Hides slots one to four. Sweep_Page_Change also calls this before drawing a page, so slots
	/// left from a fuller page disappear.
	/// </summary>
	public virtual void reset (){
		for(int num=0;num<=3;num++){
			set_gameobject_show_hide("Sweep_middle/Sweep_middle_"+ get_contents_name(num),false);
		}
	}
	/// <summary>
	/// Fills middle slot num (0 to 3) from one item. A null item leaves the slot as reset left it,
	/// which is hidden.
	/// </summary>
	public virtual void center_contents_show (haxe.lang.DynamicObject e,int num){
		if(e!=null){
			System.Object object_name=("Sweep_middle/Sweep_middle_"+ get_contents_name(num));
			set_gameobject_show_hide((string)object_name,true);
			Transform SpItemTag=this.transform.Find((string)object_name+"/Sweep_middle_Item_pic_tag");
			// A truthy sp places the slot's tag at z 3, otherwise at z -30, moving it in depth
			// instead of toggling it.
			if(Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(e,"sp"))){
						Vector3 CSpItemTag;
						int num2;
						num2=3;
						CSpItemTag=SpItemTag.transform.localPosition;
						float newZ;
						CSpItemTag.z=newZ=num2;
						Vector3 newPos;
						SpItemTag.transform.localPosition=newPos=CSpItemTag;
			}
			else{
						Vector3 CSpItemTag1;
						int num21;
						num21=-30;
						CSpItemTag1=SpItemTag.transform.localPosition;
						float newZ;
						CSpItemTag1.z=newZ=num21;
						Vector3 newPos;
						SpItemTag.transform.localPosition=newPos=CSpItemTag1;
			}
			System.Object icon=Reflect.field(e,"icon");
			if(!(icon is haxe.lang.DynamicObject))
				icon=Boo.Lang.Runtime.RuntimeServices.Coerce(icon,typeof(haxe.lang.DynamicObject));
			// The icon's X and Y fields choose the sprite cell through pic_position_set.
			pic_position_set((string)object_name+"/Sweep_middle_item_pic",(haxe.lang.DynamicObject)icon);
			System.Object contents;
			System.Object color;
			contents=Reflect.field(e,"itemName");
			if(!(contents is string))
				contents=Boo.Lang.Runtime.RuntimeServices.Coerce(contents,typeof(string));
			color=Reflect.field(e,"nameColor");
			if(!(color is string))
				color=Boo.Lang.Runtime.RuntimeServices.Coerce(color,typeof(string));
			set_gameobject_text_contents((string)object_name+"/Sweep_ItemName_text",(string)contents,(string)color);
			System.Object contents1;
			System.Object color1;
			contents1=Reflect.field(e,"address");
			if(!(contents1 is string))
				contents1=Boo.Lang.Runtime.RuntimeServices.Coerce(contents1,typeof(string));
			color1=Reflect.field(e,"addressColor");
			if(!(color1 is string))
				color1=Boo.Lang.Runtime.RuntimeServices.Coerce(color1,typeof(string));
			set_gameobject_text_contents((string)object_name+"/Sweep_address_text",(string)contents1,(string)color1);
			System.Object exp;
			System.Object lvl;
			exp=Reflect.field(e,"exp");
			if(!(exp is string))
				exp=Boo.Lang.Runtime.RuntimeServices.Coerce(exp,typeof(string));
			set_gameobject_text_contents((string)object_name+"/Sweep_Exp_text",(string)exp,string.Empty);
			lvl=Reflect.field(e,"level");
			if(!(lvl is string))
				lvl=Boo.Lang.Runtime.RuntimeServices.Coerce(lvl,typeof(string));
			set_gameobject_text_contents((string)object_name+"/Sweep_Level_text",(string)lvl,string.Empty);
			// The page label is rewritten for each slot, which is how Sweep_Page_Change's redraw
			// updates it.
			set_gameobject_text_contents("Sweep_middle/Sweep_page_num_text",currentPage+ "/"+ pages,string.Empty);
            
		}
	}
	/// <summary>
	/// Shows one item in the right panel and stores its id as SendId on the picture's Sweep_Item,
	/// which is what a CheckInfo click posts.
	/// </summary>
	public virtual void right_contents_show (haxe.lang.DynamicObject e){
		Transform Object_item_pic;
		Object_item_pic =this.transform.Find("Sweep_right/Sweep_Item_pic");
		Transform Object_item_pic_tag;
		Sweep_Item _js;
		float _num=0.805975f;
		Vector3 _C_Object_item_pic_pos;
		_C_Object_item_pic_pos=Object_item_pic.transform.localPosition;
		float picY;
		// Sets the picture's shown y directly. set_right_contents_null hides it by moving it to y
		// -20, and this line brings it back.
		_C_Object_item_pic_pos.y=picY=_num;
		Vector3 picPos;
		Object_item_pic.transform.localPosition=picPos=_C_Object_item_pic_pos;
		Object_item_pic_tag =this.transform.Find("Sweep_right/Sweep_right_Item_pic_tag");
		// A truthy sp puts the right tag at z 5, otherwise at z -30.
		if(Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(e,"sp"))){
			int num2;
			Vector3 Object_item_pic_tag_pos;
			num2=5;
			Object_item_pic_tag_pos=Object_item_pic_tag.transform.localPosition;
			float tagZ;
			Object_item_pic_tag_pos.z=tagZ=num2;
			Vector3 tagPos;
			Object_item_pic_tag.transform.localPosition=tagPos=Object_item_pic_tag_pos;
		}
		else{
			int num3;
			Vector3 Object_item_pic_tag_pos1;
			num3=-30;
			Object_item_pic_tag_pos1=Object_item_pic_tag.transform.localPosition;
			float tagZ;
			Object_item_pic_tag_pos1.z=tagZ=num3;
			Vector3 tagPos;
			Object_item_pic_tag.transform.localPosition=tagPos=Object_item_pic_tag_pos1;
		}		
		_js=(Sweep_Item)(Object_item_pic.GetComponent("Sweep_Item") as Sweep_Item);
        Sweep_Item _jsTemp = _js;
		System.Object source=Reflect.field(e,"id");
		if(!(source is string))
			source=Boo.Lang.Runtime.RuntimeServices.Coerce(source,typeof(string));
		_jsTemp.SendId=(string)source;
		System.Object icon=Reflect.field(e,"icon");
		if(!(icon is haxe.lang.DynamicObject))
			icon=Boo.Lang.Runtime.RuntimeServices.Coerce(icon,typeof(haxe.lang.DynamicObject));
		pic_position_set("Sweep_right/Sweep_Item_pic",(haxe.lang.DynamicObject)icon);
		System.Object contents;
		System.Object color;
		contents=Reflect.field(e,"itemName");
		if(!(contents is string))
			contents=Boo.Lang.Runtime.RuntimeServices.Coerce(contents,typeof(string));
		color=Reflect.field(e,"nameColor");
		if(!(color is string))
			color=Boo.Lang.Runtime.RuntimeServices.Coerce(color,typeof(string));
		set_gameobject_text_contents("Sweep_right/Sweep_right_ItemName_text",(string)contents,(string)color);
		System.Object probability;
		probability=Reflect.field(e,"probability");
		if(!(probability is string))
			probability=Boo.Lang.Runtime.RuntimeServices.Coerce(probability,typeof(string));
		set_gameobject_text_contents("Sweep_right/Sweep_right_Probability_text",(string)probability,string.Empty);
		// Numbers become text by concatenation, and the empty colour leaves the material
		// unchanged.
		set_gameobject_text_contents("Sweep_right/Sweep_right_Manual_text",Reflect.field(e,"manualNums")+string.Empty,string.Empty);
		set_gameobject_text_contents("Sweep_right/Sweep_right_Blood_text",Reflect.field(e,"bloodNums")+string.Empty,string.Empty);
		set_gameobject_text_contents("Sweep_right/Sweep_right_Time_text",Reflect.field(e,"costTimes")+ "分钟",string.Empty);
	}
	/// <summary>
	/// Blanks the right panel for an empty list. Empty colours keep the current materials.
	/// </summary>
	public virtual void set_right_contents_null (){
		set_gameobject_show_hide("Sweep_right/Sweep_Item_pic",false);
		set_gameobject_text_contents("Sweep_right/Sweep_right_ItemName_text",string.Empty,string.Empty);
		set_gameobject_text_contents("Sweep_right/Sweep_right_Probability_text",string.Empty,string.Empty);
		set_gameobject_text_contents("Sweep_right/Sweep_right_Manual_text",string.Empty,string.Empty);
		set_gameobject_text_contents("Sweep_right/Sweep_right_Blood_text",string.Empty,string.Empty);
		set_gameobject_text_contents("Sweep_right/Sweep_right_Time_text",string.Empty,string.Empty);
	}
	/// <summary>
	/// Switches button num's sprite cell between the selected offset (229, 305) and the unselected
	/// one (334, 305); set_mesh_uv applies the change.
	/// </summary>
	public virtual void HxSweep_Type_Button (int num,bool flag){
		The_2D_Tile_Sprite_MeshUV Sweep_Type_Button=(The_2D_Tile_Sprite_MeshUV)(Type_button_trans[num].GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV);
		if(flag){
			Sweep_Type_Button.SpriteX=229;
			Sweep_Type_Button.SpriteY=305;
		}
		else{
			Sweep_Type_Button.SpriteX=334;
			Sweep_Type_Button.SpriteY=305;
		}
		Sweep_Type_Button.set_mesh_uv ();
	}
	/// <summary>
	/// num is a 1-based slot on the current page, and 0 means no slot. The item index is num-1 +
	/// 4*(currentPage-1), so slot 2 on page 3 is index 9.
	/// </summary>
	public virtual void game_set_figure_select (int num){
		System.Object eventArr;
		eventArr=IteamArr;
		if(!(eventArr is Array))
			eventArr=Boo.Lang.Runtime.RuntimeServices.Coerce(eventArr,typeof(Array));
		System.Object EventParam;
		EventParam=HxArray.getChildByIndex((Array)eventArr,Boo.Lang.Runtime.RuntimeServices.UnboxInt32(num)-1+4*(currentPage-1));
		if(!(EventParam is haxe.lang.DynamicObject))
			EventParam=Boo.Lang.Runtime.RuntimeServices.Coerce(EventParam,typeof(haxe.lang.DynamicObject));
        haxe.lang.DynamicObject EventParamTemp = (haxe.lang.DynamicObject)EventParam;
		selectData=EventParamTemp;
		Transform Object_select_tag;
		Object_select_tag =this.transform.Find("Sweep_middle/Sweep_tag_select_bg");
		if(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(num)==0){
			int num2;
			Vector3 Object_select_tag_pos;
			num2=-10;
			Object_select_tag_pos=Object_select_tag.transform.localPosition;
			float newY;
			Object_select_tag_pos.y=newY=num2;
			Vector3 newPos;
			Object_select_tag.transform.localPosition=newPos=Object_select_tag_pos;
		}
		else{
			// Slot 1 puts the highlight at y 0.8086573, and each later slot adds 0.861669, so slot
			// 3 sits at about 2.53195.
			float _num=0.8086573f+(num-1)*0.861669f;
			Vector3 Object_select_tag_pos1;
			Object_select_tag_pos1=Object_select_tag.transform.localPosition;
			float newY;
			Object_select_tag_pos1.y=newY=_num;
			Vector3 newPos;
			Object_select_tag.transform.localPosition=newPos=Object_select_tag_pos1;
		}		
	}
	/// <summary>
	/// Finds a child by path below this object and sets its TextMesh text. For a non-empty colour
	/// name, it also swaps the material to the matching textMaterials entry.
	/// </summary>
	public virtual void set_gameobject_text_contents (string name_s,string text_s,string color){
		TextMesh Text_comp=null;
		Text_comp=(TextMesh)(transform.Find(name_s).GetComponent(typeof(TextMesh)) as TextMesh);
		Text_comp.text=text_s;
		if(!(color==String.Empty)){
			((MeshRenderer)(transform.Find(name_s).GetComponent(typeof(MeshRenderer)) as MeshRenderer)).renderer.material=textMaterials[get_color_num(color)];
		}
	}
	/// <summary>
	/// Turns slot index 0 to 3 into the child-name suffix one to four; other values give null.
	/// </summary>
	public virtual string get_contents_name (int Num){
		string b;
		b=null;
		switch ((Num)) {
		case 0:
			b="one";
			break;
		case 1:
			b="two";
			break;
		case 2:
			b="three";
			break;
		case 3:
			b="four";
			break;
		}
		return b;
	}
	/// <summary>
	/// Returns the textMaterials index for a colour name. Unknown names fall through to 0, the
	/// Green entry.
	/// </summary>
	public virtual int get_color_num (string ColorString){
		int b;
		b=new int();
		switch (ColorString) {
		case "Green":
			b=0;
			break;
		case "Blue":
			b=1;
			break;
		case "Purple":
			b=2;
			break;
		case "Orange":
			b=3;
			break;
		case "Red":
			b=4;
			break;
		}
		return b;
	}
	/// <summary>
	/// Shows a child by setting its local y to 0 and hides it by setting y to -20. x and z are
	/// kept, and the object stays active.
	/// </summary>
	public virtual void set_gameobject_show_hide (string name_s,bool flag_s){
		Transform set_transform;
		set_transform =this.transform.Find(name_s);
		float num;
		Vector3 c_s;
		System.Object _num2;
		float num2;
		num2=-20;
		Vector3 c_s2;
		float _num;
		if(flag_s){
			num=0;
			c_s=set_transform.transform.localPosition;
			float newY;
			c_s.y=newY=num;
			Vector3 newPos;
			set_transform.transform.localPosition=newPos=c_s;
		}
		else{
			_num2=num2;
			c_s2=set_transform.transform.localPosition;
			_num=(float)_num2;
			float newY;
			c_s2.y=newY=_num;
			Vector3 newPos;
			set_transform.transform.localPosition=newPos=c_s2;
		}
	}
	/// <summary>
	/// Picks the sprite cell from p's X and Y fields, then rebuilds the mesh UVs.
	/// </summary>
	public virtual void pic_position_set (string url,haxe.lang.DynamicObject p){
		The_2D_Tile_Sprite_MeshUV pic;
		pic =(The_2D_Tile_Sprite_MeshUV)(transform.Find(url).GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV);
		pic.SpriteX=Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(p,"X"));
		pic.SpriteY=Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(p,"Y"));
		pic.set_mesh_uv ();
	}
	/// <summary>
	/// Clamps cur_num to total_num and scales both sprite width and x scale by the ratio. 30 of 60
	/// gives width 143.5 and scale about 0.7695, and 80 of 60 is clamped to a full bar.
	/// </summary>
	public virtual void set_progess (System.Double cur_num,System.Double total_num){
		if(cur_num>=total_num){
			cur_num=total_num;
		}
		System.Double dNum=cur_num/total_num;
		Transform _SP;
		The_2D_Tile_Sprite_MeshUV _Sprite_progess;
		_SP=transform.Find("Sweep_right/Sweep_progressBar");
		_Sprite_progess=(The_2D_Tile_Sprite_MeshUV)(_SP.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV);
		_Sprite_progess.SpriteWidth=(float)(progessWidth*dNum);
		_Sprite_progess.set_mesh_uv ();
		Vector3 local_s;
		local_s=_SP.transform.localScale;
		float newX;
		local_s.x=newX=(float)(totalNums*dNum);
		Vector3 newScale;
		_SP.transform.localScale=newScale=local_s;
	}
	public virtual void Main (){}
}
