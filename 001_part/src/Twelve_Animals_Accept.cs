/*
 * Drives the twelve-animal guessing board: at start-up it places twelve card slots, lays out a
 * 3-by-5 grid of prop backgrounds and requests the board state, then turns server replies into
 * card, text and effect changes. Each reply handler reads a ServerData object through
 * Reflect.field, branches on its code, and hands card work to the card builder, reward parsing to
 * Twelve_Animals_Control, and purse and reward updates to Twelve_Animals_SendMessage_To_Haxe.
 * Those three helpers are cached in Awake, so they must exist before any reply is handled. The
 * guess reply is a coroutine that spreads its card animation over frames and seconds, raising
 * m_isPlayAnimation while the board resets.
 */
using System;
using Boo.Lang;
using System.Collections;
using UnityScript.Lang;
[System.Serializable]
public class Twelve_Animals_Accept : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Text whose rendered height, read from its ColorTextMain, decides both the scroll limit and
    /// its own vertical offset in setTrendsText.
    /// </summary>
    public UnityEngine.Transform m_trendsText;
    public UnityEngine.Transform m_continuationWinText;
    public UnityEngine.Transform m_costCoinText;
    /// <summary>
    /// Public flag that is true only while receiveData90_1 runs its board-reset sequence, so other
    /// code can read whether that animation is still playing.
    /// </summary>
    public bool m_isPlayAnimation;
    public bool m_isShowCostWarnScene;
    public UnityEngine.Transform m_willGetPropList;
    public UnityEngine.Transform m_willGetPropsBg;
    /// <summary>
    /// Anchor whose world position is cell 0 of the prop grid; every prop background and prop
    /// button is placed relative to it and then parented under it.
    /// </summary>
    public UnityEngine.Transform m_fristPropsButtonPostion;
    public UnityEngine.Transform GuessRight_Effect;
    public UnityEngine.Transform GuessWrong_Effect;
    /// <summary>
    /// Screen positions of the twelve card slots, indexed by slot number and filled in the
    /// constructor.
    /// </summary>
    private UnityEngine.Vector3[] m_annimalsCardArray1;
    private Twelve_Animals_Create_Animals_Card createCard;
    private Twelve_Animals_SendMessage_To_Haxe sendMessageToHaxe;
    private Twelve_Animals_Control getPropInformation;

    public Twelve_Animals_Accept() {
        this.m_isShowCostWarnScene = true;
        // Slots 0-4 form a row at y 482 and slots 5-9 a row at y 612, with x running 492 to 909;
        // slots 10 and 11 sit in the last column at y 742 and 873.
        this.m_annimalsCardArray1 = new UnityEngine.Vector3[] {new UnityEngine.Vector3(492f, 482f, 0f), new UnityEngine.Vector3(595f, 482f, 0f), new UnityEngine.Vector3(698f, 482f, 0f), new UnityEngine.Vector3(802f, 482f, 0f), new UnityEngine.Vector3(909f, 482f, 0f), new UnityEngine.Vector3(492f, 612f, 0f), new UnityEngine.Vector3(595f, 612f, 0f), new UnityEngine.Vector3(698f, 612f, 0f), new UnityEngine.Vector3(802f, 612f, 0f), new UnityEngine.Vector3(909f, 612f, 0f), new UnityEngine.Vector3(909f, 742f, 0f), new UnityEngine.Vector3(909f, 873f, 0f)};
    }
    public virtual void  Awake() {
        Twelve_Animals_Accept self_ = this;
        // The card builder lives on a named child, while the Haxe sender, control and Php
        // components are looked up on this same object.
        self_.createCard = ((Twelve_Animals_Create_Animals_Card)(((UnityEngine.Component)(((UnityEngine.Component)(this)).transform.Find("Twelve_Animals_MainScene_Brand_Bg"))).GetComponent(typeof(Twelve_Animals_Create_Animals_Card))));
        self_.sendMessageToHaxe = ((Twelve_Animals_SendMessage_To_Haxe)(((UnityEngine.Component)(((UnityEngine.Component)(this)).transform)).GetComponent(typeof(Twelve_Animals_SendMessage_To_Haxe))));
        ClickLayer.NowClickLayer = 1;
        global::NotificationCenter.DefaultCenter().AddObserver(this, "On_HxOn_HxAcceptTwelveAnimals");
        self_.getPropInformation = ((Twelve_Animals_Control)(((UnityEngine.Component)(((UnityEngine.Component)(this)).transform)).GetComponent(typeof(Twelve_Animals_Control))));
        self_.m_isPlayAnimation = false;
        // InitData uses createCard, so it has to come after the lookup above; it also asks the Php
        // component to send its 90_2 message.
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
        // Builds 15 backgrounds, 3 rows of 5, spaced 0.6 units apart. For example, i = 1 and j = 2
        // gives x = anchor.x + 1.2, y = anchor.y + 0.6 and the name suffix 7.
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
                // The suffix is the flat index i * 5 + j, running 0 to 14, which is the same index
                // createWillGetPropList uses for its buttons.
                HxPropsBg.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("TwelveAnimalsPropsButtonBg", i * 5 + j);
                // The world position is set before parenting; assigning Transform.parent keeps the
                // world position, so the cell stays where it was placed.
                HxPropsBg.parent = m_fristPropsButtonPostion;
            }
        }
    }
    private void  InitData() {
        // Hands each of the twelve slot positions to the card builder by index; the loop depends
        // on m_annimalsCardArray1 having at least twelve entries.
        for (int i = 0; i < 12; i++) {
            createCard.setAnimalsSpritePostion(i, m_annimalsCardArray1[i]);
        }
        Twelve_Animals_Php Animals = ((Twelve_Animals_Php)(((UnityEngine.Component)(((UnityEngine.Component)(this)).transform)).GetComponent(typeof(Twelve_Animals_Php))));
        Animals.sendMessage90_2();
    }
    /// <summary>
    /// Creates one prop button in grid cell i, using the same 5-column layout as initPropBg, so
    /// button i covers background i. x and y choose the sprite tile, and id is stored on the
    /// button.
    /// </summary>
    public virtual void  createWillGetPropList(string id, int x, int y, int i) {
        UnityEngine.Transform HxPropsBg = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(m_willGetPropList)));
        The_2D_Tile_Sprite_MeshUV meshUV = ((The_2D_Tile_Sprite_MeshUV)(((UnityEngine.Component)(HxPropsBg)).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))));
        meshUV.SpriteX = x;
        meshUV.SpriteY = y;
        // SpriteX and SpriteY must be assigned before set_mesh_uv is called, because that call
        // applies the tile they select.
        meshUV.set_mesh_uv();
        Twelve_Animals_Button_Will_Get_Prop propButton = ((Twelve_Animals_Button_Will_Get_Prop)(((UnityEngine.Component)(HxPropsBg)).GetComponent(typeof(Twelve_Animals_Button_Will_Get_Prop))));
        propButton.m_propID = id;
        // Column is i % 5 and row is i / 5; for example, i = 7 lands in column 2, row 1, at anchor
        // + (1.2, 0.6).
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
    /// <summary>
    /// Shows the trends text, sets the scroll end edge to the text height, and then places the text
    /// so that overflow is absorbed by moving it.
    /// </summary>
    public virtual void  setTrendsText(string text) {
        ColorTextMain colorText = ((ColorTextMain)(((UnityEngine.Component)(m_trendsText)).GetComponent(typeof(ColorTextMain))));
        colorText.change_text(text);
        Slip slip = ((Slip)(((UnityEngine.Component)(((UnityEngine.Component)(((UnityEngine.Component)(this)).transform.Find("Twelve_Animals_Middle_Node/Twelve_Animals_Middle_Cut/Twelve_Animals_Middle_Cut_Bg"))).GetComponent(typeof(Slip))))));
        slip.set_end_edge_pos_dis(new UnityEngine.Vector3(0f, colorText.FontTotalHeight, 0));
        // The baseline y is restored on every call, so a shift from longer earlier text does not
        // pile up.
        float y = 2.595926f;
        UnityEngine.Vector3 tempPosition = m_trendsText.localPosition;
        tempPosition.y = y;
        m_trendsText.localPosition = tempPosition;
        // Text up to this height keeps the baseline position.
        if (colorText.FontTotalHeight <= 2.153734f) {
            return;
        }
        // Taller text moves down by its excess height. For example, a height of 3.0 gives y =
        // 2.595926 + (2.153734 - 3.0) ≈ 1.74966.
        float shiftedY = 2.595926f + (2.153734f - colorText.FontTotalHeight);
        UnityEngine.Vector3 shiftedPosition = m_trendsText.localPosition;
        shiftedPosition.y = shiftedY;
        m_trendsText.localPosition = shiftedPosition;
    }
    /// <summary>
    /// Handles a guess reply. As an iterator it does nothing until it is iterated, for example by
    /// StartCoroutine. Code -1 and code -2 each show a prompt; any other code is treated as a
    /// result.
    /// </summary>
    public virtual System.Collections.IEnumerator receiveData90_1(haxe.lang.DynamicObject data) {
        object ServerData = global::Reflect.field(data, "ServerData");
        object content = global::Reflect.field(ServerData, "content");
        object code = global::Reflect.field(ServerData, "code");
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
                // guessValue is 1-based while the card builder takes a 0-based animal index, so a
                // guess value of 1 selects animal 0 in slot guessIndex.
                createCard.createOneAnimalsCard(guessValue - 1, guessIndex);
                {
                    // Waits one frame between creating the card and moving its cover.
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
                // A loss, or a win at guessIndex 5, resets the board: wait 1 s, restore all
                // covers, wait 0.5 s, then open slot 0 with the refreshValue card.
                if (isWin == false || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(guessIndex, 5)) {
                    m_isPlayAnimation = true;
                    {
                        yield return new UnityEngine.WaitForSeconds(1f);
                    }
                    createCard.setRecoverAllCardCover();
                    {
                        yield return new UnityEngine.WaitForSeconds(0.5f);
                    }
                    createCard.setMoveCardCover(0);
                    createCard.createOneAnimalsCard(refreshValue - 1, 0);
                    m_isPlayAnimation = false;
                }
                Twelve_Animals_Control propInformation = getPropInformation;
                object rewardsResult = global::Reflect.field(content, "rewardsResult");
                // Rewards are analysed first, and purse and reward updates are sent one second
                // later.
                propInformation.analysisReward(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(rewardsResult, typeof(haxe.lang.DynamicObject)))));
                {
                    yield return new UnityEngine.WaitForSeconds(1f);
                }
                Twelve_Animals_SendMessage_To_Haxe purseSender = sendMessageToHaxe;
                object purse = global::Reflect.field(content, "purse");
                purseSender.sendPurse(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(purse, typeof(haxe.lang.DynamicObject)))));
                Twelve_Animals_SendMessage_To_Haxe rewardSender = sendMessageToHaxe;
                object rewardsToSend = global::Reflect.field(content, "rewardsResult");
                rewardSender.sendReward(((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(rewardsToSend, typeof(haxe.lang.DynamicObject)))));
            }
        }
    }
    /// <summary>
    /// Restores the board state. Entry j of guessNums is the 1-based card in slot j, and 0 means
    /// the slot is still closed. This handler does not check code.
    /// </summary>
    public virtual void  receiveData90_2(haxe.lang.DynamicObject data) {
        Twelve_Animals_Accept self_ = this;
        object ServerData = global::Reflect.field(data, "ServerData");
        object content = global::Reflect.field(ServerData, "content");
        object guessNums = global::Reflect.field(content, "guessNums");
        int i = global::HxArray.getLength(((global::Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(guessNums, typeof(global::Array)))));
        for (int j = 0; j < i; j++) {
            int sendCardIndex = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::HxArray.getChildByIndex(((global::Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(guessNums, typeof(global::Array)))), j));
            // For example, guessNums [3, 0, 5] opens slot 0 with animal 2 and slot 2 with animal
            // 4, and leaves slot 1 closed.
            if (sendCardIndex != 0) {
                self_.createCard.createOneAnimalsCard(sendCardIndex - 1, j);
                self_.createCard.setMoveCardCover(j);
            }
        }
        int winNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(content, "winNum"));
        self_.setContinuationWinText(winNum);
    }
    /// <summary>
    /// Handles a reply that opens cards. Code 0 reveals them, code -2 and code -3 show prompts, and
    /// any other code changes nothing.
    /// </summary>
    public virtual void  receiveData90_3(haxe.lang.DynamicObject data) {
        Twelve_Animals_Accept self_ = this;
        object ServerData = global::Reflect.field(data, "ServerData");
        object code = global::Reflect.field(ServerData, "code");
        // The slot fill here matches receiveData90_2; after it comes the win count, the
        // right-guess effect, the purse and reward updates, and the reward analysis.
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
