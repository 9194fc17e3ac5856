/*
 * Builds a scrollable mission list from an on_mission_list_info_come notification that carries an
 * array of mission entries. Each build resets the sibling Slip's page, destroys the previous
 * labels and buttons, then stacks one ColorTextMain label per mission under the Slip's group
 * object, adding a complete button for finished missions. The stacked height is given to Slip as
 * its scroll extent. main_window_right_mission_box_hide_btn_flash is then posted with true if any
 * mission is complete. Start must run before the first build, because clear_data reads the lists
 * it creates.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;

[Serializable()]
public class MissionGetAllInfo : MonoBehaviour {
	public GameObject ColorTextPrefab;
	public GameObject StartTextPosObj;
	private Vector3 NowTextPos;
	/// <summary>
	/// Holds the pen position after each mission, preceded by the start position.
	/// </summary>
	public ArrayList AllTextPos;
	public ArrayList AllMissionInfo;
	public ArrayList AllMissionText;
	public ArrayList AllCompleteBtn;
	public GameObject CompleteBtnPrefab;
	public void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_mission_list_info_come");
	}
	public void  Start (){
		this.AllTextPos = new ArrayList();
		this.AllMissionInfo = new ArrayList();
		this.AllCompleteBtn = new ArrayList();
		this.AllMissionText = new ArrayList();
		this.NowTextPos = new Vector3(this.StartTextPosObj.transform.position.x, this.StartTextPosObj.transform.position.y, this.StartTextPosObj.transform.position.z);
		this.AllTextPos.Add(this.NowTextPos);
	}
	public virtual void on_mission_list_info_come ( Notification e  ){
		this.mission_init(e.data);
	}
	/// <summary>
	/// mission_list must be an array readable by HxArray whose items are DynamicObjects with State,
	/// TaskName, Content and an optional RequireLevel. An empty array leaves a zero extent and
	/// posts false.
	/// </summary>
	public virtual void mission_init ( object mission_list  ){
		MissionGetAllInfo mm = this;
		Slip SlipControl = (Slip)this.gameObject.GetComponentInChildren(typeof(Slip));
		SlipControl.reset_page_pos();
		this.clear_data();
		int len = HxArray.getLength((Array)mission_list);
		bool link_flag = false;
		for (int i = 0; i < len; i++) {
			DynamicObject mi = (DynamicObject)HxArray.getChildByIndex((Array)mission_list, i);
			string FullText = "";
			string Mission_State = (string)Reflect.field(mi, "State");
			string TaskName = (string)Reflect.field(mi, "TaskName");
			string Content = (string)Reflect.field(mi, "Content");
			object RequireLevel = Reflect.field(mi, "RequireLevel");
			// Only IN_PROGRESS missions get an <l:index> tag, where index is the mission's
			// position in the incoming array.
			if (Mission_State == "IN_PROGRESS") FullText += "<l:" + i + ">";
			FullText += "<s:0.046><c:ffffff>";
			FullText += TaskName;
			GameObject NewText_Obj = (GameObject)UnityEngine.Object.Instantiate(this.ColorTextPrefab, this.NowTextPos, Quaternion.identity);
			mm.set_layer(NewText_Obj, SlipControl.groupObj.gameObject.layer);
			NewText_Obj.transform.parent = SlipControl.groupObj.gameObject.transform;
			this.AllMissionText.Add(NewText_Obj);
			ColorTextMain NewColorText = (ColorTextMain)NewText_Obj.GetComponent("ColorTextMain");
			// This first render holds only the name, so FontTotalHeight here is the name's height,
			// which is used to advance the pen.
			NewColorText.change_text(FullText);
			float tmp = NewColorText.FontTotalHeight;
			this.NowTextPos.y += tmp;
			if (Mission_State == "IN_PROGRESS") {
				if (( RequireLevel != null )) FullText += "<c:ff0000>" + RequireLevel.ToString();
				FullText += "<n><c:ffd700>" + Content;
				NewColorText.set_if_create_link_back(true);
				NewColorText.change_text(FullText);
				// This undoes the name-only advance and applies the full text height instead; for
				// example, a name height of 0.05 and a full height of 0.12 move y by 0.12 in
				// total.
				this.NowTextPos.y -= tmp;
				this.NowTextPos.y += NewColorText.FontTotalHeight;
			}
			else  if (Mission_State == "COMPLETE") {
				link_flag = true;
				// The button sits 0.8 units right of the pen, at the y reached after the name. The
				// pen then moves by CompleteBtnHeight (0.3 by default), and that height is also
				// counted in TextTotalHeight.
				GameObject CompleteBtn_Obj = (GameObject)UnityEngine.Object.Instantiate(this.CompleteBtnPrefab, new Vector3(this.NowTextPos.x + 0.8f, this.NowTextPos.y, this.NowTextPos.z), Quaternion.identity);
				mm.set_layer(CompleteBtn_Obj, SlipControl.groupObj.gameObject.layer);
				CompleteBtn_Obj.transform.parent = SlipControl.groupObj.gameObject.transform;
				this.AllCompleteBtn.Add(CompleteBtn_Obj);
				this.NowTextPos.y += this.CompleteBtnHeight;
				this.TextTotalHeight += this.CompleteBtnHeight;
				MissionLink MLobj = (MissionLink)CompleteBtn_Obj.GetComponent("MissionLink");
				// The link value is the mission's array index as text, and the button's
				// MissionLink sends it as LinkValue.
				MLobj.set_link(i.ToString());
				MLobj.set_link_type("Mission_Get_Praise");
			}
			this.AllTextPos.Add(this.NowTextPos);
			// Adds the label's final height, so a COMPLETE mission with a 0.05 name adds 0.05 +
			// 0.3 = 0.35 to the extent.
			this.TextTotalHeight += NewColorText.FontTotalHeight;
		}
		// Slip reads the x or the y of this vector depending on its direction, and only y is
		// filled here.
		SlipControl.set_end_edge_pos_dis(new Vector3(((float)0), this.TextTotalHeight, ((float)0)));
		if (link_flag) NotificationCenter.DefaultCenter().PostNotification(this, "main_window_right_mission_box_hide_btn_flash", true);
		 else NotificationCenter.DefaultCenter().PostNotification(this, "main_window_right_mission_box_hide_btn_flash", false);
	}
	/// <summary>
	/// Destroys every created label and button at once and returns the pen to StartTextPosObj, so
	/// the next build starts from an empty list.
	/// </summary>
	public virtual void clear_data (){
		this.NowTextPos = new Vector3(this.StartTextPosObj.transform.position.x, this.StartTextPosObj.transform.position.y, this.StartTextPosObj.transform.position.z);
		this.TextTotalHeight = 0;
		this.AllTextPos = new ArrayList();
		this.AllMissionInfo = new ArrayList();
		for (int i = 0; i < this.AllMissionText.Count; i++) {
			GameObject go = this.AllMissionText[i] as GameObject;
			UnityEngine.Object.DestroyImmediate(go);
		}
		for (int j = 0; j < this.AllCompleteBtn.Count; j++) {
			GameObject btn = this.AllCompleteBtn[j] as GameObject;
			UnityEngine.Object.DestroyImmediate(btn);
		}
		this.AllMissionText = new ArrayList();
		this.AllCompleteBtn = new ArrayList();
		this.AllTextPos.Add(this.NowTextPos);
	}
	public virtual void mission_update (){
	}
	private void  mission_add (){
	}
	private void  mission_delete (){
	}
	/// <summary>
	/// Sets the layer on the object and on its direct children only; deeper descendants keep their
	/// own layer.
	/// </summary>
	private void  set_layer ( GameObject _parent_obj , int _layer  ){
		_parent_obj.layer = _layer;
		foreach (Transform child in _parent_obj.transform) {
			child.gameObject.layer = _layer;
		}
	}
	public virtual void Main (){
	}
	
	public MissionGetAllInfo() {
		this.CompleteBtnHeight = ((float)0.3);
	}
	public float CompleteBtnHeight;
	private float TextTotalHeight;
}
