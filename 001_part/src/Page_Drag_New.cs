/*
 * Turns press, drag and release callbacks on a paged container into page changes. on_press records
 * the start position, on_drag flags real movement, and a release measures the total movement to
 * either flip the page or snap back. Each page's position is StartPoint minus (page - 1) times
 * EachPageDis along the chosen axis. The container is tweened there through a UnityTween on the
 * same object. Paging relies on init_page_info having set the page count and built one indicator
 * dot per page, whose sprites are swapped as the page changes.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Page_Drag_New : MonoBehaviour
{
	public string PageDirection = "X";

	/// <summary>
	/// Movement at or beyond this distance from the press position marks the gesture as a real drag
	/// in BackHasDrag.
	/// </summary>
	private float DragJudgeDis = 0.02f;
	private bool DragHasStart = false;
	private float DragStartTime;
	private float DragEndTime;
	private Vector3 DragStartPos;
	private Vector3 DragEndPos;
	private float ChangePageDragDis = 0.6f; /// 超过此范围，判断为翻页操作

	private float EachPageDis = 4; /// 两个页面之间的距离
	private int TotalPageNum = 1; /// 总页面个数
	private int PageNum = 1; /// 页面index
	private int PrePageNum = 1; /// 原先页面index
	private float EachPagePointDis = 0.2f; /// 两个页码之间的距离

	public GameObject Page_Point_Object; /// 页面位置点
	public GameObject Page_Point_Center_Point; /// 页面位置点中心点	
	public GameObject Page_Point_Parent_Object; /// 页面位置点 的父对象
	public GameObject StartPoint; /// 最开始的点坐标
	/// <summary>
	/// Holds one dot per page, index 0 for page 1; the selection code indexes it with PageNum - 1
	/// and PrePageNum - 1, so it must hold TotalPageNum entries.
	/// </summary>
	public ArrayList  PagePointArr = new ArrayList(); /// 页面位置点的对象数组

	/// 页面位置点的图片UV坐标
	private int PagePointSelectBmpX = 443;
	private int PagePointUnSelectBmpX = 465;




	/// <summary>
	/// Reset on every press and set once movement reaches DragJudgeDis, so after a release it tells
	/// a tap from a drag.
	/// </summary>
	public bool BackHasDrag = false; // 真正发生滑动始终为 TRUE 要未滑动则为 False




	public virtual void Awake(){


		if(Page_Point_Parent_Object == null)
			Page_Point_Parent_Object = gameObject;
	}

	///按住
	public virtual void on_press(){

		BackHasDrag = false;

		DragStartTime = Time.time;
		// The press position is the object's own world position, so the drag is measured by how
		// far the object itself moved, not by pointer coordinates.
		DragStartPos = gameObject.transform.position;
		DragHasStart = true;

	}

	///离开
	public virtual void on_release(){
		if(DragHasStart)
		{
			DragEndTime = Time.time;
			DragEndPos = gameObject.transform.position;
			
			on_drag_end_opt();	
		}
	}

	///拖动
	public virtual void on_drag(){
		float tempDis = Vector3.Distance(DragStartPos,gameObject.transform.position);


		if(tempDis >= DragJudgeDis)
		{
			BackHasDrag = true;
		}

	}

	///离开
	public virtual void on_release_outside(){
		if(DragHasStart)
		{
			DragEndTime = Time.time;
			DragEndPos = gameObject.transform.position;
			
			on_drag_end_opt();	
		}
	}

	public virtual void on_drag_end_opt()
	{
		/// 获取滑动距离
		float tempDis = Vector3.Distance(DragStartPos,DragEndPos);

		/// 如果在此范围,则认为是 切换页面操作
		if(tempDis >= ChangePageDragDis)
		{
			/// 向左
			if(PageDirection == "X")
			{
				// Moving toward smaller x (or smaller y below) counts as "Left" and advances to
				// the next page; equal coordinates on the paging axis pick neither, so the object
				// stays where it was dropped.
				if(DragStartPos.x > DragEndPos.x)
				{
					drag_opt_change_page_opt("Left");
				}
				else if(DragEndPos.x > DragStartPos.x)
				{
					drag_opt_change_page_opt("Right");
				}
			}
			// 向下
			else if(PageDirection == "Y")
			{
				if(DragStartPos.y > DragEndPos.y)
				{
					drag_opt_change_page_opt("Left");
				}
				else if(DragEndPos.y > DragStartPos.y)
				{
					drag_opt_change_page_opt("Right");
				}
			}
		}else{
			//不算是切换，只是拨动，需要还原到原处
			if(tempDis > 0)
				this.set_obj_position();
		}

		DragHasStart = false;
	}

	/// <summary>
	/// Moves PageNum one step within 1..TotalPageNum and records the old page in PrePageNum; at
	/// either end the page stays put but the container is still tweened back, e.g. a Left drag on
	/// page 3 of 3 snaps back to page 3.
	/// </summary>
	private void drag_opt_change_page_opt(string Direction)
	{
		if(Direction == "Left")
		{
			/// 还有下一 PAGE 可切换
			if(PageNum < TotalPageNum)
			{
				PrePageNum = PageNum;
				PageNum +=1;				
				this.set_obj_position();
			}else{
				/// 即使没有 PAGE 可切换也需要还原到原处
				this.set_obj_position();
			}
		}
		else if(Direction == "Right")
		{
			/// 还有下一 PAGE 可切换
			if(PageNum > 1)
			{
				PrePageNum = PageNum;
				PageNum -=1;				
				this.set_obj_position();
			}else{
				/// 即使没有 PAGE 可切换也需要还原到原处
				this.set_obj_position();
			}
		}
	}

	/// 重设整页的位置
	void set_obj_position () 
	{


		Vector3 new_pos = StartPoint.transform.position;
		/// 重设X坐标
		if(PageDirection == "X")
		{
			new_pos.y = gameObject.transform.position.y;
			// Example: StartPoint x = 0, EachPageDis = 4 and PageNum = 3 give x = 0 - 2 * 4 = -8,
			// so later pages lie toward negative x (or negative y).
			new_pos.x = new_pos.x - (PageNum - 1) * EachPageDis;
		}
		/// 重设Y坐标
		else if(PageDirection == "Y")
		{
			new_pos.x = gameObject.transform.position.x;
			new_pos.y = new_pos.y - (PageNum - 1) * EachPageDis;
		}

		new_pos.z = gameObject.transform.position.z;


		// Requires a UnityTween on the same object; the 0.15 s tween is keyed by the object's
		// name.
		UnityTween ut = (UnityTween)gameObject.GetComponent("UnityTween");

		TweenPositionObject tweenObj = new TweenPositionObject();
		tweenObj.tweenValue = new_pos;
		tweenObj.totalTime = .15f;	
		tweenObj.id = transform.name;
		ut.TweenPosition(tweenObj);

		//纠正页码点显示
		set_all_page_point();
		
		// Tells every component on this object the settled page as a string, even when the page
		// did not change.
		SendMessage("on_drag_over_page_change", PageNum.ToString(), SendMessageOptions.DontRequireReceiver);
	}

	//最开始的设置位置
	void set_obj_position_by_pagenum () 
	{
		Vector3 new_pos = StartPoint.transform.position;
		/// 重设X坐标
		if(PageDirection == "X")
		{
			new_pos.y = gameObject.transform.position.y;
			new_pos.x = new_pos.x - (PageNum - 1) * EachPageDis;
		}
		/// 重设Y坐标
		else if(PageDirection == "Y")
		{
			new_pos.x = gameObject.transform.position.x;
			new_pos.y = new_pos.y - (PageNum - 1) * EachPageDis;
		}
		
		new_pos.z = gameObject.transform.position.z;
		
		gameObject.transform.position = new_pos;

	}


	/// <summary>
	/// now_num is 1-based; the jump to that page is immediate rather than tweened, and the dots are
	/// destroyed and rebuilt from scratch.
	/// </summary>
	public virtual void init_page_info(int total_num, int now_num, float each_page_dis)
	{
		EachPageDis = each_page_dis;
		TotalPageNum = total_num;
		PageNum = now_num;
		PrePageNum = now_num;


		///纠正页面的位置
		this.set_obj_position_by_pagenum();


		//构建页面点
		this.init_set_page_point(total_num,now_num);


		SendMessage("on_drag_over_page_change", PageNum.ToString(), SendMessageOptions.DontRequireReceiver);
	}

	///////////////////////////////////////////////// 分页 内容

	//根据 页面数量 来创建 页面点fun
	void init_set_page_point(int total_page_num,int now_num)
	{
		/// 如果现有页码不为空
		if(PagePointArr.Count > 0)
		{
			/// 先摧毁原有页码
			for(int i =0; i < PagePointArr.Count;i++)
			{
				GameObject point_obj = PagePointArr[i] as GameObject;
				GameObject.DestroyImmediate(point_obj);
			}
			
			PagePointArr.Clear();
		}
		

		/// 对现有页码数组进行初始化
		for(int i = 0;i < total_page_num;i++)
		{
			PagePointArr.Add(null);
		}


		Vector3 next_pos = Page_Point_Center_Point.transform.position;
		Vector3 pre_pos = Page_Point_Center_Point.transform.position;


		
		if(total_page_num > 0)
		{
			// Dots are centred on Page_Point_Center_Point: with 4 pages and spacing 0.2, indices 2
			// and 3 sit at +0.1 and +0.3 and indices 1 and 0 at -0.1 and -0.3; with 3 pages index
			// 1 is on the centre, index 2 at +0.2 and index 0 at -0.2.
			if(total_page_num % 2 == 0)
			{
				float p = EachPagePointDis/2;
				next_pos.x += p;
				pre_pos.x -= p;
			}
			else
			{
				pre_pos.x -= EachPagePointDis;
			}
			
			///创建下一页码
			for(int i = total_page_num / 2;i < total_page_num ; i++)
			{
				GameObject  point_obj = (GameObject)GameObject.Instantiate(Page_Point_Object, next_pos, Quaternion.identity);
				point_obj.transform.parent = Page_Point_Parent_Object.transform;

				PagePointArr[i] = point_obj;
				
				next_pos.x += EachPagePointDis;
				
				// Only the dot for the current page gets the selected offset here; the rest keep
				// whatever the prefab shows.
				if(i == now_num - 1)
				{
					The_2D_Tile_Sprite_MeshUV The_2D_Tile_Sprite_MeshUV_Obj = (The_2D_Tile_Sprite_MeshUV)point_obj.GetComponentInChildren(typeof(The_2D_Tile_Sprite_MeshUV));
					The_2D_Tile_Sprite_MeshUV_Obj.SpriteX = PagePointSelectBmpX;
					The_2D_Tile_Sprite_MeshUV_Obj.set_mesh_uv();
				}
				
			}
			
			/// 创建上一页码
			for (int i = total_page_num / 2 - 1; i >= 0 ; i--) 
			{
				GameObject point_obj = (GameObject)GameObject.Instantiate(Page_Point_Object, pre_pos, Quaternion.identity);
				point_obj.transform.parent = Page_Point_Parent_Object.transform;

				PagePointArr[i] = point_obj;

				pre_pos.x -= EachPagePointDis;

				if(i == now_num - 1)
				{
					The_2D_Tile_Sprite_MeshUV The_2D_Tile_Sprite_MeshUV_Obj = (The_2D_Tile_Sprite_MeshUV)point_obj.GetComponentInChildren(typeof(The_2D_Tile_Sprite_MeshUV));
					The_2D_Tile_Sprite_MeshUV_Obj.SpriteX = PagePointSelectBmpX;
					The_2D_Tile_Sprite_MeshUV_Obj.set_mesh_uv();
				}

			}

		}
		
	}



	//修改页码点的图片
	void set_all_page_point()
	{
		/// 必须当 页数发生改变时 才进行重绘
		if(PrePageNum != PageNum)
		{
			/// 把当前页码换成选中状态
			GameObject point_obj = PagePointArr[PageNum - 1] as GameObject;
			
			// Selects the new page's dot, then unselects the previous one, using the pair recorded
			// by the last page step.
			The_2D_Tile_Sprite_MeshUV The_2D_Tile_Sprite_MeshUV_Obj = (The_2D_Tile_Sprite_MeshUV)point_obj.GetComponentInChildren(typeof(The_2D_Tile_Sprite_MeshUV));
			The_2D_Tile_Sprite_MeshUV_Obj.SpriteX = PagePointSelectBmpX;
			The_2D_Tile_Sprite_MeshUV_Obj.set_mesh_uv();


			/// 把上一页码换成非选中状态
			GameObject pre_point_obj = PagePointArr[PrePageNum - 1] as GameObject;

			The_2D_Tile_Sprite_MeshUV pre_The_2D_Tile_Sprite_MeshUV_Obj = (The_2D_Tile_Sprite_MeshUV)pre_point_obj.GetComponentInChildren(typeof(The_2D_Tile_Sprite_MeshUV));
			pre_The_2D_Tile_Sprite_MeshUV_Obj.SpriteX = PagePointUnSelectBmpX;
			pre_The_2D_Tile_Sprite_MeshUV_Obj.set_mesh_uv();
		}
	}

	public virtual int get_now_page()
	{
		return PageNum;
	}
}
