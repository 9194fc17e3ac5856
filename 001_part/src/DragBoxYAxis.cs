/*
 * Pages a content transform up and down by drag. on_drag moves Content by the y part of each drag
 * step and turns off clicks on its buttons. On release, the distance between the press and release
 * positions decides whether to change page or snap back. Pages sit on a fixed y step below
 * StartPoint, so initPages must run before a release to set the page count, the current page and
 * that step. A repeating check started in Start also ends a drag when no touches remain.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using System.Runtime.CompilerServices;

[Serializable]
public class DragBoxYAxis : MonoBehaviour
{
	public Transform Content;

	public Transform StartPoint;

	public Transform EndPoint;

	private Vector3 old_position;

	private CaculateAllBound ContentSrc;

	private bool Is_Draging;

	private Vector3 DragStartPos;

	private Vector3 DragEndPos;

	private float ChangePageDragDis;

	private int TotalPages;

	private int CurrentPage;

	private int PrePage;

	private float EachPageDis;

	public DragBoxYAxis()
	{
		// A press-to-release distance of 0.01 units or more counts as a page change rather than a
		// snap-back.
		ChangePageDragDis = 0.01f;
		PrePage = 1;
	}

	public virtual void Start()
	{
		old_position = transform.localPosition;
		ContentSrc = (CaculateAllBound)Content.GetComponent(typeof(CaculateAllBound));
		// Runs check_dragbox_outside at once and then every half second.
		InvokeRepeating("check_dragbox_outside", 0, 0.5f);
	}

	private void check_dragbox_outside()
	{
		if (Is_Draging)
		{
			if (Input.touchCount == 0)
			{
				on_release();
			}
		}
	}

	public virtual void on_press()
	{
		DragStartPos = gameObject.transform.position;
	}

	public virtual void on_release()
	{
		DragEndPos = gameObject.transform.position;
		on_drag_end();
		Is_Draging = false;
		set_IsCanClick(true);
	}

	public virtual void on_release_outside()
	{
		DragEndPos = gameObject.transform.position;
		on_drag_end();
		Is_Draging = false;
		set_IsCanClick(true);
	}

	public virtual void on_drag_end()
	{
		// If the release y is above the press y, the page goes down by one; if it is below, the
		// page goes up by one. A long drag with equal y changes nothing and does not snap back.
		float drag_dis = Vector3.Distance(DragStartPos, DragEndPos);
		if (!(drag_dis >= ChangePageDragDis))
		{
			if (!(drag_dis <= 0))
			{
				set_obj_position();
			}
		}
		else if (!(DragStartPos.y >= DragEndPos.y))
		{
			drag_opt_change_page_opt("Down");
		}
		else if (!(DragStartPos.y <= DragEndPos.y))
		{
			drag_opt_change_page_opt("Up");
		}
	}

	private void drag_opt_change_page_opt(string Direction)
	{
		if (Direction == "Up")
		{
			// At the last page for "Up", or page 1 for "Down", the page stays the same and the
			// content only snaps back to it.
			if (CurrentPage < TotalPages)
			{
				PrePage = CurrentPage;
				CurrentPage++;
				set_obj_position();
			}
			else
			{
				set_obj_position();
			}
		}
		else if (Direction == "Down")
		{
			if (CurrentPage > 1)
			{
				PrePage = CurrentPage;
				CurrentPage--;
				set_obj_position();
			}
			else
			{
				set_obj_position();
			}
		}
	}

	public virtual void set_obj_position()
	{
		ContentSrc.caculate();
		Vector3 TmpStartPostion = StartPoint.transform.position;
		// Example: StartPoint y 2, EachPageDis 1.5, CurrentPage 3 gives y = 2 - 2 * 1.5 = -1.
		TmpStartPostion.y = TmpStartPostion.y - (CurrentPage - 1) * EachPageDis;
		float new_Y = TmpStartPostion.y;
		Vector3 newPos = Content.position;
		newPos.y = new_Y;
		Content.position = newPos;
		// Puts the drag box back at the local position saved in Start.
		transform.localPosition = old_position;
	}

	public virtual void on_drag(Vector3 _drag_move_increated)
	{
		set_IsCanClick(false);
		int TmpZInt = 48;
		Vector3 TmpPos = transform.position;
		// Sets this object's world z to 48 on every drag step; only the y part of the increment
		// moves Content.
		TmpPos.z = TmpZInt;
		transform.position = TmpPos;
		Content.Translate(new Vector3(0, _drag_move_increated.y, 0));
		Is_Draging = true;
	}

	private void set_IsCanClick(bool _boo)
	{
		Transform item;
		// Each direct child of Content is expected to carry a GuiButton; for a child without one,
		// scriptRef is null.
		foreach (Transform item2 in (IEnumerable)Content)
		{
			item = item2;
			GuiButton scriptRef = (GuiButton)item.GetComponent("GuiButton");
			scriptRef.IsCanClick = _boo;
		}
	}

	public virtual void initPages(int _totalPages, int _curPage)
	{
		TotalPages = _totalPages;
		CurrentPage = _curPage;
		// The step is EndPoint's local y minus StartPoint's local y; set_obj_position subtracts it
		// once for each page past the first.
		EachPageDis = EndPoint.localPosition.y - StartPoint.localPosition.y;
	}

	public virtual void Main()
	{
	}
}
