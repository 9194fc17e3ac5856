/*
 * Runs page 5 of the Tong panel. tong_page_on_message_come5 is the single entry point and picks an
 * action by the event's EventThingsName. "MemberInfo" rebuilds the list of join requests as one
 * m_applyPlayerElement row per member, and sizes the scroll range of the Slip on
 * "Tong_Main_Page5_cut_bg" to fit them. "DynamicInfo" fills the message text and sizes a second
 * Slip. "Show" replaces the copied title and announcement, then posts the notifications that bring
 * up the page and its tip. RequestJoinArr holds the rows, so each new list destroys the previous
 * one first.
 */
using System;
using Boo.Lang;
using System.Collections;
using UnityScript.Lang;
[System.Serializable]
public class Tong_Page_5_Accept : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Parent and anchor of the copied title; the copy is placed 3 units further along z than this
    /// anchor.
    /// </summary>
    public UnityEngine.Transform m_titlePostion;
    public UnityEngine.Transform m_announcementPostion;
    /// <summary>
    /// The row prefab must have children named Page5_Apply_Player_Name_Text,
    /// Page5_Element_Player_Level_Text, Tong_List_Element_Button_BG_OK and
    /// Tong_List_Element_Button_BG_NO, carrying the components initPlayerApply reads from them.
    /// </summary>
    public UnityEngine.Transform m_applyPlayerElement;
    /// <summary>
    /// Parent of every request row; row i sits i * 0.46 above this transform's world y.
    /// </summary>
    public UnityEngine.Transform m_page1StartPostion;
    public UnityEngine.Transform m_page2StartPostion;
    /// <summary>
    /// The rows made by the last "MemberInfo"; clear_request_join_array destroys them and starts a
    /// new list.
    /// </summary>
    public System.Collections.ArrayList RequestJoinArr;
    /// <summary>
    /// Rows are moved to this point just before they are destroyed.
    /// </summary>
    private UnityEngine.Vector3 ClearPos;
    public UnityEngine.Transform m_messageText;
    public Tong_Page_5_Accept() {
        ClearPos = new UnityEngine.Vector3(-100f, -100f, -100f);
    }
    /// <summary>
    /// The list is created here, so no event may arrive before Awake, or clear_request_join_array
    /// meets a null list.
    /// </summary>
    public virtual void  Awake() {
        RequestJoinArr = new System.Collections.ArrayList();
    }
    /// <summary>
    /// "Hide" and any name not tested here leave the page unchanged.
    /// </summary>
    public virtual void  tong_page_on_message_come5(haxe.lang.DynamicObject e) {
        object data = e;
        object eventName = global::Reflect.field(data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventName, "MemberInfo")) {
            this.initPlayerApply(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(data, typeof(haxe.lang.DynamicObject)))));
        }
        else {
            // The title is deleted before it is copied again, so only one object of each name
            // exists and deleteTitle can find it next time.
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventName, "Show")) {
                this.deleteTitle();
                this.initTitle();
                global::NotificationCenter.DefaultCenter().PostNotification(this, "tong_small_page_show", 5);
                global::NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked", "TongPageTip5");
            }
            else {
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventName, "DynamicInfo")) {
                    this.initGuildMessage(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(data, typeof(haxe.lang.DynamicObject)))));
                }
                else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventName, "Hide")) {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// EventParam must be an array whose members carry Name, Level and Id. For three members, the
    /// scroll end is 3 * 0.46 = 1.38 and the rows sit at y + 0, y + 0.46 and y + 0.92.
    /// </summary>
    public virtual void  initPlayerApply(haxe.lang.DynamicObject _data) {
        Tong_Page_5_Accept self_ = this;
        // Old rows are removed first, so a second list does not stack on the first.
        self_.clear_request_join_array();
        object RequestArr = global::Reflect.field(_data, "EventParam");
        int RequestArrLength = global::HxArray.getLength(((global::Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(RequestArr, typeof(global::Array)))));
        global::Slip slip = ((global::Slip)(((UnityEngine.Component)(UnityEngine.GameObject.Find("Tong_Main_Page5_cut_bg").GetComponent("Slip")))));
        // With no members, the scroll distance is zero.
        slip.set_end_edge_pos_dis(new UnityEngine.Vector3(0, RequestArrLength * 0.46f, 0));
        for (int  i = 0; i < RequestArrLength; i++) {
            UnityEngine.Transform Element = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(m_applyPlayerElement)));
            // The parent is set first, then the world position; x and y come from the start anchor
            // and z is kept from the new copy.
            Element.parent = m_page1StartPostion;
            ((UnityEngine.Component)(Element)).transform.position = new UnityEngine.Vector3(m_page1StartPostion.position.x, m_page1StartPostion.position.y + i * 0.46f, ((UnityEngine.Component)(Element)).transform.position.z);
            object Member = global::HxArray.getChildByIndex(((global::Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(RequestArr, typeof(global::Array)))), i);
            string name = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(Member, "Name"), typeof(string))));
            int level = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(Member, "Level"));
            int id = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(Member, "Id"));
            UnityEngine.Transform Page5ApplyPlayerName = Element.Find("Page5_Apply_Player_Name_Text");
            global::ColorTextMain colorText = ((global::ColorTextMain)(((UnityEngine.Component)(Page5ApplyPlayerName)).GetComponent("ColorTextMain")));
            colorText.change_text(name);
            UnityEngine.Transform Page5PlayerLevel = Element.Find("Page5_Element_Player_Level_Text");
            UnityEngine.TextMesh page5PlayerLevelText = ((UnityEngine.TextMesh)(((UnityEngine.Component)(Page5PlayerLevel)).GetComponent("TextMesh")));
            // The level is shown as text by joining it with an empty string.
            page5PlayerLevelText.text = String.Concat(level, String.Empty);
            UnityEngine.Transform YesButton = Element.Find("Tong_List_Element_Button_BG_OK");
            global::Tong_Apply_Guild_Button Page5ApplyGuildYesButture = ((global::Tong_Apply_Guild_Button)(((UnityEngine.Component)(YesButton)).GetComponent("Tong_Apply_Guild_Button")));
            // Both the accept and the refuse button get the same member Id, so either one acts on
            // this request.
            Page5ApplyGuildYesButture.setPlayerID(id);
            UnityEngine.Transform NoButton = Element.Find("Tong_List_Element_Button_BG_NO");
            global::Tong_Apply_Guild_Button Page5ApplyGuildNoButture = ((global::Tong_Apply_Guild_Button)(((UnityEngine.Component)(NoButton)).GetComponent("Tong_Apply_Guild_Button")));
            Page5ApplyGuildNoButture.setPlayerID(id);
            RequestJoinArr.Add(Element);
        }
    }
    /// <summary>
    /// Each row is moved to ClearPos and destroyed at once, so none is left in the scene when the
    /// new rows are built in the same call.
    /// </summary>
    private void  clear_request_join_array() {
        int arrLength = RequestJoinArr.Count;
        for (int  i = 0; i < arrLength; i++) {
            UnityEngine.Transform element = (RequestJoinArr[i] as UnityEngine.Transform);
            element.position = ClearPos;
            UnityEngine.Object.DestroyImmediate(((UnityEngine.Component)(element)).gameObject);
        }
        RequestJoinArr = new System.Collections.ArrayList();
    }
    /// <summary>
    /// EventParam is the message string. The second Slip's scroll end is set to the text's
    /// FontTotalHeight after the change, so the scroll range follows the text's length.
    /// </summary>
    public virtual void  initGuildMessage(haxe.lang.DynamicObject _data) {
        string message = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_data, "EventParam"), typeof(string))));
        global::ColorTextMain colorText = ((global::ColorTextMain)(((UnityEngine.Component)(m_messageText)).GetComponent("ColorTextMain")));
        colorText.change_text(message);
        global::Slip slip = ((global::Slip)(((UnityEngine.Component)(UnityEngine.GameObject.Find("Tong_Main_Page5_cut2_bg").GetComponent("Slip")))));
        slip.set_end_edge_pos_dis(new UnityEngine.Vector3(0, colorText.FontTotalHeight, 0));
    }
    private void  delete_all(UnityEngine.Transform _v) {
        {
            System.Collections.IEnumerator childEnumerator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(_v);
            UnityEngine.Transform transform = null;
            while (childEnumerator.MoveNext()) {
                transform = ((UnityEngine.Transform)(Boo.Lang.Runtime.RuntimeServices.Coerce(childEnumerator.Current, typeof(UnityEngine.Transform))));
                UnityEngine.Object.DestroyImmediate(((UnityEngine.Component)(transform)).gameObject);
                UnityScript.Lang.UnityRuntimeServices.Update(childEnumerator, transform);
            }
        }
    }
    /// <summary>
    /// Finds the copies by the names initTitle gives them; GameObject.Find sees only active
    /// objects.
    /// </summary>
    public virtual void  deleteTitle() {
        UnityEngine.GameObject Main_Title = UnityEngine.GameObject.Find("page5Title");
        if (Main_Title != null) {
            UnityEngine.Object.DestroyImmediate(Main_Title);
        }
        UnityEngine.GameObject Main_Title_Announcement = UnityEngine.GameObject.Find("page5Announcement");
        if (Main_Title_Announcement != null) {
            UnityEngine.Object.DestroyImmediate(Main_Title_Announcement);
        }
    }
    /// <summary>
    /// Copies the scene's active "Tong_Info" and "Notice_Info" objects, which must exist. Each copy
    /// is placed at its anchor plus 3 on z, renamed so deleteTitle can find it, then parented.
    /// Assigning transform.parent keeps the world position that was just set.
    /// </summary>
    public virtual void  initTitle() {
        UnityEngine.GameObject Main_Title = UnityEngine.GameObject.Find("Tong_Info");
        UnityEngine.GameObject Title_v = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Main_Title))).gameObject;
        Title_v.transform.position = new UnityEngine.Vector3(m_titlePostion.position.x, m_titlePostion.position.y, m_titlePostion.position.z + 3);
        Title_v.name = "page5Title";
        Title_v.transform.parent = m_titlePostion;
        UnityEngine.GameObject Main_Title_Announcement = UnityEngine.GameObject.Find("Notice_Info");
        UnityEngine.GameObject Title_Announcement_v = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Main_Title_Announcement))).gameObject;
        Title_Announcement_v.transform.position = new UnityEngine.Vector3(m_announcementPostion.position.x, m_announcementPostion.position.y, m_announcementPostion.position.z + 3);
        Title_Announcement_v.name = "page5Announcement";
        Title_Announcement_v.transform.parent = m_announcementPostion;
    }
    public virtual void  Main() {
    }
}
