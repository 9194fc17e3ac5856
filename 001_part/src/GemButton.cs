/*
 * Drives one gem slot button in the gem panel's bag or inlay view. The gem id set through setGemID
 * marks the slot empty at -1 and gates what a release does. Sell mode, switched by showSellGemBar,
 * makes a release post a RightClick or CenterClick event instead of moving the selection marker.
 * Each outgoing event is a "main_on_event" notification from UIGemPanel to GemPanel, carrying the
 * gem id and the page number read at the last release. Markers are hidden by moving them to y =
 * -20, or 20 below the button, rather than by disabling them.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class GemButton : MonoBehaviour {
    public int m_gemColourID;
    public bool isBag = true;
    private string m_gemNum;
    /// <summary>
    /// Starts at -1, the empty-slot value, so on_release does nothing until setGemID supplies a
    /// non-negative id.
    /// </summary>
    private int m_gemID = -1;
    private bool m_isOnSell;
    public Transform m_sellBar;
    public Transform m_sellOK;
    public Transform selectBar;
    /// <summary>
    /// Cached on each release, so events posted before any release carry 0.
    /// </summary>
    private int CurPage;
    private MoveLastPressButton MoveJs;
    private Transform cut_bg_T;
    private bool isSetOK;
    public bool isShowEmpty;
    public bool isShowSellStatu;
    public virtual void Awake(){
        this.m_isOnSell = false;
        // Both markers are parked at y = -20 together, and if either reference is unassigned
        // neither one is moved.
        if ((null != this.m_sellBar) && (null != this.m_sellOK))
        {
            Vector3 sellBarPos = this.m_sellBar.transform.position;
            sellBarPos.y = -20;
            this.m_sellBar.transform.position = sellBarPos;
            Vector3 sellOKPos = this.m_sellOK.transform.position;
            sellOKPos.y = -20;
            this.m_sellOK.transform.position = sellOKPos;
        }
    }
    public virtual void on_release(){
        if (this.isBag)
        {
            // In the bag view the grandparent itself holds GemInlaidGemPage. In the inlay view it
            // sits at a fixed child path under the grandparent.
            this.cut_bg_T = ((Transform)this.transform.parent.parent).transform;
        }
        else
        {
            this.cut_bg_T = ((Transform)this.transform.parent.parent).transform.Find("GemInlaid_Right_Node/GemInlaid_cut/GemInlaid_cut_bg");
        }
        // cut_bg_T must carry GemInlaidGemPage, and its page_num becomes CurPage in the event
        // parameters.
        GemInlaidGemPage bPage = (GemInlaidGemPage)((Transform)this.cut_bg_T).GetComponent(typeof(GemInlaidGemPage));
        this.CurPage = bPage.page_num;
        // MoveJs is read only in sell mode, where its isCircle flag picks the event name.
        this.MoveJs = (MoveLastPressButton)((Transform)this.transform).GetComponent("MoveLastPressButton");
        if (this.m_gemID >= 0)
        {
            if (this.isShowSellStatu)
            {
                string ThingName = null;
                if (this.MoveJs.isCircle)
                {
                    ThingName = "RightClick";
                }
                else
                {
                    ThingName = "CenterClick";
                }
                this.sendClickEventData(ThingName);
                // After a sell-mode click the selection marker is kept parked at y = -20.
                if (null != this.selectBar)
                {
                    Vector3 selectBarPos = this.selectBar.transform.position;
                    selectBarPos.y = -20;
                    this.selectBar.transform.position = selectBarPos;
                }
            }
            else
            {
                if (null != this.selectBar)
                {
                    // Outside sell mode the marker goes just below and left of the button: a
                    // button at (1.0, 2.0) puts it at (0.89, 1.92). The x and y values are written
                    // in two separate position assignments.
                    Vector3 selectBarPosX = this.selectBar.transform.position;
                    selectBarPosX.x = this.transform.position.x - 0.11f;
                    this.selectBar.transform.position = selectBarPosX;
                    Vector3 selectBarPosY = this.selectBar.transform.position;
                    selectBarPosY.y = this.transform.position.y - 0.08f;
                    this.selectBar.transform.position = selectBarPosY;
                }
            }
        }
    }
    /// <summary>
    /// Builds the shared event envelope. EventParam holds Index = m_gemID and CurPage, so receivers
    /// can locate the gem on its page.
    /// </summary>
    public virtual void sendClickEventData(string ThingName){
        DynamicObject TempDynamicObject = new DynamicObject();
        DynamicObject TempDynamicObject1 = new DynamicObject();
        Reflect.setField(TempDynamicObject1, "Index", this.m_gemID);
        Reflect.setField(TempDynamicObject1, "CurPage", this.CurPage);
        Reflect.setField(TempDynamicObject, "EventType", "click");
        Reflect.setField(TempDynamicObject, "EventNode", "GemPanel");
        Reflect.setField(TempDynamicObject, "EventFrom", "UIGemPanel");
        Reflect.setField(TempDynamicObject, "EventThingsName", ThingName);
        Reflect.setField(TempDynamicObject, "EventParam", TempDynamicObject1);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempDynamicObject);
    }
    /// <summary>
    /// Same envelope as sendClickEventData, with EventThingsName fixed to "Wear".
    /// </summary>
    private void ReceiveSendMessage(string str){
        DynamicObject TempDynamicObject = new DynamicObject();
        DynamicObject TempDynamicObject1 = new DynamicObject();
        Reflect.setField(TempDynamicObject1, "Index", this.m_gemID);
        Reflect.setField(TempDynamicObject1, "CurPage", this.CurPage);
        Reflect.setField(TempDynamicObject, "EventType", "click");
        Reflect.setField(TempDynamicObject, "EventNode", "GemPanel");
        Reflect.setField(TempDynamicObject, "EventFrom", "UIGemPanel");
        Reflect.setField(TempDynamicObject, "EventThingsName", "Wear");
        Reflect.setField(TempDynamicObject, "EventParam", TempDynamicObject1);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempDynamicObject);
    }
    /// <summary>
    /// Posts a "TakeOff" event carrying the same CurPage and Index parameters as Wear.
    /// </summary>
    private void TakeOffGem(string str){
        DynamicObject TempDynamicObject = new DynamicObject();
        DynamicObject TempDynamicObject1 = new DynamicObject();
        Reflect.setField(TempDynamicObject1, "CurPage", this.CurPage);
        Reflect.setField(TempDynamicObject1, "Index", this.m_gemID);
        Reflect.setField(TempDynamicObject, "EventType", "click");
        Reflect.setField(TempDynamicObject, "EventNode", "GemPanel");
        Reflect.setField(TempDynamicObject, "EventFrom", "UIGemPanel");
        Reflect.setField(TempDynamicObject, "EventThingsName", "TakeOff");
        Reflect.setField(TempDynamicObject, "EventParam", TempDynamicObject1);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempDynamicObject);
    }
    /// <summary>
    /// Only -1 marks the slot empty. Any other value, including other negatives, clears
    /// isShowEmpty, although on_release still ignores negative ids.
    /// </summary>
    public virtual void setGemID(int ID){
        this.m_gemID = ID;
        if (this.m_gemID == -1)
        {
            this.isShowEmpty = true;
        }
        else
        {
            this.isShowEmpty = false;
        }
    }
    public virtual void setGemColourID(int colourID){
        this.m_gemColourID = colourID;
    }
    public virtual void setGemNum(string gemID){
        this.m_gemNum = gemID;
    }
    /// <summary>
    /// Needs m_sellBar assigned. The bar sits 0.2 below the button when the gem is on sale, and 20
    /// below it otherwise.
    /// </summary>
    public virtual void setIsSell(bool isSell){
        this.m_isOnSell = isSell;
        if (this.m_isOnSell)
        {
            Vector3 sellBarPos = this.m_sellBar.transform.position;
            sellBarPos.y = this.transform.position.y - 0.2f;
            this.m_sellBar.transform.position = sellBarPos;
        }
        else
        {
            Vector3 sellBarPos = this.m_sellBar.transform.position;
            sellBarPos.y = this.transform.position.y - 20;
            this.m_sellBar.transform.position = sellBarPos;
        }
    }
    /// <summary>
    /// Stores the mode that on_release reads. Showing raises the sell bar 0.25 above the button
    /// only for slots holding a gem, and always parks the selection marker. Hiding drops the bar 20
    /// below the button.
    /// </summary>
    public virtual void showSellGemBar(bool isShow){
        this.isShowSellStatu = isShow;
        if (isShow)
        {
            if (this.m_gemID >= 0)
            {
                Vector3 sellBarPos = this.m_sellBar.transform.position;
                sellBarPos.y = this.transform.position.y + 0.25f;
                this.m_sellBar.transform.position = sellBarPos;
            }
            if (null != this.selectBar)
            {
                Vector3 selectBarPos = this.selectBar.transform.position;
                selectBarPos.y = -20;
                this.selectBar.transform.position = selectBarPos;
            }
        }
        else
        {
            Vector3 sellBarPos = this.m_sellBar.transform.position;
            sellBarPos.y = this.transform.position.y - 20;
            this.m_sellBar.transform.position = sellBarPos;
        }
    }
    /// <summary>
    /// Acceptdata must have Index and SellStatus fields. Only the button whose m_gemID equals Index
    /// moves its OK mark: level with the sell bar when SellStatus is true, and at y = -20
    /// otherwise.
    /// </summary>
    public virtual void SelectSell(DynamicObject Acceptdata){
        int EmpIndex = RuntimeServices.UnboxInt32(Reflect.field(Acceptdata, "Index"));
        bool SellStatus = RuntimeServices.UnboxBoolean(Reflect.field(Acceptdata, "SellStatus"));
        if (this.m_gemID == EmpIndex)
        {
            if (SellStatus)
            {
                Vector3 sellOKPos = this.m_sellOK.transform.position;
                sellOKPos.y = this.m_sellBar.transform.position.y;
                this.m_sellOK.transform.position = sellOKPos;
            }
            else
            {
                Vector3 sellOKPos = this.m_sellOK.transform.position;
                sellOKPos.y = -20;
                this.m_sellOK.transform.position = sellOKPos;
            }
        }
    }
}
