/*
 * Serves as the root object of a Haxe-based client. It fetches or creates each feature module,
 * points each module's root back at itself, and runs the modules' init methods in a fixed order.
 * Inbound traffic arrives three ways: event_in broadcasts to most modules, data_in goes to the
 * data manager, and php_in routes by EventNode to the message manager. Outbound calls such as
 * event_out and data_out are forwarded by name to the host object held in MainMc. Login_in must
 * run before init so the launcher receives the login parameters, and init must run before any
 * inbound call or every_frame, since those use the fields and timer that init sets up.
 */
using System;
using haxe.lang;
/// <summary>
/// Extends HxObject so the runtime can read, write and invoke members by name hash through the
/// overrides at the end of this class.
/// </summary>
public class HxMain : global::haxe.lang.HxObject
{
	/// <summary>
	/// The normal constructor delegates to the static __hx_ctor, which clears LoginParam. The
	/// EmptyObject overload below skips that step and leaves every field at its default.
	/// </summary>
	public HxMain()
	{
		global::HxMain.__hx_ctor(this);
	}
	
	/// <summary>
	/// Used by __hx_createEmpty to build an instance without running __hx_ctor. LoginParam is still
	/// null afterwards, because null is the default for an object field.
	/// </summary>
	public HxMain(global::haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// Holds the body of the normal constructor as a static method taking the instance. It sets
	/// only LoginParam, so every module field stays null until init_class fills it.
	/// </summary>
	public static void __hx_ctor(global::HxMain __temp_me183)
	{
		__temp_me183.LoginParam = null;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::HxMain(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	/// <summary>
	/// The argument array is not read; the instance is always built with the parameterless
	/// constructor.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxMain();
	}
	
	/// <summary>
	/// The fields from here down to MainMenu hold the feature modules. init_class assigns each of
	/// them and sets each module's root to this object before calling its init.
	/// </summary>
	public HxDrugSoulAndHeart drugheartAndsoul;
	
	public HxTianMing tianMing;
	
	public HxMaze maze;
	
	public HxSobriquet Nickname;
	
	public HxSoul Soul;
	
	public HxDiscountShop DiscountShop;
	
	public HxLimitActivity LimitActivity;
	
	public HxGemSuccinct GemSuccinct;
	
	public HxBuyHero BuyHero;
	
	public HxSuitSynthesis Synthesis;
	
	public HxSuppress Suppress;
	
	public HxChargeGift ChargeGift;
	
	public HxManageUI manageUI;
	
	public HxOnlineGift OnlineGift;
	
	public HxChat chat;
	
	public HxStoryManager Story;
	
	public HxNewGuideView guideView;
	
	public HxZodia Zodia;
	
	public HxBossFight BossFight;
	
	public HxDuplicate Duplicate;
	
	public HxGuessActivity GuessActivity;
	
	public HxOpenActivity OpenActivity;
	
	public HxActivity Activity;
	
	public HxMailPanel Mail;
	
	public HxTollgateReward TollgateReward;
	
	public HxMoneyTree MoneyTree;
	
	public HxGangFight GangFight;
	
	public HxFoundGang FoundGang;
	
	public HxGangPanel GangPanel;
	
	public HxGemPanel GemPanel;
	
	public HxWorldMap WorldMap;
	
	public HxNewFaction NewFaction;
	
	public HxCharge Vip;
	
	public HxStore Store;
	
	public HxTattooGo tattooGo;
	
	public HxTatooPack tattooPack;
	
	public HxCampWar CampWar;
	
	public HxMainPromptBean mainLeftInfo;
	
	public HxCheckHero CheckHero;
	
	public HxWatchHero watchHero;
	
	public HxDes Des;
	
	public HxRanking Ranking;
	
	public HxSweep Sweep;
	
	public HxMission Mission;
	
	public HxFighter Fighter;
	
	public HxLoading loading;
	
	public HxAgainstInfo againstInfo;
	
	public HxStrengthen strengthen;
	
	public HxFireFighting firefight;
	
	public HxHangUp HangUp;
	
	public HxLineUp LineUp;
	
	public HxGatherHero GatherHero;
	
	public HxBlackShop BlackShop;
	
	public HxBagControl bagControl;
	
	public HxBag bag;
	
	/// <summary>
	/// Filled from HxMessageManager.instance() as the first module in init_class. It is also one of
	/// the modules that receive every event_in call.
	/// </summary>
	public HxMessageManager send;
	
	public HxLaucher Laucher;
	
	public HxDataManager DataManager;
	
	public HxPeopleProperty PeopleProperty;
	
	public HxSystemConfigure SystemConfig;
	
	public HxCreate CreateMannager;
	
	public HxMainMenu MainMenu;
	
	/// <summary>
	/// Written by Login_in and handed to the launcher's SetConf at the end of init_class. It is
	/// null there unless Login_in was called first.
	/// </summary>
	public object LoginParam;
	
	public global::HxArray a;
	
	/// <summary>
	/// The host object that every outbound call is forwarded to by field name. No method in this
	/// class assigns it, so it must be set from outside, directly or through __hx_setField, before
	/// event_out, event_out_asyn, data_out or the main_php_out calls run.
	/// </summary>
	public object MainMc;
	
	
	/// <summary>
	/// Reads the Value field of the argument, turns it to a string and gives it to the message
	/// manager's socket handler.
	/// </summary>
	public virtual void recal_form_server(object _v)
	{
		// An empty Value still reaches socketCodeDeliver on this path; the check that drops an
		// empty Value exists only in the SocketIn branch of php_in.
		global::HxMessageManager.instance().socketCodeDeliver(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "Value", 1155919697, true)));
	}
	
	
	/// <summary>
	/// Wires up every module in a fixed sequence: fetch or create it, set its root to this object,
	/// then call its init. Because root is always assigned before init, any use of root during a
	/// module's init sees this object.
	/// </summary>
	public virtual void init_class()
	{
		// The timer is set up before any module's init runs, and before every_frame starts
		// counting it.
		global::HxTimer.init();
		// The message manager is wired first, so it already has its root when later modules
		// initialise.
		this.send = global::HxMessageManager.instance();
		this.send.root = this;
		// guideView, Fighter and againstInfo are built with new, while the other modules come from
		// their class's instance() call. guideView's init method is spelled Init.
		this.guideView = new global::HxNewGuideView();
		this.guideView.root = this;
		this.guideView.Init();
		// The data manager is initialised early, ahead of the feature modules. data_in depends on
		// this field being set.
		this.DataManager = global::HxDataManager.instance();
		this.DataManager.root = this;
		this.DataManager.init();
		this.MainMenu = global::HxMainMenu.instance();
		this.MainMenu.root = this;
		this.MainMenu.init();
		this.CreateMannager = global::HxCreate.instance();
		this.CreateMannager.root = this;
		this.CreateMannager.init();
		this.SystemConfig = global::HxSystemConfigure.instance();
		this.SystemConfig.root = this;
		this.SystemConfig.init();
		this.PeopleProperty = global::HxPeopleProperty.instance();
		this.PeopleProperty.root = this;
		this.PeopleProperty.init();
		this.bag = global::HxBag.instance();
		this.bag.root = this;
		this.bag.init();
		this.bagControl = global::HxBagControl.instance();
		this.bagControl.root = this;
		this.bagControl.init();
		this.tattooPack = global::HxTatooPack.instance();
		this.tattooPack.root = this;
		this.tattooPack.init();
		this.tattooGo = global::HxTattooGo.instance();
		this.tattooGo.root = this;
		this.tattooGo.init();
		this.BlackShop = global::HxBlackShop.instance();
		this.BlackShop.root = this;
		this.BlackShop.init();
		this.GatherHero = global::HxGatherHero.instance();
		this.GatherHero.root = this;
		this.GatherHero.init();
		this.LineUp = global::HxLineUp.instance();
		this.LineUp.root = this;
		this.LineUp.init();
		this.HangUp = global::HxHangUp.instance();
		this.HangUp.root = this;
		this.HangUp.init();
		this.Fighter = new global::HxFighter();
		this.Fighter.root = this;
		this.Fighter.init();
		this.firefight = global::HxFireFighting.instance();
		this.firefight.root = this;
		this.firefight.init();
		this.strengthen = global::HxStrengthen.instance();
		this.strengthen.root = this;
		this.strengthen.init();
		this.againstInfo = new global::HxAgainstInfo();
		this.againstInfo.root = this;
		this.againstInfo.init();
		this.Mission = global::HxMission.instance();
		this.Mission.root = this;
		this.Mission.init();
		this.Sweep = global::HxSweep.instance();
		this.Sweep.root = this;
		this.Sweep.init();
		this.mainLeftInfo = global::HxMainPromptBean.instance();
		this.mainLeftInfo.root = this;
		this.mainLeftInfo.init();
		this.loading = global::HxLoading.instance();
		this.loading.root = this;
		this.loading.init();
		this.Ranking = global::HxRanking.instance();
		this.Ranking.root = this;
		this.Ranking.init();
		this.Des = global::HxDes.instance();
		this.Des.root = this;
		this.watchHero = global::HxWatchHero.instance();
		this.watchHero.root = this;
		this.watchHero.init();
		this.CheckHero = global::HxCheckHero.instance();
		this.CheckHero.root = this;
		this.CheckHero.init();
		this.CampWar = global::HxCampWar.instance();
		this.CampWar.root = this;
		this.CampWar.init();
		this.Store = global::HxStore.instance();
		this.Store.root = this;
		this.Store.init();
		this.Vip = global::HxCharge.instance();
		this.Vip.root = this;
		this.Vip.init();
		this.NewFaction = global::HxNewFaction.instance();
		this.NewFaction.root = this;
		this.NewFaction.init();
		this.WorldMap = global::HxWorldMap.instance();
		this.WorldMap.root = this;
		this.WorldMap.init();
		this.GemPanel = global::HxGemPanel.instance();
		this.GemPanel.root = this;
		this.GemPanel.init();
		this.GangPanel = global::HxGangPanel.instance();
		this.GangPanel.root = this;
		this.GangPanel.init();
		this.FoundGang = global::HxFoundGang.instance();
		this.FoundGang.root = this;
		this.FoundGang.init();
		this.MoneyTree = global::HxMoneyTree.instance();
		this.MoneyTree.root = this;
		this.MoneyTree.init();
		this.TollgateReward = global::HxTollgateReward.instance();
		this.TollgateReward.root = this;
		this.TollgateReward.init();
		this.Mail = global::HxMailPanel.instance();
		this.Mail.root = this;
		this.Mail.init();
		this.Activity = global::HxActivity.instance();
		this.Activity.root = this;
		this.Activity.init();
		this.OpenActivity = global::HxOpenActivity.instance();
		this.OpenActivity.root = this;
		this.OpenActivity.init();
		this.GuessActivity = global::HxGuessActivity.instance();
		this.GuessActivity.root = this;
		this.GuessActivity.init();
		this.Duplicate = global::HxDuplicate.instance();
		this.Duplicate.root = this;
		this.Duplicate.init();
		this.BossFight = global::HxBossFight.instance();
		this.BossFight.root = this;
		this.BossFight.init();
		this.Zodia = global::HxZodia.instance();
		this.Zodia.root = this;
		this.Zodia.init();
		this.Story = global::HxStoryManager.instance();
		this.Story.root = this;
		this.Story.init();
		this.chat = global::HxChat.instance();
		this.chat.root = this;
		this.chat.init();
		this.OnlineGift = global::HxOnlineGift.instance();
		this.OnlineGift.root = this;
		this.OnlineGift.init();
		this.ChargeGift = global::HxChargeGift.instance();
		this.ChargeGift.root = this;
		this.ChargeGift.init();
		this.manageUI = global::HxManageUI.instance();
		this.manageUI.root = this;
		this.manageUI.init();
		this.Suppress = global::HxSuppress.instance();
		this.Suppress.root = this;
		this.Suppress.init();
		this.Synthesis = global::HxSuitSynthesis.instance();
		this.Synthesis.root = this;
		this.Synthesis.init();
		this.BuyHero = global::HxBuyHero.instance();
		this.BuyHero.root = this;
		this.BuyHero.init();
		this.GemSuccinct = global::HxGemSuccinct.instance();
		this.GemSuccinct.root = this;
		this.GemSuccinct.init();
		this.GangFight = global::HxGangFight.instance();
		this.GangFight.root = this;
		this.GangFight.init();
		this.LimitActivity = global::HxLimitActivity.instance();
		this.LimitActivity.root = this;
		this.LimitActivity.init();
		this.DiscountShop = global::HxDiscountShop.instance();
		this.DiscountShop.root = this;
		this.DiscountShop.init();
		this.Soul = global::HxSoul.instance();
		this.Soul.root = this;
		this.Soul.init();
		this.Nickname = global::HxSobriquet.instance();
		this.Nickname.root = this;
		this.Nickname.init();
		this.maze = global::HxMaze.instance();
		this.maze.root = this;
		this.maze.init();
		this.tianMing = global::HxTianMing.instance();
		this.tianMing.root = this;
		this.tianMing.init();
		this.drugheartAndsoul = global::HxDrugSoulAndHeart.instance();
		this.drugheartAndsoul.root = this;
		this.drugheartAndsoul.init();
		// The launcher is wired last and then given LoginParam, so SetConf runs only after every
		// other module has been initialised. Calling Login_in after init does not reach the
		// launcher through this path.
		this.Laucher = global::HxLaucher.instance();
		this.Laucher.root = this;
		this.Laucher.init();
		this.Laucher.SetConf(this.LoginParam);
		// The reward manager is initialised here but not kept in a field. It receives neither root
		// nor events from this class.
		global::HxRewardManager.instance().init();
	}
	
	
	/// <summary>
	/// Advances the shared timer once per call. It relies on HxTimer.init, so it should only be
	/// called after init.
	/// </summary>
	public virtual void every_frame()
	{
		global::HxTimer.Count();
	}
	
	
	public virtual void socket_out(object _v)
	{
	}
	
	
	public virtual void socket_in(object _v)
	{
	}
	
	
	/// <summary>
	/// Calls the host's data_out by name with the argument wrapped in a one-element array; the
	/// number is the runtime hash paired with that name. If MainMc does not have that member, the
	/// result depends on the runtime's callField.
	/// </summary>
	public virtual void data_out(object _v)
	{
		global::haxe.lang.Runtime.callField(this.MainMc, "data_out", 330995897, new global::Array<object>(new object[]{_v}));
	}
	
	
	/// <summary>
	/// Data goes only to the data manager, not to the modules' event_in. DataManager is null until
	/// init_class has run, so calling this earlier throws a NullReferenceException.
	/// </summary>
	public virtual void data_in(object _v)
	{
		this.DataManager.data_in(_v);
	}
	
	
	/// <summary>
	/// Forwards both the string and the return-message object to the host's member of the same
	/// name, in that argument order.
	/// </summary>
	public virtual void main_php_out_www(string _v, object _return_msg)
	{
		global::haxe.lang.Runtime.callField(this.MainMc, "main_php_out_www", 1455864217, new global::Array<object>(new object[]{_v, _return_msg}));
	}
	
	
	/// <summary>
	/// Forwards a single string to the host's main_php_out by name.
	/// </summary>
	public virtual void main_php_out(string _v)
	{
		global::haxe.lang.Runtime.callField(this.MainMc, "main_php_out", 290016193, new global::Array<object>(new object[]{_v}));
	}
	
	
	/// <summary>
	/// Dispatches on the EventNode field of the argument. SocketIn and RecalFromServer both end at
	/// the message manager's socketCodeDeliver, PhpIn ends at codeDeliver, and any other EventNode
	/// value leads to no call.
	/// </summary>
	public virtual void php_in(object _v)
	{
		object _switch_ = (global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true));
		// For SocketIn, EventParam is itself an object, and its Value and Command fields are read
		// separately.
		if (global::haxe.lang.Runtime.eq(_switch_, "SocketIn"))
		{
			// An empty Value ends the call before Command is read. For example, EventParam
			// {Command: "recal_form_server", Value: ""} causes no call at all.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Value", 1155919697, true), ""))
			{
				return;
			}
			
			// Of the commands compared below, recal_form_server is the one that calls onward. For
			// EventParam {Command: "recal_form_server", Value: "abc"}, socketCodeDeliver receives
			// "abc".
			object _g = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Command", 1321113899, true);
			
			if (global::haxe.lang.Runtime.eq(_g, "Pid"))
			{
			}
			else if (global::haxe.lang.Runtime.eq(_g, "UserList"))
			{
			}
			else if (global::haxe.lang.Runtime.eq(_g, "Talk"))
			{
			}
			else if (global::haxe.lang.Runtime.eq(_g, "php_return"))
			{
			}
			else if (global::haxe.lang.Runtime.eq(_g, "recal_form_server"))
			{
				// Passes the EventParam object, and recal_form_server then reads its Value field.
				this.recal_form_server(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
			}
		}
		else if (global::haxe.lang.Runtime.eq(_switch_, "PhpIn"))
		{
			// For PhpIn, the whole EventParam is converted to a string and sent to codeDeliver,
			// not to socketCodeDeliver.
			global::HxMessageManager.instance().codeDeliver(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
		}
		else if (global::haxe.lang.Runtime.eq(_switch_, "RecalFromServer"))
		{
			// RecalFromServer reaches the same socketCodeDeliver as the SocketIn path, with two
			// differences. EventParam itself is converted to a string instead of its Value field,
			// and there is no empty check first.
			global::HxMessageManager.instance().socketCodeDeliver(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
		}
	}
	
	
	/// <summary>
	/// Forwards to the host's event_out_asyn by name. This class does nothing asynchronous itself.
	/// </summary>
	public virtual void event_out_asyn(object _v)
	{
		global::haxe.lang.Runtime.callField(this.MainMc, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{_v}));
	}
	
	
	/// <summary>
	/// Forwards one argument to the host's event_out by name, using the same hash that
	/// __hx_getField and __hx_invokeField use for this method.
	/// </summary>
	public virtual void event_out(object _v)
	{
		global::haxe.lang.Runtime.callField(this.MainMc, "event_out", 55820969, new global::Array<object>(new object[]{_v}));
	}
	
	
	/// <summary>
	/// Only stores the value. It takes effect when init_class passes it to the launcher, so it must
	/// come before init.
	/// </summary>
	public virtual void Login_in(object _v)
	{
		this.LoginParam = _v;
	}
	/// <summary>
	/// Routes by the mark string to one of the outbound methods, giving callers a single entry
	/// point. main_php_out receives the argument converted to a string. A null or unmatched mark
	/// causes no call, because string.Equals with null returns false for every literal here.
	/// </summary>
	public virtual void test_in(string mark, object _v)
	{
		if (string.Equals(mark, "event_out"))
		{
			this.event_out(_v);
		}
		else if (string.Equals(mark, "data_out"))
		{
			this.data_out(_v);
		}
		else if (string.Equals(mark, "main_php_out"))
		{
			this.main_php_out(global::haxe.lang.Runtime.toString(_v));
		}
		else if (string.Equals(mark, "socket_out"))
		{
			this.socket_out(_v);
		}
		else if (string.Equals(mark, ""))
		{
		}
	}
	
	
	/// <summary>
	/// Broadcasts each event to the modules in this fixed order, which differs from the init order.
	/// A module receives events only if it is listed here; bagControl, guideView, DataManager,
	/// Zodia and Laucher are initialised but not listed. Every listed field must be non-null, so
	/// this must follow init. If one handler throws, the modules after it do not see the event.
	/// </summary>
	public virtual void event_in(object _v)
	{
		this.CreateMannager.event_in(_v);
		this.SystemConfig.event_in(_v);
		this.MainMenu.event_in(_v);
		this.send.event_in(_v);
		this.PeopleProperty.event_in(_v);
		this.bag.event_in(_v);
		this.BlackShop.event_in(_v);
		this.GatherHero.event_in(_v);
		this.LineUp.event_in(_v);
		this.HangUp.event_in(_v);
		this.firefight.event_in(_v);
		this.strengthen.event_in(_v);
		this.againstInfo.event_in(_v);
		this.Mission.event_in(_v);
		this.Sweep.event_in(_v);
		this.Ranking.event_in(_v);
		this.Des.event_in(_v);
		this.watchHero.event_in(_v);
		this.CheckHero.event_in(_v);
		this.mainLeftInfo.event_in(_v);
		this.CampWar.event_in(_v);
		this.loading.event_in(_v);
		this.Fighter.event_in(_v);
		this.tattooPack.event_in(_v);
		this.tattooGo.event_in(_v);
		this.Store.event_in(_v);
		this.Vip.event_in(_v);
		this.NewFaction.event_in(_v);
		this.WorldMap.event_in(_v);
		this.GemPanel.event_in(_v);
		this.GangPanel.event_in(_v);
		this.FoundGang.event_in(_v);
		this.MoneyTree.event_in(_v);
		this.TollgateReward.event_in(_v);
		this.Mail.event_in(_v);
		this.Activity.event_in(_v);
		this.OpenActivity.event_in(_v);
		this.GuessActivity.event_in(_v);
		this.Duplicate.event_in(_v);
		this.BossFight.event_in(_v);
		this.Story.event_in(_v);
		this.chat.event_in(_v);
		this.OnlineGift.event_in(_v);
		this.ChargeGift.event_in(_v);
		this.manageUI.event_in(_v);
		this.Suppress.event_in(_v);
		this.Synthesis.event_in(_v);
		this.BuyHero.event_in(_v);
		this.GemSuccinct.event_in(_v);
		this.GangFight.event_in(_v);
		this.LimitActivity.event_in(_v);
		this.DiscountShop.event_in(_v);
		this.Soul.event_in(_v);
		this.Nickname.event_in(_v);
		this.maze.event_in(_v);
		this.tianMing.event_in(_v);
		this.drugheartAndsoul.event_in(_v);
	}
	
	
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// The entry point the host invokes; it only calls init_class. Calling it twice fetches every
	/// module again, repeats each init, and hands LoginParam to SetConf a second time.
	/// </summary>
	public virtual void init()
	{
		this.init_class();
	}
	
	
	/// <summary>
	/// The double-typed setter the runtime uses. Only MainMc and LoginParam, both object fields,
	/// accept a number here. The value is stored boxed and converted back to double for the return,
	/// so setting 3.5 stores a boxed 3.5 and returns 3.5. Any other hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		int __temp_hash0 = hash;
		switch (__temp_hash0)
		{
			case 1762930703:
			{
				return global::haxe.lang.Runtime.toDouble(this.MainMc = value);
			}
			
			
			case 1780899460:
			{
				return global::haxe.lang.Runtime.toDouble(this.LoginParam = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Finds the field by hash alone; the name string is used only when passing to the base class.
	/// Each case casts to the field's declared type, so a value of another type throws
	/// InvalidCastException, while null is stored as is. The assigned value is returned.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		int __temp_hash1 = hash;
		switch (__temp_hash1)
		{
			case 1762930703:
			{
				return this.MainMc = value;
			}
			
			
			case 97:
			{
				return this.a = ((global::HxArray) (value) );
			}
			
			
			case 1780899460:
			{
				return this.LoginParam = value;
			}
			
			
			case 2056091288:
			{
				return this.MainMenu = ((global::HxMainMenu) (value) );
			}
			
			
			case 711875747:
			{
				return this.CreateMannager = ((global::HxCreate) (value) );
			}
			
			
			case 1928989489:
			{
				return this.SystemConfig = ((global::HxSystemConfigure) (value) );
			}
			
			
			case 486410724:
			{
				return this.PeopleProperty = ((global::HxPeopleProperty) (value) );
			}
			
			
			case 970945859:
			{
				return this.DataManager = ((global::HxDataManager) (value) );
			}
			
			
			case 1084129938:
			{
				return this.Laucher = ((global::HxLaucher) (value) );
			}
			
			
			case 1280347464:
			{
				return this.send = ((global::HxMessageManager) (value) );
			}
			
			
			case 4895176:
			{
				return this.bag = ((global::HxBag) (value) );
			}
			
			
			case 1947806325:
			{
				return this.bagControl = ((global::HxBagControl) (value) );
			}
			
			
			case 763888181:
			{
				return this.BlackShop = ((global::HxBlackShop) (value) );
			}
			
			
			case 1196553141:
			{
				return this.GatherHero = ((global::HxGatherHero) (value) );
			}
			
			
			case 557104015:
			{
				return this.LineUp = ((global::HxLineUp) (value) );
			}
			
			
			case 1821649549:
			{
				return this.HangUp = ((global::HxHangUp) (value) );
			}
			
			
			case 1762659930:
			{
				return this.firefight = ((global::HxFireFighting) (value) );
			}
			
			
			case 1841925418:
			{
				return this.strengthen = ((global::HxStrengthen) (value) );
			}
			
			
			case 1773775631:
			{
				return this.againstInfo = ((global::HxAgainstInfo) (value) );
			}
			
			
			case 150130300:
			{
				return this.loading = ((global::HxLoading) (value) );
			}
			
			
			case 1840491037:
			{
				return this.Fighter = ((global::HxFighter) (value) );
			}
			
			
			case 14018604:
			{
				return this.Mission = ((global::HxMission) (value) );
			}
			
			
			case 423069132:
			{
				return this.Sweep = ((global::HxSweep) (value) );
			}
			
			
			case 932952726:
			{
				return this.Ranking = ((global::HxRanking) (value) );
			}
			
			
			case 3404210:
			{
				return this.Des = ((global::HxDes) (value) );
			}
			
			
			case 955534825:
			{
				return this.watchHero = ((global::HxWatchHero) (value) );
			}
			
			
			case 985522370:
			{
				return this.CheckHero = ((global::HxCheckHero) (value) );
			}
			
			
			case 2071384430:
			{
				return this.mainLeftInfo = ((global::HxMainPromptBean) (value) );
			}
			
			
			case 934514183:
			{
				return this.CampWar = ((global::HxCampWar) (value) );
			}
			
			
			case 1376719878:
			{
				return this.tattooPack = ((global::HxTatooPack) (value) );
			}
			
			
			case 571605525:
			{
				return this.tattooGo = ((global::HxTattooGo) (value) );
			}
			
			
			// The Store and Story case numbers are close but distinct. Each case number must match
			// the one used for the same field in __hx_getField, or reads and writes reach
			// different fields.
			case 390300609:
			{
				return this.Store = ((global::HxStore) (value) );
			}
			
			
			case 4300221:
			{
				return this.Vip = ((global::HxCharge) (value) );
			}
			
			
			case 1535554620:
			{
				return this.NewFaction = ((global::HxNewFaction) (value) );
			}
			
			
			case 2117937034:
			{
				return this.WorldMap = ((global::HxWorldMap) (value) );
			}
			
			
			case 710656021:
			{
				return this.GemPanel = ((global::HxGemPanel) (value) );
			}
			
			
			case 176978193:
			{
				return this.GangPanel = ((global::HxGangPanel) (value) );
			}
			
			
			case 985484309:
			{
				return this.FoundGang = ((global::HxFoundGang) (value) );
			}
			
			
			case 1305416669:
			{
				return this.GangFight = ((global::HxGangFight) (value) );
			}
			
			
			case 1662615454:
			{
				return this.MoneyTree = ((global::HxMoneyTree) (value) );
			}
			
			
			case 400451701:
			{
				return this.TollgateReward = ((global::HxTollgateReward) (value) );
			}
			
			
			case 858743895:
			{
				return this.Mail = ((global::HxMailPanel) (value) );
			}
			
			
			case 1063512559:
			{
				return this.Activity = ((global::HxActivity) (value) );
			}
			
			
			case 1809978329:
			{
				return this.OpenActivity = ((global::HxOpenActivity) (value) );
			}
			
			
			case 535439270:
			{
				return this.GuessActivity = ((global::HxGuessActivity) (value) );
			}
			
			
			case 1122632043:
			{
				return this.Duplicate = ((global::HxDuplicate) (value) );
			}
			
			
			case 1812851395:
			{
				return this.BossFight = ((global::HxBossFight) (value) );
			}
			
			
			case 465248647:
			{
				return this.Zodia = ((global::HxZodia) (value) );
			}
			
			
			case 1842227009:
			{
				return this.guideView = ((global::HxNewGuideView) (value) );
			}
			
			
			case 390300629:
			{
				return this.Story = ((global::HxStoryManager) (value) );
			}
			
			
			case 1103060696:
			{
				return this.chat = ((global::HxChat) (value) );
			}
			
			
			case 2084858435:
			{
				return this.OnlineGift = ((global::HxOnlineGift) (value) );
			}
			
			
			case 899576825:
			{
				return this.manageUI = ((global::HxManageUI) (value) );
			}
			
			
			case 1001723044:
			{
				return this.ChargeGift = ((global::HxChargeGift) (value) );
			}
			
			
			case 489358165:
			{
				return this.Suppress = ((global::HxSuppress) (value) );
			}
			
			
			case 1367498292:
			{
				return this.Synthesis = ((global::HxSuitSynthesis) (value) );
			}
			
			
			case 1537894976:
			{
				return this.BuyHero = ((global::HxBuyHero) (value) );
			}
			
			
			case 1413505575:
			{
				return this.GemSuccinct = ((global::HxGemSuccinct) (value) );
			}
			
			
			case 1051692042:
			{
				return this.LimitActivity = ((global::HxLimitActivity) (value) );
			}
			
			
			case 301616759:
			{
				return this.DiscountShop = ((global::HxDiscountShop) (value) );
			}
			
			
			case 925980179:
			{
				return this.Soul = ((global::HxSoul) (value) );
			}
			
			
			case 1977661326:
			{
				return this.Nickname = ((global::HxSobriquet) (value) );
			}
			
			
			case 1213613823:
			{
				return this.maze = ((global::HxMaze) (value) );
			}
			
			
			case 1259386199:
			{
				return this.tianMing = ((global::HxTianMing) (value) );
			}
			
			
			case 1597935300:
			{
				return this.drugheartAndsoul = ((global::HxDrugSoulAndHeart) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Fields are returned as they are, while a method hash yields a new Closure bound to this
	/// object on every read, so two reads of the same method give different closure objects.
	/// Unknown hashes go to the base class together with throwErrors and isCheck.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		int __temp_hash2 = hash;
		switch (__temp_hash2)
		{
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1762930703:
			{
				return this.MainMc;
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 97:
			{
				return this.a;
			}
			
			
			case 1036986610:
			{
				return new global::haxe.lang.Closure(this, "test_in", 1036986610);
			}
			
			
			case 1780899460:
			{
				return this.LoginParam;
			}
			
			
			case 1872452699:
			{
				return new global::haxe.lang.Closure(this, "Login_in", 1872452699);
			}
			
			
			case 55820969:
			{
				return new global::haxe.lang.Closure(this, "event_out", 55820969);
			}
			
			
			case 1369666525:
			{
				return new global::haxe.lang.Closure(this, "event_out_asyn", 1369666525);
			}
			
			
			case 1945441676:
			{
				return new global::haxe.lang.Closure(this, "php_in", 1945441676);
			}
			
			
			case 290016193:
			{
				return new global::haxe.lang.Closure(this, "main_php_out", 290016193);
			}
			
			
			case 1455864217:
			{
				return new global::haxe.lang.Closure(this, "main_php_out_www", 1455864217);
			}
			
			
			case 300012058:
			{
				return new global::haxe.lang.Closure(this, "data_in", 300012058);
			}
			
			
			case 330995897:
			{
				return new global::haxe.lang.Closure(this, "data_out", 330995897);
			}
			
			
			case 1622931505:
			{
				return new global::haxe.lang.Closure(this, "socket_in", 1622931505);
			}
			
			
			case 1136772802:
			{
				return new global::haxe.lang.Closure(this, "socket_out", 1136772802);
			}
			
			
			case 1440264521:
			{
				return new global::haxe.lang.Closure(this, "every_frame", 1440264521);
			}
			
			
			case 2056091288:
			{
				return this.MainMenu;
			}
			
			
			case 711875747:
			{
				return this.CreateMannager;
			}
			
			
			case 1928989489:
			{
				return this.SystemConfig;
			}
			
			
			case 486410724:
			{
				return this.PeopleProperty;
			}
			
			
			case 970945859:
			{
				return this.DataManager;
			}
			
			
			case 1084129938:
			{
				return this.Laucher;
			}
			
			
			case 1280347464:
			{
				return this.send;
			}
			
			
			case 4895176:
			{
				return this.bag;
			}
			
			
			case 1947806325:
			{
				return this.bagControl;
			}
			
			
			case 763888181:
			{
				return this.BlackShop;
			}
			
			
			case 1196553141:
			{
				return this.GatherHero;
			}
			
			
			case 557104015:
			{
				return this.LineUp;
			}
			
			
			case 1821649549:
			{
				return this.HangUp;
			}
			
			
			case 1762659930:
			{
				return this.firefight;
			}
			
			
			case 1841925418:
			{
				return this.strengthen;
			}
			
			
			case 1773775631:
			{
				return this.againstInfo;
			}
			
			
			case 150130300:
			{
				return this.loading;
			}
			
			
			case 1840491037:
			{
				return this.Fighter;
			}
			
			
			case 14018604:
			{
				return this.Mission;
			}
			
			
			case 423069132:
			{
				return this.Sweep;
			}
			
			
			case 932952726:
			{
				return this.Ranking;
			}
			
			
			case 3404210:
			{
				return this.Des;
			}
			
			
			case 955534825:
			{
				return this.watchHero;
			}
			
			
			case 985522370:
			{
				return this.CheckHero;
			}
			
			
			case 2071384430:
			{
				return this.mainLeftInfo;
			}
			
			
			case 934514183:
			{
				return this.CampWar;
			}
			
			
			case 1376719878:
			{
				return this.tattooPack;
			}
			
			
			case 571605525:
			{
				return this.tattooGo;
			}
			
			
			case 390300609:
			{
				return this.Store;
			}
			
			
			case 4300221:
			{
				return this.Vip;
			}
			
			
			case 1535554620:
			{
				return this.NewFaction;
			}
			
			
			case 2117937034:
			{
				return this.WorldMap;
			}
			
			
			case 710656021:
			{
				return this.GemPanel;
			}
			
			
			case 176978193:
			{
				return this.GangPanel;
			}
			
			
			case 985484309:
			{
				return this.FoundGang;
			}
			
			
			case 1305416669:
			{
				return this.GangFight;
			}
			
			
			case 1662615454:
			{
				return this.MoneyTree;
			}
			
			
			case 400451701:
			{
				return this.TollgateReward;
			}
			
			
			case 858743895:
			{
				return this.Mail;
			}
			
			
			case 1063512559:
			{
				return this.Activity;
			}
			
			
			case 1809978329:
			{
				return this.OpenActivity;
			}
			
			
			case 535439270:
			{
				return this.GuessActivity;
			}
			
			
			case 1122632043:
			{
				return this.Duplicate;
			}
			
			
			case 1812851395:
			{
				return this.BossFight;
			}
			
			
			case 465248647:
			{
				return this.Zodia;
			}
			
			
			case 1842227009:
			{
				return this.guideView;
			}
			
			
			case 390300629:
			{
				return this.Story;
			}
			
			
			case 1103060696:
			{
				return this.chat;
			}
			
			
			case 2084858435:
			{
				return this.OnlineGift;
			}
			
			
			case 899576825:
			{
				return this.manageUI;
			}
			
			
			case 1001723044:
			{
				return this.ChargeGift;
			}
			
			
			case 489358165:
			{
				return this.Suppress;
			}
			
			
			case 1367498292:
			{
				return this.Synthesis;
			}
			
			
			case 1537894976:
			{
				return this.BuyHero;
			}
			
			
			case 1413505575:
			{
				return this.GemSuccinct;
			}
			
			
			case 1051692042:
			{
				return this.LimitActivity;
			}
			
			
			case 301616759:
			{
				return this.DiscountShop;
			}
			
			
			case 925980179:
			{
				return this.Soul;
			}
			
			
			case 1977661326:
			{
				return this.Nickname;
			}
			
			
			case 1213613823:
			{
				return this.maze;
			}
			
			
			case 1259386199:
			{
				return this.tianMing;
			}
			
			
			case 1597935300:
			{
				return this.drugheartAndsoul;
			}
			
			
			// init_class and recal_form_server can be read here and invoked through
			// __hx_invokeField, but __hx_getFields does not list them, because it names only data
			// fields.
			case 334538377:
			{
				return new global::haxe.lang.Closure(this, "init_class", 334538377);
			}
			
			
			case 2053122138:
			{
				return new global::haxe.lang.Closure(this, "recal_form_server", 2053122138);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// A numeric read for the two object fields MainMc and LoginParam, using the runtime's double
	/// conversion. Any other hash goes to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		int __temp_hash3 = hash;
		switch (__temp_hash3)
		{
			case 1762930703:
			{
				return global::haxe.lang.Runtime.toDouble(this.MainMc);
			}
			
			
			case 1780899460:
			{
				return global::haxe.lang.Runtime.toDouble(this.LoginParam);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls the method whose hash matches, taking arguments by position from dynargs. test_in and
	/// main_php_out_www read two entries, and init, destory, every_frame and init_class read none.
	/// Every method here returns void, so a matched call yields null, while an unmatched hash
	/// returns whatever the base class returns.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		int __temp_hash4 = hash;
		switch (__temp_hash4)
		{
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 1036986610:
			{
				// The first argument is converted to a string because test_in compares it with
				// string.Equals.
				this.test_in(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1872452699:
			{
				this.Login_in(dynargs[0]);
				break;
			}
			
			
			case 55820969:
			{
				this.event_out(dynargs[0]);
				break;
			}
			
			
			case 1369666525:
			{
				this.event_out_asyn(dynargs[0]);
				break;
			}
			
			
			case 1945441676:
			{
				this.php_in(dynargs[0]);
				break;
			}
			
			
			case 290016193:
			{
				this.main_php_out(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1455864217:
			{
				// The first argument is converted to a string for the method's string parameter;
				// the second is passed unchanged as the return-message object.
				this.main_php_out_www(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 300012058:
			{
				this.data_in(dynargs[0]);
				break;
			}
			
			
			case 330995897:
			{
				this.data_out(dynargs[0]);
				break;
			}
			
			
			case 1622931505:
			{
				this.socket_in(dynargs[0]);
				break;
			}
			
			
			case 1136772802:
			{
				this.socket_out(dynargs[0]);
				break;
			}
			
			
			case 1440264521:
			{
				this.every_frame();
				break;
			}
			
			
			case 334538377:
			{
				this.init_class();
				break;
			}
			
			
			case 2053122138:
			{
				this.recal_form_server(dynargs[0]);
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Adds the name of every instance field, MainMc first, in the same order as the cases in
	/// __hx_setField. Method names are not added.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("MainMc");
		baseArr.push("a");
		baseArr.push("LoginParam");
		baseArr.push("MainMenu");
		baseArr.push("CreateMannager");
		baseArr.push("SystemConfig");
		baseArr.push("PeopleProperty");
		baseArr.push("DataManager");
		baseArr.push("Laucher");
		baseArr.push("send");
		baseArr.push("bag");
		baseArr.push("bagControl");
		baseArr.push("BlackShop");
		baseArr.push("GatherHero");
		baseArr.push("LineUp");
		baseArr.push("HangUp");
		baseArr.push("firefight");
		baseArr.push("strengthen");
		baseArr.push("againstInfo");
		baseArr.push("loading");
		baseArr.push("Fighter");
		baseArr.push("Mission");
		baseArr.push("Sweep");
		baseArr.push("Ranking");
		baseArr.push("Des");
		baseArr.push("watchHero");
		baseArr.push("CheckHero");
		baseArr.push("mainLeftInfo");
		baseArr.push("CampWar");
		baseArr.push("tattooPack");
		baseArr.push("tattooGo");
		baseArr.push("Store");
		baseArr.push("Vip");
		baseArr.push("NewFaction");
		baseArr.push("WorldMap");
		baseArr.push("GemPanel");
		baseArr.push("GangPanel");
		baseArr.push("FoundGang");
		baseArr.push("GangFight");
		baseArr.push("MoneyTree");
		baseArr.push("TollgateReward");
		baseArr.push("Mail");
		baseArr.push("Activity");
		baseArr.push("OpenActivity");
		baseArr.push("GuessActivity");
		baseArr.push("Duplicate");
		baseArr.push("BossFight");
		baseArr.push("Zodia");
		baseArr.push("guideView");
		baseArr.push("Story");
		baseArr.push("chat");
		baseArr.push("OnlineGift");
		baseArr.push("manageUI");
		baseArr.push("ChargeGift");
		baseArr.push("Suppress");
		baseArr.push("Synthesis");
		baseArr.push("BuyHero");
		baseArr.push("GemSuccinct");
		baseArr.push("LimitActivity");
		baseArr.push("DiscountShop");
		baseArr.push("Soul");
		baseArr.push("Nickname");
		baseArr.push("maze");
		baseArr.push("tianMing");
		baseArr.push("drugheartAndsoul");
		// The base class appends its own names after this class's names, so they come last in the
		// array.
		base.__hx_getFields(baseArr);
	}
}
