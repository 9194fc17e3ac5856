/*
 * Pages a strip of content by how far it is dragged. on_press and on_release record this object's
 * position. on_drag_end_opt turns a long enough horizontal move into a page step and otherwise
 * snaps back; set_obj_position then tweens the object so page N sits at StartPoint.x minus (N-1)
 * page widths. The same step can come from a NotificationCenter message addressed by
 * MsgReceivePageName. init_page_info must run first to set the page count and build the row of
 * page points in PagePointArr, whose selected sprite follows PageNum; each move reports the page
 * through on_drag_over_page_change.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Page_Drag : MonoBehaviour
{
	/// <summary>
	/// Compared with the "ReceivePage" field of incoming notifications; only matching notifications
	/// change this page.
	/// </summary>
	public string MsgReceivePageName = string.Empty;

	private float DragStartTime;

	private float DragEndTime;

	private Vector3 DragStartPos;

	private Vector3 DragEndPos;

	/// <summary>
	/// Minimum move, in world units, for a drag to count as a page change.
	/// </summary>
	private float ChangePageDragDis = 0.6f;

	private float EachPageDis = 4f;

	private int TotalPageNum = 1;

	/// <summary>
	/// Pages are numbered from 1. PrePageNum holds the page before the last change so its point can
	/// be deselected.
	/// </summary>
	private int PageNum = 1;

	private int PrePageNum = 1;

	private float EachPagePointDis = 0.2f;

	public GameObject Page_Point_Object;

	public GameObject Page_Point_Center_Point;

	public GameObject Page_Point_Parent_Object;

	public GameObject StartPoint;

	public ArrayList PagePointArr = new ArrayList();

	/// <summary>
	/// SpriteX values written to a page point's The_2D_Tile_Sprite_MeshUV to show it as selected or
	/// unselected.
	/// </summary>
	private int PagePointSelectBmpX = 443;

	private int PagePointUnSelectBmpX = 465;

	public virtual void Awake()
	{
		// Registers under the handler's own method name; Page_Point_Parent_Object defaults to this
		// object.
		NotificationCenter.DefaultCenter().AddObserver(this, "drag_opt_change_page");
		if (Page_Point_Parent_Object == null)
		{
			Page_Point_Parent_Object = ((Component)this).gameObject;
		}
	}

	public virtual void on_press()
	{
		DragStartTime = Time.time;
		// The object's own position is recorded, so the measured distance is how far whatever
		// moves it has carried it between press and release.
		DragStartPos = ((Component)this).gameObject.transform.position;
	}

	public virtual void on_release()
	{
		DragEndTime = Time.time;
		DragEndPos = ((Component)this).gameObject.transform.position;
		on_drag_end_opt();
	}

	public virtual void on_release_outside()
	{
		DragEndTime = Time.time;
		DragEndPos = ((Component)this).gameObject.transform.position;
		on_drag_end_opt();
	}

	public virtual void on_drag_end_opt()
	{
		Page_Drag page_Drag = this;
		float num = Vector3.Distance(DragStartPos, DragEndPos);
		// Moving left (x decreasing) goes to the next page and moving right goes to the previous
		// one; a long, purely vertical move does neither. A short nonzero move snaps back, and
		// zero movement leaves the object alone.
		if (!(num < ChangePageDragDis))
		{
			if (DragStartPos.x > DragEndPos.x)
			{
				page_Drag.drag_opt_change_page_opt("Left");
			}
			else if (DragEndPos.x > DragStartPos.x)
			{
				page_Drag.drag_opt_change_page_opt("Right");
			}
		}
		else if (num > 0f)
		{
			page_Drag.set_obj_position();
		}
	}

	public virtual void drag_opt_change_page(Notification n)
	{
		object data = n.data;
		// The payload is coerced to a haxe DynamicObject and read by field name with
		// Reflect.field.
		if (!(data is haxe.lang.DynamicObject))
		{
			data = Boo.Lang.Runtime.RuntimeServices.Coerce(data, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject dynamicObject = (haxe.lang.DynamicObject)data;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "ReceivePage"), MsgReceivePageName))
		{
			Page_Drag page_Drag = this;
			object obj = Reflect.field(dynamicObject, "DragDir");
			if (!(obj is string))
			{
				obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string));
			}
			string direction = (string)obj;
			page_Drag.drag_opt_change_page_opt(direction);
		}
	}

	private void drag_opt_change_page_opt(string Direction)
	{
		Page_Drag page_Drag = this;
		if (Direction == "Left")
		{
			// At the last page the object only snaps back; the "Right" branch does the same at
			// page 1.
			if (PageNum >= TotalPageNum)
			{
				page_Drag.set_obj_position();
				return;
			}
			PrePageNum = PageNum;
			PageNum++;
			page_Drag.set_obj_position();
		}
		else if (Direction == "Right")
		{
			if (PageNum <= 1)
			{
				page_Drag.set_obj_position();
				return;
			}
			PrePageNum = PageNum;
			PageNum--;
			page_Drag.set_obj_position();
		}
	}

	private void set_obj_position()
	{
		Page_Drag page_Drag = this;
		Vector3 position = StartPoint.transform.position;
		position.y = ((Component)this).gameObject.transform.position.y;
		position.z = ((Component)this).gameObject.transform.position.z;
		// With StartPoint.x 0, EachPageDis 4 and PageNum 3, x is -8; y and z keep the object's
		// current values.
		position.x = position.x - (float)(PageNum - 1) * EachPageDis;
		// Requires a UnityTween component on this object; the move takes 0.15 seconds.
		UnityTween unityTween = ((Component)this).gameObject.GetComponent("UnityTween") as UnityTween;
		TweenPositionObject tweenPositionObject = new TweenPositionObject();
		tweenPositionObject.tweenValue = position;
		tweenPositionObject.totalTime = 0.15f;
		unityTween.TweenPosition(tweenPositionObject);
		page_Drag.set_all_page_point();
		((Component)this).SendMessage("on_drag_over_page_change", PageNum.ToString(), SendMessageOptions.DontRequireReceiver);
	}

	private void set_obj_position_by_pagenum()
	{
		Vector3 position = StartPoint.transform.position;
		position.y = ((Component)this).gameObject.transform.position.y;
		position.z = ((Component)this).gameObject.transform.position.z;
		// Same target as set_obj_position, but the object is placed at once, for initial setup.
		position.x = position.x - (float)(PageNum - 1) * EachPageDis;
		((Component)this).gameObject.transform.position = position;
	}

	public virtual void init_page_info(int total_num, int now_num, float each_page_dis)
	{
		Page_Drag page_Drag = this;
		EachPageDis = each_page_dis;
		TotalPageNum = total_num;
		PageNum = now_num;
		// Equal values make set_all_page_point do nothing until the page actually changes.
		PrePageNum = now_num;
		page_Drag.set_obj_position_by_pagenum();
		page_Drag.init_set_page_point(total_num, now_num);
		((Component)this).SendMessage("on_drag_over_page_change", PageNum.ToString(), SendMessageOptions.DontRequireReceiver);
	}

	private void init_set_page_point(int total_page_num, int now_num)
	{
		int num = 0;
		for (; num < PagePointArr.Count; num++)
		{
			GameObject gameObject = PagePointArr[num] as GameObject;
			UnityEngine.Object.DestroyImmediate(gameObject);
		}
		PagePointArr.Clear();
		for (num = 0; num < total_page_num; num++)
		{
			// Filled with nulls so points can be stored by index while the two halves are built
			// out of order.
			PagePointArr.Add(null);
		}
		Vector3 position = Page_Point_Center_Point.transform.position;
		Vector3 position2 = Page_Point_Center_Point.transform.position;
		if (total_page_num <= 0)
		{
			return;
		}
		// Even counts straddle the centre by half a spacing, and odd counts put the middle point
		// on it. With spacing 0.2 and centre 0, four points land at -0.3, -0.1, 0.1 and 0.3, and
		// three at -0.2, 0 and 0.2.
		if (total_page_num % 2 == 0)
		{
			float num2 = EachPagePointDis / 2f;
			position.x += num2;
			position2.x -= num2;
		}
		else
		{
			position2.x -= EachPagePointDis;
		}
		// The right half, from index total/2 up, is laid out rightward; the loop below lays out
		// the rest leftward from index total/2 - 1 down to 0. Only the point for now_num gets the
		// selected sprite, and the others keep the prefab's.
		for (num = total_page_num / 2; num < total_page_num; num++)
		{
			GameObject gameObject2 = (GameObject)UnityEngine.Object.Instantiate(Page_Point_Object, position, Quaternion.identity);
			gameObject2.transform.parent = Page_Point_Parent_Object.transform;
			PagePointArr[num] = gameObject2;
			position.x += EachPagePointDis;
			if (num == now_num - 1)
			{
				The_2D_Tile_Sprite_MeshUV obj = (The_2D_Tile_Sprite_MeshUV)gameObject2.GetComponentInChildren(typeof(The_2D_Tile_Sprite_MeshUV));
				obj.SpriteX = PagePointSelectBmpX;
				obj.set_mesh_uv();
			}
		}
		for (num = total_page_num / 2 - 1; num >= 0; num--)
		{
			GameObject gameObject3 = (GameObject)UnityEngine.Object.Instantiate(Page_Point_Object, position2, Quaternion.identity);
			gameObject3.transform.parent = Page_Point_Parent_Object.transform;
			PagePointArr[num] = gameObject3;
			position2.x -= EachPagePointDis;
			if (num == now_num - 1)
			{
				The_2D_Tile_Sprite_MeshUV obj2 = (The_2D_Tile_Sprite_MeshUV)gameObject3.GetComponentInChildren(typeof(The_2D_Tile_Sprite_MeshUV));
				obj2.SpriteX = PagePointSelectBmpX;
				obj2.set_mesh_uv();
			}
		}
	}

	private void set_all_page_point()
	{
		if (PrePageNum != PageNum)
		{
			// Page numbers are 1-based, so page N's point is at index N - 1.
			GameObject gameObject = PagePointArr[PageNum - 1] as GameObject;
			The_2D_Tile_Sprite_MeshUV obj = (The_2D_Tile_Sprite_MeshUV)gameObject.GetComponentInChildren(typeof(The_2D_Tile_Sprite_MeshUV));
			obj.SpriteX = PagePointSelectBmpX;
			obj.set_mesh_uv();
			GameObject gameObject2 = PagePointArr[PrePageNum - 1] as GameObject;
			The_2D_Tile_Sprite_MeshUV obj2 = (The_2D_Tile_Sprite_MeshUV)gameObject2.GetComponentInChildren(typeof(The_2D_Tile_Sprite_MeshUV));
			obj2.SpriteX = PagePointUnSelectBmpX;
			obj2.set_mesh_uv();
		}
	}
}
