/*
 * Handles a release on a daily row button. It first moves the shared selection highlight to this
 * row, then posts main_on_event notifications built in the ev field. A Select button posts its row
 * index. A GainReward button always posts a Select for its row, then, when IsSend is true, posts
 * GainReward with the task id and row index.
 */
using System;
using GameColors;
using doip;
using haxe.lang;
using haxe.rtti;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable()]
public class Daily_Left_Click_Btn : MonoBehaviour
{
    
    public string EventThingsName;
    
    public int sortNum;
    
    public string DailyId;

	public bool IsSend;

	private DynamicObject ev;

	public Daily_Left_Click_Btn ()
	{
        // Defaults to true, so buttons post unless Set_Item_Data sets it false for an in-progress
        // task.
        this.IsSend = true;
    }
    
    public virtual void  on_release()
    {
        this.ev = new DynamicObject();
        Reflect.setField(this.ev, "EventType", "click");
        Reflect.setField(this.ev, "EventNode", "Daily");
        Reflect.setField(this.ev, "EventFrom", "UIDaily");
        this.game_set_figure_select(this.sortNum);
        if (this.EventThingsName == "Select")
        {
            Reflect.setField(this.ev, "EventParam", this.sortNum);
        }
        else if (this.EventThingsName == "GainReward")
        {
            // The same ev object is posted as Select here, then its parameter and name are
            // overwritten for the GainReward post.
            this.sendSelect();
            DynamicObject tmp = new DynamicObject();
            Reflect.setField(tmp, "DailyId", this.DailyId);
            Reflect.setField(tmp, "SortNum", this.sortNum);
            Reflect.setField(this.ev, "EventParam", tmp);
        }
        if (this.IsSend)
        {
            Reflect.setField(this.ev, "EventThingsName", this.EventThingsName);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", this.ev);
        }
    }
    
    public virtual void  sendSelect()
    {
        Reflect.setField(this.ev, "EventThingsName", "Select");
        Reflect.setField(this.ev, "EventParam", this.sortNum);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", this.ev);
    }
    
    public virtual void  game_set_figure_select(int num)
    {
        // The highlight is a child of the button's grandparent, shared by all rows.
        Transform star_tmp = this.transform.parent.parent.FindChild("Daily_left_info_single_select_bg");
        // Row 2 gives -0.002840996 + 2 * 0.4526429 ≈ 0.9024, the same pitch Daily_Cut_Set uses for
        // the rows.
        float tmp_y = -0.002840996f + num * 0.4526429f;
        Vector3 star_pos = star_tmp.transform.localPosition;
        star_pos.y = tmp_y;
        star_tmp.transform.localPosition = star_pos;
    }
}
