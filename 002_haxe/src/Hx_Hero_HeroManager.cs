/*
 * Keeps the single shared list of the player's heroes and answers queries over it: lookups by id
 * or prototype id, the lineup, reward previews for an area or for gates, and summed legend
 * bonuses. Hero records arrive as dynamic objects, either as the content array handed to
 * DgetAllHero or as the array handed to DataReady and updateHeroData, and heroParser copies their
 * fields into Hx_Hero_Hero models. init must run before any query, because the constructors leave
 * m_all_heros null. DataReady counts its calls in mark and, on the second, merges the data and
 * starts the other game systems. Legend totals are cached in LegendArrsum and recomputed only
 * while IsLegendChange is set.
 */
using System;


public class Hx_Hero_HeroManager : global::haxe.lang.HxObject {
	
	/// <summary>
	/// Runs __hx_ctor, which sets nothing, so every field keeps its default (null lists, mark 0,
	/// false flag) until init is called.
	/// </summary>
	public Hx_Hero_HeroManager() {
		global::Hx_Hero_HeroManager.__hx_ctor(this);
	}
	
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses this path.
	/// </summary>
	public Hx_Hero_HeroManager(global::haxe.lang.EmptyObject empty) {
	}
	
	public static void __hx_ctor(global::Hx_Hero_HeroManager __temp_me327) {
		unchecked {
		}
		#line default
	}
	
	/// <summary>
	/// Shared instance, created on first use by instance().
	/// </summary>
	public static global::Hx_Hero_HeroManager m_instance;
	
	/// <summary>
	/// Number of heroes in the last DgetAllHero content whose isNicknameOpen field equals 1; init
	/// resets it to 0.
	/// </summary>
	public static int gatherHeroNum;
	
	/// <summary>
	/// Counts DataReady calls since the last init; the startup work in DataReady runs only when it
	/// reaches exactly 2.
	/// </summary>
	public int mark;
	
	/// <summary>
	/// Cached legend sums with five slots; getAllHeroLegendAttrs fills slots 1 to 4 and leaves slot
	/// 0 at 0.
	/// </summary>
	public global::Array<int> LegendArrsum;
	
	/// <summary>
	/// When true, the next getAllHeroLegendAttrs call rebuilds LegendArrsum. init and any update or
	/// addition in updateHeroData set it; the rebuild clears it.
	/// </summary>
	public bool IsLegendChange;
	
	/// <summary>
	/// Every hero owned by the player, as Hx_Hero_Hero objects; null until init runs.
	/// </summary>
	public global::Array<object> m_all_heros;
	
