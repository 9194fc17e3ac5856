/*
 * Drives a group-buy hero panel by sending requests, turning replies into panel data and passing
 * UI events back out. UICreated resets CurPage to 1, requests heroes, the gold-player list and
 * gold numbers, then shows the panel. Each reply handler (the D-prefixed methods) treats code 0 as
 * success and hands any other code to ErrorShow. Hero replies fill heroList and ask for those
 * heroes to be loaded; DataReady then builds HeroModels in the same order before GetHeroSample
 * reads both lists by shared index. Every outgoing event goes through BuyOut to event_out on root,
 * and event_in turns panel clicks back into requests.
 */
using haxe.lang;

public class HxBuyHero : haxe.lang.HxObject
{
	/// <summary>
	/// Lazily created shared instance returned by instance(); not created until the first call.
	/// </summary>
	public static  HxBuyHero m_instance;
	
	/// <summary>
	/// One model per heroList entry, in the same order, rebuilt by DataReady; GetHeroSample reads
	/// it by heroList index.
	/// </summary>
	public  Array HeroModels;
	
	/// <summary>
	/// Page the panel was on; reset to 1 by init and UICreated, updated from Buy and Active clicks,
	/// and sent back with each hero sample.
	/// </summary>
	public  int CurPage;
	
	/// <summary>
	/// Raw content of the last successful gold-player reply; only its first six entries reach the
	/// panel.
	/// </summary>
	public  Array goldPlayerList;
	
	/// <summary>
	/// Raw content of the last successful hero reply; each entry is read for id, names,
	/// needActiveSize, cost and status.
	/// </summary>
	public  Array heroList;
	
	/// <summary>
	/// Target of every event_out call in BuyOut; it is never assigned by the shown methods except
	/// through the dynamic setters, so it must be set before any BuyOut call.
	/// </summary>
	public  object root;
	
