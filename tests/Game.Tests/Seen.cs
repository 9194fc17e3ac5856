using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>Watches the notifications named, as the UI scripts that observe them would, and keeps them in their order.</summary>
public class Seen
{
	public readonly List<Notification> All = new List<Notification>();
	/// <summary>The notices' texts (system_tip_show_text), which Clear keeps.</summary>
	public readonly List<string> Tips = new List<string>();

	public Seen(params string[] names)
	{
		foreach (string name in names)
			NotificationCenter.DefaultCenter().AddObserver(this, name);
	}

	/// <summary>Forgets the notifications so far (those of the names, when given).</summary>
	public void Clear(params string[] names)
	{
		All.RemoveAll(e => names.Length == 0 || names.Contains(e.name));
	}

	/// <summary>The EventParam of each notification of that name (and EventThingsName, when given); the event itself where it has none.</summary>
	public List<object> Params(string name, string thing = null)
	{
		return All.FindAll(Is(name, thing)).ConvertAll(Of);
	}

	/// <summary>The last of Params, or null before one.</summary>
	public object Param(string name, string thing = null)
	{
		return Of(All.FindLast(Is(name, thing)));
	}

	/// <summary>The EventParam (or the event) of the last notification of that name that matches, or null.</summary>
	public object Param(string name, Func<object, bool> match)
	{
		return Of(All.FindLast(e => e.name == name && match(e.data)));
	}

	public bool Has(string name, string thing = null)
	{
		return All.Exists(Is(name, thing));
	}

	/// <summary>Whether a notice showed HxTEXT text n.</summary>
	public bool Said(int n)
	{
		return Tips.Exists(t => t.EndsWith(HxTEXT.OneString(n)));
	}

	/// <summary>The windows made (Create_Perfab's on_HxGameCreatePerfab), by WinId.</summary>
	public List<int> Windows
	{
		get { return Params("on_HxGameCreatePerfab").ConvertAll(p => Town.Int(p, "WinId")); }
	}

	/// <summary>Runs until a notification of that name (matching, when given) has come; its data. It is dropped with the earlier ones of that name (with all, every earlier one).</summary>
	public object Wait(Play play, string name, Func<object, bool> match = null, bool all = false)
	{
		int at = -1;
		play.Until(() => (at = All.FindIndex(e => e.name == name && (match == null || match(e.data)))) >= 0, name);
		object data = All[at].data;
		for (; at >= 0; at--)
			if (all || All[at].name == name)
				All.RemoveAt(at);
		return data;
	}

	/// <summary>The EventParam (or the event) of the next notification of that name and EventThingsName, passing all before it.</summary>
	public object Next(Play play, string name, string thing)
	{
		object data = Wait(play, name, Town.Things(thing), true);
		return Reflect.field(data, "EventParam") ?? data;
	}

	/// <summary>The next notice's text, passing all before it.</summary>
	public string Notice(Play play)
	{
		return (string)Wait(play, "system_tip_show_text", null, true);
	}

	static Predicate<Notification> Is(string name, string thing)
	{
		return e => e.name == name && (thing == null || Town.Things(thing)(e.data));
	}

	static object Of(Notification e)
	{
		return e == null ? null : Reflect.field(e.data, "EventParam") ?? e.data;
	}

