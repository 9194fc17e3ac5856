/*
 * Scrolls a content list vertically by dragging a box, then clamps it on release. on_drag moves
 * the content by the drag's y and marks dragging. on_release puts the box back and keeps the
 * content's y between StartPoint and EndPoint minus the height from CaculateAllBound.
 */
using UnityEngine;

[System.Serializable]
public class TopDragBox : MonoBehaviour{
	
	public Transform Content;	
	
	public Transform StartPoint;
	public Transform EndPoint;
	
	private Vector3 old_position;
	private CaculateAllBound ContentSrc;
	private bool Is_Draging;
	
	public virtual void Start ()  {
		this.old_position = this.transform.localPosition;
		ContentSrc = (CaculateAllBound)((Component)this.Content.GetComponent(typeof(CaculateAllBound))) ;
		// Every half second, a drag with no touches left is ended as if released, which covers
		// fingers lifted outside the box.
		InvokeRepeating("check_dragbox_outside",0,0.5f);
	}
	
	private void check_dragbox_outside(){
		if (Is_Draging) {
			if (Input.touchCount == 0) on_release();
		}
	}
	
	public virtual void on_release() {
		transform.localPosition = old_position;
		if (Content.position.y > StartPoint.position.y)
		{
			this.Content.position = new Vector3(this.Content.position.x, StartPoint.position.y, this.Content.position.z);
		}
		else 
		{
			ContentSrc.caculate();
			// Example: EndPoint y=-2 and height 5 give a floor of -7, so content at -8 snaps to
			// -7; the next check then caps it at StartPoint.
			if (Content.position.y < EndPoint.position.y - ContentSrc.Height)
			{
				this.Content.position = new Vector3(this.Content.position.x, EndPoint.position.y - ContentSrc.Height, this.Content.position.z);	
			}
			if (Content.position.y > StartPoint.position.y)
			{
				this.Content.position = new Vector3(this.Content.position.x, StartPoint.position.y, this.Content.position.z);
			}
		}
		Is_Draging = false;
	}
	
	public virtual void on_drag (Vector3 _drag_move_increated)  {
		this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, 48);
		Content.Translate(new Vector3(0,_drag_move_increated.y,0));
		Is_Draging = true;
	}
	
	public virtual void Update ()  {
	}
}