	/// <summary>
	/// Creates the shared instance on first call and returns the same one afterwards. It does not
	/// call init, so callers must do that before using the hero list.
	/// </summary>
	public static global::Hx_Hero_HeroManager instance() {
		unchecked {
			if ((global::Hx_Hero_HeroManager.m_instance == default(global::Hx_Hero_HeroManager))) {
				global::Hx_Hero_HeroManager.m_instance = new global::Hx_Hero_HeroManager();
			}
			
			return global::Hx_Hero_HeroManager.m_instance;
		}
		#line default
	}
	
	
	/// <summary>
	/// Copies one hero record from a dynamic object into _hero's model: sampleId becomes the
	/// prototype id, id the hero id, and playerId the user id; star, qualityLevel, issoul and
	/// strengthLevel go to their setters or fields. creatHero uses it on new heroes and
	/// updateHeroData on existing ones.
	/// </summary>
	public static void heroParser(object _hdata, global::Hx_Hero_Hero _hero) {
		unchecked {
			_hero.hmodel.prototypeId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_hdata, "sampleId", 1287814821, true));
			_hero.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_hdata, "id", 23515, true));
			_hero.hmodel.userId = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_hdata, "playerId", 1213433244, true));
			_hero.hmodel.setStar(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_hdata, "star", 1281090514, true)));
			_hero.hmodel.setGrowth(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_hdata, "qualityLevel", 2036329541, true)));
			_hero.hmodel.setSoul(global::haxe.lang.Runtime.getField(_hdata, "issoul", 2128986845, true));
			// isBuy is true only when the record's value equals 1; a missing field, 0 or any other
			// value gives false. isLegend reads isNicknameOpen the same way.
			_hero.hmodel.isBuy = (( (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_hdata, "isBuy", 1095298428, true), 1)) ) ? (( 1 )) : (( 0 ))) != 0;
			_hero.hmodel.isLegend = (( (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_hdata, "isNicknameOpen", 1611356514, true), 1)) ) ? (( 1 )) : (( 0 ))) != 0;
			_hero.hmodel.strengthenPro = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_hdata, "strengthLevel", 2047999811, true))) );
			// setProto is called with null after all fields are set. That is unlike HerosByAreaId
			// and getHerosByTollgate, which pass a code.
			_hero.hmodel.setProto(default(string));
		}
		#line default
	}
	
	
	/// <summary>
	/// Used by the Haxe runtime to make an instance with no constructor logic run.
	/// </summary>
	public static object __hx_createEmpty() {
		return new global::Hx_Hero_HeroManager(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(global::Array arr) {
		return new global::Hx_Hero_HeroManager();
	}
	
	
	/// <summary>
	/// Builds the hero list for an area's rewards. For each reward prototype it returns the
	/// player's own hero with that prototype id if one exists. Otherwise it returns the fresh
	/// placeholder from HerosByAreaId, marked locked. The result has one entry per non-null input,
	/// in the same order.
	/// </summary>
	public virtual global::Array getHerosByAreaId(int areaId) {
		unchecked 
		{
			global::Hx_Hero_Hero pHero = default(global::Hx_Hero_Hero);
			
			global::Hx_Hero_Hero mHero = default(global::Hx_Hero_Hero);
			
			global::Array arr1 = this.HerosByAreaId(areaId);
			global::Array<object> arr2 = new global::Array<object>(new object[]{});
			{
				int _g = 0;
				
				for (; (global::haxe.lang.Runtime.compare(_g, ((int) (global::haxe.lang.Runtime.getField_f(arr1, "length", 520590566, true)) )) < 0); _g++) {
					pHero = ((global::Hx_Hero_Hero) (arr1[_g]) );
					if ((pHero == default(global::Hx_Hero_Hero))) {
						continue;
					}
					
					// Lookup is by prototype id, so if the player owns two heroes of one
					// prototype, the first in m_all_heros is used.
					mHero = this.getHeroByProtoId(pHero.hmodel.prototypeId);
					if ((mHero != default(global::Hx_Hero_Hero))) {
					}
					else {
						// The placeholder hero is not owned, so it is shown locked; owned heroes
						// keep their current lock state.
						mHero = pHero;
						mHero.hmodel.SetLock(true);
					}
					
					global::haxe.lang.Runtime.callField(arr2, "push", 1247875546, new global::Array<object>(new object[]{mHero}));
				}
				
			}
			
			return arr2;
		}
		#line default
	}
	
	
	/// <summary>
	/// Makes one new Hx_Hero_Hero per fixed reward of the area from HxRewardManager. Each is set up
	/// only through setProto, using the code field of the reward's element 0. None of them is added
	/// to m_all_heros.
	/// </summary>
	public virtual global::Array HerosByAreaId(int areaId) {
		global::Array arr = global::HxRewardManager.instance().getFixedByAreaId(areaId);
		
		object map = ((object) (global::HxRewardManager.instance().CharterRewardIds[areaId]) );
		global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
		
		global::Array<object> res = new global::Array<object>(new object[]{});
		int i = 0;
		
		int len = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
		
		while ((i < len)) {
			int i1 = i++;
			
			hero = new global::Hx_Hero_Hero();
			// Each reward entry is itself indexable; only its first element's code is used, and it
			// is converted to a string before setProto.
			hero.hmodel.setProto(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(arr[i1], "__get", 1915412854, new global::Array<object>(new object[]{0})), "code", 1103409453, true)));
			global::haxe.lang.Runtime.callField(res, "push", 1247875546, new global::Array<object>(new object[]{hero}));
		}
		
		return res;
	}
	
	
	/// <summary>
	/// Turns each id from HxRewardManager.getGateHeroReward into a new hero set up by setProto. The
	/// list is then sorted by the nested key hmodel.proto.quality with the sorter's default order
	/// and type. The heroes are not added to m_all_heros.
	/// </summary>
	public virtual global::Array getHerosByTollgate() {
		unchecked 
		{
			global::Array<object> arr = global::HxRewardManager.instance().getGateHeroReward();
			
			global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
			
			global::Array res = new global::Array<object>(new object[]{});
			{
				int _g = 0;
				
				int _g1 = arr.length;
				
				while ((_g < _g1)) {
					int i = _g++;
					
					hero = new global::Hx_Hero_Hero();
					hero.hmodel.setProto(global::haxe.lang.Runtime.toString(arr[i]));
					global::haxe.lang.Runtime.callField(res, "push", 1247875546, new global::Array<object>(new object[]{hero}));
				}
				
			}
			
			// The sort key is a dotted path, so it depends on setProto having filled hmodel.proto
			// for every hero above.
			res = global::HxArraySort.sortByKey(res, "hmodel.proto.quality", default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
			return res;
		}
		#line default
	}
	
	
	/// <summary>
	/// Sets the equipment list of every hero with a lineup position to null; heroes outside the
	/// lineup keep their equipment.
	/// </summary>
	public virtual void clearAllheroEqus() {
		global::Array arr = this.getLineUpHerosAll();
		
		{
			int _g = 0;
			
			while ((_g < ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) ))) {
				int i = _g++;
				
				global::Hx_Hero_Hero hero = ((global::Hx_Hero_Hero) (arr[i]) );
				hero.hmodel.SetEquipList(default(global::Array<object>));
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends the startup requests and initial calls for shops, gates, tasks, activities, gangs,
	/// mail and similar systems, one after another. DataReady calls it after initLeftCode, once the
	/// hero data has been merged.
	/// </summary>
	public virtual void initGameCode() {
		unchecked 
		{
			global::HxStore.getShopInfo(default(global::haxe.lang.Null<int>));
			global::HxTollgateManager.instance().initAllTollgate();
			global::HxTaskList.instance().initTask(true);
			global::HxDiscountShop.instance().initDiscountShop(1);
			global::HxLimitActivity.instance().getLimitAct(new global::haxe.lang.Null<bool>(true, true));
			global::HxGemPanel.instance().MainLoad();
			global::HxMainMenu.instance().SendCodePropsInit();
			global::HxGuessActivity.instance().initGuessAcivity(default(global::haxe.lang.Null<bool>));
			global::HxBossControl.instance().bossStart();
			global::HxCampWar.instance().check_start();
			global::HxGangFight.instance().getGangFightStatus();
			global::HxActivity.instance().initPvptoken();
			global::HxOpenActivityManager.instance().initActivity();
			global::HxGangPanel.instance().checkGang();
			
			global::HxMainMenu.instance().SendCodeDrugBuffInit();
			global::HxMailPanel.instance().GetMailStatus();
			global::HxTianMing.instance().sendCodeTianInit();
			
			global::HxDrugSoulAndHeart.instance().initDrugHeartAndSoul(((int) (0) ));
		}
		#line default
	}
	
	
	/// <summary>
	/// A second group of startup calls (black shop, hang-up, fire fighting, strengthen cooldown,
	/// prompt bean). DataReady runs it before initGameCode.
	/// </summary>
	public virtual void initLeftCode() {
		unchecked 
		{
			global::HxBlackShop.instance().initBlackShop();
			global::HxHangUp.instance().refreshHungUp();
			global::HxFireFighting.instance().OpenFire(default(global::haxe.lang.Null<bool>));
			global::HxStrengthen.instance().sendCodeAskCoolTime();
			global::HxMainPromptBean.instance().initCatchChicken();
		}
		#line default
	}
	
	
	/// <summary>
	/// Waits for two calls before acting. With mark at 0 after init, the first call only raises it
	/// to 1. The second raises it to 2 and merges _v into the hero list, then refreshes purse,
	/// nickname, lineup and bag, then runs initLeftCode and initGameCode. Any later call takes mark
	/// to 3 or more and does nothing until init resets it.
	/// </summary>
	public virtual void DataReady(global::Array _v) {
		this.mark++;
		// Uses ==, not >=, so the startup sequence runs at most once per init.
		if ((this.mark == 2)) {
			this.updateHeroData(_v);
			global::HxRoleUser.instance().sendCodeRefreshPurse();
			global::HxSobriquet.instance().initNickname(new global::haxe.lang.Null<bool>(true, true));
			
			global::HxLineupControl.instance().UgetLineupData();
			global::HxBagControl.instance().updateBag();
			global::HxBagControl.instance().updateBagEquip();
			
			this.initLeftCode();
			this.initGameCode();
		}
	}
	
	
	/// <summary>
	/// Handles a full hero list message. It collects each record's sampleId and counts records with
	/// isNicknameOpen equal to 1. Then it asks HxDataManager to load hero samples for those ids and
	/// grow values for the player's level. Both requests carry a DynamicObject holding "Init" and
	/// the raw records.
	/// </summary>
	public virtual void DgetAllHero(object msg) {
		unchecked 
		{
			global::Array<object> arrA = new global::Array<object>();
			global::Array arrB = new global::Array<object>();
			int i = 0;
			
			int count = 0;
			
			// With no content, arrB stays empty, so both loads are still requested, with no ids
			// and an empty record list.
			if ((global::haxe.lang.Runtime.getField(msg, "content", 427265337, true) != default(object))) {
				arrB = ((global::Array) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
			}
			
			for (; (global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(arrB, "length", 520590566, true)) )) < 0); ++i) {
				arrA.push(global::haxe.lang.Runtime.getField(arrB[i], "sampleId", 1287814821, true));
				
				// Only an exact runtime equality with 1 counts; the count replaces gatherHeroNum
				// rather than adding to it.
				if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(arrB[i], "isNicknameOpen", 1611356514, true), 1))) {
					++count;
				}
				
			}
			
			// Sample ids are passed in record order, duplicates included.
			global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"Init", arrB}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_HEROSAMPLE_ID})), arrA);
			global::Hx_Hero_HeroManager.gatherHeroNum = count;
			global::HxDataManager.instance().loadGrowValueByLv(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"Init", arrB}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_GROWVALUE_ID})), ((int) (global::HxRoleUser.instance().getLevel()) ));
		}
		#line default
	}
	
	
	/// <summary>
	/// Sends a request message with code U_GET_ALL_HEROS; nothing here reads a reply.
	/// </summary>
	public virtual void UgetAllHero() {
		unchecked 
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_GET_ALL_HEROS;
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
		#line default
	}
	
	
	public virtual int getLength() {
		return this.m_all_heros.length;
	}
	
	
	/// <summary>
	/// Linear search returning the first hero whose prototype id equals param1 by ordinal string
	/// comparison, or null if none does.
	/// </summary>
	public virtual global::Hx_Hero_Hero getHeroByProtoId(string param1) {
		unchecked 
		{
			global::Hx_Hero_Hero _g = default(global::Hx_Hero_Hero);
			
			int i = 0;
			
			for (; (i < this.m_all_heros.length); ++i) {
				_g = ((global::Hx_Hero_Hero) (this.m_all_heros[i]) );
				if (global::System.String.Equals(_g.hmodel.prototypeId, param1)) {
					return _g;
				}
				
			}
			
			return default(global::Hx_Hero_Hero);
		}
		#line default
	}
	
	
	/// <summary>
	/// Linear search by hero id, same rules as getHeroByProtoId: first match or null.
	/// </summary>
	public virtual global::Hx_Hero_Hero getHeroById(string param1) {
		unchecked 
		{
			global::Hx_Hero_Hero _g = default(global::Hx_Hero_Hero);
			
			int i = 0;
			
			for (i = 0; (i < this.m_all_heros.length); ++i) {
				_g = ((global::Hx_Hero_Hero) (this.m_all_heros[i]) );
				if (global::System.String.Equals(_g.id, param1)) {
					return _g;
				}
				
			}
			
			return default(global::Hx_Hero_Hero);
		}
		#line default
	}
	
	
	/// <summary>
	/// Appends one new hero per record in heroArr, each filled by heroParser. It does not check for
	/// ids already in m_all_heros.
	/// </summary>
	public virtual void creatHero(global::Array heroArr) {
		unchecked 
		{
			int i = 0;
			
			for (; (global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(heroArr, "length", 520590566, true)) )) < 0); ++i) {
				object hero_data = heroArr[i];
				global::Hx_Hero_Hero hero = new global::Hx_Hero_Hero();
				global::Hx_Hero_HeroManager.heroParser(hero_data, hero);
				this.m_all_heros.push(hero);
			}
			
			return;
		}
		#line default
	}
	
	
	/// <summary>
	/// Merges server records into m_all_heros. Records returned by sieveOut with mode 1 are matched
	/// by id against every stored hero, and each match is re-parsed in place. Records returned with
	/// mode 0 are appended through creatHero. Either group being non-empty sets IsLegendChange so
	/// legend sums are rebuilt.
	/// </summary>
	public virtual void updateHeroData(global::Array arr) {
		unchecked 
		{
			// Both calls receive the same inputs and differ only in the mode argument, 1 here and
			// 0 for addArr.
			global::Array updateArr = global::HxJadeUtils.sieveOut(arr, this.m_all_heros, new global::haxe.lang.Null<int>(1, true), default(string), default(string));
			
			global::Array addArr = global::HxJadeUtils.sieveOut(arr, this.m_all_heros, new global::haxe.lang.Null<int>(0, true), default(string), default(string));
			
			if ((global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(updateArr, "length", 520590566, true)) ), 0) > 0)) {
				{
					int i = 0;
					
					for (; (global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(updateArr, "length", 520590566, true)) )) < 0); ++i) {
						object data = updateArr[i];
						for (int j = 0; (j < this.m_all_heros.length); ++j) {
							// A null slot in m_all_heros returns from the whole method. Records
							// not yet processed, the addition step and the IsLegendChange update
							// are then all skipped.
							if ((this.m_all_heros[j] == default(object))) {
								return;
							}
							
							object mhero = ((object) (global::haxe.lang.Runtime.getField(this.m_all_heros[j], "id", 23515, true)) );
							object id = ((object) (global::haxe.lang.Runtime.getField(data, "id", 23515, true)) );
							if (global::haxe.lang.Runtime.eq(mhero, id)) {
								global::Hx_Hero_HeroManager.heroParser(data, ((global::Hx_Hero_Hero) (this.m_all_heros[j]) ));
							}
							
						}
						
					}
					
				}
				
				// Set whenever updateArr was non-empty, even if no stored hero matched an id.
				this.IsLegendChange = true;
			}
			
			// New heroes can carry legend values, so adding any also marks the cache stale.
			if ((global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(addArr, "length", 520590566, true)) ), 0) > 0)) {
				this.creatHero(addArr);
				this.IsLegendChange = true;
			}
		}
		#line default
	}
	
	
	public virtual global::Array<object> getAllHero() {
		return this.m_all_heros;
	}
	
	
	/// <summary>
	/// Returns the first lineup hero. Because getLineUpHerosAll sorts by isRoleUser in descending
	/// order, that is the role user's hero when one is in the lineup.
	/// </summary>
	public virtual global::Hx_Hero_Hero getRoleHero() {
		return ((global::Hx_Hero_Hero) (this.getLineUpHerosAll()[0]) );
	}
	
	
	/// <summary>
	/// Collects heroes whose lineup position is 0 or more (a negative position means not in the
	/// lineup). It sorts them descending by the boolean hmodel.isRoleUser, so true comes before
	/// false.
	/// </summary>
	public virtual global::Array getLineUpHerosAll() {
		unchecked 
		{
			global::Array arr = new global::Array<object>(new object[]{});
			for (int i = 0; (i < this.m_all_heros.length); ++i) {
				if ((((global::Hx_Hero_Hero) (this.m_all_heros[i]) ).hmodel.getLineupPos() >= 0)) {
					global::haxe.lang.Runtime.callField(arr, "push", 1247875546, new global::Array<object>(new object[]{((global::Hx_Hero_Hero) (this.m_all_heros[i]) )}));
				}
				
			}
			
			arr = global::HxArraySort.sortByKey(arr, "hmodel.isRoleUser", new global::haxe.lang.Null<int>(global::HxArraySort.DESC, true), new global::haxe.lang.Null<int>(global::HxArraySort.BOOLEAN, true));
			return arr;
		}
		#line default
	}
	
	
	/// <summary>
	/// A call with no value counts as true, so SetLegendChanged() marks the cache stale and
	/// SetLegendChanged(false) clears the flag.
	/// </summary>
	public virtual void SetLegendChanged(global::haxe.lang.Null<bool> __temp_b326) {
		bool isChanged = (  (! __temp_b326.hasValue) ? (true) : __temp_b326.@value );
		this.IsLegendChange = isChanged;
	}
	
	
	public virtual bool IsLegendChanged() {
		return this.IsLegendChange;
	}
	
	
	/// <summary>
	/// Returns the cached five-slot legend sums and rebuilds them only when IsLegendChange is set.
	/// A rebuild resets all slots to 0, clears the flag, and for every hero with isLegend adds
	/// getLegendByKey(k) into slot k for k from 1 to 4.
	/// </summary>
	public virtual global::Array<int> getAllHeroLegendAttrs() {
		unchecked 
		{
			// The cached array itself is returned, so a caller that changes it changes the cache.
			if ( ! (this.IsLegendChange) ) {
				return this.LegendArrsum;
			}
			
			this.IsLegendChange = false;
			// A fresh array is made instead of zeroing the old one, so arrays returned earlier
			// keep their old values.
			this.LegendArrsum = new global::Array<int>(new int[]{0, 0, 0, 0, 0});
			object _hero_data = default(object);
			for (int i = 0; (i < this.m_all_heros.length); ++i) {
				if ((    ((global::Hx_Hero_Hero) (this.m_all_heros[i]) ).hmodel.isLegend )) {
					_hero_data = ((object) (((global::Hx_Hero_Hero) (this.m_all_heros[i]) ).hmodel) );
					global::Array<int> _g = this.LegendArrsum;
					
					// Example: two legend heroes whose getLegendByKey(1) return 3 and 5 leave slot
					// 1 at 8; heroes without isLegend add nothing.
					_g[1] = (  ((int) (_g[1]) ) + global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(_hero_data, "getLegendByKey", 1567398661, new global::Array<object>(new object[]{1}))) );
					global::Array<int> _g1 = this.LegendArrsum;
					
					_g1[2] = (  ((int) (_g1[2]) ) + global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(_hero_data, "getLegendByKey", 1567398661, new global::Array<object>(new object[]{2}))) );
					global::Array<int> _g2 = this.LegendArrsum;
					
					_g2[3] = (  ((int) (_g2[3]) ) + global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(_hero_data, "getLegendByKey", 1567398661, new global::Array<object>(new object[]{3}))) );
					global::Array<int> _g3 = this.LegendArrsum;
					
					_g3[4] = (  ((int) (_g3[4]) ) + global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(_hero_data, "getLegendByKey", 1567398661, new global::Array<object>(new object[]{4}))) );
				}
				
			}
			
			return this.LegendArrsum;
		}
		#line default
	}
	
	
	/// <summary>
	/// Reads one slot of the legend sums, rebuilding them first if needed. attid must be from 0 to
	/// 4, and slot 0 is always 0.
	/// </summary>
	public virtual int getAllHeroLegendAttr(int attid) {
		return this.getAllHeroLegendAttrs()[((int) (attid) )];
	}
	
	
	/// <summary>
	/// Resets all state for a new session. It must run before any query, since the constructors
	/// leave m_all_heros null.
	/// </summary>
	public virtual void init() {
		unchecked 
		{
			// Replaces the list rather than clearing it, so arrays got earlier from getAllHero
			// still hold the old heroes.
			this.m_all_heros = new global::Array<object>();
			global::Hx_Hero_HeroManager.gatherHeroNum = 0;
			this.mark = 0;
			// Starts stale so the first legend query computes sums from the heroes loaded later.
			this.IsLegendChange = true;
			this.LegendArrsum = new global::Array<int>(new int[]{0, 0, 0, 0, 0});
			global::Hx_Hero_HeroModel.ResetStatus(true);
		}
		#line default
	}
	
	
	/// <summary>
	/// Sets a numeric field by its runtime field hash; only mark is handled here, and other hashes
	/// go to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1213612045:
				{
					this.mark = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					#line default
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Sets a field from a dynamic value by its hash. Arrays are cast to the typed element type and
	/// mark is converted with Runtime.toInt; unknown hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1959934153:
				{
					// cast<object> turns an untyped Array into the Array<object> the field needs.
					this.m_all_heros = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
					return value;
				}
				
				
				case 180690247:
				{
					this.IsLegendChange = ((bool) (value) );
					return value;
				}
				
				
				case 845906583:
				{
					this.LegendArrsum = ((global::Array<int>) (((global::Array) (value) ).cast<int>()) );
					return value;
				}
				
				
				case 1213612045:
				{
					this.mark = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					#line default
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Dynamic read by hash: fields return their current value, and methods return a Closure bound
	/// to this instance. Unknown hashes fall through to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
				}
				
				
				case 1959934153:
				{
					return ((global::Array<object>) (this.m_all_heros) );
				}
				
				
				case 180690247:
				{
					return this.IsLegendChange;
				}
				
				
				case 183604419:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getAllHeroLegendAttr", 183604419)) );
				}
				
				
				case 845906583:
				{
					return ((global::Array<int>) (this.LegendArrsum) );
				}
				
				
				case 141596240:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getAllHeroLegendAttrs", 141596240)) );
				}
				
				
				case 1639219517:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "IsLegendChanged", 1639219517)) );
				}
				
				
				case 75801285:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SetLegendChanged", 75801285)) );
				}
				
				
				case 845558061:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getLineUpHerosAll", 845558061)) );
				}
				
				
				case 740361542:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getRoleHero", 740361542)) );
				}
				
				
				case 515475397:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getAllHero", 515475397)) );
				}
				
				
				case 84292205:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updateHeroData", 84292205)) );
				}
				
				
				case 919074275:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "creatHero", 919074275)) );
				}
				
				
				case 1955571042:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getHeroById", 1955571042)) );
				}
				
				
				case 690258428:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getHeroByProtoId", 690258428)) );
				}
				
				
				case 459152924:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getLength", 459152924)) );
				}
				
				
				case 1754473562:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "UgetAllHero", 1754473562)) );
				}
				
				
				case 1506673929:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DgetAllHero", 1506673929)) );
				}
				
				
				case 1213612045:
				{
					return this.mark;
				}
				
				
				case 1316815289:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DataReady", 1316815289)) );
				}
				
				
				case 1836481540:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initLeftCode", 1836481540)) );
				}
				
				
				case 1386297711:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initGameCode", 1386297711)) );
				}
				
				
				case 195380344:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "clearAllheroEqus", 195380344)) );
				}
				
				
				case 853349856:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getHerosByTollgate", 853349856)) );
				}
				
				
				case 1594162744:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "HerosByAreaId", 1594162744)) );
				}
				
				
				case 20273122:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getHerosByAreaId", 20273122)) );
				}
				
				
				default:
				{
					#line default
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Numeric read by hash; mark is returned as a double, anything else goes to the base class.
	/// </summary>
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1213612045:
				{
					return ((double) (this.mark) );
				}
				
				
				default:
				{
					#line default
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Calls a method by hash with arguments taken from dynargs and converted to the declared
	/// types. Methods that return nothing give null to the caller.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					this.init();
					return default(object);
				}
				
				
				case 183604419:
				{
					return this.getAllHeroLegendAttr(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 141596240:
				{
					return this.getAllHeroLegendAttrs();
				}
				
				
				case 1639219517:
				{
					return this.IsLegendChanged();
				}
				
				
				case 75801285:
				{
					// The dynamic argument is wrapped as a nullable bool, so a null argument
					// reaches SetLegendChanged with no value and counts as true.
					this.SetLegendChanged(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					return default(object);
				}
				
				
				case 845558061:
				{
					return this.getLineUpHerosAll();
				}
				
				
				case 740361542:
				{
					return this.getRoleHero();
				}
				
				
				case 515475397:
				{
					return this.getAllHero();
				}
				
				
				case 84292205:
				{
					this.updateHeroData(((global::Array) (dynargs[0]) ));
					return default(object);
				}
				
				
				case 919074275:
				{
					this.creatHero(((global::Array) (dynargs[0]) ));
					return default(object);
				}
				
				
				case 1955571042:
				{
					return this.getHeroById(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 690258428:
				{
					return this.getHeroByProtoId(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 459152924:
				{
					return this.getLength();
				}
				
				
				case 1754473562:
				{
					this.UgetAllHero();
					return default(object);
				}
				
				
				case 1506673929:
				{
					this.DgetAllHero(dynargs[0]);
					return default(object);
				}
				
				
				case 1316815289:
				{
					this.DataReady(((global::Array) (dynargs[0]) ));
					return default(object);
				}
				
				
				case 1836481540:
				{
					this.initLeftCode();
					return default(object);
				}
				
				
				case 1386297711:
				{
					this.initGameCode();
					return default(object);
				}
				
				
				case 195380344:
				{
					this.clearAllheroEqus();
					return default(object);
				}
				
				
				case 853349856:
				{
					return this.getHerosByTollgate();
				}
				
				
				case 1594162744:
				{
					return this.HerosByAreaId(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 20273122:
				{
					return this.getHerosByAreaId(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				default:
				{
					#line default
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Adds the four instance fields to the runtime field list, then lets the base class add its
	/// own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("m_all_heros");
		baseArr.push("IsLegendChange");
		baseArr.push("LegendArrsum");
		baseArr.push("mark");
		base.__hx_getFields(baseArr);
	}
	
}
