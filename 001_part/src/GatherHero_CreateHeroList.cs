/*
 * Builds a paged list of hero entries from a notification. getEachPageHeroInfo reads the hero
 * records and the page number, removes the previous list through destoryHeroList, then clones one
 * HeroSubInfo prefab per record and fills its sprites, texts and button rows from that record's
 * fields. Entries are laid out left to right from StartPoint, with every EachPageShowHeroNum-th
 * entry starting a new page further right, and are kept in AllHeroInfo so the next call can remove
 * them. The Quality name picks both the text material (getMaterials) and the quality label
 * (getQualityValue). After layout, the page count, current page and page spacing go to the
 * Page_Drag component on the same object, and on_drag_over_page_change passes page changes up the
 * hierarchy.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using System.Collections;
using haxe.lang;

[System.Serializable]
public class GatherHero_CreateHeroList : MonoBehaviour {
	/// <summary>
	/// Prefab cloned once per hero record; its hierarchy must contain the GatherHero_Container
	/// children looked up by name below, since FindChild returns null for a missing child and the
	/// next member access then throws.
	/// </summary>
	public UnityEngine.GameObject HeroSubInfo;

	/// <summary>
	/// Only its world position is read, as the spot where the first entry of the first page is
	/// created.
	/// </summary>
	public UnityEngine.GameObject StartPoint;

	/// <summary>
	/// getMaterials indexes this array from 0 to 5, so it needs at least six entries whenever a
	/// record carries one of those quality names.
	/// </summary>
	public UnityEngine.Material[] TextMaterials;

	/// <summary>
	/// Horizontal step, in world units, between neighbouring entries on one page.
	/// </summary>
	private float HeroDisX;

	/// <summary>
	/// Horizontal offset between page starts, also passed to Page_Drag. With 6 entries at 1.17
	/// apart, the last entry on a page sits 5.85 right of the page start, so the next page begins
	/// 7.02 - 5.85 = 1.17 after it, the same gap as within a page.
	/// </summary>
	private float EachPageDis;

	/// <summary>
	/// Held as a float, so the page-count division below is float division rather than integer
	/// division.
	/// </summary>
	private float EachPageShowHeroNum;

	/// <summary>
	/// Page number parsed from the latest notification and passed on to Page_Drag unchanged.
	/// </summary>
	private int CurrentPage;

	/// <summary>
	/// Holds every hero GameObject created by the latest build, so destoryHeroList can remove them
	/// before the next build.
	/// </summary>
	private ArrayList AllHeroInfo;

	public GatherHero_CreateHeroList() {
		HeroDisX = 1.17F;
		EachPageDis = 7.02F;
		EachPageShowHeroNum = 6;
		CurrentPage = 1;
		AllHeroInfo = new ArrayList();
	}
	
	/// <summary>
	/// Expects _param.data to carry EventParam holding a HeroInfo array and a CurrentPage string.
	/// Each record must supply HeroStatus as a boxed int, as well as IsGather, Coordinate.X and
	/// Coordinate.Y, HeroName, Quality, Occupation and the four stat fields. StrengthLev and
	/// MaxStrengthLev may be null.
	/// </summary>
	public virtual void getEachPageHeroInfo(Notification _param){
		System.Object _dynamic = Reflect.field(_param.data, "EventParam");
		DynamicObject _param_dynamic = ((DynamicObject) (RuntimeServices.Coerce(_dynamic, typeof(DynamicObject))) );
		System.Object HeroInfo = Reflect.field(((DynamicObject) (_param_dynamic) ), "HeroInfo");
		float HeroCount = HxArray.getLength(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ));
		System.Object _currentPage = Reflect.field(((DynamicObject) (_param_dynamic) ), "CurrentPage");
		// CurrentPage arrives as a string and is parsed to an int before it is stored.
		CurrentPage = UnityScript.Lang.UnityBuiltins.parseInt(((string) (RuntimeServices.Coerce(_currentPage, typeof(string))) ));
		// The previous page's entries are destroyed first; otherwise each call would add another
		// full set of entries under this object.
		this.destoryHeroList();
		//生成英雄在选择界面的列表
		this.gameObject.transform.localPosition = new UnityEngine.Vector3(0.279472F, 1.490031F, this.gameObject.transform.localPosition.z);
		//下面两个向量，当前页面显示英雄的个数从左向右依次增加，而新页面增加则每次在新的位置开始，所以声明两个向量，初始化为两个点（下面两个赋值就是用来初始化向量）的坐标
		UnityEngine.Vector3 StartPointVector = new UnityEngine.Vector3();
		StartPointVector.x = StartPoint.gameObject.transform.position.x; StartPointVector.y = StartPoint.gameObject.transform.position.y; StartPointVector.z = StartPoint.gameObject.transform.position.z;
		UnityEngine.Vector3 EachHeroPoint = new UnityEngine.Vector3();
		EachHeroPoint.x = StartPoint.gameObject.transform.position.x; EachHeroPoint.y = StartPoint.gameObject.transform.position.y; EachHeroPoint.z = StartPoint.gameObject.transform.position.z;
		for(int j = 0; j < HeroCount; j++){
			//实例化单个英雄信息
			UnityEngine.GameObject EachHero = ((UnityEngine.GameObject) (UnityEngine.Object.Instantiate(HeroSubInfo, EachHeroPoint, UnityEngine.Quaternion.identity)) );
			// Setting parent keeps the world position used at Instantiate, so the entry stays
			// where it was created and moves with this object from then on.
			EachHero.transform.parent = this.gameObject.transform;
			GatherHero_EachHeroInfo EachHeroScr = ((GatherHero_EachHeroInfo) (EachHero.GetComponent("GatherHero_EachHeroInfo")) );
			// HeroId is the index within this notification's HeroInfo array, restarting at 0 on
			// every call.
			EachHeroScr.HeroId = j;
			EachHeroScr.HeroInfo = ((DynamicObject) (RuntimeServices.Coerce(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), typeof(DynamicObject))) );
			
			UnityEngine.Transform _GatherHero_Status = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_status");
			The_2D_Tile_Sprite_MeshUV _The_2D_Tile_Sprite_MeshUV = ((The_2D_Tile_Sprite_MeshUV) (((UnityEngine.GameObject) (_GatherHero_Status.gameObject)).GetComponent("The_2D_Tile_Sprite_MeshUV")) );
			// The head back shield is hidden here for every entry and turned back on only in the
			// HeroStatus -2 branch.
			UnityEngine.Transform _HeroHeadBackShield = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_HeadBackShield");
			((UnityEngine.MeshRenderer) (((UnityEngine.GameObject) (_HeroHeadBackShield.gameObject)).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = false;
			// IsGather is tested before HeroStatus, so a gathered hero gets this status sprite
			// whatever its status. For a hero that is not gathered, any status other than -1 or -2
			// hides the status renderer instead.
			if(RuntimeServices.ToBool(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "IsGather"))){
				_The_2D_Tile_Sprite_MeshUV.SpriteX = 774;
				_The_2D_Tile_Sprite_MeshUV.SpriteY = 2;
				_The_2D_Tile_Sprite_MeshUV.SpriteWidth = 78;
				_The_2D_Tile_Sprite_MeshUV.SpriteHeight = 65;
				_GatherHero_Status.localScale = new UnityEngine.Vector3(0.609375F,0.5078125F,1F);
				_GatherHero_Status.localPosition = new UnityEngine.Vector3(0.3660735F, 1.219731F, _GatherHero_Status.localPosition.z);
			} else if(RuntimeServices.EqualityOperator(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "HeroStatus"), -1)){
				_The_2D_Tile_Sprite_MeshUV.SpriteX = 869;
				_The_2D_Tile_Sprite_MeshUV.SpriteY = 45;
				_The_2D_Tile_Sprite_MeshUV.SpriteWidth = 53;
				_The_2D_Tile_Sprite_MeshUV.SpriteHeight = 22;
				_GatherHero_Status.localScale = new UnityEngine.Vector3(0.4140625F,0.171875F,1F);
				_GatherHero_Status.localPosition = new UnityEngine.Vector3(0.5990236F, 1.790529F, _GatherHero_Status.localPosition.z);
			} else if(RuntimeServices.EqualityOperator(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "HeroStatus"), -2)){
				_The_2D_Tile_Sprite_MeshUV.SpriteX = 870;
				_The_2D_Tile_Sprite_MeshUV.SpriteY = 6;
				_The_2D_Tile_Sprite_MeshUV.SpriteWidth = 35;
				_The_2D_Tile_Sprite_MeshUV.SpriteHeight = 30;
				_GatherHero_Status.localScale = new UnityEngine.Vector3(0.2734375F,0.234375F,1F);
				_GatherHero_Status.localPosition = new UnityEngine.Vector3(0.418633F, 1.281355F, _GatherHero_Status.localPosition.z);
				((UnityEngine.MeshRenderer) (((UnityEngine.GameObject) (_HeroHeadBackShield.gameObject)).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = true;
			} else{
				((UnityEngine.MeshRenderer) (_GatherHero_Status.transform.GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = false;
			}
			// Applied after the sprite fields are chosen on every path, including the one that
			// only hides the renderer.
			_The_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			
			UnityEngine.Transform GatherHero_Star1 = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_Star").FindChild("GatherHero_Star1");
			The_2D_Tile_Sprite_MeshUV _The_2D_Tile_Sprite_MeshUV1 = ((The_2D_Tile_Sprite_MeshUV) (((UnityEngine.GameObject) (GatherHero_Star1.gameObject)).GetComponent("The_2D_Tile_Sprite_MeshUV")) );
			UnityEngine.Transform GatherHero_Star2 = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_Star").FindChild("GatherHero_Star2");
			The_2D_Tile_Sprite_MeshUV _The_2D_Tile_Sprite_MeshUV2 = ((The_2D_Tile_Sprite_MeshUV) (((UnityEngine.GameObject) (GatherHero_Star2.gameObject)).GetComponent("The_2D_Tile_Sprite_MeshUV")) );
			UnityEngine.Transform GatherHero_Star3 = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_Star").FindChild("GatherHero_Star3");
			The_2D_Tile_Sprite_MeshUV _The_2D_Tile_Sprite_MeshUV3 = ((The_2D_Tile_Sprite_MeshUV) (((UnityEngine.GameObject) (GatherHero_Star3.gameObject)).GetComponent("The_2D_Tile_Sprite_MeshUV")) );
			// HeroStatus 1, 2 or 3 sets the same sprite on the first one, two or three stars, and
			// any other status leaves all three as the prefab has them. For example, status 2
			// changes Star1 and Star2 only.
			if(RuntimeServices.EqualityOperator(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "HeroStatus"), 1)){
				_The_2D_Tile_Sprite_MeshUV1.SpriteX = 235;
				_The_2D_Tile_Sprite_MeshUV1.SpriteY = 2;
			} else if(RuntimeServices.EqualityOperator(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "HeroStatus"), 2)){
				_The_2D_Tile_Sprite_MeshUV1.SpriteX = 235;
				_The_2D_Tile_Sprite_MeshUV1.SpriteY = 2;
				_The_2D_Tile_Sprite_MeshUV2.SpriteX = 235;
				_The_2D_Tile_Sprite_MeshUV2.SpriteY = 2;
			} else if(RuntimeServices.EqualityOperator(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "HeroStatus"), 3)){
				_The_2D_Tile_Sprite_MeshUV1.SpriteX = 235;
				_The_2D_Tile_Sprite_MeshUV1.SpriteY = 2;
				_The_2D_Tile_Sprite_MeshUV2.SpriteX = 235;
				_The_2D_Tile_Sprite_MeshUV2.SpriteY = 2;
				_The_2D_Tile_Sprite_MeshUV3.SpriteX = 235;
				_The_2D_Tile_Sprite_MeshUV3.SpriteY = 2;
			}
			_The_2D_Tile_Sprite_MeshUV1.set_mesh_uv();
			_The_2D_Tile_Sprite_MeshUV2.set_mesh_uv();
			_The_2D_Tile_Sprite_MeshUV3.set_mesh_uv();
			
			UnityEngine.Transform _GatherHero_HeroHead = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_HeroHead");
			The_2D_Tile_Sprite_MeshUV _The_2D_Tile_Sprite_MeshUV4 = ((The_2D_Tile_Sprite_MeshUV) (((UnityEngine.GameObject) (_GatherHero_HeroHead.gameObject)).GetComponent("The_2D_Tile_Sprite_MeshUV")) );
			// The head sprite position comes straight from the record's Coordinate.X and
			// Coordinate.Y, unboxed as floats.
			_The_2D_Tile_Sprite_MeshUV4.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "Coordinate"), "X"));
			_The_2D_Tile_Sprite_MeshUV4.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "Coordinate"), "Y"));
			_The_2D_Tile_Sprite_MeshUV4.set_mesh_uv();
			
			UnityEngine.Transform _GatherHero_Text_Name = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_Text_Name");
			UnityEngine.TextMesh tm_Name = ((UnityEngine.TextMesh) (((UnityEngine.GameObject) (_GatherHero_Text_Name.gameObject)).GetComponent(typeof(UnityEngine.TextMesh))) );
			// The name text also takes the material that Quality picks in getMaterials, so a
			// quality outside the six names assigns a null material.
			tm_Name.text = ((string) (RuntimeServices.Coerce(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "HeroName"), typeof(string))) );
			((UnityEngine.MeshRenderer) (((UnityEngine.GameObject) (_GatherHero_Text_Name.gameObject)).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = this.getMaterials(((string) (RuntimeServices.Coerce(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "Quality"), typeof(string))) ));
			
			UnityEngine.Transform _GatherHero_Text_Occupation_Value = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_HeroDescription").FindChild("GatherHero_Text_Occupation_Value");
			UnityEngine.TextMesh tm_Occupation = ((UnityEngine.TextMesh) (((UnityEngine.GameObject) (_GatherHero_Text_Occupation_Value.gameObject)).GetComponent(typeof(UnityEngine.TextMesh))) );
			tm_Occupation.text = ((string) (RuntimeServices.Coerce(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "Occupation"), typeof(string))) );
			UnityEngine.Transform _GatherHero_Text_Quality_Value = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_HeroDescription").FindChild("GatherHero_Text_Quality_Value");
			UnityEngine.TextMesh tm_Quality = ((UnityEngine.TextMesh) (((UnityEngine.GameObject) (_GatherHero_Text_Quality_Value.gameObject)).GetComponent(typeof(UnityEngine.TextMesh))) );
			// The quality label comes from getQualityValue and is coloured with the same material
			// as the name.
			tm_Quality.text = this.getQualityValue(((string) (RuntimeServices.Coerce(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "Quality"), typeof(string))) ));
			((UnityEngine.MeshRenderer) (((UnityEngine.GameObject) (_GatherHero_Text_Quality_Value.gameObject)).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = this.getMaterials(((string) (RuntimeServices.Coerce(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "Quality"), typeof(string))) ));
			UnityEngine.Transform _GatherHero_Strengthen_Text = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_Strengthen_Text");
			// GetComponentInChildren checks this transform first and then its children, so the
			// TextMesh may sit on either.
			UnityEngine.TextMesh tm_Strengthen = ((UnityEngine.TextMesh) (_GatherHero_Strengthen_Text.GetComponentInChildren(typeof(UnityEngine.TextMesh))) );
			// When StrengthLev is null the text is left as the prefab has it. A positive level is
			// shown as a plus sign and the number, so 4 becomes "+4", while 0 or below clears the
			// text.
			if(!(RuntimeServices.EqualityOperator(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "StrengthLev"), null))){
				int iStrengthLev = Std.@int(RuntimeServices.UnboxDouble(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "StrengthLev")));
				if(iStrengthLev > 0){
					tm_Strengthen.text = ((string) (RuntimeServices.op_Addition("+", iStrengthLev)) );
				} else{
					tm_Strengthen.text = string.Empty;
				}
			}
			UnityEngine.Transform _LifeQuality = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_HeroDescription").FindChild("GatherHero_Text_LifeQuality_Value");
			UnityEngine.TextMesh tm_LifeQuality = ((UnityEngine.TextMesh) (_LifeQuality.transform.GetComponent(typeof(UnityEngine.TextMesh))) );
			// Std.string converts any value, so numeric stats are shown as their text form.
			tm_LifeQuality.text = Std.@string(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "LifeQuality"));
			UnityEngine.Transform _AttackQuality = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_HeroDescription").FindChild("GatherHero_Text_AttackQuality_Value");
			UnityEngine.TextMesh tm_AttackQuality = ((UnityEngine.TextMesh) (((UnityEngine.GameObject) (_AttackQuality.gameObject)).GetComponent(typeof(UnityEngine.TextMesh))) );
			tm_AttackQuality.text = Std.@string(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "AttackQuality"));
			UnityEngine.Transform _DefenseQuality = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_HeroDescription").FindChild("GatherHero_Text_DefenseQuality_Value");
			UnityEngine.TextMesh tm_DefenseQuality = ((UnityEngine.TextMesh) (((UnityEngine.GameObject) (_DefenseQuality.gameObject)).GetComponent(typeof(UnityEngine.TextMesh))) );
			tm_DefenseQuality.text = Std.@string(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "DefenseQuality"));
			UnityEngine.Transform _GatherHero_Text_SpeedQuality_Value = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_HeroDescription").FindChild("GatherHero_Text_SpeedQuality_Value");
			UnityEngine.TextMesh tm_SpeedQuality = ((UnityEngine.TextMesh) (((UnityEngine.GameObject) (_GatherHero_Text_SpeedQuality_Value.gameObject)).GetComponent(typeof(UnityEngine.TextMesh))) );
			tm_SpeedQuality.text = Std.@string(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "SpeedQuality"));
			
			
			// Whenever a button row is not needed, its renderer is disabled and it is moved to
			// local x 40, so a hidden row is both invisible and displaced.
			UnityEngine.Transform _GatherHero_Button_FirstRow = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_Button_FirstRow");
			UnityEngine.Transform _GatherHero_Button_SecondRow = EachHero.transform.FindChild("GatherHero_Container").FindChild("GatherHero_Button_SecondRow");
			The_2D_Tile_Sprite_MeshUV _GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV = ((The_2D_Tile_Sprite_MeshUV) (((UnityEngine.GameObject) (_GatherHero_Button_FirstRow.gameObject)).GetComponent("The_2D_Tile_Sprite_MeshUV")) );
			The_2D_Tile_Sprite_MeshUV _GatherHero_Button_SecondRow_The_2D_Tile_Sprite_MeshUV = ((The_2D_Tile_Sprite_MeshUV) (((UnityEngine.GameObject) (_GatherHero_Button_SecondRow.gameObject)).GetComponent("The_2D_Tile_Sprite_MeshUV")) );
			// Casts are unboxed directly, so these fields must be boxed ints. A null StrengthLev
			// or MaxStrengthLev counts as 0, as the text above also allows null.
			int HeroStatus = RuntimeServices.UnboxInt32(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "HeroStatus"));
			System.Object _strengthLev = Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "StrengthLev");
			System.Object _maxStrengthLev = Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "MaxStrengthLev");
			int CurrentStar = _strengthLev == null ? 0 : RuntimeServices.UnboxInt32(_strengthLev);
			int MaxStarNum = _maxStrengthLev == null ? 0 : RuntimeServices.UnboxInt32(_maxStrengthLev);
			// Statuses -2 and -1 show only the first row, each with its own sprite. Statuses below
			// -2 match no branch and leave both rows as the prefab has them.
			if(HeroStatus == -2){
				_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteX = 130;
				_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteY = 69;
				((UnityEngine.MeshRenderer) (((UnityEngine.GameObject) (_GatherHero_Button_SecondRow.gameObject)).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = false;
				_GatherHero_Button_SecondRow.localPosition = new UnityEngine.Vector3(40.0F, _GatherHero_Button_SecondRow.localPosition.y, _GatherHero_Button_SecondRow.localPosition.z);
			} else if(HeroStatus == -1){
				_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteX = 248;
				_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteY = 69;
				((UnityEngine.MeshRenderer) (((UnityEngine.GameObject) (_GatherHero_Button_SecondRow.gameObject)).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = false;
				_GatherHero_Button_SecondRow.localPosition = new UnityEngine.Vector3(40.0F, _GatherHero_Button_SecondRow.localPosition.y, _GatherHero_Button_SecondRow.localPosition.z);
			} else if(HeroStatus >= 0 && HeroStatus < 3){
				if(RuntimeServices.ToBool(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "IsGather"))){
					_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteX = 396;
					_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteY = 219;
					((UnityEngine.MeshRenderer) (((UnityEngine.GameObject) (_GatherHero_Button_SecondRow.gameObject)).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = false;
					_GatherHero_Button_SecondRow.localPosition = new UnityEngine.Vector3(40.0F, _GatherHero_Button_SecondRow.localPosition.y, _GatherHero_Button_SecondRow.localPosition.z);
				} else{
					if(!(RuntimeServices.ToBool(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "IsGather")))){
						_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteX = 396;
						_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteY = 173;
						_GatherHero_Button_SecondRow_The_2D_Tile_Sprite_MeshUV.SpriteX = 396;
						_GatherHero_Button_SecondRow_The_2D_Tile_Sprite_MeshUV.SpriteY = 219;
					}
				}
			} else if(HeroStatus >= 3){
				// From status 3 upward, the extra button depends on CurrentStar < MaxStarNum. For
				// example, StrengthLev 2 with MaxStrengthLev 5 keeps it, while a null
				// MaxStrengthLev counts as 0 and removes it for any non-negative level.
				if(!(RuntimeServices.ToBool(Reflect.field(HxArray.getChildByIndex(((Array) (RuntimeServices.Coerce(HeroInfo, typeof(Array))) ), j), "IsGather")))){
					_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteX = 396;
					_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteY = 173;
					if(CurrentStar < MaxStarNum){
						_GatherHero_Button_SecondRow_The_2D_Tile_Sprite_MeshUV.SpriteX = 396;
						_GatherHero_Button_SecondRow_The_2D_Tile_Sprite_MeshUV.SpriteY = 265;
					} else{
						_GatherHero_Button_SecondRow.localPosition = new UnityEngine.Vector3(40.0F, _GatherHero_Button_SecondRow.localPosition.y, _GatherHero_Button_SecondRow.localPosition.z);
						((UnityEngine.MeshRenderer) (((UnityEngine.GameObject) (_GatherHero_Button_SecondRow.gameObject)).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = false;
					}
				} else{
					// A gathered hero below the maximum keeps one button, using the sprite that
					// the non-gathered case puts on its second row. At the maximum, both rows are
					// hidden.
					if(CurrentStar < MaxStarNum){
						_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteX = 396;
						_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.SpriteY = 265;
						_GatherHero_Button_SecondRow.localPosition = new UnityEngine.Vector3(40.0F, _GatherHero_Button_SecondRow.localPosition.y, _GatherHero_Button_SecondRow.localPosition.z);
						((UnityEngine.MeshRenderer) (((UnityEngine.GameObject) (_GatherHero_Button_SecondRow.gameObject)).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = false;
					} else{
						_GatherHero_Button_FirstRow.localPosition = new UnityEngine.Vector3(40.0F, _GatherHero_Button_FirstRow.localPosition.y, _GatherHero_Button_FirstRow.localPosition.z);
						_GatherHero_Button_SecondRow.localPosition = new UnityEngine.Vector3(40.0F, _GatherHero_Button_SecondRow.localPosition.y, _GatherHero_Button_SecondRow.localPosition.z);
						((UnityEngine.MeshRenderer) (((UnityEngine.GameObject) (_GatherHero_Button_FirstRow.gameObject)).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = false;
						((UnityEngine.MeshRenderer) (((UnityEngine.GameObject) (_GatherHero_Button_SecondRow.gameObject)).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = false;
					}
				}
			}
			// Both rows are re-applied even when their renderers were disabled above.
			_GatherHero_Button_FirstRow_The_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			_GatherHero_Button_SecondRow_The_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			
			this.AllHeroInfo.Add(EachHero);
			// After each entry, x advances by HeroDisX. When j + 1 is a multiple of 6, both
			// vectors jump to the next page start, so entries 0 to 5 sit at s to s + 5.85 and
			// entry 6 sits at s + 7.02.
			EachHeroPoint.x += this.HeroDisX;
			if((j + 1) % this.EachPageShowHeroNum == 0){
				StartPointVector.x += this.EachPageDis;
				EachHeroPoint.x = StartPointVector.x;
			}
		}
		// Float division rounded up: 13 entries give 13 / 6 = 2.17, so 3 pages, 12 give exactly 2,
		// and an empty array gives 0.
		int TotalPages = (int) Mathf.Ceil(HeroCount / this.EachPageShowHeroNum);
		// Page_Drag must be on this same GameObject; otherwise GetComponent returns null and the
		// next call throws.
		Page_Drag _Page_Drag = ((Page_Drag) (this.gameObject.GetComponent("Page_Drag")) );
		_Page_Drag.init_page_info(TotalPages, CurrentPage, this.EachPageDis);
	}
	
	/// <summary>
	/// SendMessageUpwards calls sendCurrentPage on every script on this object and its ancestors,
	/// passing the page string unchanged.
	/// </summary>
	public virtual void on_drag_over_page_change(string _currentPage){
		this.SendMessageUpwards("sendCurrentPage", _currentPage);
	}
	
	/// <summary>
	/// DestroyImmediate removes each entry at once rather than at the end of the frame, so old
	/// entries never sit beside the new list. The list is then emptied so the same objects are not
	/// destroyed again on the next call.
	/// </summary>
	public virtual void destoryHeroList(){
		for(int i = 0; i < AllHeroInfo.Count; i++){
			UnityEngine.GameObject _gameObject = AllHeroInfo[ i ] as UnityEngine.GameObject;
			UnityEngine.Object.DestroyImmediate(_gameObject);
		}
		this.AllHeroInfo.Clear();
	}
	
	/// <summary>
	/// Maps Green, Blue, Purple, Orange, Red and Gold to TextMaterials entries 0 to 5 in that
	/// order. Any other string, including null, matches no case and returns null.
	/// </summary>
	public virtual UnityEngine.Material getMaterials(string _param){
		UnityEngine.Material __Material = null;
		switch(_param){
			case "Green":
				__Material = this.TextMaterials[ 0 ];
				break;
			case "Blue":
				__Material = this.TextMaterials[ 1 ];
				break;
			case "Purple":
				__Material = this.TextMaterials[ 2 ];
				break;
			case "Orange":
				__Material = this.TextMaterials[ 3 ];
				break;
			case "Red":
				__Material = this.TextMaterials[ 4 ];
				break;
			case "Gold":
				__Material = this.TextMaterials[ 5 ];
				break;
		}
		return __Material;
	}
	
	/// <summary>
	/// Returns a fixed label for each of the same six quality names, and null for any other value,
	/// including null.
	/// </summary>
	public virtual string getQualityValue(string _param){
		string _QualityValue = null;
		switch(_param){
			case "Green":
				_QualityValue = "绿";
				break;
			case "Blue":
				_QualityValue = "蓝";
				break;
			case "Purple":
				_QualityValue = "紫";
				break;
			case "Orange":
				_QualityValue = "橙";
				break;
			case "Red":
				_QualityValue = "红";
				break;
			case "Gold":
				_QualityValue = "金";
				break;
		}
		return _QualityValue;
	}
	
	public virtual void Main(){
	}
	
}
