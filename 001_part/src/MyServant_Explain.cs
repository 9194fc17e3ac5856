/*
 * Runs the confirmation dialog shared by releasing, squeezing and grabbing servants. On
 * on_MyServant_ExplainShowClose with Show, it fills its text from the event and raises
 * ClickLayer.NowClickLayer to 2. On Hide, it lowers the layer to 1, plays the hide animation and
 * destroys its parent object. The EventFrom value (Release, Press or GripServant) is kept in
 * WinName. MyServant_Explain_Button reads WinName, Info and PlayerName when a dialog button is
 * released.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class MyServant_Explain : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Servant data for the Release and Press variants. MyServant_Explain_Button copies its
    /// playerId and geste into the confirm event.
    /// </summary>
    public DynamicObject Info;
    /// <summary>
    /// Which variant is showing. It is unset until a Show notification arrives.
    /// </summary>
    public string WinName;
    /// <summary>
    /// Set only in the GripServant variant, from the searched player name.
    /// </summary>
    public string PlayerName;
    public MyServant_Explain(){}
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_MyServant_ExplainShowClose");
    }
    
    /// <summary>
    /// Every dialog instance present is an observer, so a Hide posted from any dialog button
    /// reaches all of them.
    /// </summary>
    public virtual  IEnumerator on_MyServant_ExplainShowClose( Notification e)
    {
        object eName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(eName, "Show"))
        {
            on_MyServant_ExplainInit(e);
            // Layer 2 here versus 1 in Grip_ShowCloseWin; Hide below restores 1.
            ClickLayer.NowClickLayer = 2;
            gameObject.animation.Play("Windows_Show");
        }
        else
        {
            if (RuntimeServices.EqualityOperator(eName, "Hide"))
            {
                ClickLayer.NowClickLayer = 1;
                gameObject.animation.Play("Windows_Hide");
                yield return new WaitForSeconds(gameObject.animation.clip.length);;
                // The whole parent object is removed, not only the object holding this component.
                UnityEngine.Object.Destroy(((UnityEngine.Component) this.transform.parent).gameObject);
            }
        }
        yield break;
    }
    
    public virtual  void  on_MyServant_ExplainInit( Notification e)
    {
        WinName = (string) Reflect.field(e.data, "EventFrom");
        ColorTextMain text = (ColorTextMain) ((ColorTextMain) ((UnityEngine.Component) (this.transform.Find("MyServant_Explain_Text")).GetComponent("ColorTextMain")));
        string name;
        string geste;
        // An unknown EventFrom leaves the text unchanged, but WinName still holds it. Any button
        // release then falls into MyServant_Explain_Button's Hide branch.
        if (WinName == "Release")
        {
            Info = (DynamicObject) Reflect.field(e.data, "EventParam");
            // Release and Press move the select box to x = -100, while GripServant puts it at x =
            // 0. Only x changes.
            int screenPosX = -100;
            Vector3 selectBoxPosition = ((UnityEngine.Component) (this.transform.Find("MyServant_Explain_SelectBox"))).transform.localPosition;
            selectBoxPosition.x = ((float) screenPosX);
            ((UnityEngine.Component) (this.transform.Find("MyServant_Explain_SelectBox"))).transform.localPosition = selectBoxPosition;
            name = (string) Reflect.field(Info, "name");
            // geste is formatted with Std.string, so it need not be stored as a string.
            geste = Std.@string(Reflect.field(Info, "geste"));
            text.Text = "<s:0.042><c:ffffff>你实在太仁慈了，确定要将<c:00ff00>[" + name + "]<c:ffffff>释放吗？<n>当前可获得" + geste + "战功。";
            text.change_text("<s:0.042><c:ffffff>你实在太仁慈了，确定要将<c:00ff00>[" + name + "]<c:ffffff>释放吗？<n>当前可获得" + geste + "战功。");
        }
        else
        {
            if (WinName == "Press")
            {
                // Press data is nested: EventParam holds myServantObj and Count, as built by
                // MyServant_Button.
                Info = (DynamicObject) Reflect.field(Reflect.field(e.data, "EventParam"), "myServantObj");
                name = (string) Reflect.field(Info, "name");
                int count = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(e.data, "EventParam"), "Count"));
                int screenPosX = -100;
                Vector3 selectBoxPosition = ((UnityEngine.Component) (this.transform.Find("MyServant_Explain_SelectBox"))).transform.localPosition;
                selectBoxPosition.x = ((float) screenPosX);
                ((UnityEngine.Component) (this.transform.Find("MyServant_Explain_SelectBox"))).transform.localPosition = selectBoxPosition;
                // For example, count 0 gives 50 and count 4 gives 50 + 100 = 150. The price is
                // only shown in the text.
                int price = 50 + count * 25;
                text.Text = "<s:0.042><c:ffffff>抽干仆人<c:00ff00>[" + name + "]<c:ffffff>立刻获得大量战功，你确定抽干他？抽干他需要花费" + price + "元宝。<n>压榨仆人后<c:00ff00>[" + name + "]<c:ffffff>会被自动释放。";
                text.change_text("<s:0.042><c:ffffff>抽干仆人<c:00ff00>[" + name + "]<c:ffffff>立刻获得大量战功，你确定抽干他？抽干他需要花费" + price + "元宝。<n>压榨仆人后<c:00ff00>[" + name + "]<c:ffffff>会被自动释放。");
            }
            else
            {
                if (WinName == "GripServant")
                {
                    // Here EventParam is the searched player name as a plain string.
                    PlayerName = (string) Reflect.field(e.data, "EventParam");
                    int screenPosX = 0;
                    Vector3 selectBoxPosition = ((UnityEngine.Component) (this.transform.Find("MyServant_Explain_SelectBox"))).transform.localPosition;
                    selectBoxPosition.x = ((float) screenPosX);
                    ((UnityEngine.Component) (this.transform.Find("MyServant_Explain_SelectBox"))).transform.localPosition = selectBoxPosition;
                    text.Text = "<s:0.042><c:ffffff>点抓一次不论成功与否，均消耗50元宝。";
                    text.change_text("<s:0.042><c:ffffff>点抓一次不论成功与否，均消耗50元宝。");
                }
            }
        }
    }
    
    public virtual void  Main(){}
}
