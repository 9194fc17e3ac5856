/*
 * Updates the inheritance panel from notifications. "ShowChange" fills the left (passing) and
 * right (accepting) level and description texts, plus the gold cost label, from "EventParam".
 * "Exp" opens a confirmation prompt from the Sobriquet_Inherit_Prompt prefab. The prompt's first
 * tip depends on whether the gold option's select marker is visible, and its second tip shows the
 * experience amount passed in "EventParam".
 */
using System;
using System.Collections;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Sobriquet_Inherit_Refresh : MonoBehaviour
{
    /// <summary>
    /// Prefab that is cloned each time an "Exp" notification arrives. Each notification creates one
    /// new prompt.
    /// </summary>
    public Transform Sobriquet_Inherit_Prompt;

    #region Constructor

    public Sobriquet_Inherit_Refresh()
    {
    }

    #endregion

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver((object) this, "on_HxInherit_RefreshInfo");
    }

    public virtual IEnumerator on_HxInherit_RefreshInfo(Notification e)
    {
        object func = Reflect.field((object) e.data, "EventThingsName");
        // Any other "EventThingsName" value is ignored.
        if (RuntimeServices.EqualityOperator(func, (object) "ShowChange"))
        {
            DynamicObject refresh_info = (DynamicObject) Reflect.field((object) e.data, "EventParam");
            string passLev = (string) Reflect.field((object) refresh_info, "passLev");
            string passDes = (string) Reflect.field((object) refresh_info, "passDes");
            string acceptLev = (string) Reflect.field((object) refresh_info, "acceptLev");
            string acceptDes = (string) Reflect.field((object) refresh_info, "acceptDes");
            string gold = (string) Reflect.field((object) refresh_info, "gold");
            TextMesh leftLv =
                (TextMesh)
                ((Component) this.transform.Find("Inherit_Page_Left_Des/Inherit_Page_Left_Des_Lv")).GetComponent(
                    typeof (TextMesh));
            ColorTextMain leftAtt =
                (ColorTextMain)
                ((Component) this.transform.Find("Inherit_Page_Left_Des/Inherit_Page_Left_Des_Text")).GetComponent(
                    "ColorTextMain");
            // Null or empty fields leave the existing label text unchanged.
            if (!string.IsNullOrEmpty(passLev)) leftLv.text = "Lv." + passLev;
            if (!string.IsNullOrEmpty(passDes)) leftAtt.Text = passDes;
            // change_text runs even when passDes is empty, whereas the Text property is only
            // assigned when passDes has content. The same applies to acceptDes below.
            leftAtt.change_text(passDes);
            TextMesh rightLv =
                (TextMesh)
                ((Component) this.transform.Find("Inherit_Page_Right_Des/Inherit_Page_Right_Lv")).GetComponent(
                    typeof (TextMesh));
            ColorTextMain rightAtt =
                (ColorTextMain)
                ((Component) this.transform.Find("Inherit_Page_Right_Des/Inherit_Page_Right_Title_Text")).GetComponent(
                    "ColorTextMain");
            if (!string.IsNullOrEmpty(acceptLev)) rightLv.text = "Lv." + acceptLev;
            if (!string.IsNullOrEmpty(acceptDes)) rightAtt.Text = acceptDes;
            rightAtt.change_text(acceptDes);
            TextMesh goldTf =
                (TextMesh)
                ((Component) this.transform.Find("Inherit_Page_Gold_Btn/Inherit_Page_Gold_Des")).GetComponent(
                    typeof (TextMesh));
            // The gold label is rebuilt around the gold amount and stated as inheriting 100%
            // experience. An empty gold value keeps the old label.
            if (!string.IsNullOrEmpty(gold)) goldTf.text = "消耗" + gold + "元宝传承100%经验";
        }
        else if (RuntimeServices.EqualityOperator(func, (object) "Exp"))
        {
            // Click layer 3 is set before the prompt is created. The prompt therefore sits above
            // the layer-2 window opened by the show/close handler.
            ClickLayer.NowClickLayer = 3;
            Transform _sobriquet_Inherit_Prompt =
                (Transform) UnityEngine.Object.Instantiate((UnityEngine.Object) this.Sobriquet_Inherit_Prompt);
            // The prompt's child text objects are only looked up after this 0.1 second wait.
            yield return new WaitForSeconds(0.1f);
            string exp = (string) Reflect.field((object) e.data, "EventParam");
            // The gold option counts as chosen when its select marker renderer is visible.
            bool isSelected =
                ((Component) this.transform.Find("Inherit_Page_Gold_Btn/Inherit_Page_Gold_Select")).renderer.enabled;
            TextMesh tip1 =
                (TextMesh)
                ((Component) _sobriquet_Inherit_Prompt.FindChild("Sobriquet_Inherit_Prompt_Text_Tip1")).GetComponent(
                    typeof (TextMesh));
            // With gold selected, the tip says 100% of experience is inherited; otherwise it says
            // 50%.
            if (isSelected)
                tip1.text = "传承后，会自动传承100%的经验值，";
            else
                tip1.text = "传承后，会自动传承50%的经验值，";
            TextMesh tip2 =
                (TextMesh)
                ((Component) _sobriquet_Inherit_Prompt.FindChild("Sobriquet_Inherit_Prompt_Text_Tip2")).GetComponent(
                    typeof (TextMesh));
            // The exp string is inserted exactly as received, with no formatting.
            tip2.text = "继承经验值为" + exp + "点，确定传承吗？";
        }
    }
}
