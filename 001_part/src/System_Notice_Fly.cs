/*
 * Queues notice text and plays each entry on one of two child banners, Text1 or Text2. Update
 * hands the head of the queue to whichever banner's animation is idle, trying Text1 first.
 * show_animation dequeues the entry, shows it, and waits longer for wider text before hiding the
 * banner.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class System_Notice_Fly : MonoBehaviour
{
    private GameObject NoticeText;
    private GameObject NoticeText1;
    private GameObject NoticeText2;
    private Color_Text_Bmp_Main color_text_main1;
    private Color_Text_Bmp_Main color_text_main2;
    public ArrayList NoticeArr;
    /// <summary>
    /// The wait is text width / TextShowSpeed + PerTextPassTime.
    /// </summary>
    private float TextShowSpeed = 0.6590707F;
    private float PerTextPassTime = 9F;

    public virtual void Awake()
    {
        NoticeText = base.gameObject;
        NotificationCenter.DefaultCenter().AddObserver(this, "system_notice_show_text");
        NoticeText1 = NoticeText.transform.Find("Text1").gameObject;
        NoticeText2 = NoticeText.transform.Find("Text2").gameObject;
        color_text_main1 = (Color_Text_Bmp_Main)NoticeText1.GetComponentInChildren(typeof(Color_Text_Bmp_Main));
        color_text_main2 = (Color_Text_Bmp_Main)NoticeText2.GetComponentInChildren(typeof(Color_Text_Bmp_Main));
        NoticeArr = new ArrayList();
        visible_set(NoticeText1, false);
        visible_set(NoticeText2, false);
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (NoticeArr.Count > 0) 
        {
            var VarIsPlaying = NoticeText1.animation.isPlaying;
            var VarIsPlaying2 = NoticeText2.animation.isPlaying;
            if (!(VarIsPlaying)) 
            {
                // StartCoroutine runs show_animation up to its yield at once, so the entry is
                // dequeued and the animation is playing before the next frame's check.
                StartCoroutine(show_animation(NoticeText1, color_text_main1));
            }
            else
            {
                if (!(VarIsPlaying2)) 
                {
                    StartCoroutine(show_animation(NoticeText2, color_text_main2));
                }
            }
        }
    }

    public virtual void system_notice_show_text(Notification e)
    {
        object VarData = e.data;
        // Non-string payloads are coerced to text through the Boo runtime before they are queued.
        if (!(VarData is string))
        {
            VarData = RuntimeServices.Coerce(VarData, typeof(string));
        }
        string ShowText = (string)VarData;
        NoticeArr.Add(ShowText);
    }

    public virtual IEnumerator show_notice(Color_Text_Bmp_Main color_text, GameObject _obj, string show_text)
    {
        // Not an iterator: the body runs fully when called, and the empty enumerator gives
        // StartCoroutine nothing to wait on.
        color_text.change_text(show_text);
        visible_set(_obj, true);
        _obj.animation.Play();
        return UnityRuntimeServices.EmptyEnumerator;
    }

    private IEnumerator show_animation(GameObject _obj, Color_Text_Bmp_Main color_text_main)
    {
        object VarFirst = NoticeArr[0];
        if (!(VarFirst is string))
        {
            VarFirst = RuntimeServices.Coerce(VarFirst, typeof(string));
        }
        string showtext = (string)VarFirst;
        StartCoroutine(show_notice(color_text_main, _obj, showtext));
        NoticeArr.RemoveAt(0);
        var VarNoticeLength = get_system_notice_length(_obj);
        // For example, a summed width of 6.590707 gives 6.590707 / 0.6590707 + 9 = 19 seconds.
        float Vartmp0 = VarNoticeLength / TextShowSpeed + PerTextPassTime;
        object Vartmp1 = new WaitForSeconds(Vartmp0);
        yield return Vartmp1;
        // Stopping the animation frees this banner for Update's isPlaying check.
        _obj.animation.Stop();
        visible_set(_obj, false);
    }

    public virtual float get_system_notice_length(GameObject _obj)
    {
        float Length = 0;
        // Requires a child named Text. The x widths of all MeshRenderers on it and beneath it are
        // summed, giving 0 when there are none.
        GameObject TextObj = _obj.transform.Find("Text").gameObject;
        Component[] Temp = TextObj.GetComponentsInChildren(typeof(MeshRenderer));
        foreach (MeshRenderer m_curr in Temp)
        {
            Length += ((Renderer)m_curr).bounds.size.x;
        }
        return Length;
    }

    public virtual void visible_set(GameObject Obj, bool _visible)
    {
        // Toggles the object's own renderer only if it has one, then recurses into every child, so
        // the whole subtree ends up in the same state.
        Renderer tmpRed = Obj.renderer;
        if (tmpRed != null) 
        {
            Obj.renderer.enabled = _visible;
        }
        foreach (object VarTrans_object in Obj.transform)
        {
            Transform VarTrans = (Transform)VarTrans_object;
            visible_set(VarTrans.gameObject, _visible);
        }
    }
}
