/*
 * Strengthen confirmation window. tong_soul_strengthen_window_show only raises the click layer to
 * 2. tong_soul_strengthen_window_init fills the cost, title, remaining times and exploit texts
 * from the event object, clears the check mark and moves the window to WindowShowPos. The window
 * stays where it is until init runs, so its texts are set before it appears.
 */
using System;
using Boo.Lang;
using haxe.lang;
using System.Runtime.CompilerServices;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class Tong_Soul_Strengthen_Window_Show : MonoBehaviour
{
    public GameObject WindowShowPos;
    /// <summary>
    /// Check mark read by the confirm button. It is hidden on every opening, so the choice to skip
    /// future windows starts unset each time.
    /// </summary>
    public GameObject CheckObj;
    public Tong_Soul_Strengthen_Window_Show()
    {
    }
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "tong_soul_strengthen_window_init");
        NotificationCenter.DefaultCenter().AddObserver(this, "tong_soul_strengthen_window_show");
    }
    public virtual void tong_soul_strengthen_window_show()
    {
        ClickLayer.NowClickLayer = 2;
    }
    private void tong_soul_strengthen_window_really_show()
    {
        CheckObj.renderer.enabled = false;
        transform.position = WindowShowPos.transform.position;
    }
    public virtual void tong_soul_strengthen_window_init(Notification e)
    {
        Tong_Soul_Strengthen_Window_Show temp_this = this;
        DynamicObject _data = ((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(e.data, typeof(DynamicObject))));
        Transform _cost_money_name = transform.Find("Tong_Soul_Strengthen_Cost_Money");
        TextMesh _cost_money = ((TextMesh)(((Component)(_cost_money_name)).GetComponent("TextMesh")));
        TextMesh _page_title = ((TextMesh)(((Component)(transform.Find("Tong_Soul_Strengthen_Page_Title"))).GetComponent("TextMesh")));
        TextMesh _times_left = ((TextMesh)(((Component)(transform.Find("Tong_Soul_Strengthen_Times_Left"))).GetComponent("TextMesh")));
        TextMesh _get_info = ((TextMesh)(((Component)(transform.Find("Tong_Soul_Strengthen_Exploit"))).GetComponent("TextMesh")));
        // The cost text starts as Title and is replaced by CostInfo when that is neither null nor
        // empty. Otherwise the cost object is hidden, so the Title placeholder is not shown.
        _cost_money.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_data, "Title"), typeof(string))));
        object _cost_info = Reflect.field(_data, "CostInfo");
        if (! Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_cost_info, null) && ! Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_cost_info, string.Empty))
        {
            _cost_money.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(_cost_info, typeof(string))));
            ((Component)(_cost_money_name)).renderer.enabled = true;
        }
        else
        {
            ((Component)(_cost_money_name)).renderer.enabled = false;
        }
        _page_title.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_data, "Title"), typeof(string))));
        _times_left.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_data, "TimesLeft"), typeof(string))));
        _get_info.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_data, "GetInfo"), typeof(string))));
        temp_this.tong_soul_strengthen_window_really_show();
    }
    public virtual void Main()
    {
    }
}
