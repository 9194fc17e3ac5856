/*
 * Drives a horizontal paged scroller. on_drag slides Content along x, on_press and on_release
 * record this handle's world position, and on_drag_end compares the two positions to either step
 * one page or snap back to the current page. Pages are 1-based, and initPages must run before the
 * first release so that TotalPages and EachPageDis are set. A check that repeats every 0.5 s ends
 * a drag when no touches remain, even if no release callback arrived.
 */
using UnityEngine;

public class Drag:MonoBehaviour
{
	public Transform Content;
	public Transform StartPoint;
	public Transform EndPoint;
	Vector3 old_position;
	CaculateAllBound ContentSrc;
	bool Is_Draging;
	float ChangePageDragDis = 0.6f;
	Vector3 DragStartPos,DragEndPos;
	/// <summary>
	/// Only PrePageNum starts at 1; TotalPages and CurPage stay 0 until initPages assigns them.
	/// </summary>
	int TotalPages,CurPage,PrePageNum = 1;
	float EachPageDis;
	public void Start(){
		old_position = transform.localPosition;
		ContentSrc = (CaculateAllBound)Content.GetComponent(typeof(CaculateAllBound));
		InvokeRepeating("check_dragbox_outside",0,0.5f);
	}
	private void check_dragbox_outside(){
		if(Is_Draging && Input.touchCount == 0){
			on_release();
		}
	}
	public void on_press(){
		DragStartPos = gameObject.transform.position;
	}
	public void on_release(){
		DragEndPos = gameObject.transform.position;
		on_drag_end();
		Is_Draging = false;
	}
	public void on_release_outside(){
		DragEndPos = gameObject.transform.position;
		on_drag_end();
		Is_Draging = false;
	}
	public void on_drag_end(){
		// With a threshold of 0.6, a move of 0.5 snaps back to the current page, while a move of
		// 0.8 whose x decreased turns the page "Left", to the next one.
		float _d = Vector3.Distance(DragStartPos,DragEndPos);
		if(_d >= ChangePageDragDis){
			if(DragStartPos.x > DragEndPos.x){
				drag_opt_change_page_opt("Left");
				return;
			}
			if(DragEndPos.x > DragStartPos.x)
				drag_opt_change_page_opt("Right");
			   
		}
		else{
			// A zero distance means the handle never moved, so it needs no re-snap.
			if(_d > 0) set_obj_position();
		}
	}
	void drag_opt_change_page_opt(string Direction){
		if(Direction == "Left"){
			if(CurPage < TotalPages){
				PrePageNum = CurPage;
				CurPage += 1;
				set_obj_position();
			}
			else{
				set_obj_position();
			}
		}
		else if(Direction == "Right"){
			if(CurPage > 1){
				PrePageNum = CurPage;
				CurPage -= 1;
				set_obj_position();
			}
			else{
				set_obj_position();
			}
		}
	}
	public void set_obj_position(){
		ContentSrc.caculate();
		Vector3 _abs_pos = StartPoint.transform.position;
		// Page N sits (N-1) page widths left of StartPoint; with CurPage 3 and EachPageDis 2, x
		// becomes StartPoint.x - 4.
		_abs_pos.x -= (CurPage - 1) * EachPageDis;
		Vector3 _v = Content.position = new Vector3(_abs_pos.x,Content.position.y,Content.position.z);
		// Resets the handle to where it sat at Start, so the next drag measures from the same
		// origin.
		transform.localPosition = old_position;
	}
	public void on_drag(Vector3 _drag_move_increated){
		transform.position = new Vector3(transform.position.x,transform.position.y,48);
		Content.Translate(new Vector3(_drag_move_increated.x,0,0));
		Is_Draging = true;
	}
	public void initPages(int _totalPages,int _curPage){
		TotalPages = _totalPages;
		CurPage = _curPage;
		EachPageDis = EndPoint.localPosition.x - StartPoint.localPosition.x;
	}
}
