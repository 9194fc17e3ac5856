/*
 * Fills the suppress panel when an "On_HxSuppressInfo" notification named "Init" arrives. It
 * writes the buff text, four stage rows, five point rows with colors and tag positions, the reward
 * text, the head-point image, an eight-step layer column, the challenge button state, and the
 * enemy, capacity, reward and layer-number texts. It also sets isAutoStatu, which
 * Insurgency_Click_Event reads to block Challenge and Reset. The helpers find children by path
 * under this transform and change TextMesh text, materials taken from textMaterials or
 * button_matrial, or sprite coordinates on The_2D_Tile_Sprite_MeshUV.
 */
using UnityEngine;

[System.Serializable]
public class Insurgency_Init : MonoBehaviour {
	/*
		0---yellow
		1---bai
		2---gray
		3---green
		4---red
	*/
	public Material[] textMaterials;
	/// <summary>
	/// Index 0 gives the enabled look and index 1 the disabled look in Button_Statu.
	/// </summary>
	public Material[] button_matrial;
	/// <summary>
	/// Set by Init_Data_Change: true when IsAuto is "0".
	/// </summary>
	public bool isAutoStatu=false;
	
	public void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this,"On_HxSuppressInfo");
	}


	public void Update() {


	}
	/// <summary>
	/// Only "Init" is handled; any other name is ignored.
	/// </summary>
	public void On_HxSuppressInfo( Notification e )
	{
		
		object eventParam=Reflect.field(e.data,"EventParam");
		string eventThingsName=Reflect.field(e.data,"EventThingsName") as string;
		
		if (eventThingsName==("Init")) {
			// A null BuffDes becomes an empty string, which set_colorFont_text skips, so the
			// previous text remains.
			set_colorFont_text("Insurgency_middle/Insurgency_middle_BuffDes_text", Reflect.field(eventParam,"BuffDes")+string.Empty);
			
			Init_Data_Change(eventParam);
		}
	}
	
	
	//层数统一转换
	public string setNumString(int num){
		string shubInt=null;
		if (num < 10) {
			shubInt = "00"+ num+"层";
		} else if(num < 100) {
			shubInt= "0"+num+"层";
		}else{
			shubInt= num+"层";
		}
		return shubInt;
	}
	
	//平叛整体刷新
	public void Init_Data_Change(object initData ){
		object stageInfoArr = Reflect.field(initData,"StageInfo");
		object pointInfoArr = Reflect.field(initData,"PointInfo");
		//层数部分
		for (int i=0; i<4; i++) {
			object childInfo=HxArray.getChildByIndex(stageInfoArr as Array,i);
			int stastu=Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(childInfo, "Status"));
			bool flag_s=false;
			if (stastu ==1) {
				flag_s=true;
			}else{
				flag_s=false;
			}
			set_gameobject_text_contents("Insurgency_middle/Insurgency_middle_layer_text"+(i+1),Reflect.field(childInfo,"Layers")+string.Empty,flag_s);
			// The second text of row n is named with n repeated, e.g. layer_text3 and
			// layer_text33.
			set_gameobject_text_contents("Insurgency_middle/Insurgency_middle_layer_text"+(i+1)+(i+1),Reflect.field(childInfo,"PointName")+string.Empty,flag_s);
		}
		
		// Converted to a string so it can be compared with "0".
		string gampleyWay=Std.@string(Reflect.field(initData,"IsAuto"));
		//战况部分（精英小怪）
		for (int i=0; i<5; i++) {
			object childInfo=HxArray.getChildByIndex(pointInfoArr as Array,i);
			string pointState=Std.@string(Reflect.field(childInfo, "Status"));
			haxe.lang.DynamicObject fighStatu=set_Insurgency_Fight_State(pointState);
			int textColorNum=Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(fighStatu, "TextColorNum"));
			int textTagY=Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(fighStatu, "Tag_Y"));
			// Only a status of "1" moves the fight tag onto that point's marker; this loop never
			// moves it away.
			if (pointState=="1") {
				set_fight_tag_show_hide("Insurgency_middle/Insurgency_middle_fight_tag_layer1","Insurgency_middle/Insurgency_middle_fight_tag_layer_point"+(i+1),true);
			}
			
			set_fight_text_contents("Insurgency_middle/Insurgency_middle_fight_text"+(i+1),Reflect.field(childInfo, "PointName")+string.Empty,textColorNum);
			
			// X is fixed at 570, and Y picks 1, 54 or 107 according to the state.
			pic_position_set("Insurgency_middle/Insurgency_middle_fight_tag"+(i+1),570,textTagY);
		}
		
		//战报部分(需要动态播放)
		bool flag=false;
		// flag is the challenge button's enabled state: auto mode disables it, while manual mode
		// enables it and blanks the reward text with a markup-only string, which is non-empty and
		// so is applied.
		if(gampleyWay=="0"){
			flag=false;
			isAutoStatu=true;
		}else{
			isAutoStatu=false;
			flag=true;
			//战报部分(空)
			set_colorFont_text("Insurgency_middle/Insurgency_middle_RewardInfo_text","<s:0.042><c:ffff00> ");
		}
		// A truthy RewardInfo overrides the blank text set above.
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(initData,"RewardInfo"))) {
			set_colorFont_text("Insurgency_middle/Insurgency_middle_RewardInfo_text",Reflect.field(initData,"RewardInfo")+string.Empty);
		}
		
		//通关Point_pic
		object _Point=Reflect.field(initData,"HeadPoint");
		int x=Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_Point,"X"));
		int y=Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_Point,"Y"));
		// HeadPoint's X and Y are used as sprite coordinates, not as a screen position.
		pic_position_set("Insurgency_right/Insurgency_right_Item_pic",x,y);
		//设置参与层数
		int _currentLayer= Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(initData,"CurrentLayer"));
		set_Layer_Statu(_currentLayer);
		
		int _maxLayer=Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(initData,"MaxLayer"));
		// A max layer of 1 forces the button disabled even in manual mode.
		if(_maxLayer==1){
			flag=false;
		}
		//刷新按钮状态
		Button_Statu("Insurgency_right/Insurgency_right_AI_Callenge_Btn","Insurgency_right/Insurgency_right_AI_Callenge_Btn/Insurgency_right_AI_Callenge_Text",flag);
		set_gameobject_text_contents("Insurgency_right/Insurgency_right_EnemyName_text",Reflect.field(initData,"EnemyName")+string.Empty,false);
		
		set_gameobject_text_contents("Insurgency_right/Insurgency_right_Capacity_text",Reflect.field(initData,"Capacity")+string.Empty,false);
		set_gameobject_text_contents("Insurgency_right/Insurgency_right_RewardsDes_text",Reflect.field(initData,"RewardsDes")+string.Empty,false);
		
		//最大层数
		set_gameobject_text_contents("Insurgency_right/Insurgency_right_MaxLayer_text",setNumString(_maxLayer),false);
		//当前层数
		TextMesh _NowPlay=transform.Find("Insurgency_right/Insurgency_right_CurrentLayer_text").GetComponent(typeof(TextMesh)) as TextMesh;
		_NowPlay.text="第"+setNumString(_currentLayer);
	}

	//根据状态设置tag标签内容
	public haxe.lang.DynamicObject set_Insurgency_Fight_State(string statuNum){
		int  textColorNum = 0;
		int  textTagY=1;
		switch(statuNum){
		case"0":
			textColorNum=0;
			textTagY=1;
			break;
		case"1":
			textColorNum=3;
			textTagY = 54;
			break;
		case"2":
			textColorNum=2;
			textTagY=107;
			break;
			default:
			break;
		}
		haxe.lang.DynamicObject outData =new haxe.lang.DynamicObject();
		Reflect.setField(outData,"TextColorNum",textColorNum);
		Reflect.setField(outData,"Tag_Y",textTagY);
		return outData;
	}

	/// <summary>
	/// Bands of 20: 45 gives layerNum 2, so rows 1 and 2 get 268, row 3 gets 218 and rows 4 to 8
	/// get 168. Values of 20 or below, including 0, give 0, and values above 140 give 7.
	/// </summary>
	public void set_Layer_Statu(int num){
		/*
		 * 	1-20：第1层
		 * 	21-40: 第2层
		 *  41-60: 第3层
		 *  61-80: 第4层
		 *  81-100： 第5层
		 *  101-120: 第6层
		 *  121-140: 第7层
		 *  141-160: 第8层
		 **/
		int layerNum;
		if(num<=20){
			layerNum=0;
		}else if(num<=40){
			layerNum=1;
		}else if(num<=60){
			layerNum=2;
		}else if(num<=80){
			layerNum=3;
		}else if(num<=100){
			layerNum=4;
		}else if(num<=120){
			layerNum=5;
		}else if(num<=140){
			layerNum=6;
		}else{
			layerNum=7;
		}
		for (int i=0; i<8; i++) {
			int posY=268;
			if (layerNum>i) {
				posY=268;
			}else if(layerNum < i){
				posY=168;
			}else{
				posY=218;
			}
			pic_position_set("Insurgency_left_btn/Insurgency_left_btn_layer"+(i+1),572,posY);
		}
	}
	//设置颜色、内容
	public void set_gameobject_text_contents(string name_s,string text_s,bool isSetColor){
		//获取文字组件，并赋值
		TextMesh text_component = (TextMesh)transform.Find(name_s).GetComponent(typeof(TextMesh));
		text_component.text=text_s;
		if (isSetColor) {
			transform.Find(name_s).GetComponent(typeof(MeshRenderer)).renderer.material = textMaterials[1];
		}else{
			transform.Find(name_s).GetComponent(typeof(MeshRenderer)).renderer.material = textMaterials[0];
		}
	}
	/***
	 *正在战斗
	 * 	TextColorNum--0(tag颜色： 白色)
	 *	TextColorNum--3(tag颜色： 绿色)
	 * 	TextColorNum--2(tag颜色： 灰色)
	 * 
	 **/
	public void set_fight_text_contents(string name_s,string text_s, int ColorNum){
		//获取文字组件，并赋值
		TextMesh text_component = (TextMesh) transform.Find(name_s).GetComponent(typeof(TextMesh));
		text_component.text=text_s;
		// ColorNum indexes textMaterials directly, so it must be below the array length.
		transform.Find(name_s).GetComponent(typeof(MeshRenderer)).renderer.material = textMaterials[ColorNum];
	}
	
	
	//设置富文本
	public void set_colorFont_text(string url, string textStr){
		Transform trans=transform.Find(url);
		// An empty string leaves the current rich text unchanged.
		if (textStr != string.Empty) {
			ColorTextMain _comp=trans.GetComponent("ColorTextMain") as ColorTextMain;
			_comp.change_text(textStr);
		}
	}
	//设置背景图（坐标）
	//参数 urlName--对应遍历url(背景)，_X对应顶点X坐标，_Y对应顶点Y坐标
	public void pic_position_set(string UrlName, int _X, int _Y){
		Transform trans=transform.Find(UrlName);
		The_2D_Tile_Sprite_MeshUV the2d= trans.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;
		the2d.SpriteX=_X;
		the2d.SpriteY=_Y;
		the2d.set_mesh_uv();				//设置背景后刷新
	}
	
	//设置腰标的显示隐藏
	public void set_fight_tag_show_hide(string name_s,string pointStr,bool flag_s){
		Transform _trans=transform.Find(name_s);
		Transform _point=transform.Find(pointStr);
		if (flag_s == true) {
			float xNum =_point.transform.localPosition.x;
			Vector3 _a=_trans.transform.localPosition;
			_a.x=xNum;
			_trans.transform.localPosition=_a;
			float yNum =_point.transform.localPosition.y;
			Vector3 _b=_trans.transform.localPosition;
			_b.y=yNum;
			_trans.transform.localPosition=_b;
			
		}else{
			int _ax =0;
			Vector3 _a=_trans.transform.localPosition;
			_a.x=_ax;
			_trans.transform.localPosition=_a;
			int _ay =-20;
			Vector3 _b=_trans.transform.localPosition;
			_b.y=_ay;
			_trans.transform.localPosition=_b;
		}
	}
	
	//设置腰标动画显示隐藏
	public void set_fight_clip_show_hide(string name_s,bool flag_s){
		Transform _trans=transform.Find(name_s);
		if (flag_s == true) {
			int _ay =0;
			Vector3 _a=_trans.transform.localPosition;
			_a.y=_ay;
			_trans.transform.localPosition=_a;
		}else{
			int _ay =-20;
			Vector3 _a=_trans.transform.localPosition;
			_a.y=_ay;
			_trans.transform.localPosition=_a;
		}
	}
	
	//按钮状态切换
	public void Button_Statu(string objName, string textObjName, bool flag){
		// GameObject.Find searches the whole scene, unlike the transform.Find lookups used
		// elsewhere, so these names must be unique.
		GameObject _obj = GameObject.Find(objName);
		GameObject _text = GameObject.Find(textObjName);
		GuiButton _obj_com = (GuiButton)_obj.GetComponent(typeof(GuiButton));
		The_2D_Tile_Sprite_MeshUV _the2D_Com = (The_2D_Tile_Sprite_MeshUV)_obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		// Enabled: click layer 1, text material 3, sprite rect 198,88 at 133x49. Disabled: click
		// layer 2, text material 4, rect 681,173 at 110x43.
		if (flag) {
			_obj_com.MyClickLayer=1;
			_text.GetComponent(typeof(MeshRenderer)).renderer.material = textMaterials[3];
			_obj.GetComponent(typeof(MeshRenderer)).renderer.material = button_matrial[0];
			_the2D_Com.SpriteX=198;
			_the2D_Com.SpriteY=88;
			_the2D_Com.SpriteWidth=133;
			_the2D_Com.SpriteHeight=49;
		}else {
			_obj_com.MyClickLayer=2;
			_text.GetComponent(typeof(MeshRenderer)).renderer.material = textMaterials[4];
			_obj.GetComponent(typeof(MeshRenderer)).renderer.material = button_matrial[1];
			_the2D_Com.SpriteX=681;
			_the2D_Com.SpriteY=173;
			_the2D_Com.SpriteWidth=110;
			_the2D_Com.SpriteHeight=43;
		}
		_the2D_Com.set_mesh_uv();
	}
	
	

}
