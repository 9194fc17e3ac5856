using System;
using haxe.lang;

/// <summary>
/// Player info and settings module (written from its callers): the main scene's top bar and exp bar, the settings
/// page (player detail, buying hp pack, health and stamina, the server list, bug reports) and the two role hero
/// models. Health is the physical (tili, 4_203) token, stamina the endurance (naili, 4_204) token.
/// </summary>
public class HxSystemConfigure : haxe.lang.HxObject
{
	public    HxSystemConfigure()
	{
		global::HxSystemConfigure.__hx_ctor(this);
	}

	public    HxSystemConfigure(haxe.lang.EmptyObject empty)
	{
	}

	public static   void __hx_ctor(global::HxSystemConfigure __temp_me)
	{
		__temp_me.heroModel = new global::Array<object>(new object[]{});
	}

	/// <summary>
	/// Hp pack prices by PackageType (0 small, 1 big); a token buy's price and the buys allowed a day; the role
	/// heroes' sample ids by sex (0 female, 1 male).
	/// </summary>
	static HxSystemConfigure()
	{
		global::HxSystemConfigure.HPPACK_PRICE = new global::Array<int>(new int[]{10, 90});
		global::HxSystemConfigure.TOKEN_BUY_PRICE = 20;
		global::HxSystemConfigure.TOKEN_BUY_TIMES = 5;
		global::HxSystemConfigure.ROLE_HERO_IDS = new global::Array<object>(new object[]{"hero102", "hero101"});
	}

	public static   global::HxSystemConfigure instance()
	{
		if (( global::HxSystemConfigure.m_instance == default(global::HxSystemConfigure) ))
		{
			global::HxSystemConfigure.m_instance = new global::HxSystemConfigure();
		}

		return global::HxSystemConfigure.m_instance;
	}

	public static global::HxSystemConfigure m_instance;

	public static global::Array<int> HPPACK_PRICE;

	public static int TOKEN_BUY_PRICE;

	public static int TOKEN_BUY_TIMES;

	public static global::Array<object> ROLE_HERO_IDS;

	public  object root;

	/// <summary>
	/// The role heroes' models by sex, as ROLE_HERO_IDS; filled by DataReady.
	/// </summary>
	public  global::Array heroModel;

	/// <summary>
	/// While true (from the launcher's init until the heroes are loaded) the user info is not sent out.
	/// </summary>
	public  bool isShield;

	public  bool isRefreshAble;

	public  bool isOpen;

