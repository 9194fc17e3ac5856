/*
 * Shows or hides the sweep result panel on an on_HxSweepResultShow notification. Show raises the
 * global click layer and both buttons' click layers to 2, moves the panel to local y 0 and spawns
 * a copy of successT. Hide drops the layers to 1 and moves the panel to y -20.
 */
using System;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class Sweep_Result_Show_Hide : MonoBehaviour
{
    public Transform sweep_btn;
    public Transform sweep_ten_btn;
    public Transform successT;
    public bool isShow;
    private GuiButton sweep_btn_js;
    private GuiButton sweep_ten_btn_js;

    public virtual void Awake()
    {
        // Both Transforms must be assigned in the Inspector and carry a GuiButton, because the
        // handler later writes both click layers directly.
        sweep_btn_js = (GuiButton)sweep_btn.GetComponent("GuiButton");
        sweep_ten_btn_js = (GuiButton)sweep_ten_btn.GetComponent("GuiButton");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSweepResultShow");
    }

    public virtual void on_HxSweepResultShow(Notification e)
    {
        object VarevtType = Reflect.field(e.data, "EventThingsName");
        // Any EventThingsName other than Show or Hide leaves the panel, the flag and all click
        // layers unchanged.
        if (RuntimeServices.EqualityOperator(VarevtType, "Show")) 
        {
            isShow = true;
            ClickLayer.NowClickLayer = 2;
            sweep_btn_js.MyClickLayer = 2;
            sweep_ten_btn_js.MyClickLayer = 2;
            var VarevtPar = 0;
            var Vartmp = transform.localPosition;
            Vartmp.y = VarevtPar;
            transform.localPosition = Vartmp;
            Instantiate(successT);
        }
        else 
        {
            if (RuntimeServices.EqualityOperator(VarevtType, "Hide")) 
            {
                isShow = false;
                ClickLayer.NowClickLayer = 1;
                sweep_btn_js.MyClickLayer = 1;
                sweep_ten_btn_js.MyClickLayer = 1;
                var VarevtPar = -20;
                var Vartmp = transform.localPosition;
                Vartmp.y = VarevtPar;
                transform.localPosition = Vartmp;
            }
        }
    }
}
