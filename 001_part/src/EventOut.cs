/*
 * Turns one generic "on_event_out" notification into the specific notifications that individual
 * screens listen for. The incoming data is a dynamic object. Its EventNode field selects a feature
 * area, and its EventFrom field (and in two areas EventThingsName) selects the exact target inside
 * that area. The handler then posts up to four named notifications from this component. Most of
 * them carry the whole event object, so the receiving screen can read any field it needs. No state
 * is kept between events, and an event whose fields match no branch is dropped without posting
 * anything.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

/// <summary>
/// Marked serializable and derived from MonoBehaviour, so it lives as a component on a scene object
/// and Unity drives its Start method; all routing work happens inside the notification handler.
/// </summary>
[Serializable]
public class EventOut : MonoBehaviour
{
    /// <summary>
    /// Unity calls Start once, before the component's first frame update, so anything posted to
    /// "on_event_out" before this point does not reach the relay. The registered name is the same
    /// string as the handler method below, and the event arrives as Notification.data.
    /// </summary>
    public virtual void Start() => NotificationCenter.DefaultCenter().AddObserver(this, "on_event_out");

    /// <summary>
    /// Every branch but the first two and Player_Detail_Info forwards the whole event object, not its EventParam. That
    /// lets observers read any field they need from it.
    /// </summary>
    public virtual void on_event_out(Notification e)
    {
        // The payload is untyped. Every test below reads it by field name through haxe's
        // Reflect.field, so nothing at compile time ties these field names or their string values
        // to the code that builds the event.
        object obj = e.data;
        // Only a value that is not already a DynamicObject goes through Boo's runtime coercion; a
        // value that already is one is used unchanged.
        if (!(obj is DynamicObject))
            obj = RuntimeServices.Coerce(obj, typeof (DynamicObject));
        // This explicit cast throws InvalidCastException when the value is still not a
        // DynamicObject after coercion, and that happens before any notification is posted.
        DynamicObject dynamicObject = (DynamicObject) obj;
        // Every else-if below reads EventNode again and compares it with Boo's dynamic equality.
        // Only the first matching area runs, and each area tested before the match costs another
        // field lookup. For example, EventNode "Bag" fails the Notice_Send, Loding_Send, GameMenu
        // and PeopleProperty tests, then enters the Bag branch. An EventNode matching no area
        // falls off the end of the chain with nothing posted.
        if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Notice_Send"))
        {
            // A notice from any sender other than HxNoticeCommon is ignored. Here only EventParam,
            // not the event object, becomes the data of system_tip_show_text.
            if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventFrom"), "HxNoticeCommon"))
                NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", Reflect.field(dynamicObject, "EventParam"));
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Loding_Send"))
        {
            // Two senders share the loading area and choose between the ordinary loading display
            // and the battle loading display. Both forward only EventParam, and any other sender
            // produces no notification.
            if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventFrom"), "HxLodingCommon"))
                NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", Reflect.field(dynamicObject, "EventParam"));
            else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventFrom"), "HxBattleLodingCommon"))
                NotificationCenter.DefaultCenter().PostNotification(this, "system_show_battle_loading", Reflect.field(dynamicObject, "EventParam"));
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "GameMenu"))
        {
            // EventFrom is read once into a local and compared against each menu sender in turn
            // with Boo's equality. A sender that is not listed posts nothing, and only the first
            // match is posted.
            object obj2 = Reflect.field(dynamicObject, "EventFrom");
            // The listed senders each map to their own notification. The last one, HxGangMainTips,
            // is posted as on_HxHxGangMainTips, so any observer of that menu tip has to register
            // under exactly that string.
            if (RuntimeServices.EqualityOperator(obj2, "HxGameMenuAccept"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameMenuAccept", dynamicObject);
            else if (RuntimeServices.EqualityOperator(obj2, "HxGameNewMenuAccept"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameNewMenuAccept", dynamicObject);
            else if (RuntimeServices.EqualityOperator(obj2, "HxGameMenuFlash"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameMenuFlash", dynamicObject);
            else if (RuntimeServices.EqualityOperator(obj2, "HxBuffDrug"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBuffDrug", dynamicObject);
            else if (RuntimeServices.EqualityOperator(obj2, "HxGangPrestige"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGangPrestige", dynamicObject);
            else if (RuntimeServices.EqualityOperator(obj2, "HxGangAddition"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGangAddition", dynamicObject);
            else if (RuntimeServices.EqualityOperator(obj2, "HxGangMainTips"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxHxGangMainTips", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "PeopleProperty"))
        {
            // From this area on, many branches use a C# switch on the object. A string case
            // matches only when EventFrom is a string equal to the constant, and a null value
            // matches no case. The if-based areas compare with Boo's EqualityOperator instead.
            object obj3 = Reflect.field(dynamicObject, "EventFrom");
            // There is no default case here or in the other switches, so an unrecognized sender
            // leaves the switch without posting anything.
            switch (obj3)
            {
                case "HxPeoplePropertyPeople":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeoplePropertyPeople", dynamicObject);
                    break;
                case "HxPeoplePropertyCenter":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxShow_People_Property_Center", dynamicObject);
                    break;
                case "HxPeoplePropertyRight":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_setPeople_Property_right", dynamicObject);
                    break;
                // Closing the property panel posts two notifications in this order: first the
                // property panel's own, then the shared people panel one. Both carry the same
                // event object.
                case "HxPeopleProperty":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeoplePropertyShowClose", dynamicObject);
                    // on_HxPeopleShowClose is also posted by the Bag, Strengthen, TattooPack,
                    // CheckEquip and GemPanel branches. Its observers therefore receive it from
                    // several screens and can tell them apart only by reading EventNode and
                    // EventFrom from the object.
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeopleShowClose", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Bag"))
        {
            object obj4 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj4)
            {
                // The bag frame posts the people panel, people centre and bag frame show/close
                // notifications in that order. The HxStrengthenFrame case further down posts the
                // same first two before its own.
                case "HxBagFrame":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeopleShowClose", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeopleCenterShowClose", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBagFrameShowClose", dynamicObject);
                    break;
                // Toggling the combine pop frame and filling its content come from two different
                // senders and become two different notifications, so one event never produces both
                // here.
                case "HxBagpopPropCombineShowHide":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBagPopFrameShowClose", dynamicObject);
                    break;
                case "HxBagpopPropCombine":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBagPopFrameContentInit", dynamicObject);
                    break;
                // Accept, as opposed to the show/close cases above, forwards the event under its
                // own accept name, as does the sell sender below.
                case "HxBagFrameAccept":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBagFrameAccept", dynamicObject);
                    break;
                case "HxSell":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSell", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "BagReel"))
        {
            // BagReel recognizes a single sender; any other EventFrom value under this area is
            // dropped.
            object obj5 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj5, "HxBagReelAccept"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBagReelAccept", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "BlackShop"))
        {
            // The black shop area maps eight senders, each to its own notification, except
            // HxManage, which fans out to three.
            object obj6 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj6)
            {
                case "HxBlackShop":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBlackShopShowClose", dynamicObject);
                    break;
                case "HxBlackShopIndustry":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBlackShopIndustry", dynamicObject);
                    break;
                case "HxBlackShopPlunder":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBlackShopPlunder", dynamicObject);
                    break;
                case "HxBlackShopInfo":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBlackShopInfo", dynamicObject);
                    break;
                case "HxIndustry":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxIndustryShowClose", dynamicObject);
                    break;
                // The management sender posts show/close, then choosed, then refresh, each
                // carrying the same event object, so one event drives all three observers in that
                // posting order.
                case "HxManage":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxManagementShowClose", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxManagementChoosed", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxManagementRefresh", dynamicObject);
                    break;
                case "HxGoldSales":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGoldSalesShowClose", dynamicObject);
                    break;
                case "HxBlackShopTip":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBlackShopTipShowClose", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "GatherHero"))
        {
            // The GatherHero area covers several unrelated panels: hero info, explanations, two
            // battle arrays, the buy window, the success popup and skill descriptions.
            object obj7 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj7)
            {
                // Hero info is posted before the show/close notification, so in posting order the
                // info observer gets the event ahead of the visibility change.
                case "HxGatherHero":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_GatherHero_info", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGatherHeroShowClose", dynamicObject);
                    break;
                // The explain sender posts the add-explain, explain and explain show/close
                // notifications, in that order.
                case "HxGatherHeroExplain":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGatherHeroAddExplain", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGatherHeroExplain", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGatherHeroExplainShowClose", dynamicObject);
                    break;
                // The two battle-array senders here post *_on_msg_come names rather than on_
                // names. The separate Battle_Array area further down posts
                // battle_array_on_msg_come for its own sender.
                case "HxGatherHeroBattleArray":
                    NotificationCenter.DefaultCenter().PostNotification(this, "gather_hero_battle_array_on_msg_come", dynamicObject);
                    break;
                case "HxStrengthenHeroBattleArray":
                    NotificationCenter.DefaultCenter().PostNotification(this, "Strength_hero_battle_array_on_msg_come", dynamicObject);
                    break;
                // For the buy window, show/close is posted before init, which is the reverse of
                // the info-then-show/close order used by HxGatherHero above.
                case "HxBuyWindow":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_ShowCloseBuyWindow", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_BuyWindow_Init", dynamicObject);
                    break;
                case "HxGatherSuccess":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_GatherSuccess_Init", dynamicObject);
                    break;
                // The skill description posts init first and then show/close.
                case "HxSkillDes":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSkillExplain_Init", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSkillExplainShowClose", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Battle_Array"))
        {
            // The Battle_Array area recognizes only HxBattle_Array, which it forwards under a name
            // shared with no other branch.
            object obj8 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj8, "HxBattle_Array"))
                NotificationCenter.DefaultCenter().PostNotification(this, "battle_array_on_msg_come", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Strengthen") || RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "HxStrengthen"))
        {
            // Both EventNode "Strengthen" and "HxStrengthen" enter this same switch. For example,
            // EventNode "HxStrengthen" with EventFrom "HxDeify" posts on_HxDeify_Show_Hide.
            object obj9 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj9)
            {
                // The strengthen frame posts the people panel, people centre and strengthen frame
                // show/close notifications, in that order, matching the first two posts of the bag
                // frame.
                case "HxStrengthenFrame":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeopleShowClose", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeopleCenterShowClose", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxStrengthenFrameShowClose", dynamicObject);
                    break;
                case "HxStrengthenAccept":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxStrengthenAccept", dynamicObject);
                    break;
                // The right-hand frame sender toggles the instruction panel, not the frame itself.
                case "HxStrengthenFrameRight":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxStrengthenInstructShowClose", dynamicObject);
                    break;
                case "HxDeify":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxDeify_Show_Hide", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "FireFighting"))
        {
            // FireFighting is one of the two areas where a third field is consulted; here it
            // decides which data notification goes out.
            object obj10 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj10)
            {
                case "HxFireFighting":
                {
                    // Inside HxFireFighting, EventThingsName picks at most one data notification:
                    // player, fight, report or refresh-time info. Any other value, including a
                    // missing one, posts none of these, yet the two show/close notifications below
                    // still go out.
                    object obj11 = Reflect.field(dynamicObject, "EventThingsName");
                    switch (obj11)
                    {
                        case "PlayerInit":
                            NotificationCenter.DefaultCenter().PostNotification(this, "on_PlayerInit_info", dynamicObject);
                            break;
                        case "FightInit":
                            NotificationCenter.DefaultCenter().PostNotification(this, "on_FightInit_info", dynamicObject);
                            break;
                        case "ReportInit":
                            NotificationCenter.DefaultCenter().PostNotification(this, "on_ReportInit_info", dynamicObject);
                            break;
                        case "RefreshTime":
                            NotificationCenter.DefaultCenter().PostNotification(this, "on_RefreshTime_info", dynamicObject);
                            break;
                    }

                    // These two posts run for every HxFireFighting event after the inner switch.
                    // For example, EventThingsName "FightInit" yields on_FightInit_info, then
                    // on_HxFireFightingShowClose, then on_HxFireFightingExplainShowClose.
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxFireFightingShowClose", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxFireFightingExplainShowClose", dynamicObject);
                    break;
                }
                // The explain sender posts only the explain show/close, the same notification that
                // every HxFireFighting event also sends.
                case "HxFireFightingExplain":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxFireFightingExplainShowClose", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "HangUp"))
        {
            // HxSystemTip under HangUp posts on_HxHangUpTipShowClose. The same EventFrom under
            // Sweep or MoneyTree posts different notifications, so EventNode decides the target.
            object obj12 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj12, "HxHangUp"))
            {
                // Hang-up info is posted before show/close.
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxHangUpInfo", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxHangUpShowClose", dynamicObject);
            }
            else if (RuntimeServices.EqualityOperator(obj12, "HxSystemTip"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxHangUpTipShowClose", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Ranking"))
        {
            // The sender is matched as "HxRankingAceept" while the notification goes out as
            // "on_HxRankingAccept". Both strings have to stay exactly as the sender and the
            // observer spell them.
            object obj13 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj13, "HxRankingAceept"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxRankingAccept", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Sweep"))
        {
            object obj14 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj14)
            {
                // A sweep posts its info first, then show/close, while the result sender posts
                // only its show notification.
                case "HxSweep":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSweepInfo", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSweepShowClose", dynamicObject);
                    break;
                case "HxSweepResult":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSweepResultShow", dynamicObject);
                    break;
                // Under Sweep, HxSystemTip posts on_HxSystemTipShow; under MoneyTree, it posts
                // on_HxSystemTipShowClose.
                case "HxSystemTip":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSystemTipShow", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "PersonQualityLvUp"))
        {
            // Three quality senders each map to a single notification.
            object obj15 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj15)
            {
                // This notification's name does not mention the area, so any observer of
                // on_page_info_in receives these level-up events.
                case "HxPersonQualityLvUp":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_page_info_in", dynamicObject);
                    break;
                case "HxPersonQuality":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPersonQualityLvUpShowClose", dynamicObject);
                    break;
                case "HxQualityUpgradeTip":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxQualityUpgradeTip", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "HeroStarUp"))
        {
            // HeroStarUp recognizes only HxStarUp, which posts star info and then show/close.
            object obj16 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj16, "HxStarUp"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_UpgradeStar_info", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxUpgradeStarShowClose", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Tattoo"))
        {
            // The tattoo turn area separates accepting a turn from showing the turn panel and the
            // tattoo-get panel.
            object obj17 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj17)
            {
                case "HxTattooTurnAccept":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTattooTurnAccept", dynamicObject);
                    break;
                case "HxTattooTurn":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTattooTurnShowClose", dynamicObject);
                    break;
                case "HxTattooGet":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTattooGetShowClose", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "TattooPack"))
        {
            // TattooPack maps five senders.
            object obj18 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj18)
            {
                case "HxTattooFrameAccept":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTattooFrameAccept", dynamicObject);
                    break;
                // Opening or closing the tattoo pack first posts the shared people panel
                // notification, then the tattoo frame one.
                case "HxTattooPack":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeopleShowClose", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTattooFrameShowClose", dynamicObject);
                    break;
                case "HxTattooUpgrade":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTattooUpgradeShowClose", dynamicObject);
                    break;
                case "HxChange":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxChange", dynamicObject);
                    break;
                case "HxTattooActivate":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTattooActivate", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "TattooShop"))
        {
            object obj19 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj19)
            {
                // The tattoo shop posts its data notification before show/hide; the info sender
                // posts only its own.
                case "HxTattooShop":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTattooShop", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTattooShop_Show_Hide", dynamicObject);
                    break;
                case "HxTattooShopInfo":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTattooShopInfo", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "WarCamp"))
        {
            // WarCamp accepts only HxWarCamp and posts info, then show/close.
            object obj20 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj20, "HxWarCamp"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxWarCampInfo", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxWarCampShowClose", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Activity"))
        {
            // Activity follows the same pattern: a single sender, init posted before show/close.
            object obj21 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj21, "HxActivity"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxActivity_Init", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxActivityShowClose", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Answer"))
        {
            // Answer accepts only HxAnswer; info goes out before show/close.
            object obj22 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj22, "HxAnswer"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxAnswerInfo", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxAnswerShowClose", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "BossBattle"))
        {
            // BossBattle posts three notifications in order: info, show/close, then
            // on_HxRefreshTime. The last is a distinct name from the on_RefreshTime_info posted by
            // FireFighting.
            object obj23 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj23, "HxBossBattle"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBossBattleInfo", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBossBattleShowClose", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxRefreshTime", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Market"))
        {
            object obj24 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj24, "HxMarket"))
            {
                // The market's init notification is posted as HxMarketInit, with no on_ prefix,
                // unlike the show/close notification after it.
                NotificationCenter.DefaultCenter().PostNotification(this, "HxMarketInit", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMarketShowClose", dynamicObject);
            }
            else if (RuntimeServices.EqualityOperator(obj24, "HxMarketInfo"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMarketInfoShow", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Battle_Array_Before_Battle_Prepare"))
        {
            // The pre-battle formation area forwards only its one sender, under a *_on_msg_come
            // name.
            object obj25 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj25, "HxBattle_Array_Before_Battle_Prepare"))
                NotificationCenter.DefaultCenter().PostNotification(this, "before_battle_prepare_on_msg_come", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "CheckEquip"))
        {
            object obj26 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj26)
            {
                // HxCheckEquip goes out as on_HxCheckEquipAceept.
                case "HxCheckEquip":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxCheckEquipAceept", dynamicObject);
                    break;
                // The turbo sender posts the people panel, people centre property, then
                // check-equip show/close. The middle name differs from the
                // on_HxPeopleCenterShowClose posted by Bag and Strengthen.
                case "HxCheckEquipTurbo":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeopleShowClose", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeopleCenterPropertyShowClose", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxCheckEquipShowClose", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "GameContainer"))
        {
            // The two container senders post names with different prefix case: on_ for accept and
            // On_ for hide.
            object obj27 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj27, "HxGameContainerAccept"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameContainerAccept", dynamicObject);
            else if (RuntimeServices.EqualityOperator(obj27, "HxGameContainer"))
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxGameContainerHide", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "DesInstruct"))
        {
            // DesInstruct accepts only HxDesInstructAccept.
            object obj28 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj28, "HxDesInstructAccept"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxDesInstructAccept", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Main_Scence_Init"))
            NotificationCenter.DefaultCenter().PostNotification(this, "main_scence_on_init_msg_come", dynamicObject);
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Player_Detail_Info"))
            NotificationCenter.DefaultCenter().PostNotification(this, "player_detail_info_page_init_msg_come", Reflect.field(dynamicObject, "EventParam"));
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "SelectWarCamp"))
        {
            // The Main_Scence_Init and Player_Detail_Info areas just above post without reading
            // EventFrom. From here on, SelectWarCamp again requires its one sender.
            object obj29 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj29, "HxSelectWarCamp"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSelectWarCampShowClose", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Vip"))
            NotificationCenter.DefaultCenter().PostNotification(this, "On_HxVip", dynamicObject);
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Daily"))
        {
            // The Vip area just above ignores EventFrom. Daily requires HxDaily and posts info
            // before show/hide.
            object obj30 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj30, "HxDaily"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxDailyInfo", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxDailyShowHide", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "MoneyTree"))
        {
            object obj31 = Reflect.field(dynamicObject, "EventFrom");
            // The money tree posts info and then show/close. Its HxSystemTip case posts the system
            // tip show/close name, which neither the HangUp nor the Sweep areas use.
            if (RuntimeServices.EqualityOperator(obj31, "HxMoneyTree"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMoneyTreeInfo", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMoneyTreeShowClose", dynamicObject);
            }
            else if (RuntimeServices.EqualityOperator(obj31, "HxSystemTip"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSystemTipShowClose", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "GameLevels"))
        {
            // GameLevels has three senders, and two of them overlap in what they post.
            object obj32 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj32, "HxGameLevels"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameLevel_Init", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameLevelsShowClose", dynamicObject);
            }
            else if (RuntimeServices.EqualityOperator(obj32, "HxGameLevelsSelect"))
            {
                // Selecting a level posts four notifications: its own init and show/close pair,
                // then the same reward pair that HxGameLevelsReward posts. For example, EventFrom
                // "HxGameLevelsSelect" yields on_HxGameLevelsSelect_Init,
                // on_HxGameLevelsSelectShowClose, on_HxGameLevelsRewardt_Init and
                // on_HxGameLevelsRewardShowClose.
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameLevelsSelect_Init", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameLevelsSelectShowClose", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameLevelsRewardt_Init", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameLevelsRewardShowClose", dynamicObject);
            }
            else if (RuntimeServices.EqualityOperator(obj32, "HxGameLevelsReward"))
            {
                // The reward sender posts only the reward pair, with the init name spelled
                // on_HxGameLevelsRewardt_Init exactly as in the select case.
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameLevelsRewardt_Init", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameLevelsRewardShowClose", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Chat_Page"))
            NotificationCenter.DefaultCenter().PostNotification(this, "chat_page_on_message_come", dynamicObject);
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Mail"))
        {
            // The Chat_Page area above forwards any sender. Mail distinguishes three accept
            // senders: read, get and write.
            object obj33 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj33, "HxMailAccept"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMailAccept", dynamicObject);
            else if (RuntimeServices.EqualityOperator(obj33, "HxMailGetAccept"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMailGetAccept", dynamicObject);
            else if (RuntimeServices.EqualityOperator(obj33, "HxMailWriteAccept"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMailWriteAccept", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Gang"))
        {
            // Both gang senders post names beginning with On_HxOn_Hx. Under this area, the generic
            // HxTips sender maps to the create-guild accept.
            object obj34 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj34, "HxGangAskIn"))
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxOn_HxJoinGuildScene", dynamicObject);
            else if (RuntimeServices.EqualityOperator(obj34, "HxTips"))
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxOn_HxAcceptCreateGuild", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "TongPanel"))
            NotificationCenter.DefaultCenter().PostNotification(this, "on_tong_page_message_come", dynamicObject);
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Create"))
        {
            // The TongPanel area above forwards every event. Create accepts only
            // HxGameCreatePerfab and keeps that spelling in the posted name.
            object obj35 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj35, "HxGameCreatePerfab"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameCreatePerfab", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "ServicePacks"))
        {
            // ServicePacks posts info before show/close.
            object obj36 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj36, "HxServicePacks"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxServicePacksInfo", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxServicePacksShowClose", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "SenceDialogue"))
        {
            // SenceDialogue forwards only its accept sender.
            object obj37 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj37, "HxSenceDialogueAccept"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSenceDialogueAccept", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "SettingPage"))
            NotificationCenter.DefaultCenter().PostNotification(this, "on_setting_page_message_come", dynamicObject);
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Recharge"))
        {
            // The SettingPage area above forwards every event. Recharge requires HxRecharge.
            object obj38 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj38, "HxRecharge"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxRecharge_Accept", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "GameInitOver"))
            NotificationCenter.DefaultCenter().PostNotification(this, "game_init_loading_scence_destroy", dynamicObject);
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "RechargePackage"))
        {
            // The GameInitOver area above posts game_init_loading_scence_destroy for any sender.
            // RechargePackage posts init, then show/close.
            object obj39 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj39, "HxRechargePackage"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxRechargePackage_Init", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxRechargePackageShowClose", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "OnlineReward"))
        {
            // OnlineReward posts info, then show/close, only for HxOnlineReward.
            object obj40 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj40, "HxOnlineReward"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxOnlineRewardInfo", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxOnlineRewardShowClose", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "TongInvite"))
            NotificationCenter.DefaultCenter().PostNotification(this, "tong_invite_page_on_message_come", dynamicObject);
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Suppress"))
        {
            // The TongInvite area above ignores the sender. Suppress has two senders, and all
            // three of its notification names start with a capital On_.
            object obj41 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj41, "HxSuppress"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxSuppressInfo", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxSuppressShowClose", dynamicObject);
            }
            else if (RuntimeServices.EqualityOperator(obj41, "HxSuppressTip"))
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxSuppressTipShowClose", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "GroupBuy"))
        {
            // GroupBuy never reads EventFrom, so every GroupBuy event posts init followed by
            // show/close.
            NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGroupBuyInit", dynamicObject);
            NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGroupBuyShowClose", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "GemPanel"))
        {
            object obj42 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj42, "HxGemPanel"))
            {
                // The gem inlay sender first posts the shared people panel notification, then
                // inlay data, then show/hide.
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeopleShowClose", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxGemInlaid", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxGemInlaidShowHide", dynamicObject);
            }
            else if (RuntimeServices.EqualityOperator(obj42, "HxGemSell"))
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxGemSell", dynamicObject);
            else if (RuntimeServices.EqualityOperator(obj42, "HxGemWash"))
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxGemWashInit", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "GemSuccinct"))
        {
            object obj43 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj43, "HxGemSuccinct"))
            {
                // On_HxGemWashInit is also posted by GemPanel's HxGemWash sender. Only this sender
                // adds the wash show/hide.
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxGemWashInit", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxGemWashShowHide", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Guide"))
        {
            // Guide forwards only HxGuide, as a single show/hide.
            object obj44 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj44, "HxGuide"))
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxGuideShowHide", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "LimitActivity"))
        {
            // LimitActivity posts init, then show/hide.
            object obj45 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj45, "HxLimitActivity"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxLimitActivityInit", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxLimitActivityShowHide", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "DiscountShop"))
        {
            // The shop's two names start with On_, while the info sender's on_HxDiscountInfoShow
            // starts with a lower-case on_.
            object obj46 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj46, "HxDiscountShop"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxDiscountShopInit", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxDiscountShopShowHide", dynamicObject);
            }
            else if (RuntimeServices.EqualityOperator(obj46, "HxDiscountInfo"))
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxDiscountInfoShow", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "SoulChange"))
        {
            // SoulChange posts init, then show/hide, for its one sender.
            object obj47 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj47, "HxSoulChange"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxSoulChangeInit", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxSoulChangeShowHide", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Exp"))
        {
            // Exp posts only an init notification; it has no show/hide.
            object obj48 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj48, "HxExp"))
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxExpInit", dynamicObject);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Maze"))
        {
            // The maze area has three senders; the first two each post an init followed by
            // show/close.
            object obj49 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj49, "HxMaze"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "On_MazeInit", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxMazeShowClose", dynamicObject);
            }
            else if (RuntimeServices.EqualityOperator(obj49, "HxBreakMaze"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxBreakMazeInit", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxBreakMazeShowClose", dynamicObject);
            }
            else if (RuntimeServices.EqualityOperator(obj49, "HxBossMaze"))
            {
                // The boss maze posts on_HxMazeTipShowClose, with a lower-case prefix, before
                // On_HxBossMazeShowClose, and it has no init notification.
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "On_HxBossMazeShowClose", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Message"))
        {
            // This is the only area that posts null as data. It acts only when the sender is
            // HxMessage and EventThingsName is ForceDownline, so the reconnect observer cannot
            // read any event field.
            object obj50 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj50, "HxMessage"))
                if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventThingsName"), "ForceDownline"))
                    NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Sobriquet"))
        {
            // Sobriquet groups the title panel, the inherit panel and the upgrade panel.
            object obj51 = Reflect.field(dynamicObject, "EventFrom");
            switch (obj51)
            {
                case "HxSobriquet":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSobriquet_Init", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSobriquet_ShowClose", dynamicObject);
                    break;
                // The inherit sender posts show/close first, then page init, then refresh info.
                case "HxInherit":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxInheritShowClose", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxInheritPage_Init", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxInherit_RefreshInfo", dynamicObject);
                    break;
                // Upgrade posts init before show/close.
                case "HxUpgrade":
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSobriquetUpgrade_Init", dynamicObject);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxSobriquetUpgradeShowClose", dynamicObject);
                    break;
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "TianMing"))
        {
            // TianMing accepts only HxTianMing.
            object obj52 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj52, "HxTianMing"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTianMing_Init", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxTianMing_ShowClose", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "DanSoul"))
        {
            object obj53 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj53, "HxDanSoul"))
            {
                // DanSoul posts three notifications in order: init, show/close, then a tip.
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxDanSoul_Init", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxDanSoulShowClose", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxDanSoulShowTip", dynamicObject);
            }
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EventNode"), "Loyalty"))
        {
            // Loyalty is the last area tested. An event that fails this test has matched nothing,
            // and the handler returns without posting.
            object obj54 = Reflect.field(dynamicObject, "EventFrom");
            if (RuntimeServices.EqualityOperator(obj54, "HxLoyalty"))
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxLoyalty_Init", dynamicObject);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_HxLoyaltyShowClose", dynamicObject);
            }
        }
    }

    /// <summary>
    /// Empty body: calling it has no effect.
    /// </summary>
    public virtual void Main()
    {
    }
}
