/// <summary>
/// Turns horizontal drags on this object into paged scrolling of the Content transform. on_drag
/// moves Content by the drag's x and disables clicking on its children, while on_press and
/// on_release record this object's position so on_drag_end can compare them. A gap of at least 0.6
/// turns the page by direction; a smaller nonzero gap snaps back to the current page. A half-second
/// poll ends a drag whose release never arrived, and initPages supplies the page count and width.
/// </summary>
[System.Serializable]
public class DragBox : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform Content;
	public UnityEngine.Transform StartPoint;
	public UnityEngine.Transform EndPoint;
	UnityEngine.Vector3 old_position;
	CaculateAllBound ContentSrc;
	bool Is_Draging;
	UnityEngine.Vector3 DragStartPos;
	UnityEngine.Vector3 DragEndPos;
	/// <summary>
	/// Minimum world distance between press and release positions that counts as a page turn.
	/// </summary>
	float ChangePageDragDis= 0.6f;
	int TotalPages ;
	int CurPage ;
	int PrePageNum = 1;
	/// <summary>
	/// Width of one page, taken as the local x distance from StartPoint to EndPoint.
	/// </summary>
	float EachPageDis ;
	// Use this for initialization
	public virtual  void  Start (){
		// Saved so set_obj_position can return this object to its resting place after every drag.
		old_position = transform.localPosition;
		ContentSrc = (CaculateAllBound)Content.GetComponent(typeof(CaculateAllBound));
        InvokeRepeating("check_dragbox_outside", 0, 0.5f);
	}
	
	void check_dragbox_outside()
	{
		// A drag still marked active while no fingers touch the screen is treated as released.
		if(Is_Draging && UnityEngine.Input.touchCount == 0)
		{
			on_release();
		}
	}
	public virtual void  on_press ()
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
	
	public virtual void  on_release_outside() 
	{
		DragEndPos = gameObject.transform.position;
		
		on_drag_end();
		
		Is_Draging = false;
        set_IsCanClick(true);
	}
	
	public virtual void  on_drag_end() 
	{
		float distance = UnityEngine.Vector3.Distance(DragStartPos,DragEndPos);   
		
		if(distance >= ChangePageDragDis)
		{
			// Release left of press means the content was pushed left, so the next page is shown.
			if(DragStartPos.x > DragEndPos.x)
				drag_opt_change_page_opt("Left");
			else if(DragEndPos.x > DragStartPos.x)
				drag_opt_change_page_opt("Right");
		}
		else if(distance > 0) //距離<阀值 同時>0 那麽可能是那種拖動距離超長臨界值的拖動 如滾動條
			set_obj_position();
	}
	
	void  drag_opt_change_page_opt(string Direction)
	{
		if(Direction == "Left"){
			// On the last page the content only snaps back to its current page.
			if(CurPage < TotalPages) //判斷能不能向後翻頁
			{
				PrePageNum = CurPage;CurPage ++;
				set_obj_position();	//移動位置
			}
			else
				set_obj_position();
		}
		else if(Direction == "Right"){
			// On the first page the content only snaps back.
			if(CurPage > 1)//判斷能不能向前翻頁
			{
				PrePageNum = CurPage;CurPage --;
				set_obj_position();//移動位置
			}
			else
				set_obj_position();
		}
	}
	
	public virtual void  set_obj_position() 
	{
		ContentSrc.caculate();
		
		UnityEngine.Vector3 start = StartPoint.transform.position;
		// Example: CurPage 3 with EachPageDis 2 puts Content 4 units left of StartPoint; page 1
		// sits exactly on it.
		start.x = start.x - ((CurPage-1)*EachPageDis);
		
		UnityEngine.Vector3 contentPos = Content.position;
		contentPos.x = start.x;
		Content.position = contentPos;
		
		transform.localPosition = old_position;
	}

	public virtual void  on_drag(UnityEngine.Vector3 _drag_move_increated)
	{
		set_IsCanClick(false);
		
		float origZ = 48;
		// Keeps this object at a fixed z of 48 while it moves.
		UnityEngine.Vector3 newPos = transform.position;newPos.z = origZ;transform.position = newPos;
		Content.Translate(new UnityEngine.Vector3(_drag_move_increated.x,0,0));

		Is_Draging = true;
	}
	void  set_IsCanClick(bool _boo) 
	{
		foreach(UnityEngine.Transform obj in Content)
		{
			GuiButton _btn = (GuiButton)obj.GetComponent("GuiButton");
				_btn.IsCanClick = _boo;
		}
	}
	public virtual void initPages(int _totalPages, int _curPage) 
	{
		TotalPages = _totalPages;
		CurPage = _curPage;
		
		EachPageDis = EndPoint.localPosition.x - StartPoint.localPosition.x;
	}
	public virtual void  Main (){
	}
}
