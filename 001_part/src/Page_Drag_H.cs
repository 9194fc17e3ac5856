/*
 * Moves a vertically stacked set of pages one page at a time and keeps a row of page dots in step.
 * A page turn comes either from this object's own press and release, judged by how far the object
 * moved, or from a drag_opt_change_page notification addressed by MsgReceivePageName. Each turn
 * changes PageNum, tweens the object to that page's offset below StartPoint, swaps the highlighted
 * dot and sends on_drag_over_page_change with the page number. init_page_info sets the page count,
 * spacing and current page, places the object at once and builds the dots; paging relies on it
 * having run.
 */
using System.Collections;
using UnityEngine;

public class Page_Drag_H : MonoBehaviour {
	//基操作参数
	public string
		MsgReceivePageName = ""; //消息对应的页面名
	//拖拽切换页面
	//拖拽使用参数
	private float
		DragStartTime; //按键按下开始计时的时间
	private float
		DragEndTime; //按键结束计时的结束
	private Vector3
		DragStartPos; //按键按下时点位置时鼠标位置
	private Vector3
		DragEndPos; //按键抬起时点位置时鼠标位置

	//移动信息参数
	private float
		ChangePageDragDis = 0.6f; //换页需要拖拽的最小距离
	private float
		EachPageDis = 4; //每页之间的距离
	private int
		TotalPageNum = 1; //总共页数
	/// <summary>
	/// PageNum and PrePageNum are 1-based; PrePageNum lets set_all_page_point unhighlight the
	/// previous dot.
	/// </summary>
	private int
		PageNum = 1; //页数
	private int
		PrePageNum = 1; //之前页数