	public HxBuyHero()
	{
		HxBuyHero.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely; used by __hx_createEmpty to make a bare instance.
	/// </summary>
	public HxBuyHero(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static  void __hx_ctor(HxBuyHero me)
	{
	}
	
	
	/// <summary>
	/// Creates the shared instance on first call and returns the same one afterwards; the check is
	/// not locked, so two threads calling at once could each create one.
	/// </summary>
	public static  HxBuyHero instance()
	{
		if (HxBuyHero.m_instance == null)
		{
			HxBuyHero.m_instance = new HxBuyHero();
		}
		
		return HxBuyHero.m_instance;
	}
	
	
	public static  object __hx_createEmpty()
	{
		return new HxBuyHero(haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static  object __hx_create(Array arr)
	{
		return new HxBuyHero();
	}
	
	
	/// <summary>
	/// Acts only when EventThingsName.Mark is "BuyHero", the tag DGetHero passes to loadHeroByIds
	/// along with the hero ids.
	/// </summary>
	public virtual  void DataReady(object _v)
	{
		if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "BuyHero"))
		{
			// Starting from an empty array keeps HeroModels the same length and order as heroList,
			// which GetHeroSample relies on.
			this.HeroModels = new Array<object>(new object[]{});
			int i = default(int);
			i = 0;
			int len = 0;
			len = ((int) (Runtime.getField_f(this.heroList, "length", 520590566, true)) );
			while (( i ) < ( len ))
			{
				int pos = i++;
				Hx_Hero_Hero heroModel = Hx_Hero_HeroManager.instance().getHeroByProtoId(Runtime.toString(Runtime.getField(this.heroList[pos], "id", 23515, true)));
				Hx_Hero_HeroModel HeroModel;
				
				// A hero the manager does not hold still gets a model, built from its prototype id
				// alone, so no index is skipped.
				if (heroModel == null)
				{
					HeroModel = new Hx_Hero_HeroModel();
					HeroModel.setProto(Runtime.toString(Runtime.getField(this.heroList[pos], "id", 23515, true)));
				}
				else
				{
					HeroModel = heroModel.hmodel;
				}
				
				Runtime.callField(this.HeroModels, "push", 1247875546, new Array<object>(new object[]{HeroModel}));
			}
			
			// Hero models are only complete at this point, so the hero sample is sent as HeroInit
			// (mark 1) here.
			this.BuyOut(new Null<int>(1, true), this.GetHeroSample());
		}
	}
	
	
	/// <summary>
	/// Codes -1 to -9 each show their own text notice. Any other code, including 0, shows nothing.
	/// </summary>
	public virtual  void ErrorShow(int param1)
	{
		int ErrorCode = ((int) (param1) );
		switch (ErrorCode)
		{
			
			
				case -1:
				{
					HxMessageManager.Notice(HxTEXT.OneString(516), null);
					break;
					
				}
				
				
				case -2:
				{
					HxMessageManager.Notice(HxTEXT.OneString(295), null);
					break;
					
				}
				
				
				case -3:
				{
					HxMessageManager.Notice(HxTEXT.OneString(638), null);
					break;
					
				}
				
				
				case -4:
				{
					HxMessageManager.Notice(HxTEXT.OneString(639), null);
					break;
					
				}
				
				
				case -5:
				{
					HxMessageManager.Notice(HxTEXT.OneString(640), null);
					break;
					
				}
				
				
				case -6:
				{
					HxMessageManager.Notice(HxTEXT.OneString(641), null);
					break;
					
				}
				
				
				case -7:
				{
					HxMessageManager.Notice(HxTEXT.OneString(642), null);
					break;
					
				}
				
				
				case -8:
				{
					HxMessageManager.Notice(HxTEXT.OneString(643), null);
					break;
					
				}
				
				
				case -9:
				{
					HxMessageManager.Notice(HxTEXT.OneString(644), null);
					break;
					
				}
				
				
		}
		
	}
	
	
	/// <summary>
	/// Builds the leaderboard rows from goldPlayerList, giving each row only the player's name and
	/// totalReceiveGold.
	/// </summary>
	public virtual  object GetGoldPlayerSample()
	{
		Array ret = new Array<object>(new object[]{});
		object nodecell = default(object);
		object nodesamplecell = default(object);
		int Size = ((int) (Runtime.getField_f(this.goldPlayerList, "length", 520590566, true)) );
		int ctr = default(int);
		ctr = 0;
		// The loop runs at most six times and stops early at the list size: 4 players give 4 rows,
		// 10 players give 6.
		while (( ctr ) < ( 6 ))
		{
			int pos = ctr++;
			if (( pos ) >= ( Size ))
			{
				break;
			}
			
			nodecell = this.goldPlayerList[pos];
			nodesamplecell = new DynamicObject(new Array<int>(new int[]{869834347, 1068404623}), new Array<object>(new object[]{Runtime.getField(nodecell, "name", 1224700491, true), Runtime.getField(nodecell, "totalReceiveGold", 405823679, true)}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.callField(ret, "push", 1247875546, new Array<object>(new object[]{nodesamplecell}));
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Builds one display object per heroList entry. Each is taken from the raw entry plus the
	/// model at the same index, so HeroModels must hold at least as many entries as heroList. All
	/// rows are wrapped together with CurPage.
	/// </summary>
	public virtual  object GetHeroSample()
	{
		Array ret = new Array<object>(new object[]{});
		object nodecell = default(object);
		Hx_Hero_HeroModel hmcell = default(Hx_Hero_HeroModel);
		int i = default(int);
		i = 0;
		int len = 0;
		len = ((int) (Runtime.getField_f(this.heroList, "length", 520590566, true)) );
		while (( i ) < ( len ))
		{
			int pos = i++;
			nodecell = this.heroList[pos];
			hmcell = ( (Hx_Hero_HeroModel) (this.HeroModels[pos]) );
			string heronamecell = hmcell.getName();
			object heropointcell = hmcell.getPoint(default(Null<bool>));
			string herocarrcel = hmcell.getCareer();
			string colorcellr = HxConstant.getEColorbyIndex(((int) (hmcell.getQuality()) ));
			// The four multipliers are cut to whole numbers here before being stored as numeric
			// fields.
			int SpeedMulticell = ((int) (hmcell.getSpeedMulti()) );
			int ArmorMulticell = ((int) (hmcell.getArmorMulti()) );
			int AttackMulticell = ((int) (hmcell.getAttackMulti()) );
			int HealthMulticell = ((int) (hmcell.getHealthMulti()) );
			// Activation is possible once the names collected reach the required size: 3 names
			// with needActiveSize 5 gives false, and 5 or more gives true.
			bool CanActivecell = Runtime.compare(Runtime.getField(Runtime.getField(nodecell, "names", 377786312, true), "length", 520590566, true), Runtime.getField(nodecell, "needActiveSize", 1594026397, true)) >= 0;
			// Produces a count label such as "3/5" from the same two values.
			string sizestrcell = Runtime.concat(Runtime.concat(Std.@string(Runtime.getField(Runtime.getField(nodecell, "names", 377786312, true), "length", 520590566, true)), "/"), Std.@string(Runtime.getField(nodecell, "needActiveSize", 1594026397, true)));
			// The collected names are joined with a full-width comma.
			object namestrcell = Runtime.callField(Runtime.getField(nodecell, "names", 377786312, true), "join", 1181037546, new Array<object>(new object[]{"，"}));
			// The first key, read back below as IsGather, holds hmcell.isLegend. The key read in
			// event_in as SampleId holds hmcell.prototypeId.
			DynamicObject ssample = new DynamicObject(new Array<int>(new int[]{129485221, 295513247, 645151429, 808064901, 851378481, 1299206592, 1608299469, 1653007124, 1753265912, 1817358428, 1869529246, 2078000880}), new Array<object>(new object[]{hmcell.isLegend, colorcellr, hmcell.prototypeId, heronamecell, CanActivecell, Runtime.getField(nodecell, "cost", 1103412813, true), sizestrcell, namestrcell, Runtime.getField(nodecell, "status", 100394802, true), hmcell.getSkillName(), herocarrcel, heropointcell}), new Array<int>(new int[]{844165144, 1240958783, 1319897527, 1330055939}), new Array<double>(new double[]{SpeedMulticell, ArmorMulticell, AttackMulticell, HealthMulticell}));
			// GatherAttr is the attribute name plus the legend value for the default argument,
			// e.g. a value of 10 gives "name+10".
			Runtime.setField(ssample, "GatherAttr", 1119672556, Runtime.concat(Runtime.concat(hmcell.getLegendAttrName(new Null<int>(1, true)), "+"), Runtime.toString(hmcell.getLegendAttr(default(Null<int>)))));
			// GatheredAttr depends on IsGather. For non-legend heroes it uses the value for
			// argument 2. For legend heroes it uses double the default value (10 becomes "+20"),
			// or a fixed text when the star count is exactly 3.
			if ( ! (((bool) (Runtime.getField(ssample, "IsGather", 129485221, true)) )))
			{
				Runtime.setField(ssample, "GatheredAttr", 454142347, Runtime.concat(Runtime.concat(hmcell.getLegendAttrName(new Null<int>(1, true)), "+"), Runtime.toString(hmcell.getLegendAttr(new Null<int>(2, true)))));
			}
			else
			{
				Runtime.setField(ssample, "GatheredAttr", 454142347, ((hmcell.getStar() != 3)?Runtime.concat(Runtime.concat(hmcell.getLegendAttrName(new Null<int>(1, true)), "+"), Runtime.toString(( hmcell.getLegendAttr(default(Null<int>)) * 2 ))):HxTEXT.OneString(510)));
			}
			
			Runtime.callField(ret, "push", 1247875546, new Array<object>(new object[]{ssample}));
		}
		
		// Returns one object holding the row array and CurPage as a numeric field, the same field
		// name event_in later reads back from EventParam.
		return new DynamicObject(new Array<int>(new int[]{786284952}), new Array<object>(new object[]{ret}), new Array<int>(new int[]{45642703}), new Array<double>(new double[]{this.CurPage}));
	}
	
	
	/// <summary>
	/// Handles the gold-number reply. On success it passes receiveGold, totalReceiveGold and the
	/// player's current gold to the panel as PlayerInit (mark 5).
	/// </summary>
	public virtual  void DGetMessage(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			object content = Runtime.getField(_v, "content", 427265337, true);
			// A missing content is replaced by an object whose totalReceiveGold and receiveGold
			// are both 0, so the panel still gets numbers.
			if (content == null)
			{
				content = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{405823679, 2010467875}), new Array<double>(new double[]{0, 0}));
			}
			
			Null<int> Mark = new Null<int>(5, true);
			object param1 = default(object);
			object receiveGold = Runtime.getField(content, "receiveGold", 2010467875, true);
			object totalReceiveGold = Runtime.getField(content, "totalReceiveGold", 405823679, true);
			int gold = HxRoleUser.instance().getgold();
			param1 = new DynamicObject(new Array<int>(new int[]{1412828257, 2094017568}), new Array<object>(new object[]{totalReceiveGold, receiveGold}), new Array<int>(new int[]{792903360}), new Array<double>(new double[]{gold}));
			this.BuyOut(Mark, param1);
		}
		else
		{
			this.ErrorShow(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// After a successful activation, all heroes are requested again, so the refreshed list reaches
	/// the panel through DGetHero and DataReady.
	/// </summary>
	public virtual  void DActiveHero(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			HxMessageManager.Notice(HxTEXT.OneString(307), null);
			this.getHero();
		}
		else
		{
			this.ErrorShow(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// After collecting gold, it updates the purse and then asks again for both the gold numbers
	/// and the gold-player list, so both panel sections refresh.
	/// </summary>
	public virtual  void DGetGold(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			HxMessageManager.Notice(HxTEXT.OneString(303), null);
			this.getMessage();
			this.getGoldPlayerData();
		}
		else
		{
			this.ErrorShow(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// After a successful purchase, it updates the purse, flags the bought hero's model with isBuy,
	/// and requests heroes again to redraw the list.
	/// </summary>
	public virtual  void DBuyHero(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			HxMessageManager.Notice(HxTEXT.OneString(121), null);
			HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			// Looks the hero up by the sampleId in the reply; the result is used directly without
			// a null check.
			Hx_Hero_Hero hero = Hx_Hero_HeroManager.instance().getHeroByProtoId(Runtime.toString(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "sampleId", 1287814821, true)));
			hero.hmodel.isBuy = true;
			this.getHero();
		}
		else
		{
			this.ErrorShow(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// Replaces goldPlayerList with the reply content and sends the first six rows as RankInit
	/// (mark 2).
	/// </summary>
	public virtual  void DGetGoldPlayer(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			this.goldPlayerList = ((Array) (Runtime.getField(_v, "content", 427265337, true)) );
			this.BuyOut(new Null<int>(2, true), this.GetGoldPlayerSample());
		}
		else
		{
			this.ErrorShow(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// Stores the hero list, collects each entry's id in order, and asks the data manager to load
	/// them under the "BuyHero" mark that DataReady checks for.
	/// </summary>
	public virtual  void DGetHero(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			this.heroList = ((Array) (Runtime.getField(_v, "content", 427265337, true)) );
			Array<object> fetchids = new Array<object>(new object[]{});
			int i = default(int);
			i = 0;
			int len = 0;
			len = ((int) (Runtime.getField_f(this.heroList, "length", 520590566, true)) );
			while (( i ) < ( len ))
			{
				int pos = i++;
				fetchids.push(Runtime.getField(this.heroList[pos], "id", 23515, true));
			}
			
			HxDataManager.instance().loadHeroByIds(new DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"BuyHero"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), fetchids);
		}
		else
		{
			this.ErrorShow(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// Sends an activation request whose payload is built by string concatenation. For id "42" the
	/// payload is { "sampleId":"42"}.
	/// </summary>
	public virtual  void activeHero(string param1)
	{
		HxMessage msg = new HxMessage();
		msg.code = HxMessageCode.U_ACTIVE_HERO;
		string sampleId = param1;
		msg.serverData = Runtime.concat(Runtime.concat("{ \"sampleId\":\"", sampleId), "\"}");
		HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Same payload shape as activeHero, sent with the buy code instead.
	/// </summary>
	public virtual  void buyHero(string param1)
	{
		HxMessage msg = new HxMessage();
		msg.code = HxMessageCode.U_BUY_HERO_CODE;
		string id = param1;
		msg.serverData = Runtime.concat(Runtime.concat("{ \"sampleId\":\"", id), "\"}");
		HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// The next four methods each send a request with a message code and no payload. The replies go
	/// to the matching D-prefixed handlers.
	/// </summary>
	public virtual  void getGoldPlayerData()
	{
		HxMessage msg = new HxMessage();
		msg.code = HxMessageCode.U_GET_GOLD_PLAYER;
		HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	public virtual  void getMessage()
	{
		HxMessage msg = new HxMessage();
		msg.code = HxMessageCode.U_GET_GOLD_NUM;
		HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	public virtual  void getGold()
	{
		HxMessage msg = new HxMessage();
		msg.code = HxMessageCode.U_GET_GOLD;
		HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	public virtual  void getHero()
	{
		HxMessage msg = new HxMessage();
		msg.code = HxMessageCode.U_GET_HERO;
		HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Opens the panel window and passes this object into the create call as one of the fields.
	/// </summary>
	public virtual  void MenuOpen()
	{
		object prefabpanel = new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_Grouppurchase}));
		HxCreate.Create(prefabpanel, default(Null<bool>));
	}
	
	
	/// <summary>
	/// The three requests go out before the Show event, so the panel is shown first and fills in as
	/// each reply arrives. The Mark argument is ignored.
	/// </summary>
	public virtual  void UICreated(object Mark)
	{
		this.CurPage = ((int) (1) );
		this.getHero();
		this.getGoldPlayerData();
		this.getMessage();
		this.BuyOut(new Null<int>(3, true), null);
	}
	
	
	/// <summary>
	/// Handles only events whose EventNode is "GroupBuy" and whose EventFrom is "UIGroupBuy". Any
	/// other EventThingsName is ignored.
	/// </summary>
	public virtual  void event_in(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "GroupBuy"))
		{
			object EventFrom = Runtime.getField(_v, "EventFrom", 346197636, true);
			if (Runtime.eq(EventFrom, "UIGroupBuy"))
			{
				if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					this.BuyOut(new Null<int>(4, true), null);
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Buy"))
				{
					// CurPage is saved before the request so that the hero sample sent after the
					// refresh returns the panel to the same page.
					this.CurPage = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
					this.buyHero(Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true)));
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Receive"))
				{
					// Receive needs no parameters; the reply arrives in DGetGold.
					this.getGold();
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Active"))
				{
					this.CurPage = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
					this.activeHero(Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true)));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Wraps param in a "GroupBuy" event named after the mark and passes it to root's event_out. A
	/// null mark counts as 1.
	/// </summary>
	public virtual  void BuyOut(Null<int> mark, object param)
	{
		int markValue = mark.hasValue ? mark.value : 1;
		// Marks 1 to 5 map to HeroInit, RankInit, Show, Hide and PlayerInit. Any other value sends
		// nothing.
		switch (markValue)
		{
			case 1:  //HeroInit
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGroupBuy", "GroupBuy", "click", param, "HeroInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
				
			}
			
			
			case 2:  //RankInit
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGroupBuy", "GroupBuy", "click", param, "RankInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
				
			}
			
			
			case 3:  //Show
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGroupBuy", "GroupBuy", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				// Only Show also notifies the new-player guide, after the event has been sent.
				HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
				break;
				
			}
			
			
			case 4:  //Hide
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGroupBuy", "GroupBuy", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
				
			}
			
			
			case 5:  //PlayerInit
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGroupBuy", "GroupBuy", "click", param, "PlayerInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
				
			}
			
			
		}
		
	}
	
	
	public virtual  void init()
	{
		this.CurPage = ((int) (1) );
	}
	
	/// <summary>
	/// Numeric dynamic set: root and CurPage are handled here, with CurPage truncated to int. Any
	/// other hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = @value;
				return @value;
			}
			
			
			case 45642703:
			{
				this.CurPage = ((int) (@value) );
				return this.CurPage;
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object dynamic set: the three list fields are cast to Array, CurPage is converted with
	/// toInt, and other hashes fall to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = @value;
				return @value;
			}
			
			
			case 1428948344:
			{
				this.heroList = ((Array) (@value) );
				return @value;
			}
			
			
			case 1190991647:
			{
				this.goldPlayerList = ((Array) (@value) );
				return @value;
			}
			
			
			case 45642703:
			{
				this.CurPage = global::haxe.lang.Runtime.toInt(@value);
				return this.CurPage;
			}
			
			
			case 1137768548:
			{
				this.HeroModels = ((Array) (@value) );
				return @value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic get: fields return their current values, methods return a Closure bound to this, and
	/// unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new Closure(this, "init", 1169898256);
			}
			
			
			case 296147208:
			{
				return new Closure(this, "BuyOut", 296147208);
			}
			
			
			case 1088435754:
			{
				return new Closure(this, "event_in", 1088435754);
			}
			
			
			case 944129524:
			{
				return new Closure(this, "UICreated", 944129524);
			}
			
			
			case 701820201:
			{
				return new Closure(this, "MenuOpen", 701820201);
			}
			
			
			case 395175856:
			{
				return new Closure(this, "getHero", 395175856);
			}
			
			
			case 384582230:
			{
				return new Closure(this, "getGold", 384582230);
			}
			
			
			case 1769126865:
			{
				return new Closure(this, "getMessage", 1769126865);
			}
			
			
			case 874577953:
			{
				return new Closure(this, "getGoldPlayerData", 874577953);
			}
			
			
			case 240730720:
			{
				return new Closure(this, "buyHero", 240730720);
			}
			
			
			case 1849032928:
			{
				return new Closure(this, "activeHero", 1849032928);
			}
			
			
			case 1428948344:
			{
				return this.heroList;
			}
			
			
			case 373645260:
			{
				return new Closure(this, "DGetHero", 373645260);
			}
			
			
			case 1190991647:
			{
				return this.goldPlayerList;
			}
			
			
			case 2064087923:
			{
				return new Closure(this, "DGetGoldPlayer", 2064087923);
			}
			
			
			case 219200124:
			{
				return new Closure(this, "DBuyHero", 219200124);
			}
			
			
			case 363051634:
			{
				return new Closure(this, "DGetGold", 363051634);
			}
			
			
			case 536576580:
			{
				return new Closure(this, "DActiveHero", 536576580);
			}
			
			
			case 456670517:
			{
				return new Closure(this, "DGetMessage", 456670517);
			}
			
			
			case 45642703:
			{
				return this.CurPage;
			}
			
			
			case 1309011930:
			{
				return new Closure(this, "GetHeroSample", 1309011930);
			}
			
			
			case 396176833:
			{
				return new Closure(this, "GetGoldPlayerSample", 396176833);
			}
			
			
			case 344862917:
			{
				return new Closure(this, "ErrorShow", 344862917);
			}
			
			
			case 1137768548:
			{
				return this.HeroModels;
			}
			
			
			case 1316815289:
			{
				return new Closure(this, "DataReady", 1316815289);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 45642703:
			{
				return this.CurPage;
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic invoke: arguments are taken from dynargs by position. Only GetHeroSample and
	/// GetGoldPlayerSample return a value; every other known method returns null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
			case 1169898256:
			{
				this.init();
				break;
				
			}
			
			
			case 296147208:
			{
				// A null first argument becomes a Null<int> without a value, which BuyOut treats
				// as mark 1.
				this.BuyOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
				
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
				
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
				
			}
			
			
			case 701820201:
			{
				this.MenuOpen();
				break;
				
			}
			
			
			case 395175856:
			{
				this.getHero();
				break;
				
			}
			
			
			case 384582230:
			{
				this.getGold();
				break;
				
			}
			
			
			case 1769126865:
			{
				this.getMessage();
				break;
				
			}
			
			
			case 874577953:
			{
				this.getGoldPlayerData();
				break;
				
			}
			
			
			case 240730720:
			{
				this.buyHero(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
				
			}
			
			
			case 1849032928:
			{
				this.activeHero(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
				
			}
			
			
			case 373645260:
			{
				this.DGetHero(dynargs[0]);
				break;
				
			}
			
			
			case 2064087923:
			{
				this.DGetGoldPlayer(dynargs[0]);
				break;
				
			}
			
			
			case 219200124:
			{
				this.DBuyHero(dynargs[0]);
				break;
				
			}
			
			
			case 363051634:
			{
				this.DGetGold(dynargs[0]);
				break;
				
			}
			
			
			case 536576580:
			{
				this.DActiveHero(dynargs[0]);
				break;
				
			}
			
			
			case 456670517:
			{
				this.DGetMessage(dynargs[0]);
				break;
				
			}
			
			
			case 1309011930:
			{
				return this.GetHeroSample();
			}
			
			
			case 396176833:
			{
				return this.GetGoldPlayerSample();
			}
			
			
			case 344862917:
			{
				this.ErrorShow(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
				
			}
			
			
			case 1316815289:
			{
				this.DataReady(dynargs[0]);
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
	/// Adds this class's five fields ahead of the base class's list.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("heroList");
		baseArr.push("goldPlayerList");
		baseArr.push("CurPage");
		baseArr.push("HeroModels");
		base.__hx_getFields(baseArr);
	}
}
