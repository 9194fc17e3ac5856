/*
 * Flag on an unlocked gate tile. set_weiming_state, called by the page when it builds the tile,
 * stores the gate id and the active and complete states and picks the flag sprite. on_release
 * shows a tip if the gate is not cleared or is already activated; otherwise it posts an
 * "Activation" click event carrying the gate id to main_on_event.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Weiming_Active : MonoBehaviour
{
	/// <summary>
	/// Index 0 is the inactive flag sprite and index 1 the active one.
	/// </summary>
	[NonSerialized]
	private static Vector2[] FlagLocation = new Vector2[]{new Vector2((float)941, (float)13), new Vector2((float)941, (float)101)}
		;

	private string ChapterId;

	private bool IsActive;

	private bool ChapterIsComplete;

	public Tong_Weiming_Active () : 
			base()
	{
		ChapterId = string.Empty;
		return;
	}

	public virtual void on_release()
	{
		// Completion is checked first, so an uncleared gate gets the "not cleared" tip even when
		// it is marked active.
		if (!ChapterIsComplete)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>您未通关不能激活帮会威名!");
		}
		else if (IsActive)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>您已激活该关卡的帮会威名!");
		}
		else
		{
			haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
			Reflect.setField(param, "EventType", "click");
			Reflect.setField(param, "EventNode", "TongPanel");
			Reflect.setField(param, "EventFrom", "UIWeiMing");
			Reflect.setField(param, "EventThingsName", "Activation");
			Reflect.setField(param, "EventParam", ChapterId);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
		}
	}

	public virtual void set_weiming_state(string chapter_id, bool is_active, bool chapter_complete)
	{
		ChapterIsComplete = chapter_complete;
		ChapterId = chapter_id;
		IsActive = is_active;
		if (IsActive)
		{
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(gameObject, FlagLocation[1].x, FlagLocation[1].y);
		}
		else
		{
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(gameObject, FlagLocation[0].x, FlagLocation[0].y);
		}
	}

	public virtual void Main()
	{
	}
}