	// NotificationCenter calls an observer's method of the notification's name: one for each name the tests watch.
	void Add(Notification e) { All.Add(e); }
	void system_tip_show_text(Notification e) { All.Add(e); Tips.Add((string)e.data); }
	void battle_array_on_msg_come(Notification e) { Add(e); }
	void before_battle_prepare_on_msg_come(Notification e) { Add(e); }
	void chat_page_on_message_come(Notification e) { Add(e); }
	void drag_opt_change_page(Notification e) { Add(e); }
	void HxMarketInit(Notification e) { Add(e); }
	void left_info_box_init(Notification e) { Add(e); }
	void on_event_out(Notification e) { Add(e); }
	void on_FightInit_info(Notification e) { Add(e); }
	void on_GatherHero_info(Notification e) { Add(e); }
	void on_HxActivity_Init(Notification e) { Add(e); }
	void on_HxAnswerInfo(Notification e) { Add(e); }
	void on_HxBagFrameAccept(Notification e) { Add(e); }
	void on_HxBagPopFrameContentInit(Notification e) { Add(e); }
	void on_HxBagPopFrameShowClose(Notification e) { Add(e); }
	void on_HxBagReelAccept(Notification e) { Add(e); }
	void on_HxBlackShopIndustry(Notification e) { Add(e); }
	void on_HxBossBattleInfo(Notification e) { Add(e); }
	void On_HxBreakMazeShowClose(Notification e) { Add(e); }
	void on_HxBuffDrug(Notification e) { Add(e); }
	void on_HxCheckEquipAceept(Notification e) { Add(e); }
	void on_HxDailyInfo(Notification e) { Add(e); }
	void on_HxDanSoulShowClose(Notification e) { Add(e); }
	void on_HxDanSoulShowTip(Notification e) { Add(e); }
	void on_HxDeify_Show_Hide(Notification e) { Add(e); }
	void on_HxDesInstructAccept(Notification e) { Add(e); }
	void On_HxDiscountShopInit(Notification e) { Add(e); }
	void on_HxFireFightingShowClose(Notification e) { Add(e); }
	void on_HxGameCreatePerfab(Notification e) { Add(e); }
	void on_HxGameLevelsRewardt_Init(Notification e) { Add(e); }
	void on_HxGameLevelsSelect_Init(Notification e) { Add(e); }
	void on_HxGameLevel_Init(Notification e) { Add(e); }
	void On_HxGemInlaid(Notification e) { Add(e); }
	void On_HxGemSell(Notification e) { Add(e); }
	void On_HxGemWashInit(Notification e) { Add(e); }
	void on_HxGoldSalesShowClose(Notification e) { Add(e); }
	void on_HxGripInfo(Notification e) { Add(e); }
	void on_HxGripShowClose(Notification e) { Add(e); }
	void on_HxGroupBuyInit(Notification e) { Add(e); }
	void On_HxGuideShowHide(Notification e) { Add(e); }
	void on_HxHangUpInfo(Notification e) { Add(e); }
	void on_HxHangUpTipShowClose(Notification e) { Add(e); }
	void On_HxLimitActivityInit(Notification e) { Add(e); }
	void on_HxLoyaltyShowClose(Notification e) { Add(e); }
	void on_HxLoyalty_Init(Notification e) { Add(e); }
	void on_HxMailAccept(Notification e) { Add(e); }
	void on_HxMailGetAccept(Notification e) { Add(e); }
	void on_HxMailWriteAccept(Notification e) { Add(e); }
	void on_HxManagementChoosed(Notification e) { Add(e); }
	void on_HxMarketInfoShow(Notification e) { Add(e); }
	void on_HxMarketShowClose(Notification e) { Add(e); }
	void On_HxMazeShowClose(Notification e) { Add(e); }
	void on_HxMoneyTreeInfo(Notification e) { Add(e); }
	void on_HxOnlineRewardInfo(Notification e) { Add(e); }
	void on_HxPeoplePropertyPeople(Notification e) { Add(e); }
	void on_HxPeoplePropertyShowClose(Notification e) { Add(e); }
	void on_HxQualityUpgradeTip(Notification e) { Add(e); }
	void on_HxRankingAccept(Notification e) { Add(e); }
	void on_HxRechargePackage_Init(Notification e) { Add(e); }
	void on_HxRecharge_Accept(Notification e) { Add(e); }
	void on_HxSell(Notification e) { Add(e); }
	void on_HxSenceDialogueAccept(Notification e) { Add(e); }
	void on_HxServicePacksInfo(Notification e) { Add(e); }
	void on_HxShow_People_Property_Center(Notification e) { Add(e); }
	void on_HxSignActivityInfo(Notification e) { Add(e); }
	void on_HxSobriquet_Init(Notification e) { Add(e); }
	void On_HxSoulChangeInit(Notification e) { Add(e); }
	void on_HxStrengthenAccept(Notification e) { Add(e); }
	void on_HxStrengthenFrameShowClose(Notification e) { Add(e); }
	void On_HxSuppressInfo(Notification e) { Add(e); }
	void On_HxSuppressTipShowClose(Notification e) { Add(e); }
	void on_HxSweepInfo(Notification e) { Add(e); }
	void on_HxSystemTipShow(Notification e) { Add(e); }
	void on_HxTattooActivate(Notification e) { Add(e); }
	void on_HxTattooFrameAccept(Notification e) { Add(e); }
	void on_HxTattooShop(Notification e) { Add(e); }
	void on_HxTattooShopInfo(Notification e) { Add(e); }
	void on_HxTattooTurnAccept(Notification e) { Add(e); }
	void on_HxTianMing_Init(Notification e) { Add(e); }
	void on_HxTianMing_ShowClose(Notification e) { Add(e); }
	void On_HxVip(Notification e) { Add(e); }
	void on_HxWarCampInfo(Notification e) { Add(e); }
	void On_MazeInit(Notification e) { Add(e); }
	void on_mission_list_info_come(Notification e) { Add(e); }
	void on_MyServant_ExplainShowClose(Notification e) { Add(e); }
	void on_page_info_in(Notification e) { Add(e); }
	void on_PlayerInit_info(Notification e) { Add(e); }
	void on_ReportInit_info(Notification e) { Add(e); }
	void on_SearchServants_Info(Notification e) { Add(e); }
	void on_setPeople_Property_right(Notification e) { Add(e); }
	void on_setting_page_message_come(Notification e) { Add(e); }
	void on_tong_page_message_come(Notification e) { Add(e); }
	void on_UpgradeStar_info(Notification e) { Add(e); }
	void top_info_main_role_info_come(Notification e) { Add(e); }
}
