/*
 * Ball info popup driven by two notifications. tong_soul_ball_info_show stores the target position
 * and raises the click layer to 3. tong_soul_ball_info_init fills the title, value and next-level
 * texts, then moves the window to the stored position. The window only appears when init arrives,
 * so show must come first, or the window uses an earlier position or the zero vector.
 */
using System;
using Boo.Lang;
using haxe.lang;
using System.Runtime.CompilerServices;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class Tong_Soul_Ball_Info_Show : MonoBehaviour
{
    private Vector3 WindowShowPos;
    public Tong_Soul_Ball_Info_Show()
    {
    }
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "tong_soul_ball_info_show");
        NotificationCenter.DefaultCenter().AddObserver(this, "tong_soul_ball_info_init");
    }
    public virtual void tong_soul_ball_info_show(Notification e)
    {
        // e.data must hold a boxed Vector3, otherwise the cast throws.
        WindowShowPos = ((Vector3)(e.data));
        ClickLayer.NowClickLayer = 3;
    }
    private void tong_soul_ball_info_really_show()
    {
        transform.position = WindowShowPos;
    }
    public virtual void tong_soul_ball_info_init(Notification e)
    {
        Tong_Soul_Ball_Info_Show temp_this = this;
        DynamicObject _data = ((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(e.data, typeof(DynamicObject))));
        TextMesh _title_mesh = ((TextMesh)(((Component)(transform.Find("Addtion_Title"))).GetComponent("TextMesh")));
        TextMesh _data_mesh = ((TextMesh)(((Component)(transform.Find("Addtion_Value"))).GetComponent("TextMesh")));
        TextMesh _next_level_mesh = ((TextMesh)(((Component)(transform.Find("Next_Level_Need_Soul_Value"))).GetComponent("TextMesh")));
        // Title, Text and NextLvNeed are coerced to strings before display.
        _title_mesh.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_data, "Title"), typeof(string))));
        _data_mesh.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_data, "Text"), typeof(string))));
        _next_level_mesh.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_data, "NextLvNeed"), typeof(string))));
        temp_this.tong_soul_ball_info_really_show();
    }
    public virtual void Main()
    {
    }
}
