/*
 * Turns a horizontal drag on a slider knob into a volume fraction between StartPos and EndPos.
 * Awake reads the bar size from SlipBar, subscribes to the show/hide notification and places the
 * knob from the stored background music volume. While PageShow is true, Update follows the first
 * touch. A touch that begins on this object's collider starts a drag, each move repositions the
 * knob and posts the new volume, and an ended or cancelled touch releases it. set_position clamps
 * the knob and redraws the bar, and set_volumn derives the fraction and broadcasts it.
 */
using UnityEngine;

[System.Serializable]
public class Setting_Page_Sound_Volumn_Control1 : MonoBehaviour
{
    private Camera my_camera;
    public int GUI2D = 8;
    public GameObject DragObj; 
    public GameObject StartPos;
    public GameObject EndPos; 
    private float NowSoundVolumn = 1.0f;
    private bool IsDraging;
    private int MyClickLayer = 1;
    private bool PageShow;
    /// <summary>
    /// Sentinel that get_hit_point returns when the ray misses this object; Update compares against
    /// it to decide whether the touch landed on the slider.
    /// </summary>
    private Vector3 HitNotHitPoint = new Vector3(-100000f,-100.001f,-100.01f);
    public GameObject SlipBar; 
    private float OrginBarSpritePosX = 294f;
    private float OrginBarSizeX = 2.296875f;
    
    public void Awake () 
	{		
     	OrginBarSpritePosX = SlipBar.transform.localScale.x;
        OrginBarSizeX = (SlipBar.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV).SpriteWidth;
		my_camera = GameObject.Find("MainCamera").camera;		
        NotificationCenter.DefaultCenter().AddObserver(this, "set_system_setting_page_show_hide");
        set_start_position();
	}
    void set_start_position()
    {	  
        // Moves the knob left by the track length times the missing volume. With StartPos at x 0,
        // EndPos at x 4 and the knob starting at 4, a volume of 0.75 gives 4 + (0 - 4) * 0.25 = 3.
        float set_x = DragObj.transform.position.x + (StartPos.transform.position.x - EndPos.transform.position.x) * (1 - SHUserInfo.NowBgMusicVolumn);		
		DragObj.transform.position = new Vector3(set_x,DragObj.transform.position.y,DragObj.transform.position.z);	
		 Battle_Array_Set_Hero_Page.set_progress_bar(SlipBar,DragObj.transform.position.x - StartPos.transform.position.x,EndPos.transform.position.x - StartPos.transform.position.x,
        					OrginBarSpritePosX,OrginBarSizeX);
    }   
    public virtual void set_system_setting_page_show_hide (Notification e) { PageShow = (bool) e.data; }

    void set_volumn()
    {	
        // Fraction of the track covered: with StartPos at 0, EndPos at 4 and the knob at 1, the
        // result is 0.25. set_position has already clamped the knob, so the value stays between 0
        // and 1.
        NowSoundVolumn = (DragObj.transform.position.x - StartPos.transform.position.x) / (EndPos.transform.position.x - StartPos.transform.position.x);	
        NotificationCenter.DefaultCenter().PostNotification(this, "on_audio_volume", NowSoundVolumn);
    }    
    public virtual void set_position(float pos_x)
    {
       // A touch beyond either end pins the knob to that end, so it never leaves the track.
       if(pos_x >= EndPos.transform.position.x)
			DragObj.transform.position = new Vector3(EndPos.transform.position.x,DragObj.transform.position.y, DragObj.transform.position.z);
		else if(pos_x <= StartPos.transform.position.x)
			DragObj.transform.position = new Vector3(StartPos.transform.position.x,DragObj.transform.position.y, DragObj.transform.position.z);	
		else
		{
			DragObj.transform.position = new Vector3(pos_x,DragObj.transform.position.y, DragObj.transform.position.z);	
		}
            Battle_Array_Set_Hero_Page.set_progress_bar(SlipBar,DragObj.transform.position.x - StartPos.transform.position.x,EndPos.transform.position.x - StartPos.transform.position.x,
                        OrginBarSpritePosX,OrginBarSizeX);
    }
    
    public void Update()
	{ 
        if(PageShow == false)
            return;

       // Input is ignored unless the shared click layer is 1, so popups that set another layer
       // block the slider.
       if(ClickLayer.NowClickLayer != MyClickLayer)
            return;

        int count = Input.touchCount;
        if(count > 0)
        {
            Touch touch = Input.GetTouch(0);
            if(IsDraging == false)
            {
                Vector3 hit_check = get_hit_point(touch.position);
                if(hit_check != HitNotHitPoint)
                {
                    // A drag can only begin in the Began phase, so a finger that slides onto the
                    // knob does not grab it.
                    if(touch.phase == TouchPhase.Began)
                    {         
                            Vector3 fingerPos = (Vector3)touch.position;
                            Vector3 ret = my_camera.ScreenToWorldPoint(fingerPos);
                            set_position(ret.x);
            		        set_volumn();
                            IsDraging = true;                        
                    }
                }
            }
            if(IsDraging)
            {
                if(touch.phase == TouchPhase.Moved)
                {
                    Vector3 fingerPos = (Vector3)touch.position;
                    Vector3 ret = my_camera.ScreenToWorldPoint(fingerPos);
                    set_position(ret.x);
                    set_volumn(); 
                }
                else if(touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                {
                    IsDraging = false;
                }
            } 
        }        
	} 
    public virtual Vector3 get_hit_point(Vector3 pos)
    {        
        Ray myray = my_camera.ScreenPointToRay(pos);
        RaycastHit hit = new RaycastHit();
        if(Physics.Raycast(myray , out hit , 300.0f,1 << GUI2D))
        {
            if(hit.transform == transform)
            {  
                return hit.point; 
            }
            else
            {
                return HitNotHitPoint;
            }
            
        }            
       return HitNotHitPoint;
    }
    
}
