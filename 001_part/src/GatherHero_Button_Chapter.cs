/*
 * Handles a chapter button. Next and Before switch the parent's GatherHero_Chapter between two
 * pages of seven chapters. Every other press reports a chapter number to main_on_event and updates
 * the chapter display when that chapter is unlocked.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GatherHero_Button_Chapter : MonoBehaviour
{
    public virtual void on_release()
    {
        // The GatherHero_Chapter component must sit on this button's parent; its
        // CurrentChapterPages (1 or 2) and MaxChapterNum are read and written here.
        gatherHero_Chapter = (GatherHero_Chapter) this.transform.parent.GetComponent("GatherHero_Chapter");
        MaxChapterNum = gatherHero_Chapter.MaxChapterNum;
        if (ButtonName == "Next")
        {
            // Next on page 2 and Before on page 1 return without posting anything. Next is refused
            // with a notice while MaxChapterNum is below EachPageChapterNum.
            if (gatherHero_Chapter.CurrentChapterPages == 2) return;
            if (MaxChapterNum < EachPageChapterNum)
            {
                this.showNoticeMsg("<s:0.042><c:ffff00>\u8be5\u9875章节未解锁!");
                return;
            }
            gatherHero_Chapter.CurrentChapterPages = 2;
        }
        else
        if (ButtonName == "Before")
        {
            if (gatherHero_Chapter.CurrentChapterPages == 1) return;
            gatherHero_Chapter.CurrentChapterPages = 1;
        }
        // A ButtonName other than Next or Before skips the page switch and reports its own
        // ChapterNum on the current page; for example, page 2 with ChapterNum 3 gives (2 - 1) * 7
        // + 3 = 10.
        var finalNum = (gatherHero_Chapter.CurrentChapterPages - 1) * EachPageChapterNum + ChapterNum;
        this.send_chapterNum(finalNum);
        // The number is posted before this unlock check, so a locked chapter is still reported but
        // its display is left unchanged.
        if (finalNum > MaxChapterNum) return;
        gatherHero_Chapter.changeChapterShowStates(finalNum);
    }

    public virtual void send_chapterNum(int _ChapterNum)
    {
        var notice = new haxe.lang.DynamicObject();
        Reflect.setField(notice, "EventType", "click");
        Reflect.setField(notice, "EventNode", "GatherHero");
        Reflect.setField(notice, "EventFrom", "UIGatherHero");
        Reflect.setField(notice, "EventThingsName", "ChapterNum");
        Reflect.setField(notice, "EventParam", _ChapterNum);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", notice);
    }

    /// <summary>
    /// Posts to on_event_out rather than main_on_event, with EventNode Notice_Send and the message
    /// text as EventParam.
    /// </summary>
    public virtual void showNoticeMsg(string _str)
    {
        var msg = new haxe.lang.DynamicObject();
        Reflect.setField(msg, "EventType", "click");
        Reflect.setField(msg, "EventNode", "Notice_Send");
        Reflect.setField(msg, "EventFrom", "HxNoticeCommon");
        Reflect.setField(msg, "EventThingsName", "Msg");
        Reflect.setField(msg, "EventParam", _str);
        NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out", msg);
    }

    public GatherHero_Button_Chapter()
    {
        EachPageChapterNum = 7;
    }

    public string ButtonName;
    public int ChapterNum;
    private int MaxChapterNum;
    private GatherHero_Chapter gatherHero_Chapter;
    private int EachPageChapterNum;
}
