using System;
using Boo.Lang;
using System.Collections;
using UnityScript.Lang;
[System.Serializable]
public class Tong_Page_5_Accept : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform m_titlePostion;
    public UnityEngine.Transform m_announcementPostion;
    public UnityEngine.Transform m_applyPlayerElement;
    public UnityEngine.Transform m_page1StartPostion;
    public UnityEngine.Transform m_page2StartPostion;
    public System.Collections.ArrayList RequestJoinArr;
    private UnityEngine.Vector3 ClearPos;
    public UnityEngine.Transform m_messageText;
    public Tong_Page_5_Accept() {
        ClearPos = new UnityEngine.Vector3(-100f, -100f, -100f);
    }
    public virtual void  Awake() {
        RequestJoinArr = new System.Collections.ArrayList();
    }
    public virtual void  tong_page_on_message_come5(haxe.lang.DynamicObject e) {
        object data = e;
        object eventName = global::Reflect.field(data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventName, "MemberInfo")) {
            this.initPlayerApply(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(data, typeof(haxe.lang.DynamicObject)))));
        }
        else {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventName, "Show")) {
                // The old copies must go before initTitle runs. Both methods find objects by the
                // fixed names page5Title and page5Announcement, so skipping this would leave a
                // duplicate on each Show.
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
                    // Hide returns without touching the page.
                    return;
                }
            }
        }
    }
    public virtual void  initPlayerApply(haxe.lang.DynamicObject _data) {
        Tong_Page_5_Accept self_ = this;
        // Old rows are destroyed first, so a repeated MemberInfo event rebuilds the list instead
        // of stacking a second copy over the first.
        self_.clear_request_join_array();
        object RequestArr = global::Reflect.field(_data, "EventParam");
        int RequestArrLength = global::HxArray.getLength(((global::Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(RequestArr, typeof(global::Array)))));
        global::Slip slip = ((global::Slip)(((UnityEngine.Component)(UnityEngine.GameObject.Find("Tong_Main_Page5_cut_bg").GetComponent("Slip")))));
        // The scroll extent grows with the number of rows at the same 0.46 step as the row layout.
        // Three requests give an extent of 1.38. An empty list gives zero.
        slip.set_end_edge_pos_dis(new UnityEngine.Vector3(0, RequestArrLength * 0.46f, 0));
        for (int  i = 0; i < RequestArrLength; i++) {
            UnityEngine.Transform Element = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(m_applyPlayerElement)));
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
            // The level number is turned into its text form for the TextMesh.
            page5PlayerLevelText.text = String.Concat(level, String.Empty);
            UnityEngine.Transform YesButton = Element.Find("Tong_List_Element_Button_BG_OK");
            global::Tong_Apply_Guild_Button Page5ApplyGuildYesButture = ((global::Tong_Apply_Guild_Button)(((UnityEngine.Component)(YesButton)).GetComponent("Tong_Apply_Guild_Button")));
            // The accept and decline buttons both carry the applicant's id, so either one acts on
            // the same player.
            Page5ApplyGuildYesButture.setPlayerID(id);
            UnityEngine.Transform NoButton = Element.Find("Tong_List_Element_Button_BG_NO");
            global::Tong_Apply_Guild_Button Page5ApplyGuildNoButture = ((global::Tong_Apply_Guild_Button)(((UnityEngine.Component)(NoButton)).GetComponent("Tong_Apply_Guild_Button")));
            Page5ApplyGuildNoButture.setPlayerID(id);
            // Each row is kept here so clear_request_join_array can destroy it on the next
            // rebuild.
            RequestJoinArr.Add(Element);
        }
    }
    private void  clear_request_join_array() {
        int arrLength = RequestJoinArr.Count;
        for (int  i = 0; i < arrLength; i++) {
            UnityEngine.Transform element = (RequestJoinArr[i] as UnityEngine.Transform);
            // The row is moved off to ClearPos and then destroyed at once, so nothing from it is
            // left showing before the new rows are built.
            element.position = ClearPos;
            UnityEngine.Object.DestroyImmediate(((UnityEngine.Component)(element)).gameObject);
        }
        // A fresh list replaces the old one because every entry it held now refers to a destroyed
        // object.
        RequestJoinArr = new System.Collections.ArrayList();
    }
    public virtual void  initGuildMessage(haxe.lang.DynamicObject _data) {
        string message = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(_data, "EventParam"), typeof(string))));
        global::ColorTextMain colorText = ((global::ColorTextMain)(((UnityEngine.Component)(m_messageText)).GetComponent("ColorTextMain")));
        colorText.change_text(message);
        // The notice panel's scroll extent equals the rendered text height, so longer news scrolls
        // further.
        global::Slip slip = ((global::Slip)(((UnityEngine.Component)(UnityEngine.GameObject.Find("Tong_Main_Page5_cut2_bg").GetComponent("Slip")))));
        slip.set_end_edge_pos_dis(new UnityEngine.Vector3(0, colorText.FontTotalHeight, 0));
    }
    private void  delete_all(UnityEngine.Transform _v) {
        {
            System.Collections.IEnumerator childEnumerator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(_v);
            UnityEngine.Transform transform = null;
            while (childEnumerator.MoveNext()) {
                transform = ((UnityEngine.Transform)(Boo.Lang.Runtime.RuntimeServices.Coerce(childEnumerator.Current, typeof(UnityEngine.Transform))));
                // Children are destroyed immediately, so they are gone within this same call.
                UnityEngine.Object.DestroyImmediate(((UnityEngine.Component)(transform)).gameObject);
                UnityScript.Lang.UnityRuntimeServices.Update(childEnumerator, transform);
            }
        }
    }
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
    public virtual void  initTitle() {
        UnityEngine.GameObject Main_Title = UnityEngine.GameObject.Find("Tong_Info");
        UnityEngine.GameObject Title_v = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Main_Title))).gameObject;
        // The copy sits 3 units further along z than its anchor, keeping its depth apart from the
        // anchor.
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
[System.Serializable]
public class Create_TwelveAnimals_Button : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform m_twelveAnimals;
    public Create_TwelveAnimals_Button() {
    }
    public virtual void  on_release() {
        // Every release makes a new instance, so pressing twice creates two copies.
        UnityEngine.Object.Instantiate(m_twelveAnimals);
    }
    public virtual void  Main() {
    }
}
[System.Serializable]
public class Twelve_Animals_Accept : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform m_trendsText;
    public UnityEngine.Transform m_continuationWinText;
    public UnityEngine.Transform m_costCoinText;
    public bool m_isPlayAnimation;
    public bool m_isShowCostWarnScene;
    public UnityEngine.Transform m_willGetPropList;
    public UnityEngine.Transform m_willGetPropsBg;
    public UnityEngine.Transform m_fristPropsButtonPostion;
    public UnityEngine.Transform GuessRight_Effect;
    public UnityEngine.Transform GuessWrong_Effect;
    private UnityEngine.Vector3[] m_annimalsCardArray1;
    private Twelve_Animals_Create_Animals_Card createCard;
    private Twelve_Animals_SendMessage_To_Haxe sendMessageToHaxe;
    private Twelve_Animals_Control getPropInformation;

    public Twelve_Animals_Accept() {
        this.m_isShowCostWarnScene = true;
        // There are twelve card slots. Indices 0 to 4 run along y 482, indices 5 to 9 along y 612,
        // and indices 10 and 11 go down the x 909 column at y 742 and 873. The index order is the
        // slot numbering the server uses.
        this.m_annimalsCardArray1 = new UnityEngine.Vector3[] {new UnityEngine.Vector3(492f, 482f, 0f), new UnityEngine.Vector3(595f, 482f, 0f), new UnityEngine.Vector3(698f, 482f, 0f), new UnityEngine.Vector3(802f, 482f, 0f), new UnityEngine.Vector3(909f, 482f, 0f), new UnityEngine.Vector3(492f, 612f, 0f), new UnityEngine.Vector3(595f, 612f, 0f), new UnityEngine.Vector3(698f, 612f, 0f), new UnityEngine.Vector3(802f, 612f, 0f), new UnityEngine.Vector3(909f, 612f, 0f), new UnityEngine.Vector3(909f, 742f, 0f), new UnityEngine.Vector3(909f, 873f, 0f)};
    }
    public virtual void  Awake() {
        Twelve_Animals_Accept self_ = this;
        self_.createCard = ((Twelve_Animals_Create_Animals_Card)(((UnityEngine.Component)(((UnityEngine.Component)(this)).transform.Find("Twelve_Animals_MainScene_Brand_Bg"))).GetComponent(typeof(Twelve_Animals_Create_Animals_Card))));
        self_.sendMessageToHaxe = ((Twelve_Animals_SendMessage_To_Haxe)(((UnityEngine.Component)(((UnityEngine.Component)(this)).transform)).GetComponent(typeof(Twelve_Animals_SendMessage_To_Haxe))));
        // The click layer is set to 1 while this screen is open.
        ClickLayer.NowClickLayer = 1;
        // Events named On_HxOn_HxAcceptTwelveAnimals are routed to the handler below.
        global::NotificationCenter.DefaultCenter().AddObserver(this, "On_HxOn_HxAcceptTwelveAnimals");
        self_.getPropInformation = ((Twelve_Animals_Control)(((UnityEngine.Component)(((UnityEngine.Component)(this)).transform)).GetComponent(typeof(Twelve_Animals_Control))));
        self_.m_isPlayAnimation = false;
        // InitData depends on createCard, which is looked up above, so these calls must stay after
        // the lookups.
        self_.InitData();
        self_.initPropBg();
    }
    public virtual void  On_HxOn_HxAcceptTwelveAnimals(Notification e) {
        object data = global::Reflect.field(e.data, "EventParam");
        haxe.lang.DynamicObject ServerData = ((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(data, typeof(haxe.lang.DynamicObject))));
        object eventName = global::Reflect.field(e.data, "EventThingsName");
        string EventThingsName = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(eventName, typeof(string))));
        string thingsName = EventThingsName;
        switch (thingsName) {
            // Init and Show return at once, and Hide only leaves the switch, so no event changes
            // state here.
            case "Init":
            case "Show":
            {
                return;
            }
            case "Hide":
            {
                break;
            }
        }
    }
    private void  initPropBg() {
        for (int  i = 0; i < 3; i++) {
            for (int  j = 0; j < 5; j++) {
                UnityEngine.Transform HxPropsBg = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(m_willGetPropsBg)));
                float x = ((UnityEngine.Component)(m_fristPropsButtonPostion)).transform.position.x + 0.6f * j;
                UnityEngine.Vector3 tempPosition = HxPropsBg.position;
                tempPosition.x = x;
                HxPropsBg.position = tempPosition;
                float y = ((UnityEngine.Component)(m_fristPropsButtonPostion)).transform.position.y + 0.6f * i;
                UnityEngine.Vector3 tempPositionY = HxPropsBg.position;
                tempPositionY.y = y;
                HxPropsBg.position = tempPositionY;
                // Backgrounds are named by grid index i * 5 + j, from 0 to 14, across three rows
                // of five.
                HxPropsBg.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("TwelveAnimalsPropsButtonBg", i * 5 + j);
                HxPropsBg.parent = m_fristPropsButtonPostion;
            }
        }
    }
    private void  InitData() {
        // This needs exactly twelve entries in m_annimalsCardArray1. A shorter array would throw
        // here.
        for (int i = 0; i < 12; i++) {
            createCard.setAnimalsSpritePostion(i, m_annimalsCardArray1[i]);
        }
        Twelve_Animals_Php Animals = ((Twelve_Animals_Php)(((UnityEngine.Component)(((UnityEngine.Component)(this)).transform)).GetComponent(typeof(Twelve_Animals_Php))));
        Animals.sendMessage90_2();
    }
    public virtual void  createWillGetPropList(string id, int x, int y, int i) {
        UnityEngine.Transform HxPropsBg = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(m_willGetPropList)));
        The_2D_Tile_Sprite_MeshUV meshUV = ((The_2D_Tile_Sprite_MeshUV)(((UnityEngine.Component)(HxPropsBg)).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))));
        meshUV.SpriteX = x;
        meshUV.SpriteY = y;
        meshUV.set_mesh_uv();
        Twelve_Animals_Button_Will_Get_Prop propButton = ((Twelve_Animals_Button_Will_Get_Prop)(((UnityEngine.Component)(HxPropsBg)).GetComponent(typeof(Twelve_Animals_Button_Will_Get_Prop))));
        propButton.m_propID = id;
        // Column is i % 5 and row is i / 5 on the same 0.6 grid as the backgrounds. For example, i
        // = 7 lands in column 2, row 1, which is 1.2 right of and 0.6 above the first slot.
        float posX = ((UnityEngine.Component)(m_fristPropsButtonPostion)).transform.position.x + 0.6f * (i % 5);
        UnityEngine.Vector3 tempPosition = HxPropsBg.position;
        tempPosition.x = posX;
        HxPropsBg.position = tempPosition;
        float posY = ((UnityEngine.Component)(m_fristPropsButtonPostion)).transform.position.y + 0.6f * (i / 5);
        UnityEngine.Vector3 tempPositionY = HxPropsBg.position;
        tempPositionY.y = posY;
        HxPropsBg.position = tempPositionY;
        HxPropsBg.parent = m_fristPropsButtonPostion;
    }
    private void  setCostCoinText(int num) {
        UnityEngine.TextMesh costCoin = ((UnityEngine.TextMesh)(((UnityEngine.Component)(m_costCoinText)).GetComponent(typeof(UnityEngine.TextMesh))));
        costCoin.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("消耗：", num), "铜钱");
    }
    private void  setContinuationWinText(int num) {
        UnityEngine.TextMesh winNumText = ((UnityEngine.TextMesh)(((UnityEngine.Component)(m_continuationWinText)).GetComponent(typeof(UnityEngine.TextMesh))));
        winNumText.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("当前连胜：", num), " 场");
    }
    public virtual void  setTrendsText(string text) {
        ColorTextMain colorText = ((ColorTextMain)(((UnityEngine.Component)(m_trendsText)).GetComponent(typeof(ColorTextMain))));
        colorText.change_text(text);
        Slip slip = ((Slip)(((UnityEngine.Component)(((UnityEngine.Component)(((UnityEngine.Component)(this)).transform.Find("Twelve_Animals_Middle_Node/Twelve_Animals_Middle_Cut/Twelve_Animals_Middle_Cut_Bg"))).GetComponent(typeof(Slip))))));
        slip.set_end_edge_pos_dis(new UnityEngine.Vector3(0f, colorText.FontTotalHeight, 0));
        // This is the base local y of the news text while it fits the visible area.
        float y = 2.595926f;
        UnityEngine.Vector3 tempPosition = m_trendsText.localPosition;
        tempPosition.y = y;
        m_trendsText.localPosition = tempPosition;
        // Text no taller than 2.153734 fits, so the base position stays.
        if (colorText.FontTotalHeight <= 2.153734f) {
            return;
        }
        // Taller text is shifted by the overflow. A height of 3.0 gives 2.595926 + (2.153734 −
        // 3.0) = 1.74966.
        float shiftedY = 2.595926f + (2.153734f - colorText.FontTotalHeight);
        UnityEngine.Vector3 shiftedPosition = m_trendsText.localPosition;
        shiftedPosition.y = shiftedY;
        m_trendsText.localPosition = shiftedPosition;
    }
    public virtual System.Collections.IEnumerator receiveData90_1(haxe.lang.DynamicObject data) {
        object ServerData = global::Reflect.field(data, "ServerData");
        object content = global::Reflect.field(ServerData, "content");
        object code = global::Reflect.field(ServerData, "code");
        // Code -1 and code -2 each show a prompt and stop there. Any other code is treated as a
        // result carrying content.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(code, -1)) {
            sendMessageToHaxe.promptMessageGold();
        }
        else {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(code, -2)) {
                sendMessageToHaxe.promptMessage();
            }
            else {
                int refreshValue = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(content, "refreshValue"));
                bool isWin = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(global::Reflect.field(content, "win"));
                int guessValue = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(content, "guessValue"));
                int guessIndex = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(content, "guessIndex"));
                // The server's card values are 1-based, while the card sprite index is 0-based.
                createCard.createOneAnimalsCard(guessValue - 1, guessIndex);
                {
                    // A one-frame wait lets the new card exist before its cover is moved.
                    yield return null;
                }
                createCard.setMoveCardCover(guessIndex);
                object winNum = global::Reflect.field(content, "winNum");
                setContinuationWinText(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(winNum));
                if (isWin) {
                    UnityEngine.Object.Instantiate(((UnityEngine.Object)(GuessRight_Effect)));
                }
                else {
                    UnityEngine.Object.Instantiate(((UnityEngine.Object)(GuessWrong_Effect)));
                }
                // The board resets after a loss or after a guess at slot 5. m_isPlayAnimation
                // stays true for the whole reset sequence.
                if (isWin == false || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(guessIndex, 5)) {
                    m_isPlayAnimation = true;
                    {
                        yield return new UnityEngine.WaitForSeconds(1f);
                    }
                    createCard.setRecoverAllCardCover();
                    {
                        yield return new UnityEngine.WaitForSeconds(0.5f);
                    }
                    // After all covers are restored, only slot 0 is opened again, showing the
                    // refreshed card.
                    createCard.setMoveCardCover(0);
                    createCard.createOneAnimalsCard(refreshValue - 1, 0);
                    m_isPlayAnimation = false;
                }
                Twelve_Animals_Control propInformation = getPropInformation;
                object rewardsResult = global::Reflect.field(content, "rewardsResult");
                // Rewards are shown first. The purse and reward messages go out one second later,
                // after the effect has played.
                propInformation.analysisReward(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(rewardsResult, typeof(haxe.lang.DynamicObject)))));
                {
                    yield return new UnityEngine.WaitForSeconds(1f);
                }
                Twelve_Animals_SendMessage_To_Haxe purseSender = sendMessageToHaxe;
                object purse = global::Reflect.field(content, "purse");
                purseSender.sendPurse(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(purse, typeof(haxe.lang.DynamicObject)))));
                Twelve_Animals_SendMessage_To_Haxe rewardSender = sendMessageToHaxe;
                // This reads the same rewardsResult field again for the outgoing message.
                object rewardsToSend = global::Reflect.field(content, "rewardsResult");
                rewardSender.sendReward(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(rewardsToSend, typeof(haxe.lang.DynamicObject)))));
            }
        }
    }
    public virtual void  receiveData90_2(haxe.lang.DynamicObject data) {
        Twelve_Animals_Accept self_ = this;
        object ServerData = global::Reflect.field(data, "ServerData");
        object content = global::Reflect.field(ServerData, "content");
        object guessNums = global::Reflect.field(content, "guessNums");
        int i = global::HxArray.getLength(((global::Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(guessNums, typeof(global::Array)))));
        for (int j = 0; j < i; j++) {
            int sendCardIndex = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::HxArray.getChildByIndex(((global::Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(guessNums, typeof(global::Array)))), j));
            // A value of 0 means no card is shown for that slot, so it stays covered.
            if (sendCardIndex != 0) {
                self_.createCard.createOneAnimalsCard(sendCardIndex - 1, j);
                self_.createCard.setMoveCardCover(j);
            }
        }
        // This restores the win-streak text from the server state.
        int winNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(content, "winNum"));
        self_.setContinuationWinText(winNum);
    }
    public virtual void  receiveData90_3(haxe.lang.DynamicObject data) {
        Twelve_Animals_Accept self_ = this;
        object ServerData = global::Reflect.field(data, "ServerData");
        object code = global::Reflect.field(ServerData, "code");
        // Code 0 opens the returned cards and pays out. Code -2 and code -3 show prompts. Any
        // other code does nothing.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(code, 0)) {
            object content = global::Reflect.field(ServerData, "content");
            object guessNums = global::Reflect.field(content, "guessNums");
            int i = global::HxArray.getLength(((global::Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(guessNums, typeof(global::Array)))));
            for (int j = 0; j < i; j++) {
                int sendCardIndex = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::HxArray.getChildByIndex(((global::Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(guessNums, typeof(global::Array)))), j));
                if (sendCardIndex != 0) {
                    self_.createCard.createOneAnimalsCard(sendCardIndex - 1, j);
                    self_.createCard.setMoveCardCover(j);
                }
            }
            object winNum = global::Reflect.field(content, "winNum");
            self_.setContinuationWinText(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(winNum));
            // On success the right-guess effect always plays here, with no win flag checked.
            UnityEngine.Object.Instantiate(((UnityEngine.Object)(self_.GuessRight_Effect)));
            Twelve_Animals_SendMessage_To_Haxe purseSender = self_.sendMessageToHaxe;
            object purse = global::Reflect.field(content, "purse");
            purseSender.sendPurse(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(purse, typeof(haxe.lang.DynamicObject)))));
            Twelve_Animals_SendMessage_To_Haxe rewardSender = self_.sendMessageToHaxe;
            object rewardsResult = global::Reflect.field(content, "rewardsResult");
            rewardSender.sendReward(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(rewardsResult, typeof(haxe.lang.DynamicObject)))));
            Twelve_Animals_Control propInformation = self_.getPropInformation;
            object rewardsToAnalyse = global::Reflect.field(content, "rewardsResult");
            propInformation.analysisSeverSendInformation(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(rewardsToAnalyse, typeof(haxe.lang.DynamicObject)))));
        }
        else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(code, -2)) {
            self_.sendMessageToHaxe.promptMessageGold();
        }
        else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(code, -3)) {
            self_.sendMessageToHaxe.promptMessageHaveFiveOpen();
        }
    }
    public virtual void  receiveData90_4(haxe.lang.DynamicObject data) {
    }
    public virtual void  Main() {
    }
}
[System.Serializable]
public class Twelve_Animals_Button_100_Must_Win : UnityEngine.MonoBehaviour
{
    public Twelve_Animals_Button_100_Must_Win() {
    }
    public virtual void  on_release() {
        // This posts a fixed tip string, with its own markup, to the system tip display.
        global::NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>此功能暂未开放，敬请期待！");
    }
    public virtual void  Main() {
    }
}
