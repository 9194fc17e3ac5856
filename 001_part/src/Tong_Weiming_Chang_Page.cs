/*
 * Page-turn button. It stores the chapter broadcast as tong_set_weiming_now_chapter, and on
 * release posts a "ChangePage" event with the chapter one lower (left button) or one higher (right
 * button). Nothing is posted at the edges, chapter 1 or MaxChapterNum (13). For example, chapter 5
 * on the left gives 4; before any broadcast NowChapterNum is 0, so left does nothing and right
 * posts 1.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Weiming_Chang_Page : MonoBehaviour
{
	public Tong_Weiming_Chang_Page () : 
			base()
	{
		MaxChapterNum = 13;
	}

	public bool IsLeftBtn;

	private int NowChapterNum;

	private int MaxChapterNum;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "tong_set_weiming_now_chapter");
	}

	public virtual void on_release()
	{
		int chapter = NowChapterNum;
		if (IsLeftBtn)
		{
			if (NowChapterNum <= 1)
			{
				return;
			}
			chapter--;
		}
		else
		{
			if (NowChapterNum >= MaxChapterNum)
			{
				return;
			}
			chapter++;
		}
		haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
		Reflect.setField(param, "EventType", "click");
		Reflect.setField(param, "EventNode", "TongPanel");
		Reflect.setField(param, "EventFrom", "UIWeiMing");
		Reflect.setField(param, "EventThingsName", "ChangePage");
		Reflect.setField(param, "EventParam", chapter);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
	}

	public virtual void tong_set_weiming_now_chapter(Notification e)
	{
		int arg = RuntimeServices.UnboxInt32(e.data);
		NowChapterNum = arg;
	}

	public virtual void Main()
	{
	}
}