	public virtual   void init()
	{
		this.isOpen = false;
		this.isRefreshAble = false;
		global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"InitUser", global::HxSystemConfigure.ROLE_HERO_IDS}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_HEROSAMPLE_ID})), global::HxSystemConfigure.ROLE_HERO_IDS);
	}

	/// <summary>
	/// The role hero samples are loaded: one model for each id.
	/// </summary>
	public virtual   void DataReady(global::haxe.lang.Null<bool> isInit, global::Array<object> data)
	{
		if (( isInit.hasValue && isInit.value ))
		{
			this.heroModel = new global::Array<object>(new object[]{});
		}

		for (int i = 0; ( i < data.length ); i++)
		{
			global::Hx_Hero_HeroModel model = new global::Hx_Hero_HeroModel();
			model.setProto(global::haxe.lang.Runtime.toString(data[i]));
			global::haxe.lang.Runtime.callField(this.heroModel, "push", 1247875546, new global::Array<object>(new object[]{model}));
		}

	}

	public virtual   void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Setting})), default(global::haxe.lang.Null<bool>));
	}

	public virtual   void UICreated(object Mark)
	{
		this.isOpen = true;
		this.eventOut("SettingPage", "HxSettingPage", "Show", null);
		this.eventOut("SettingPage", "HxPersonInfo", "Init", this.getPersonInfo());
	}

	public virtual   void event_in(object _v)
	{
		if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "SettingPage")) )
		{
			return;
		}

		object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
		object _g = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		global::HxRoleUser user = global::HxRoleUser.instance();
		if (global::haxe.lang.Runtime.eq(from, "UIPersonInfo"))
		{
			if (global::haxe.lang.Runtime.eq(_g, "Show"))
			{
				this.eventOut("SettingPage", "HxPersonInfo", "Init", this.getPersonInfo());
			}
			else if (global::haxe.lang.Runtime.eq(_g, "InitHp"))
			{
				object prices = new global::haxe.lang.DynamicObject();
				global::haxe.lang.Runtime.setField(prices, "SmallPrice", 1784520802, global::HxSystemConfigure.HPPACK_PRICE[0]);
				global::haxe.lang.Runtime.setField(prices, "BigPrice", 1472858569, global::HxSystemConfigure.HPPACK_PRICE[1]);
				this.eventOut("SettingPage", "HxPersonInfo", "InitHp", prices);
			}
			else if (global::haxe.lang.Runtime.eq(_g, "BuyHp"))
			{
				// {"type":0,"num":3} buys three small packs.
				this.sendCode(global::HxMessageCode.U_ROLE_BUY_HPPACK, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"type\":", global::Std.@string(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "PackageType", 1827216704, true)))), ",\"num\":"), global::Std.@string(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "PackageNum", 1587209856, true)))), "}"), global::HxLoading.UserInfo);
			}
			else if (global::haxe.lang.Runtime.eq(_g, "InitHealth"))
			{
				this.eventOut("SettingPage", "HxPersonInfo", "InitHealth", this.getBuyInfo(user.gettodaybypvpTokenNum(), 298));
			}
			else if (global::haxe.lang.Runtime.eq(_g, "BuyHealth"))
			{
				this.sendCode(global::HxMessageCode.U_ROLE_BUY_TILI, null, global::HxLoading.UserInfo);
			}
			else if (global::haxe.lang.Runtime.eq(_g, "InitStamina"))
			{
				this.eventOut("SettingPage", "HxPersonInfo", "InitStamina", this.getBuyInfo(user.gettodaybypveTokenNum(), 299));
			}
			else if (global::haxe.lang.Runtime.eq(_g, "BuyStamina"))
			{
				this.sendCode(global::HxMessageCode.U_ROLE_BUY_NAILI, null, global::HxLoading.UserInfo);
			}

		}
		else if (global::haxe.lang.Runtime.eq(from, "UIAccountCenter"))
		{
			// EventParam is the platform server's link asking for the server list (1002_3).
			if (global::haxe.lang.Runtime.eq(_g, "Show"))
			{
				global::HxLoading.Register(global::HxLoading.SystemConfigure, default(global::haxe.lang.Null<bool>));
				global::HxMessageManager.instance().sendMessageLink(global::haxe.lang.Runtime.toString(param), global::HxMessageCode.D_AREADETAIL);
			}

		}
		else if (global::haxe.lang.Runtime.eq(from, "UISettingPage"))
		{
			if (global::haxe.lang.Runtime.eq(_g, "Hide"))
			{
				this.isOpen = false;
				this.eventOut("SettingPage", "HxSettingPage", "Hide", null);
			}
			else if (global::haxe.lang.Runtime.eq(_g, "VIP"))
			{
				global::HxCharge.instance().CallVip();
			}

		}
		else if (global::haxe.lang.Runtime.eq(from, "UIBugCommit"))
		{
			if (global::haxe.lang.Runtime.eq(_g, "Commit"))
			{
				object data = new global::haxe.lang.DynamicObject();
				global::haxe.lang.Runtime.setField(data, "type", 1292432058, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "Type", 937565914, true)));
				global::haxe.lang.Runtime.setField(data, "content", 427265337, global::Std.@string(global::haxe.lang.Runtime.getField(param, "Detail", 615765681, true)));
				this.sendCode(global::HxMessageCode.U_UPLOADPROBLEM, global::haxe.Json.stringify(data, default(global::haxe.lang.Null<object>)), global::HxLoading.SystemConfigure);
			}
			else if (global::haxe.lang.Runtime.eq(_g, "BugList"))
			{
				this.sendCode(global::HxMessageCode.U_CHECKPROBLEM, null, global::HxLoading.SystemConfigure);
			}

		}

	}

	/// <summary>
	/// After a change of the heroes: the fight power is summed again (unless refreshing is held, see
	/// SetRefreshAble), then the user info is sent out.
	/// </summary>
	public virtual   void refreshUserInfo(global::haxe.lang.Null<int> type)
	{
		if (this.isShield)
		{
			return;
		}

		global::HxRoleUser.instance().getSumFightPower(new global::haxe.lang.Null<bool>(false, true));
		this.initUserInfo();
	}

	/// <summary>
	/// Sends the player's state to the top bar and the exp bar, and to the settings page's detail while it is open.
	/// </summary>
	public virtual   void initUserInfo()
	{
		if (this.isShield)
		{
			return;
		}

		global::HxRoleUser user = global::HxRoleUser.instance();
		this.eventOut("Main_Scence_Init", "HxPlayer_Info", "Player_Info_Init", this.getUserInfo());
		this.refreshMainExp(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1037620740, 1927244921}), new global::Array<double>(new double[]{user.getexp(), user.getLevelExp()})));
		if (this.isOpen)
		{
			this.eventOut("SettingPage", "HxPersonInfo", "Init", this.getPersonInfo());
		}

	}

	/// <summary>
	/// _v holds CurrentExp and MaxExp (0 at the last level).
	/// </summary>
	public virtual   void refreshMainExp(object _v)
	{
		this.eventOut("Exp", "HxExp", "Init", _v);
	}

	/// <summary>
	/// While set (during the gang fight), the timed user info request is not sent and the cached fight power is used.
	/// </summary>
	public virtual   void SetRefreshAble(bool able)
	{
		this.isRefreshAble = able;
	}

	public virtual   bool GetRefreshAble()
	{
		return this.isRefreshAble;
	}

	public virtual   void SetShield(bool shield)
	{
		this.isShield = shield;
	}

	/// <summary>
	/// The top bar's fields. Hp is the hp pack, MaxHp the lineup's full health; Type is the camp (0 hides its icon).
	/// </summary>
	public virtual   object getUserInfo()
	{
		global::HxRoleUser user = global::HxRoleUser.instance();
		global::Array heros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
		int maxHp = 0;
		for (int i = 0; ( i < heros.length ); i++)
		{
			maxHp += ((global::Hx_Hero_Hero) (heros[i]) ).getSumAttribute(global::HxHeroAttributeKey.ATTR_HP_MAX);
		}

		object info = new global::haxe.lang.DynamicObject();
		global::haxe.lang.Runtime.setField(info, "Hp", 16168, user.gethpPack());
		global::haxe.lang.Runtime.setField(info, "MaxHp", 374581932, maxHp);
		global::haxe.lang.Runtime.setField(info, "Health", 832216252, user.getpvpToken());
		global::haxe.lang.Runtime.setField(info, "MaxHealth", 1315183168, user.getpvpTokenMax());
		global::haxe.lang.Runtime.setField(info, "Stamina", 2132143887, user.getpveToken());
		global::haxe.lang.Runtime.setField(info, "MaxStamina", 312100107, user.getpveTokenMax());
		global::haxe.lang.Runtime.setField(info, "Power", 1506261989, user.getSumFightPower(default(global::haxe.lang.Null<bool>)));
		global::haxe.lang.Runtime.setField(info, "Level", 93357412, user.getLevel());
		global::haxe.lang.Runtime.setField(info, "Gold", 792903360, user.getgold());
		global::haxe.lang.Runtime.setField(info, "Money", 529345056, user.getcopper());
		global::haxe.lang.Runtime.setField(info, "Exploit", 1958012971, user.getGeste());
		global::haxe.lang.Runtime.setField(info, "HeroSex", 23133100, ( ( user.getsex() == 0 ) ? ("Female") : ("Male") ));
		global::haxe.lang.Runtime.setField(info, "Type", 937565914, user.side);
		global::haxe.lang.Runtime.setField(info, "VIP_Level", 749255202, user.getviplevel());
		return info;
	}

	/// <summary>
	/// The settings page's player detail: the top bar's fields, exp, name, the role hero's career and quality, the
	/// VIP tip and the head by sex.
	/// </summary>
	public virtual   object getPersonInfo()
	{
		global::HxRoleUser user = global::HxRoleUser.instance();
		global::Hx_Hero_Hero role = global::Hx_Hero_HeroManager.instance().getRoleHero();
		object vip = global::HxCharge.instance().getVipObj();
		int vipLevel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(vip, "VipLevel", 315161223, true));
		// Below the top level, text 39 tells the gold still to charge (GOLD) for the next level (VIP).
		string vipTip = ( ( vipLevel >= 10 ) ? (global::HxTEXT.OneString(40)) : (global::HxTEXT.OneString(39).Replace("GOLD", global::Std.@string(( global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(vip, "NextLevel", 997920625, true)) - global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(vip, "Current", 422888473, true)) ))).Replace("VIP", global::Std.@string(( vipLevel + 1 )))) );
		object info = this.getUserInfo();
		global::haxe.lang.Runtime.setField(info, "Exp", 3458173, user.getexp());
		global::haxe.lang.Runtime.setField(info, "MaxExp", 1927244921, user.getLevelExp());
		global::haxe.lang.Runtime.setField(info, "Name", 869834347, user.nickName);
		global::haxe.lang.Runtime.setField(info, "Profession", 1252442908, role.hmodel.getCareer());
		global::haxe.lang.Runtime.setField(info, "Qualification", 733024143, global::HxConstant.getColorbyIndex(role.getQuality()));
		global::haxe.lang.Runtime.setField(info, "Color", 1569317187, global::HxConstant.getEColorbyIndex(role.getQuality()));
		global::haxe.lang.Runtime.setField(info, "VipTip", 571207582, vipTip);
		global::haxe.lang.Runtime.setField(info, "HeadBmp", 809428709, ((global::Hx_Hero_HeroModel) (this.heroModel[( ( user.getsex() == 0 ) ? (0) : (1) )]) ).getPoint(new global::haxe.lang.Null<bool>(true, true)));
		return info;
	}

	/// <summary>
	/// The confirm dialog for buying health or stamina: the dialog opens only while buys are left today.
	/// </summary>
	public virtual   object getBuyInfo(int bought, int title)
	{
		int left = global::System.Math.Max(0, ( global::HxSystemConfigure.TOKEN_BUY_TIMES - bought ));
		object info = new global::haxe.lang.DynamicObject();
		global::haxe.lang.Runtime.setField(info, "Result", 1025039613, ( left > 0 ));
		global::haxe.lang.Runtime.setField(info, "Title", 594052472, global::HxTEXT.OneString(title).Replace("GOLD", global::Std.@string(global::HxSystemConfigure.TOKEN_BUY_PRICE)));
		global::haxe.lang.Runtime.setField(info, "TimesLeft", 758394573, left);
		if (( left == 0 ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(38), null);
		}

		return info;
	}

	/// <summary>
	/// Reply to the hp pack purchase: content {remainHp, purse}.
	/// </summary>
	public virtual   void DRoleBuyHPPack(object _v)
	{
		global::HxLoading.Release(global::HxLoading.UserInfo, default(global::haxe.lang.Null<bool>));
		if (this.buyFailed(_v))
		{
			return;
		}

		object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "remainHp", 351167380, true)));
		this.bought(content, 297);
	}

	/// <summary>
	/// Reply to the health (physical) purchase: content {stamina {physical, buyPhyCount}, purse}.
	/// </summary>
	public virtual   void DRoleBuyTili(object _v)
	{
		global::HxLoading.Release(global::HxLoading.UserInfo, default(global::haxe.lang.Null<bool>));
		if (this.buyFailed(_v))
		{
			return;
		}

		object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		object stamina = global::haxe.lang.Runtime.getField(content, "stamina", 834979631, true);
		global::HxRoleUser.instance().setpvpToken(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(stamina, "physical", 1220568599, true)));
		global::HxRoleUser.instance().settodaybypvpTokenNum(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(stamina, "buyPhyCount", 1854127860, true)));
		this.bought(content, 289);
	}

	/// <summary>
	/// Reply to the stamina (endurance) purchase: content {stamina {endurance, buyEndCount}, purse}.
	/// </summary>
	public virtual   void DRoleBuyNaili(object _v)
	{
		global::HxLoading.Release(global::HxLoading.UserInfo, default(global::haxe.lang.Null<bool>));
		if (this.buyFailed(_v))
		{
			return;
		}

		object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		object stamina = global::haxe.lang.Runtime.getField(content, "stamina", 834979631, true);
		global::HxRoleUser.instance().setpveToken(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(stamina, "endurance", 925807559, true)));
		global::HxRoleUser.instance().settodaybypveTokenNum(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(stamina, "buyEndCount", 224070746, true)));
		this.bought(content, 290);
	}

	/// <summary>
	/// A failed purchase: -1 too little gold (the charge window opens), -2 no buys left today.
	/// </summary>
	public virtual   bool buyFailed(object _v)
	{
		object _g = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(_g, 0))
		{
			return false;
		}

		if (global::haxe.lang.Runtime.eq(_g, -1))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(37), null);
			global::HxCharge.CallCharge();
		}
		else if (global::haxe.lang.Runtime.eq(_g, -2))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(38), null);
		}
		else
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(291), null);
		}

		return true;
	}

	/// <summary>
	/// A purchase went through: the new purse is applied, which sends the user info out again.
	/// </summary>
	public virtual   void bought(object content, int notice)
	{
		global::HxRoleUser.instance().UIrefreshPurse(global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true));
		global::HxMessageManager.Notice(global::HxTEXT.OneString(notice), null);
	}

	/// <summary>
	/// Reply to the bug report; the page clears its text on true.
	/// </summary>
	public virtual   void DCommitProblem(object _v)
	{
		global::HxLoading.Release(global::HxLoading.SystemConfigure, default(global::haxe.lang.Null<bool>));
		bool ok = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0);
		global::HxMessageManager.Notice(global::HxTEXT.OneString(( ok ? (292) : (293) )), null);
		this.eventOut("SettingPage", "HxBugCommit", "Commit", ok);
	}

	/// <summary>
	/// Reply to the request for the player's reports: content [{type, content, reply}], reply null while unanswered.
	/// </summary>
	public virtual   void DCheckProblem(object _v)
	{
		global::HxLoading.Release(global::HxLoading.SystemConfigure, default(global::haxe.lang.Null<bool>));
		if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) )
		{
			return;
		}

		global::Array problems = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
		global::Array<object> list = new global::Array<object>(new object[]{});
		for (int i = 0; ( i < problems.length ); i++)
		{
			object reply = global::haxe.lang.Runtime.getField(problems[i], "reply", 1724254506, true);
			object item = new global::haxe.lang.DynamicObject();
			global::haxe.lang.Runtime.setField(item, "Question", 6444870, global::Std.@string(global::haxe.lang.Runtime.getField(problems[i], "content", 427265337, true)));
			global::haxe.lang.Runtime.setField(item, "Answer", 530870686, ( ( ( reply == null ) || global::haxe.lang.Runtime.eq(reply, "") ) ? (global::HxTEXT.OneString(294)) : (global::Std.@string(reply)) ));
			list.push(item);
		}

		this.eventOut("SettingPage", "HxBugCommit", "BugList", list);
	}

	/// <summary>
	/// The platform server's server list (1002_3, content {lastlogin, areas [{id, name, url, host, state, roles
	/// [{user_id, areaId, nickname, pf, openid, level, sex}]}]}), in the names the account page reads; the head
	/// cell by sex as the server select page picks it.
	/// </summary>
	public virtual   void D_areaDetail(object _v)
	{
		global::HxLoading.Release(global::HxLoading.SystemConfigure, default(global::haxe.lang.Null<bool>));
		if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) )
		{
			return;
		}

		global::Array areas = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "areas", 629510214, true)) );
		global::Array<object> servers = new global::Array<object>(new object[]{});
		for (int i = 0; ( i < areas.length ); i++)
		{
			object area = areas[i];
			global::Array roles = ((global::Array) (global::haxe.lang.Runtime.getField(area, "roles", 1834949693, true)) );
			global::Array<object> roleList = new global::Array<object>(new object[]{});
			for (int j = 0; ( j < roles.length ); j++)
			{
				object r = roles[j];
				object role = new global::haxe.lang.DynamicObject();
				global::haxe.lang.Runtime.setField(role, "UserId", 1988341542, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(r, "user_id", 1869947023, true)));
				global::haxe.lang.Runtime.setField(role, "AreaId", 1676475624, global::haxe.lang.Runtime.getField(r, "areaId", 794331336, true));
				global::haxe.lang.Runtime.setField(role, "NickName", 1622795182, global::haxe.lang.Runtime.getField(r, "nickname", 472841070, true));
				global::haxe.lang.Runtime.setField(role, "Pf", 17942, global::haxe.lang.Runtime.getField(r, "pf", 25078, true));
				global::haxe.lang.Runtime.setField(role, "OpenId", 1445510757, global::haxe.lang.Runtime.getField(r, "openid", 563373605, true));
				global::haxe.lang.Runtime.setField(role, "Level", 93357412, global::haxe.lang.Runtime.getField(r, "level", 1919096196, true));
				global::haxe.lang.Runtime.setField(role, "HeadBmp", 809428709, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{88, 89}), new global::Array<object>(new object[]{( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(r, "sex", 5741478, true), 1) ? (82) : (1) ), 1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				roleList.push(role);
			}

			object server = new global::haxe.lang.DynamicObject();
			global::haxe.lang.Runtime.setField(server, "Id", 16379, global::haxe.lang.Runtime.getField(area, "id", 23515, true));
			global::haxe.lang.Runtime.setField(server, "Name", 869834347, global::haxe.lang.Runtime.getField(area, "name", 1224700491, true));
			global::haxe.lang.Runtime.setField(server, "Url", 4252495, global::haxe.lang.Runtime.getField(area, "url", 5843823, true));
			global::haxe.lang.Runtime.setField(server, "Host", 803994504, global::haxe.lang.Runtime.getField(area, "host", 1158860648, true));
			global::haxe.lang.Runtime.setField(server, "State", 389604849, global::haxe.lang.Runtime.getField(area, "state", 67859985, true));
			global::haxe.lang.Runtime.setField(server, "Roles", 9210909, roleList);
			servers.push(server);
		}

		this.eventOut("SettingPage", "HxAccountCenter", "Init", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1796002033}), new global::Array<object>(new object[]{servers}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}

	/// <summary>
	/// Sends a request (serverData null for none) and shows the loading state Mark until its reply.
	/// </summary>
	public virtual   void sendCode(string code, string serverData, string Mark)
	{
		global::HxLoading.Register(Mark, default(global::haxe.lang.Null<bool>));
		global::HxMessage msg = new global::HxMessage();
		msg.code = code;
		if (( serverData != null ))
		{
			msg.serverData = serverData;
		}

		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}

	public virtual   void eventOut(string node, string from, string thingsName, object param)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, node, "click", param, thingsName}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}

}