	//翻页点
	private float
		EachPagePointDis = 0.2f; //每个小点之间的距离
	public GameObject
		Page_Point_Object; //翻页点的样式
	public GameObject
		Page_Point_Center_Point; //中间点
	public GameObject
		Page_Point_Parent_Object; //所有点的父对象
	public GameObject
		StartPoint; //初始位置
	public ArrayList
		PagePointArr = new ArrayList(); //每个翻页对象
	private int
		PagePointSelectBmpX = 443; //hSelectBmpX
	private int
		PagePointUnSelectBmpX = 465; //hUnSelectBmpX
	public virtual void Awake() {
		//注册消息
		NotificationCenter.DefaultCenter().AddObserver(this, "drag_opt_change_page");
		//初始化翻页点
		if (Page_Point_Parent_Object == null) {
			Page_Point_Parent_Object = gameObject;
		}
	}
	public virtual void on_press() {
		DragStartTime = Time.time;
		// Records the object's world position, not the pointer, so the distance measured is how
		// far the page object itself moved between press and release.
		DragStartPos = gameObject.transform.position;
	}
	public virtual void on_release() {
		DragEndTime = Time.time;
		DragEndPos = gameObject.transform.position;
		on_drag_end_opt();
	}
	public virtual void on_release_outside() {
		DragEndTime = Time.time;
		DragEndPos = gameObject.transform.position;
		on_drag_end_opt();
	}
	public virtual void on_drag_end_opt() {
		var Dis = Vector3.Distance(DragStartPos, DragEndPos);
		// A move under 0.6 units snaps back to the current page, and a move of exactly 0 does
		// nothing at all, so a tap sends no page message. A move of 0.6 or more with no change in
		// y is also ignored.
		if (Dis < ChangePageDragDis) {
			if (Dis > 0) {
				set_obj_position();
			}
		}
		else {
			//向左翻页
			if (DragStartPos.y > DragEndPos.y) {
				drag_opt_change_page_opt("Left");
			}
				//向右翻页
			else if (DragEndPos.y > DragStartPos.y) {
				drag_opt_change_page_opt("Right");
			}
		}
	}
	//change page
	public virtual void drag_opt_change_page(Notification e) {
		haxe.lang.DynamicObject data = (haxe.lang.DynamicObject) (e.data);
		// Only notifications whose ReceivePage matches this page's name are acted on.
		if (object.Equals(Reflect.field(data, "ReceivePage"), MsgReceivePageName)) {
			drag_opt_change_page_opt((string) (Reflect.field(data, "DragDir")));
		}
	}
	private void drag_opt_change_page_opt(string Direction) {
		if (Direction == "Left") {
			// Example: with 3 pages and page 3 showing, Left keeps page 3 and just tweens back
			// into place; Right stops at page 1 in the same way.
			if (PageNum < TotalPageNum) {
				PrePageNum = PageNum;
				PageNum++;
				set_obj_position();
			}
			else {
				set_obj_position();
			}
		} else if (Direction == "Right") {
			if (PageNum > 1) {
				PrePageNum = PageNum;
				PageNum--;
				set_obj_position();
			}
			else {
				set_obj_position();
			}
		}
	}
	//set object position
	private void set_obj_position() {
		Vector3 NewPos = StartPoint.transform.position;
		NewPos.x = gameObject.transform.position.x;
		NewPos.z = gameObject.transform.position.z;

		// Page n sits (n - 1) * EachPageDis below StartPoint; e.g. page 3 with spacing 4 is 8
		// units below it. The x and z values stay at the object's current ones.
		NewPos.y = NewPos.y - (PageNum - 1) * EachPageDis;
		var _tween = (UnityTween) gameObject.GetComponent("UnityTween");
		TweenPositionObject _data = new TweenPositionObject();
		_data.tweenValue = NewPos;
		_data.totalTime = 0.15f;
		_data.id = transform.name;
		// The move is a 0.15 s tween keyed by the object's name; the dots and the page message are
		// updated at once, not when the tween ends.
		_tween.TweenPosition(_data);

		set_all_page_point();

		gameObject.SendMessage("on_drag_over_page_change", PageNum.ToString(), SendMessageOptions.DontRequireReceiver);
	}
	private void set_obj_position_by_pagenum() {
		Vector3 NewPos = StartPoint.transform.position;
		NewPos.x = gameObject.transform.position.x;
		NewPos.z = gameObject.transform.position.z;

		NewPos.y = NewPos.y - (PageNum - 1) * EachPageDis;
		gameObject.transform.position = NewPos;
	}
	//令页数从0开始，事件由0开始
	public virtual void init_page_info(int total_num, int now_num, float each_page_dis) {
		EachPageDis = each_page_dis;
		TotalPageNum = total_num;
		// now_num is used as the 1-based PageNum: the dot at index now_num - 1 is highlighted, and
		// set_all_page_point indexes PageNum - 1. An equal PrePageNum means no dot swap happens
		// until the page changes.
		PageNum = now_num;
		PrePageNum = now_num;
		set_obj_position_by_pagenum();
		init_set_page_point(total_num, now_num);
		gameObject.SendMessage("on_drag_over_page_change", PageNum.ToString(), SendMessageOptions.DontRequireReceiver);
	}
	private void init_set_page_point(int total_page_num, int now_num) {
		//删除之前枚举的对象
		for (int i = 0; i < PagePointArr.Count; i++) {
			GameObject ex_page_point = PagePointArr[i] as GameObject;
			DestroyImmediate(ex_page_point);
		}
		// The list is padded with nulls to the page count, so both placement loops can assign by
		// index out of order.
		PagePointArr.Clear();
		for (int i = 0; i < total_page_num; i++) {
			PagePointArr.Add(null);
		}
		Vector3 l_pos = Page_Point_Center_Point.transform.position;
		Vector3 r_pos = Page_Point_Center_Point.transform.position;
		if (total_page_num > 0) {
			int i;
			// Dots run left to right in index order around the center point; e.g. 4 pages at 0.2
			// spacing put indexes 0 to 3 at -0.3, -0.1, +0.1 and +0.3, and 3 pages put them at
			// -0.2, 0 and +0.2.
			if (total_page_num % 2 == 0) {
				float temp = EachPagePointDis / 2;
				l_pos.x += temp;
				r_pos.x -= temp;
			}
			else {
				r_pos.x -= EachPagePointDis;
			}
			i = total_page_num / 2;
			for (; i < total_page_num; i++) {
				GameObject temp_obj = Instantiate(Page_Point_Object, l_pos, Quaternion.identity) as GameObject;
				temp_obj.transform.parent = Page_Point_Parent_Object.transform;
				PagePointArr[i] = temp_obj;
				l_pos.x += EachPagePointDis;
				//判断是否是本页
				if (i == now_num - 1) {
					var temp_obj_uv =
						(The_2D_Tile_Sprite_MeshUV) temp_obj.GetComponentInChildren(typeof (The_2D_Tile_Sprite_MeshUV));
					temp_obj_uv.SpriteX = PagePointSelectBmpX;
					temp_obj_uv.set_mesh_uv();
				}
			}
			i = total_page_num / 2 - 1;
			for (; i >= 0; i--) {
				GameObject temp_obj = Instantiate(Page_Point_Object, r_pos, Quaternion.identity) as GameObject;
				temp_obj.transform.parent = Page_Point_Parent_Object.transform;
				PagePointArr[i] = temp_obj;
				r_pos.x -= EachPagePointDis;
				//判断是否是本页
				if (i == now_num - 1) {
					var temp_obj_uv =
						(The_2D_Tile_Sprite_MeshUV) temp_obj.GetComponentInChildren(typeof (The_2D_Tile_Sprite_MeshUV));
					temp_obj_uv.SpriteX = PagePointSelectBmpX;
					temp_obj_uv.set_mesh_uv();
				}
			}
		}
	}
	private void set_all_page_point() {
		// Needs PagePointArr to have been built by init_page_info, since both page numbers minus
		// one are used as indexes.
		if (PrePageNum != PageNum) {
			var page_point_uv =
				(The_2D_Tile_Sprite_MeshUV) ((GameObject) PagePointArr[PageNum - 1]).GetComponentInChildren(typeof (The_2D_Tile_Sprite_MeshUV));
			page_point_uv.SpriteX = PagePointSelectBmpX;
			page_point_uv.set_mesh_uv();
			var prepage_point_uv =
				(The_2D_Tile_Sprite_MeshUV)
				((GameObject) PagePointArr[PrePageNum - 1]).GetComponentInChildren(typeof (The_2D_Tile_Sprite_MeshUV));
			prepage_point_uv.SpriteX = PagePointUnSelectBmpX;
			prepage_point_uv.set_mesh_uv();
		}
	}
}
