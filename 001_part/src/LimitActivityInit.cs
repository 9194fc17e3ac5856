/*
 * Fills a paged activity panel from data delivered by the "On_HxLimitActivityInit" notification.
 * On "init" it stores the activity array and splits it into pages of 8. It then writes the left
 * button labels, moves the selection highlight and renders slot 1, while "refresh" re-renders the
 * activity last shown. showDataInit writes the title and intro, and for "ACTIVITY" entries hands
 * the entry's reward array to setButtomReward, which lays out up to 6 reward items, sets each
 * claim button and resizes the scroll bounds through Set_Drag_nums. Other components change
 * currentPage and call these public methods, and showing or hiding is done throughout by moving y
 * to 0 or -20.
 */
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class LimitActivityInit
	: MonoBehaviour
{

	/// <summary>
	/// Activity array taken from the event's "EventParam"; entries are read at index (page-1)*8
	/// plus the 0-based slot.
	/// </summary>
	object data;

	/// <summary>
	/// Reward array of the activity last shown by showDataInit; tip_contents_set indexes into it.
	/// </summary>
	public object RewardInfoData;
	public 	int pages;
	/// <summary>
	/// 1-based current page; pages is the count of 8-entry pages.
	/// </summary>
	public 	int currentPage = 1;
	public Material[] Reward_button_trans;
	public Transform LimitActivityContent_top_info_List_Drag_Back_T;
	public Transform LimitActivityContent_top_info_Slip_T;
	public Transform LimitActivity_SmallTipRect_T;
	public Transform LimitActivityContent_reward_info_T;
	/// <summary>
	/// 1-based index of the shown activity across all pages, so slot 3 on page 2 gives 3 + 8 = 11.
	/// </summary>
	int tagNum;

	public virtual void  Awake (){
			NotificationCenter.DefaultCenter().AddObserver(this, "On_HxLimitActivityInit");
	}
	
	public virtual void On_HxLimitActivityInit ( Notification e  )
	{
		object myEventName = Reflect.field(e.data,"EventThingsName");
		if(object.Equals(myEventName, "init"))
		{
				
			data = Reflect.field(e.data, "EventParam");
			double data_nums = HxArray.getLength(((Array)(data)));
			// 17 entries give ceil(2.125) = 3 pages; 0 entries give 0 pages, so the highlight is
			// hidden and no activity is shown.
			pages = (int)Mathf.Ceil((float)(data_nums/8));
			left_btn_content_set();//设置界面左手边btn内容
			game_set_figure_select(pages > 0 ? 1 : 0);//手指选中指向默认值
			if(pages > 0)
				showDataInit(1);//初始化显示第一条的数据
	
		}else if(object.Equals(myEventName, "refresh"))
		{
				
			// Turns the stored absolute index back into a slot on the current page: tagNum 11 on
			// page 2 gives 11 - 8 = 3.
			showDataInit(tagNum-(currentPage-1)*8);
		}
	}
	public 	virtual void set_page_change (){
		
		set_gameobject_text_contents("LimitActivity_page_num_text",currentPage+"/"+pages);
		
	}
	/// <summary>
	/// num is the 1-based slot on the current page; the array index is num-1 plus 8 per earlier
	/// page, so slot 3 of page 2 reads index 10.
	/// </summary>
	public 	virtual void showDataInit (  int num  ) {
		
		tagNum = num+(currentPage-1)*8;
		object thisObj = HxArray.getChildByIndex(((Array)(data)) , (num-1)+(currentPage-1)*8);
		DynamicObject curObj = ((DynamicObject)(thisObj));
		string title_string = Reflect.field(curObj, "activityTitle")+"";
		string left_btn_content = Reflect.field(curObj, "activityName")+"";
		
		string top_content_Single = null;
		
		object rewardcontentArray = Reflect.field(curObj, "activity");
		double rewardLength = HxArray.getLength(((Array)(rewardcontentArray)));
		
		RewardInfoData = rewardcontentArray;
		
		// Resets the intro scroll content to a fixed y so each shown activity starts from the same
		// scroll position.
		float start_x = 1.128527f;
		//set top info
		Vector3 k = LimitActivityContent_top_info_Slip_T.transform.localPosition;
		k.y = start_x;
		LimitActivityContent_top_info_Slip_T.transform.localPosition = k;
		// Markup prefix read by ColorTextMain; FontTotalHeight is read below, after change_text
		// has been called with this text.
		top_content_Single = "<n><s:0.042><c:FFFFFF>"+Reflect.field(curObj, "activityIntro");
		
		ColorTextMain tempTextColorJs = ((ColorTextMain)(LimitActivityContent_top_info_Slip_T.Find("LimitActivityContent_top_Info_ColorFont").GetComponent("ColorTextMain")));
		tempTextColorJs.change_text( top_content_Single );
		
		//set buttom reward
		if(object.Equals(Reflect.field(curObj, "activityType"), "ACTIVITY"))
		{
			int bottom_start_x = 0;
			Vector3 k2 = LimitActivityContent_reward_info_T.transform.localPosition;
			k2.y = bottom_start_x;
			LimitActivityContent_reward_info_T.transform.localPosition = k2;
			setButtomReward(tempTextColorJs.FontTotalHeight,rewardcontentArray);
		}
		else
		{
			// Non-"ACTIVITY" entries move the reward area to y -20 and bound the scroll by the
			// intro height alone.
			int bottom_start_x2 = -20;
			Vector3 k3 = LimitActivityContent_reward_info_T.transform.localPosition;
			k3.y = bottom_start_x2;
			LimitActivityContent_reward_info_T.transform.localPosition = k3;
			Vector3 drag_nums = new Vector3(0,tempTextColorJs.FontTotalHeight,0);
			Set_Drag_nums(drag_nums);
		}
		set_gameobject_text_contents("LimitActivity_Middle_Title_Text",title_string);
		// Left buttons are named from 0, so slot num writes to the button with suffix num-1.
		set_gameobject_text_contents("LimitActivity_left_Btn_Lists/LimitActivity_left_Btn"+(num-1)+"/LimitActivity_left_Btn/LimitActivity_left_btn_text"+(num-1),left_btn_content);
	}
	//click func,点击展示小图的需求
	public	virtual void tip_contents_set(int num){
		
		// num is a 0-based index into the reward array of the activity last shown by showDataInit.
		object thisObj = HxArray.getChildByIndex(((Array)(RewardInfoData)) , num);
		
		string top_content_Single = "<s:0.042><c:FFFFFF>"+Reflect.field(thisObj, "rewardInfo");
		ColorTextMain tempTextColorJs = ((ColorTextMain)(LimitActivity_SmallTipRect_T.Find("LimitActivity_SmallTipRect_ColorFont").GetComponent("ColorTextMain")));
		tempTextColorJs.change_text( top_content_Single );
	
	}
	//设置奖励区的内容
	public 	virtual void setButtomReward ( double fontHeight  , object rewardcontentArray  )
	{
		
		int rewardLength = HxArray.getLength(((Array)(rewardcontentArray)));
		//先把内容都隐藏
		for(int ii = 0; ii < 6; ii++)
		{
			
			// Six fixed item slots named 1 to 6: each is first set to y 0, then those at or beyond
			// rewardLength go to -20, so with 2 rewards items 3 to 6 are hidden.
			Transform tempobj = LimitActivityContent_reward_info_T.Find("LimitActivity_Reward_Item"+(ii+1));
				
			int i2 = 0;
			Vector3 k2 = tempobj.transform.localPosition;
			k2.y = i2;
			tempobj.transform.localPosition = k2;
			if((ii)<(rewardLength))
			{
				continue;
			}
				
			int i = -20;
			Vector3 k = tempobj.transform.localPosition;
			k.y = i;
			tempobj.transform.localPosition = k;

				
		}
		
		//设置底端的位置
		
		//字体的实际高度的处理,特殊处理用父物体的y来表示
		double start_y = 0;
		Vector3 fontnums = new Vector3();
		// Intro shorter than 2.155313 keeps the container at 0, and the bound is 3.35311 plus
		// 0.71501 per extra reward, so 3 rewards give 4.78313.
		if(!((fontHeight)>=((float)2.155313)))//1条就够了
		{
			start_y = 3.35311f;
			int i = 0;
			Vector3 k = LimitActivityContent_reward_info_T.transform.localPosition;
			k.y = i;
			LimitActivityContent_reward_info_T.transform.localPosition = k;
			fontnums = new Vector3(0,(float)(start_y+(0.71501f*(rewardLength-1))),0);
		}else{
			start_y = fontHeight;
			// A taller intro shifts the container by its excess height: fontHeight 3 with 2
			// rewards gives y 0.844687 and bound 3 + 2*0.8430604 = 4.6861208.
			double i2 = start_y-2.155313f;
			Vector3 k2 = LimitActivityContent_reward_info_T.transform.localPosition;
			k2.y = (float)i2;
			LimitActivityContent_reward_info_T.transform.localPosition = k2;
			fontnums = new Vector3(0,(float)(start_y+(0.8430604f*rewardLength)),0);
			
		}
		
		
		Set_Drag_nums(fontnums);
		//重置实际高度
		for(int i = 0; i < rewardLength; i++)
		{
			object thisObj = HxArray.getChildByIndex(((Array)(rewardcontentArray)) , i);
			DynamicObject curObj = ((DynamicObject)(thisObj));
			string intro = (string)Reflect.field(curObj, "intro");
			DynamicObject point = ((DynamicObject)(Reflect.field(curObj, "point")));
			text_set("LimitActivity_Reward_Item"+(i+1)+"/LimitActivity_can_get_reward_text",intro);
			if(!((point)==null))
			{
				pic_position_set("LimitActivity_Reward_Item"+(i+1)+"/LimitActivity_Reward_Item_pic",point);
			}
			bool flag = false;
			string tempId = Reflect.field(curObj, "configId")+"";
			Transform t1 = LimitActivityContent_reward_info_T.Find("LimitActivity_Reward_Item"+(i+1)+"/LimitActivity_ReWard_Btn");
			Transform t2 = LimitActivityContent_reward_info_T.Find("LimitActivity_Reward_Item"+(i+1)+"/LimitActivity_ReWard_Btn/LimitActivity_ReWard_Btn_Text");
			LimitActivityRewardBtn RewardBtnObj = ((LimitActivityRewardBtn)(t1.GetComponent("LimitActivityRewardBtn")));
			RewardBtnObj.RewardId = tempId;
			The_2D_Tile_Sprite_MeshUV rttt = ((The_2D_Tile_Sprite_MeshUV)(t1.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			bool func1_flag = false;
			TextMesh func_txt = null;
			func_txt = ((TextMesh)(t2.GetComponent(typeof(TextMesh))));//文字chongzhi
			// eventType 33 or 34 marks a recharge reward; object.Equals matches only when the
			// field holds a boxed int.
			if(object.Equals(Reflect.field(curObj, "eventType"), 34) || object.Equals(Reflect.field(curObj, "eventType"), 33))
			{
				
				func1_flag = true;
				//圆圈颜色
				rttt.SpriteX = 733;
				rttt.SpriteY = 634;
				t2.GetComponent(typeof(MeshRenderer)).renderer.material = Reward_button_trans[2];
				RewardBtnObj.IsRecharge = true;
				func_txt.text = "马上充值";
				
				
			}else{
				func1_flag = false;
				RewardBtnObj.IsRecharge = false;
				func_txt.text = "领 取";
				
			}
			
			// IN_PROGRESS leaves IsSend false, with recharge rows on sprite 733,634 and material 2
			// and others on 887,859 and material 3. Any other state enables sending, clears
			// IsRecharge and restores the claim label. Reward_button_trans needs at least 4
			// entries.
			if(object.Equals(Reflect.field(curObj, "state"), "IN_PROGRESS"))
			{

				if(func1_flag)
				{
					rttt.SpriteX = 733;
					rttt.SpriteY = 634;
					t2.GetComponent(typeof(MeshRenderer)).renderer.material = Reward_button_trans[2];
				}else{
					rttt.SpriteX = 887;
					rttt.SpriteY = 859;
					t2.GetComponent(typeof(MeshRenderer)).renderer.material = Reward_button_trans[3];
					
					
				}
				flag = false;
			}else{
				flag = true;
				RewardBtnObj.IsRecharge = false;
				func_txt.text = "领 取";
				rttt.SpriteX = 733;
				rttt.SpriteY = 634;
				t2.GetComponent(typeof(MeshRenderer)).renderer.material = Reward_button_trans[2];//green
				
			}
		
			// Applies the SpriteX and SpriteY chosen above; it runs after every branch, so the
			// button takes the final coordinates.
			rttt.set_mesh_uv();
			RewardBtnObj.IsSend = flag;
			
		}
		
		
		
	

	}
	/// <summary>
	/// Path is relative to the reward container; or_text is set before fomat_text formats it.
	/// </summary>
	public 	virtual void text_set ( string nameString  , string textString  ) {
		
		TextWarp sombj = ((TextWarp)(LimitActivityContent_reward_info_T.Find(nameString).GetComponent("TextWarp")));
		sombj.or_text = textString;
		sombj.fomat_text();
		
	}
	/// <summary>
	/// Labels up to 8 left buttons for the current page and hides the rest.
	/// </summary>
	public 	virtual void left_btn_content_set (){
		object dataEvent = data;
		double data_num = HxArray.getLength(((Array)(dataEvent)));
		int rest_num = 0;
		// On page 1 every entry counts, and the loop below stops at 8.
		if(currentPage==1){
			rest_num = (int)data_num;
		}
		else if(currentPage==pages)
		{
			// On the last page, 17 entries leave 17 % 8 = 1 button; an exact multiple such as 16
			// gives 0, which is treated as a full page of 8.
			rest_num = (int)Mathf.Ceil((float)(data_num%8));
			if(rest_num == 0)
				rest_num = 8;
		}else{
			rest_num = 8;
		}
		for(int i = 0; i < 8; i++)
		{
			Transform tempBtnobj = transform.Find("LimitActivity_left_Btn_Lists/LimitActivity_left_Btn"+i);
				
			int i2 = 0;
			Vector3 k = tempBtnobj.transform.localPosition;
			k.y = i2;
			tempBtnobj.transform.localPosition = k;
			if((i)<(rest_num))
			{
				object vv = data;
				object thisObj = HxArray.getChildByIndex(((Array)(vv)) , i+(currentPage-1)*8);
				DynamicObject curObj = ((DynamicObject)(thisObj));
				string rr = Reflect.field(curObj, "activityName")+"";
				set_gameobject_text_contents("LimitActivity_left_Btn_Lists/LimitActivity_left_Btn"+i+"/LimitActivity_left_Btn/LimitActivity_left_btn_text"+i,rr);
			}else{
				
				int i6 = -20;
				Vector3 k2 = tempBtnobj.transform.localPosition;
				k2.y = i6;
				tempBtnobj.transform.localPosition = k2;
				
				
			}
		}
		set_page_change();//设置当前页和总数
	}
	//设置左侧按钮的选中位置
	public 	virtual void game_set_figure_select ( int num  )
	{
		Transform btnSelect_T = transform.Find("LimitActivity_left_Btn_Lists/LimitActivity_left_Btn_red_bg");
		
		if(num == 0)
		{
			int i3 = -10;
			Vector3 v2 = btnSelect_T.transform.localPosition;
			v2.y = i3;
			btnSelect_T.transform.localPosition = v2;
		}
		else
		{
			// Highlight y steps 0.4330283 per slot from 0.7617933, so slot 3 gives 1.6278499; slot
			// 0 hides it at -10.
			float position_y = 0.7617933f+(num-1)*0.4330283f;
			Vector3 v = btnSelect_T.transform.localPosition;
			v.y = position_y;
			btnSelect_T.transform.localPosition = v;
		}
	}
		//修改排列位置xy
	public 	virtual void pic_position_set ( string url  , DynamicObject p  )
	{
		The_2D_Tile_Sprite_MeshUV rttt = ((The_2D_Tile_Sprite_MeshUV)(LimitActivityContent_reward_info_T.Find(url).GetComponent("The_2D_Tile_Sprite_MeshUV")));
		// The point's X and Y are converted to float sprite coordinates before set_mesh_uv applies
		// them.
		rttt.SpriteX = System.Convert.ToSingle(Reflect.field(p, "X"));
		rttt.SpriteY = System.Convert.ToSingle(Reflect.field(p, "Y"));
		rttt.set_mesh_uv();
		
	}
	//设置文字内容
	public 	virtual void set_gameobject_text_contents (  string name_s  ,  string text_s  )
	{
		TextMesh txt_t = null;
		// name_s is a path under this object's transform.
		txt_t = ((TextMesh)(transform.Find(name_s).GetComponent(typeof(TextMesh))));
		txt_t.text = text_s;
		
	}
	//设置GAMEOBJECT显示隐藏
	public 	virtual void set_gameobject_show_hide (  string name_s  ,  bool flag_s  )
	{
		GameObject nameObj = transform.Find(name_s).gameObject;
		if(flag_s)
		{
			
			int i = 0;
			Vector3 k = nameObj.transform.localPosition;
			k.y = i;
			nameObj.transform.localPosition = k;
			
		}else{

			int i2 = -20;
			Vector3 k2 = nameObj.transform.localPosition;
			k2.y = i2;
			nameObj.transform.localPosition = k2;
		}
		
		
	}
	//设置滑动条的边界
	public 	virtual void Set_Drag_nums (  Vector3 _v  ){
		
		
		
		// Looks the Slip up by global object name on each call and sets its end edge to _v, whose
		// y carries the content height.
		Slip slip = ((Slip)(GameObject.Find("LimitActivityContent_top_info_List_Drag_Back").GetComponent("Slip")));
		slip.set_end_edge_pos_dis(_v);
		
		
		

	}
	public virtual void Main (){
	}
}
