/*
 * Builds a two-part title panel from data delivered by a notification. When an "Init" event
 * arrives, it stores the entry array in AllInfo and shows one entry in detail on the left and
 * right sub-panels. The entry shown is the first with State 2, or the first entry if none has it.
 * It then clones one list item per entry and adds blank filler items so the count fills whole
 * pages of eight, then passes the page count to the DragBox object. refreshSobInfo later redraws
 * the detail panels for another Id. creatSobriquetList must run create_mask on the SetMask before
 * change_all_child_shader reads its clip values.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using haxe.lang;

[Serializable]
public class Sobriquet : MonoBehaviour
{
		
	/// <summary>
	/// Template that creatSobriquetList clones once per list slot, for both real entries and blank
	/// fillers.
	/// </summary>
	public Transform Sobriquet_Item;
	
	/// <summary>
	/// Parent transform for every cloned item; the clones are placed in one row along its local x
	/// axis.
	/// </summary>
	public Transform AllList;
	
	/// <summary>
	/// Carries the SetMask whose _t, _r, _d and _l values are copied into each item's child
	/// materials.
	/// </summary>
	public Transform PostionMask;
	
	/// <summary>
	/// Indexes 0 and 1 are used; initLeftDisplay picks one per button from the entry's State.
	/// </summary>
	public Material[] ButtonMaterial;
	
	/// <summary>
	/// initLeftDisplay uses indexes 0 and 1 and creatSobriquetList also uses index 2, so the list
	/// build needs at least three entries here.
	/// </summary>
	public Material[] TextMaterial;
	
	/// <summary>
	/// Id of the entry in the detail panels; initLeftDisplay overwrites it with that entry's Id.
	/// </summary>
	public string CurrentId;
	
	/// <summary>
	/// Set in creatSobriquetList; change_all_child_shader reads it, so that method cannot run
	/// before a list has been built.
	/// </summary>
	private SetMask PostionMaskSrc;
	
	/// <summary>
	/// Pages needed for the entries, ceil(count / EachPageShowHeroNum); for 11 entries that is
	/// ceil(1.375) = 2.
	/// </summary>
	private int TotalPages;
	
	/// <summary>
	/// Passed to DragBox.initPages; nothing in this class changes it from 1.
	/// </summary>
	private int CurPage= 1;
	
	/// <summary>
	/// Slots per page. It is a float so that count / 8 in creatSobriquetList stays fractional
	/// before Mathf.Ceil rounds it up.
	/// </summary>
	private float EachPageShowHeroNum = 8;
	
	/// <summary>
	/// Transforms of every item clone currently shown, fillers included; destroySobriquetList
	/// empties it.
	/// </summary>
	private ArrayList sobriquetList = new ArrayList();
	
	/// <summary>
	/// Entry array from the last "Init" event; getInfoById searches it, so refreshSobInfo only
	/// works after an Init has arrived.
	/// </summary>
	private object AllInfo;
	
	/// <summary>
	/// X scale of the progress bar at 100 percent; setScaleX multiplies it by the Exp/NextExp
	/// ratio.
	/// </summary>
	private float totalScaleX = 1.905859f;
	
	/// <summary>
	/// Sprite width in pixels of a full progress bar, scaled by the same ratio as totalScaleX.
	/// </summary>
	private float barWidth = 218f;

    /// <summary>
    /// Registers for the "on_HxSobriquet_Init" notification, which calls the coroutine of the same
    /// name.
    /// </summary>
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this as object, "on_HxSobriquet_Init");
    }
	
	/// <summary>
	/// Runs as a coroutine when the notification fires. Only events whose EventThingsName equals
	/// "Init" do anything; any other event ends it without changes.
	/// </summary>
	public virtual IEnumerator on_HxSobriquet_Init(Notification e)
	{
		if (RuntimeServices.EqualityOperator(((object) (Reflect.field((object) e.data, "EventThingsName"))), ((object) ("Init"))))
		{
			// The panel is built 0.1 seconds after the notification rather than in the same frame.
			yield return new WaitForSeconds(0.1f);
			// Stored first because getActivationedIndex, getInfoById and later refreshSobInfo
			// calls all read this array.
			AllInfo = ((object) (Reflect.field((object) e.data, "EventParam")));
			// Picks the first entry with State 2, or index 0 if none; for States [1, 0, 2, 2] it
			// shows index 2.
			int item_index = getActivationedIndex(AllInfo);
			DynamicObject curItemInfo = ((DynamicObject) (RuntimeServices.Coerce(HxArray.getChildByIndex((Array) (RuntimeServices.Coerce(AllInfo, typeof(Array))), item_index), typeof(DynamicObject))));
			// Detail panels are filled before the list is rebuilt; the two steps share only
			// AllInfo and the materials.
			initLeftDisplay(curItemInfo);
			creatSobriquetList(AllInfo);
		}
	}
	
	/// <summary>
	/// Fills the detail panels from one entry: name, level, head picture, the two buttons, progress
	/// bar, attribute texts, conditions and wrapped description. The State field chooses the button
	/// layout. State 2 shows the status marker, makes the left button clickable and disables the
	/// right one. State 0 hides the marker and disables both buttons. State 1 hides the marker and
	/// enables both. Any other State leaves the button and marker layout from the previous call
	/// unchanged.
	/// </summary>
	public virtual void initLeftDisplay(DynamicObject _param)
	{
		CurrentId = ((string) (RuntimeServices.Coerce(Reflect.field((object) _param, "Id"), typeof(string))));
		TextMesh Sobriquet_Name = ((TextMesh) (((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Name").GetComponent(typeof(TextMesh))));
		Sobriquet_Name.text = ((string) (RuntimeServices.Coerce(Reflect.field((object) _param, "Name"), typeof(string))));
		TextMesh Sobriquet_Lv = ((TextMesh) (((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Lv").GetComponent(typeof(TextMesh))));
		// The level label is a fixed prefix joined to the Level field by the runtime's addition
		// operator, so Level need not be a string.
		Sobriquet_Lv.text = RuntimeServices.op_Addition("等级：Lv.", Reflect.field((object) _param, "Level"));
		int State = RuntimeServices.UnboxInt32(Reflect.field((object) _param, "State"));
		The_2D_Tile_Sprite_MeshUV Sobriquet_Left_Btn = ((The_2D_Tile_Sprite_MeshUV) (((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").GetComponent("The_2D_Tile_Sprite_MeshUV")));
		The_2D_Tile_Sprite_MeshUV Sobriquet_Right_Btn2 = ((The_2D_Tile_Sprite_MeshUV) (((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").GetComponent("The_2D_Tile_Sprite_MeshUV")));
		GuiButton Btn2_Btn = ((GuiButton) (((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").GetComponent("GuiButton")));
		GuiButton Btn1_Btn = ((GuiButton) (((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").GetComponent("GuiButton")));
		The_2D_Tile_Sprite_MeshUV Sobriquet_Left_Pic = ((The_2D_Tile_Sprite_MeshUV) (((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Pic").GetComponent("The_2D_Tile_Sprite_MeshUV")));
		// HeadPoint X and Y are the sprite's source coordinates; set_mesh_uv below applies them to
		// the mesh.
		Sobriquet_Left_Pic.SpriteX = RuntimeServices.UnboxSingle(Reflect.field((object) Reflect.field((object) _param, "HeadPoint"), "X"));
		Sobriquet_Left_Pic.SpriteY = RuntimeServices.UnboxSingle(Reflect.field((object) Reflect.field((object) _param, "HeadPoint"), "Y"));
		Sobriquet_Left_Pic.set_mesh_uv();
		// Each branch sets material, click layer, sprite rectangle, local y and y scale for both
		// buttons. A new state therefore has to set all of these, or the values from the previous
		// entry stay.
		if (State == 2)
		{
			// A State 2 entry moves the status marker to this x; States 0 and 1 move it out to x
			// -1000.
			float statusX = ((float) (0.3922586f));
			Vector3 statusPos = ((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Status").localPosition;
			statusPos.x = statusX;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Status").localPosition = statusPos;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").renderer.material = ((Material) (ButtonMaterial[0]));
			// Click layer 1 makes a button respond; -1 is the value used whenever a button is
			// greyed out with ButtonMaterial[1].
			Btn1_Btn.MyClickLayer = 1;
			// Sprite rectangle 141, 111, 133 x 49 goes with ButtonMaterial[0]; the disabled look
			// uses 681, 173, 110 x 43.
			Sobriquet_Left_Btn.SpriteX = 141f;
			Sobriquet_Left_Btn.SpriteY = 111f;
			Sobriquet_Left_Btn.SpriteWidth = 133f;
			Sobriquet_Left_Btn.SpriteHeight = 49f;
			// The enabled and disabled sprites differ in size, so y and y scale change with them:
			// 2.768566 and 0.28 enabled, 2.758 and 0.33 disabled.
			float leftBtnY = ((float) (2.768566f));
			Vector3 leftBtnPos = ((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").localPosition;
			leftBtnPos.y = leftBtnY;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").localPosition = leftBtnPos;
			float leftBtnScaleY = ((float) (0.28f));
			Vector3 leftBtnScale = ((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").transform.localScale;
			leftBtnScale.y = leftBtnScaleY;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").transform.localScale = leftBtnScale;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_BtnTf").renderer.material = ((Material) (TextMaterial[0]));
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").renderer.material = ((Material) (ButtonMaterial[1]));
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2/Sobriquet_Right_Btn2_tf").renderer.material = ((Material) (TextMaterial[1]));
			// The right button is disabled here, as in State 0.
			Btn2_Btn.MyClickLayer = -1;
			Sobriquet_Right_Btn2.SpriteX = 681f;
			Sobriquet_Right_Btn2.SpriteY = 173f;
			Sobriquet_Right_Btn2.SpriteWidth = 110f;
			Sobriquet_Right_Btn2.SpriteHeight = 43f;
			// The right button takes y 2.45 and y scale 0.33 whenever disabled, and 2.467212 and
			// 0.28 when enabled in State 1.
			float rightBtnY = ((float) (2.45f));
			Vector3 rightBtnPos = ((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").localPosition;
			rightBtnPos.y = rightBtnY;
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").localPosition = rightBtnPos;
			float rightBtnScaleY = ((float) (0.33f));
			Vector3 rightBtnScale = ((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").transform.localScale;
			rightBtnScale.y = rightBtnScaleY;
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").transform.localScale = rightBtnScale;
		}
		else if (State == 0)
		{
			// Moved far outside the panel rather than deactivated; State 2 brings it back to
			// 0.3922586.
			float statusX = ((float) (-1000f));
			Vector3 statusPos = ((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Status").localPosition;
			statusPos.x = statusX;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Status").localPosition = statusPos;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").renderer.material = ((Material) (ButtonMaterial[1]));
			// State 0 disables both buttons.
			Btn1_Btn.MyClickLayer = -1;
			Sobriquet_Left_Btn.SpriteX = 681f;
			Sobriquet_Left_Btn.SpriteY = 173f;
			Sobriquet_Left_Btn.SpriteWidth = 110f;
			Sobriquet_Left_Btn.SpriteHeight = 43f;
			float leftBtnY = ((float) (2.758f));
			Vector3 leftBtnPos = ((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").localPosition;
			leftBtnPos.y = leftBtnY;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").localPosition = leftBtnPos;
			float leftBtnScaleY = ((float) (0.33f));
			Vector3 leftBtnScale = ((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").transform.localScale;
			leftBtnScale.y = leftBtnScaleY;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").transform.localScale = leftBtnScale;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_BtnTf").renderer.material = ((Material) (TextMaterial[1]));
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").renderer.material = ((Material) (ButtonMaterial[1]));
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2/Sobriquet_Right_Btn2_tf").renderer.material = ((Material) (TextMaterial[1]));
			// Same disabled values as the State 2 branch.
			Btn2_Btn.MyClickLayer = -1;
			Sobriquet_Right_Btn2.SpriteX = 681f;
			Sobriquet_Right_Btn2.SpriteY = 173f;
			Sobriquet_Right_Btn2.SpriteWidth = 110f;
			Sobriquet_Right_Btn2.SpriteHeight = 43f;
			float rightBtnY = ((float) (2.45f));
			Vector3 rightBtnPos = ((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").localPosition;
			rightBtnPos.y = rightBtnY;
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").localPosition = rightBtnPos;
			float rightBtnScaleY = ((float) (0.33f));
			Vector3 rightBtnScale = ((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").transform.localScale;
			rightBtnScale.y = rightBtnScaleY;
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").transform.localScale = rightBtnScale;
		}
		else if (State == 1)
		{
			// State 1 hides the status marker like State 0 but leaves both buttons enabled.
			float statusX = ((float) (-1000f));
			Vector3 statusPos = ((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Status").localPosition;
			statusPos.x = statusX;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Status").localPosition = statusPos;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").renderer.material = ((Material) (ButtonMaterial[0]));
			// Left button takes the enabled values used for State 2.
			Btn1_Btn.MyClickLayer = 1;
			Sobriquet_Left_Btn.SpriteX = 141f;
			Sobriquet_Left_Btn.SpriteY = 111f;
			Sobriquet_Left_Btn.SpriteWidth = 133f;
			Sobriquet_Left_Btn.SpriteHeight = 49f;
			float leftBtnY = ((float) (2.768566f));
			Vector3 leftBtnPos = ((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").localPosition;
			leftBtnPos.y = leftBtnY;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").localPosition = leftBtnPos;
			float leftBtnScaleY = ((float) (0.28f));
			Vector3 leftBtnScale = ((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").transform.localScale;
			leftBtnScale.y = leftBtnScaleY;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_Btn").transform.localScale = leftBtnScale;
			((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Left_Btn1/Sobriquet_Left_BtnTf").renderer.material = ((Material) (TextMaterial[0]));
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").renderer.material = ((Material) (ButtonMaterial[0]));
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2/Sobriquet_Right_Btn2_tf").renderer.material = ((Material) (TextMaterial[0]));
			// Only State 1 makes the right button clickable.
			Btn2_Btn.MyClickLayer = 1;
			Sobriquet_Right_Btn2.SpriteX = 141f;
			Sobriquet_Right_Btn2.SpriteY = 111f;
			Sobriquet_Right_Btn2.SpriteWidth = 133f;
			Sobriquet_Right_Btn2.SpriteHeight = 49f;
			// Enabled right-button y differs from the left's 2.768566 because the two sit under
			// different parents.
			float rightBtnY = ((float) (2.467212f));
			Vector3 rightBtnPos = ((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").localPosition;
			rightBtnPos.y = rightBtnY;
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").localPosition = rightBtnPos;
			float rightBtnScaleY = ((float) (0.28f));
			Vector3 rightBtnScale = ((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").transform.localScale;
			rightBtnScale.y = rightBtnScaleY;
			((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Right_Btn2").transform.localScale = rightBtnScale;
		}
		// The sprite fields set above change nothing on screen until these set_mesh_uv calls
		// rebuild the UVs; they run for every State.
		Sobriquet_Left_Btn.set_mesh_uv();
		Sobriquet_Right_Btn2.set_mesh_uv();
		// Both are read as doubles; the label shows them as "Exp/NextExp", for example "50/200".
		double Exp = RuntimeServices.UnboxDouble(Reflect.field((object) _param, "Exp"));
		double NextExp = RuntimeServices.UnboxDouble(Reflect.field((object) _param, "NextExp"));
		The_2D_Tile_Sprite_MeshUV Sobriquet_Bar = ((The_2D_Tile_Sprite_MeshUV) (((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_ProgressBar/Sobriquet_Bar").GetComponent("The_2D_Tile_Sprite_MeshUV")));
		TextMesh Sobriquet_Bar_Text = ((TextMesh) (((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_ProgressBar/Sobriquet_Bar_Text").GetComponent(typeof(TextMesh))));
		Sobriquet_Bar_Text.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Exp.ToString(), ((string) ("/"))), NextExp.ToString());
		// Sizes the bar from the same two numbers shown in the label.
		setScaleX(Exp, NextExp);
		ColorTextMain _CurrentAttr = ((ColorTextMain) (((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Property_Txt1").GetComponent("ColorTextMain")));
		// Each ColorTextMain gets both a change_text call and its Text field set to the same
		// string.
		_CurrentAttr.change_text(((string) (RuntimeServices.Coerce(Reflect.field((object) _param, "CurrentAttr"), typeof(string)))));
		_CurrentAttr.Text = ((string) (RuntimeServices.Coerce(Reflect.field((object) _param, "CurrentAttr"), typeof(string))));
		ColorTextMain _NextAttr = ((ColorTextMain) (((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_Property_Txt2").GetComponent("ColorTextMain")));
		_NextAttr.change_text(((string) (RuntimeServices.Coerce(Reflect.field((object) _param, "NextAttr"), typeof(string)))));
		_NextAttr.Text = ((string) (RuntimeServices.Coerce(Reflect.field((object) _param, "NextAttr"), typeof(string))));
		ColorTextMain Sobriquet_Text_Condition = ((ColorTextMain) (((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Text_Condition").GetComponent("ColorTextMain")));
		Sobriquet_Text_Condition.change_text(((string) (RuntimeServices.Coerce(Reflect.field((object) _param, "Conditions"), typeof(string)))));
		Sobriquet_Text_Condition.Text = ((string) (RuntimeServices.Coerce(Reflect.field((object) _param, "Conditions"), typeof(string))));
		TextWarp Sobriquet_Text_Desc = ((TextWarp) (((Component) (this)).transform.Find("Sobriquet_Right/Sobriquet_Text_Desc").GetComponent("TextWarp")));
		// TextWarp takes the raw text in or_text and only lays it out when fomat_text is called.
		Sobriquet_Text_Desc.or_text = ((string) (RuntimeServices.Coerce(Reflect.field((object) _param, "Desc"), typeof(string))));
		Sobriquet_Text_Desc.fomat_text();
	}
	
	/// <summary>
	/// Rebuilds the list from an entry array. It first destroys the previous clones and prepares
	/// the mask, then clones one item per entry, 0.568 units apart along x. Each clone gets its Id,
	/// picture, State styling, name and level. It then adds blank filler clones up to TotalPages *
	/// 8 and tells DragBox the page count. With 11 entries: TotalPages 2, 16 slots, fillers at
	/// indexes 11 to 15, the last at x 0.568 * 15 = 8.52.
	/// </summary>
	public virtual void creatSobriquetList(object _param)
	{
		// Previous clones go first; Unity's Destroy takes effect at the end of the frame, so old
		// and new items coexist until then.
		destroySobriquetList();
		PostionMaskSrc = ((SetMask) (((Component) (PostionMask)).GetComponent(typeof(SetMask))));
		// The mask has to exist before change_all_child_shader copies its _t, _r, _d and _l values
		// into the clones.
		PostionMaskSrc.create_mask();
		DynamicObject data = default(DynamicObject);
		// Length is kept as a float so the division by EachPageShowHeroNum is not an integer
		// division.
		float _len = HxArray.getLength((Array) (RuntimeServices.Coerce(_param, typeof(Array))));
		Transform Item_copy = default(Transform);
		Sobriquet_Item_Click copy_Click_Switch = default(Sobriquet_Item_Click);
		float distance = ((float) (0.568f));
		// An empty array gives TotalPages 0, no clones and no fillers, and DragBox receives 0
		// pages.
		TotalPages = ((int) (Mathf.Ceil(_len / EachPageShowHeroNum)));
		int _LoopNum = 0;
		for (; _LoopNum < _len; _LoopNum++)
		{
			data = ((DynamicObject) (RuntimeServices.Coerce(HxArray.getChildByIndex((Array) (RuntimeServices.Coerce(_param, typeof(Array))), _LoopNum), typeof(DynamicObject))));
			Item_copy = ((Transform) (UnityEngine.Object.Instantiate(((UnityEngine.Object) (Sobriquet_Item)))));
			Item_copy.parent =  ((Component) (AllList)).transform;
			// Position depends only on the index, so page n starts at x 0.568 * 8 * n; nothing
			// here splits items into pages.
			Item_copy.localPosition = new Vector3(distance *  _LoopNum, 0, 0);
			copy_Click_Switch =  ((Sobriquet_Item_Click) (((Component) Item_copy).GetComponent("Sobriquet_Item_Click")));
			// The click component gets the entry's Id.
			copy_Click_Switch.Sobriquet_Id = ((string) (RuntimeServices.Coerce(Reflect.field((object) data, "Id"), typeof(string))));
			The_2D_Tile_Sprite_MeshUV Sobriquet_Pic = ((The_2D_Tile_Sprite_MeshUV) (Item_copy.Find("Sobriquet_Pic").GetComponent("The_2D_Tile_Sprite_MeshUV")));
			Sobriquet_Pic.SpriteX = RuntimeServices.UnboxSingle(Reflect.field((object) Reflect.field((object) data, "Point"), "X"));
			Sobriquet_Pic.SpriteY = RuntimeServices.UnboxSingle(Reflect.field((object) Reflect.field((object) data, "Point"), "Y"));
			Sobriquet_Pic.set_mesh_uv();
			// State 0 shows a status label with TextMaterial[1]. State 2 shows a different label
			// with TextMaterial[2]. State 1 moves the status label out to x 100 and keeps its
			// template text. Other values keep the template's styling.
			int State = RuntimeServices.UnboxInt32(Reflect.field((object) data, "State"));
			TextMesh Sobriquet_Status = ((TextMesh) (Item_copy.Find("Sobriquet_Status").GetComponent(typeof(TextMesh))));
			if (State == 0)
			{
				Sobriquet_Status.text = ((string) ("未获得"));
				float statusX = ((float) (0.2770641f));
				Vector3 statusPos = Item_copy.Find("Sobriquet_Status").localPosition;
				statusPos.x = statusX;
				Item_copy.Find("Sobriquet_Status").localPosition = statusPos;
				Item_copy.Find("Sobriquet_Name").renderer.material = ((Material) (TextMaterial[1]));
				Item_copy.Find("Sobriquet_Lv").renderer.material = ((Material) (TextMaterial[1]));
				Item_copy.Find("Sobriquet_Status").renderer.material = ((Material) (TextMaterial[1]));
			}
			else if (State == 1)
			{
				// No text is set for State 1, so the label is moved out of view instead.
				float statusX = ((float) (100f));
				Vector3 statusPos = Item_copy.Find("Sobriquet_Status").localPosition;
				statusPos.x = statusX;
				Item_copy.Find("Sobriquet_Status").localPosition = statusPos;
				Item_copy.Find("Sobriquet_Name").renderer.material = ((Material) (TextMaterial[2]));
				Item_copy.Find("Sobriquet_Lv").renderer.material = ((Material) (TextMaterial[2]));
				Item_copy.Find("Sobriquet_Status").renderer.material = ((Material) (TextMaterial[2]));
			}
			else if (State == 2)
			{
				// Same position as State 0, but with the text colour used for State 1.
				Sobriquet_Status.text = ((string) ("已激活"));
				float statusX = ((float) (0.2770641f));
				Vector3 statusPos = Item_copy.Find("Sobriquet_Status").localPosition;
				statusPos.x = statusX;
				Item_copy.Find("Sobriquet_Status").localPosition = statusPos;
				Item_copy.Find("Sobriquet_Name").renderer.material = ((Material) (TextMaterial[2]));
				Item_copy.Find("Sobriquet_Lv").renderer.material = ((Material) (TextMaterial[2]));
				Item_copy.Find("Sobriquet_Status").renderer.material = ((Material) (TextMaterial[2]));
			}
			TextMesh Sobriquet_Name = ((TextMesh) (Item_copy.Find("Sobriquet_Name").GetComponent(typeof(TextMesh))));
			Sobriquet_Name.text = ((string) (RuntimeServices.Coerce(Reflect.field((object) data, "Name"), typeof(string))));
			TextMesh Sobriquet_Lv = ((TextMesh) (Item_copy.Find("Sobriquet_Lv").GetComponent(typeof(TextMesh))));
			// List items show "Lv." plus the level, without the prefix used in the detail panel.
			Sobriquet_Lv.text = RuntimeServices.op_Addition("Lv.", Reflect.field((object) data, "Level"));
			// Copies the mask clip values into the clone's direct children so they are clipped to
			// the mask area.
			change_all_child_shader(((object) (Item_copy)));
			sobriquetList.Add(((object) (Item_copy)));
		}
		// True only when the count is not a whole multiple of 8, for example 11 entries against 16
		// slots.
		if (!(_len >= (EachPageShowHeroNum *  TotalPages)))
		{
			// Fillers continue the same index and spacing, so they sit directly after the last
			// real item.
			for (_LoopNum = ((int) (_len));_LoopNum < (EachPageShowHeroNum *  TotalPages); _LoopNum++)
			{
				Item_copy = ((Transform) (UnityEngine.Object.Instantiate(((UnityEngine.Object) (Sobriquet_Item)))));
				Item_copy.parent =  ((Component) (AllList)).transform;
				Item_copy.localPosition = new Vector3(distance *  _LoopNum, 0, 0);
				GuiButton copy_BtnSwitch = ((GuiButton) (((Component) Item_copy).GetComponent("GuiButton")));
				// Fillers cannot be clicked and get no Sobriquet_Id.
				copy_BtnSwitch.MyClickLayer = -1;
				The_2D_Tile_Sprite_MeshUV Sobriquet_Pic = ((The_2D_Tile_Sprite_MeshUV) (Item_copy.Find("Sobriquet_Pic").GetComponent("The_2D_Tile_Sprite_MeshUV")));
				// Fillers all show the fixed sprite at 915, 566 instead of an entry's Point.
				Sobriquet_Pic.SpriteX = ((float) (915f));
				Sobriquet_Pic.SpriteY = ((float) (566f));
				Sobriquet_Pic.set_mesh_uv();
				// Labels on fillers are moved out to x 100 rather than cleared, so the template's
				// text stays on them.
				float lvX = ((float) (100f));
				Vector3 lvPos = Item_copy.Find("Sobriquet_Lv").localPosition;
				lvPos.x = lvX;
				Item_copy.Find("Sobriquet_Lv").localPosition = lvPos;
				float nameX = ((float) (100f));
				Vector3 namePos = Item_copy.Find("Sobriquet_Name").localPosition;
				namePos.x = nameX;
				Item_copy.Find("Sobriquet_Name").localPosition = namePos;
				float statusX = ((float) (100f));
				Vector3 statusPos = Item_copy.Find("Sobriquet_Status").localPosition;
				statusPos.x = statusX;
				Item_copy.Find("Sobriquet_Status").localPosition = statusPos;
				change_all_child_shader(((object) (Item_copy)));
				// Fillers go into sobriquetList too, so the next rebuild destroys them with the
				// real items.
				sobriquetList.Add(((object) (Item_copy)));
			}
		}
		// Looks the pager up by the object name "DragBox" and hands it the page count and starting
		// page.
		DragBox refreshInfo = ((DragBox) (GameObject.Find("DragBox").GetComponent("DragBox")));
		refreshInfo.initPages(TotalPages, CurPage);
	}
	
	/// <summary>
	/// Redraws the detail panels for another Id, using AllInfo from the last Init. initLeftDisplay
	/// then sets CurrentId to the Id of the entry actually found.
	/// </summary>
	public virtual void refreshSobInfo(string _param)
	{
		CurrentId = _param;
		DynamicObject refreshSob = getInfoById(_param);
		initLeftDisplay(refreshSob);
	}
	
	/// <summary>
	/// Destroys the GameObject of every tracked clone and empties the list. Calling it twice is
	/// harmless because the second call finds no clones.
	/// </summary>
	public virtual void destroySobriquetList()
	{
		for (int i = 0; i < sobriquetList.Count; i++)
		{
			Transform tempTran = sobriquetList[i] as Transform;
			UnityEngine.Object.Destroy(((UnityEngine.Object) (((Component) (tempTran)).gameObject)));
		}
		sobriquetList.Clear();
	}
	
	/// <summary>
	/// Sizes the progress bar from the ratio press_value / totalValue, setting both the sprite
	/// width and the x scale. For 50 / 200 the ratio is 0.25, width 0.25 * 218 = 54.5 and x scale
	/// 0.25 * 1.905859 ≈ 0.4765. The ratio is not clamped, so values above totalValue give a bar
	/// longer than full.
	/// </summary>
	public virtual void setScaleX(double press_value, double totalValue)
	{
		float PressScaleX = default(float);
		// Division of doubles: with totalValue 0 the ratio becomes infinity or NaN and is passed
		// into the width and scale.
		float pressRateValue = ((float) (press_value / totalValue));
		The_2D_Tile_Sprite_MeshUV Sobriquet_Bar = ((The_2D_Tile_Sprite_MeshUV) (((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_ProgressBar/Sobriquet_Bar").GetComponent("The_2D_Tile_Sprite_MeshUV")));
		PressScaleX = (totalScaleX * pressRateValue);
		Sobriquet_Bar.SpriteWidth = (pressRateValue * barWidth);
		Sobriquet_Bar.set_mesh_uv();
		((Component) (this)).transform.Find("Sobriquet_Left/Sobriquet_ProgressBar/Sobriquet_Bar").localScale = new Vector3(PressScaleX, 0.125f, 1);
	}
	
	/// <summary>
	/// Linear search of AllInfo for the first entry whose Id equals _param. If none matches it
	/// returns the last entry checked, so an unknown Id shows the last entry; an empty AllInfo
	/// returns null.
	/// </summary>
	public virtual DynamicObject getInfoById(string _param)
	{
		float allLen = HxArray.getLength((Array) (RuntimeServices.Coerce(AllInfo, typeof(Array))));
		DynamicObject data = null;
		for (int _LoopNum = 0; _LoopNum < allLen; _LoopNum++)
		{
			data = ((DynamicObject) (RuntimeServices.Coerce(HxArray.getChildByIndex((Array) (RuntimeServices.Coerce(AllInfo, typeof(Array))), _LoopNum), typeof(DynamicObject))));
			// Comparison goes through the runtime equality operator on the boxed Id field.
			if (RuntimeServices.EqualityOperator(Reflect.field((object) data, "Id"), ((object) (_param))))
			{
				return data;
			}
		}
		return data;
	}
	
	/// <summary>
	/// Returns the index of the first entry whose State equals 2, and 0 when none does;
	/// getChildByIndex is then called with that index.
	/// </summary>
	public virtual int getActivationedIndex(object _param)
	{
		float allLen = HxArray.getLength((Array) (RuntimeServices.Coerce(_param, typeof(Array))));
		DynamicObject data = null;
		for (int _LoopNum = 0; _LoopNum < allLen; _LoopNum++)
		{
			data = ((DynamicObject) (RuntimeServices.Coerce(HxArray.getChildByIndex((Array) (RuntimeServices.Coerce(_param, typeof(Array))), _LoopNum), typeof(DynamicObject))));
			if (RuntimeServices.EqualityOperator(Reflect.field((object) data, "State"), ((object) (2))))
			{
				return _LoopNum;
			}
		}
		return 0;
	}
	
	/// <summary>
	/// Walks the direct children of the given Transform and writes the mask's clip edges into each
	/// child's material as _t, _r, _d and _l, plus _clip = 1. Reading renderer.material gives each
	/// child its own material instance. Every direct child needs a renderer, and PostionMaskSrc
	/// must already be set.
	/// </summary>
	public virtual void change_all_child_shader(object _Contents)
	{
        IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(_Contents);

        while (enumerator.MoveNext())
		{
            Transform item = ((Transform)(RuntimeServices.Coerce(enumerator.Current, typeof(Transform))));
			((Component)item).renderer.material.SetFloat("_t", PostionMaskSrc._t);

            UnityRuntimeServices.Update(enumerator, item);
			((Component)item).renderer.material.SetFloat("_r", PostionMaskSrc._r);

            UnityRuntimeServices.Update(enumerator, item);
			((Component)item).renderer.material.SetFloat("_d", PostionMaskSrc._d);

            UnityRuntimeServices.Update(enumerator, item);
            ((Component)item).renderer.material.SetFloat("_l", PostionMaskSrc._l);

            UnityRuntimeServices.Update(enumerator, item);
            ((Component)item).renderer.material.SetFloat("_clip", 1f);

            UnityRuntimeServices.Update(enumerator, item);
        }
	}
	
	/// <summary>
	/// Empty; calling it does nothing.
	/// </summary>
	public virtual void Main()
	{
	}
}
