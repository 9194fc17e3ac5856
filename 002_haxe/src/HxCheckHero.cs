/*
 * Drives a panel that shows another player's heroes, their equipment, tattoos, gems and drugsoul
 * bonuses, through one shared instance created by instance(). The flow starts in
 * sendCodeViewEquip, which stores the target object, records its Name in roleName and asks
 * HxCreate to build the window with this object as its handler. UICreated then sends a
 * U_CHECK_ENEMY request naming roleName. ViewEquip turns a reply into HxEnemy objects and calls
 * InitPart, which sends header, attribute, equipment and gather data to the UI as event_out calls
 * on root. Later clicks come back through event_in, and the __hx_ overrides map dynamic field and
 * method access by hash onto the members.
 */
using System;
using haxe.lang;
public class HxCheckHero : haxe.lang.HxObject
{
	/// <summary>
	/// Mark that InitOut maps to the SelectInit event. InitOut compares against the literal 5, so
	/// giving this static field a different value would stop the header data from being sent.
	/// </summary>
	public static int headInit = 5;
	
	/// <summary>
	/// Mark that InitOut maps to the PropertyInit event, which carries getHerosAttr's result. It
	/// must stay equal to the literal 6 that InitOut tests.
	/// </summary>
	public static int InfoInit = 6;
	
	/// <summary>
	/// Mark that InitOut maps to the TexEquipInit event, which carries getEquipsSample's result. It
	/// must stay equal to the literal 7 that InitOut tests.
	/// </summary>
	public static int EquipsInit = 7;
	
	/// <summary>
	/// Mark that InitOut maps to the GatherInit event. InitPart sends it only when its Gather flag
	/// is true.
	/// </summary>
	public static int GatherInfoInit = 8;
	
	/// <summary>
	/// Stays null until the first instance() call and is never cleared here, so every static helper
	/// in this class works on the same object.
	/// </summary>
	public static HxCheckHero m_instance;
	
	/// <summary>
	/// Static, so it is shared by every instance. sendCodeViewEquip writes it from the target's
	/// Name field, and SendCodeView reads it later when it builds the request.
	/// </summary>
	public static System.String roleName;
	
	/// <summary>
	/// Sets FightPower and Show through __hx_ctor but does not call init(). Heros, EquipGemArr and
	/// the other arrays stay null until instance() runs init() on the new object.
	/// </summary>
	public HxCheckHero()
	{
		unchecked
		{
			HxCheckHero.__hx_ctor(this);
		}
	}
	
	/// <summary>
	/// Show starts as true, so the first InitPart after construction makes the panel visible and
	/// releases the loading marker.
	/// </summary>
	public static void  __hx_ctor(HxCheckHero __temp_me106)
	{
		__temp_me106.FightPower = 0;
		__temp_me106.Show = true;
	}
	
	/// <summary>
	/// Leaves every field at its default and skips __hx_ctor: Show is false, FightPower is 0 and
	/// the arrays are null. __hx_createEmpty uses this constructor.
	/// </summary>
	public HxCheckHero(haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// On the first call this creates the object and runs init(), so Heros and EquipGemArr are
	/// empty arrays instead of null. Every later call returns the same object without resetting it.
	/// </summary>
	public static HxCheckHero instance()
	{
		unchecked
		{
			if (HxCheckHero.m_instance == null)
			{
				HxCheckHero.m_instance = new HxCheckHero();
				HxCheckHero.m_instance.init();
			}
			return HxCheckHero.m_instance;
		}
	}
	
	/// <summary>
	/// Sends mark 4 through WatchOut, which emits a Hide event with the sender HxCheckEquipTurbo.
	/// Calling it before any instance exists creates and initialises one first.
	/// </summary>
	public static void  ClosePanel()
	{
		unchecked
		{
			HxCheckHero.instance().WatchOut(new haxe.lang.Null<int>(4, true), null);
		}
	}
	
	/// <summary>
	/// Builds an instance without the constructor's field setup; see the EmptyObject constructor
	/// for the resulting state.
	/// </summary>
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new HxCheckHero(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	/// <summary>
	/// Ignores arr and runs the normal constructor, so Show is true and FightPower is 0.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxCheckHero();
		}
	}
	
	/// <summary>
	/// Rebuilds all hero state from the reply object _v. The code reads _v.content.heroShows,
	/// gemEquips, gembuffLevel, drugsoul, level and loyPros. FightPower, Heros and m_gemEquips are
	/// reset first, so viewing a second player does not add to the first player's totals or list.
	/// The method ends by showing hero 1 with gather data.
	/// </summary>
	public virtual void  ViewEquip(object _v)
	{
		unchecked
		{
			this.FightPower = 0;
			this.Heros = new Array<object>(new object[]{});
			this.m_gemEquips = new Array<object>(new object[]{});
			// HeroShows is the reply's own array, and the code below reorders it in place.
			object HeroShows = Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "heroShows", 947558012, true);
			this.m_gemEquips = ((Array) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gemEquips", 423185842, true)) );
			this.gemBuffLevel = ((int) (Runtime.toDouble(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gembuffLevel", 1870099522, true), "level", 1919096196, true))) );
			this.gemBuff = ((int) (Runtime.toDouble(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gembuffLevel", 1870099522, true), "buff", 1092618707, true))) );
			// Kept in raw form; getDrugsoul later reads its expMap and bufferMap.
			this.drugsoul = Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "drugsoul", 1050842963, true);
			object DynamicObjectLoadInfo = null;
			object HeroEquipList = null;
			object iFoxHeroEquip = null;
			Array<object> EquipSampleList = new Array<object>(new object[]{});
			Array<object> HeroSampleIdList = new Array<object>(new object[]{});
			//特例，角色永远在第一个
			int indexOfRole = HxArraySort.GetArrayIndex(((Array) (HeroShows) ), true, "hero.role");
			// GetArrayIndex gives -1 when no entry matches "hero.role". In that case the order of
			// heroShows is kept as it is.
			if (indexOfRole != - 1)
			{
				// Example: with [A, B, R, C] and R at index 2, splice(2, 1) returns [R], __get(0)
				// takes R, and unshift gives [R, A, B, C]. Hero 1 is then the role.
				object temp = Runtime.callField(Runtime.callField(HeroShows, "splice", 1067353468, new Array<object>(new object[]{indexOfRole, 1})), "__get", 1915412854, new Array<object>(new object[]{0}));
				Runtime.callField(HeroShows, "unshift", 2025055113, new Array<object>(new object[]{temp}));
			}
			// Gems are handed to HxGemPanel as enemy equipment before any hero is built, with an
			// empty string and false as the other arguments.
			HxGemPanel.instance().LoadEquipGems(this.m_gemEquips, "", new haxe.lang.Null<bool>(false, true), new haxe.lang.Null<int>(Hx_Equip.TYPE_ENEMY_EQUIP, true));
			int __temp_stmt254 = 0;
			// The length is read once. The loop only reads HeroShows, so the count stays valid for
			// the whole loop.
			int __temp_stmt255 = ((int) (Runtime.toDouble(Runtime.getField(HeroShows, "length", 520590566, true))) );
			while (__temp_stmt254 < __temp_stmt255)
			{
				int i = __temp_stmt254++;
				// Each heroShows entry makes one HxEnemy. Its "hero" sub-object supplies star,
				// sample id, growth, the role flag, soul id, strength level and fight power. Its
				// "pros" sub-object supplies the combat stats.
				HxEnemy hero = new HxEnemy();
				object iFoxHero = Runtime.callField(HeroShows, "__get", 1915412854, new Array<object>(new object[]{i}));
				HeroEquipList = Runtime.getField(iFoxHero, "hero", 1158363130, true);
				iFoxHeroEquip = Runtime.getField(iFoxHero, "pros", 1247725478, true);
				hero.equipList = ((Array) (Runtime.getField(iFoxHero, "equips", 1073284035, true)) );
				hero.InitTattoos(((Array) (Runtime.getField(iFoxHero, "tattoos", 936670534, true)) ));
				hero.star = ((int) (Runtime.toDouble(Runtime.getField(HeroEquipList, "star", 1281090514, true))) );
				hero.protoId = Runtime.toString(Runtime.getField(HeroEquipList, "sampleId", 1287814821, true));
				hero.growth = ((int) (Runtime.toDouble(Runtime.getField(HeroEquipList, "qualityLevel", 2036329541, true))) );
				hero.isRole = ((bool) (Runtime.getField(HeroEquipList, "role", 1269754742, true)) );
				hero.soulId = Runtime.toString(Runtime.getField(HeroEquipList, "issoul", 2128986845, true));
				hero.strengthLevel = ((int) (Runtime.toDouble(Runtime.getField(HeroEquipList, "strengthLevel", 2047999811, true))) );
				hero.accuracy = ((int) (Runtime.toDouble(Runtime.getField(iFoxHeroEquip, "ACCURACY", 1498060345, true))) );
				hero.attack = ((int) (Runtime.toDouble(Runtime.getField(iFoxHeroEquip, "ATTACK", 311601096, true))) );
				hero.crit = ((int) (Runtime.toDouble(Runtime.getField(iFoxHeroEquip, "CRIT", 747095130, true))) );
				hero.hp = ((int) (Runtime.toDouble(Runtime.getField(iFoxHeroEquip, "HEALTH", 797496476, true))) );
				hero.ignores = ((int) (Runtime.toDouble(Runtime.getField(iFoxHeroEquip, "IGNORE", 1162568978, true))) );
				hero.miss = ((int) (Runtime.toDouble(Runtime.getField(iFoxHeroEquip, "MISS", 857545468, true))) );
				hero.defense = ((int) (Runtime.toDouble(Runtime.getField(iFoxHeroEquip, "ARMOR", 595191391, true))) );
				hero.speed = ((int) (Runtime.toDouble(Runtime.getField(iFoxHeroEquip, "SPEED", 2136461159, true))) );
				// Each hero's "strength" is stored as its fightPower and added to the panel total.
				// For example, heroes with 1000, 1200 and 800 give a FightPower of 3000.
				hero.fightPower = ((int) (Runtime.toDouble(Runtime.getField(HeroEquipList, "strength", 244241025, true))) );
				this.FightPower += hero.fightPower;
				
				Runtime.callField(this.Heros, "push", 1247875546, new Array<object>(new object[]{hero}));
				// Collects one sampleId per hero so that a single loadHeroByIds call after the
				// loop can fetch them all.
				HeroSampleIdList.push(Runtime.getField(HeroEquipList, "sampleId", 1287814821, true));
				int __temp_stmt256 = 0;
				int __temp_stmt257 = ((int) (Runtime.toDouble(Runtime.getField(Runtime.getField(iFoxHero, "equips", 1073284035, true), "length", 520590566, true))) );
				// Walks this hero's equips array and skips null slots. EquipSampleList therefore
				// gets one entry per occupied slot, across all heroes.
				while (__temp_stmt256 < __temp_stmt257)
				{
					int j = __temp_stmt256++;
					if (Runtime.callField(Runtime.getField(iFoxHero, "equips", 1073284035, true), "__get", 1915412854, new Array<object>(new object[]{j})) != null)
					{
						DynamicObjectLoadInfo = null;
						object __temp_sampleId259 = Runtime.getField(Runtime.callField(Runtime.getField(iFoxHero, "equips", 1073284035, true), "__get", 1915412854, new Array<object>(new object[]{j})), "sampleId", 1287814821, true);
						// Wraps the equip's sampleId in a one-field object. Its hash is the same
						// one getEquipsSample reads as "id".
						DynamicObjectLoadInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{__temp_sampleId259}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						Runtime.callField(EquipSampleList, "push", 1247875546, new Array<object>(new object[]{DynamicObjectLoadInfo}));
					}
				}
			}
			// Loads every collected hero sample id in one call. The options object carries
			// HxDataManager.LOAD_HEROSAMPLE_ID.
			HxDataManager.instance().loadHeroByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_HEROSAMPLE_ID})), HeroSampleIdList);
			// Loads goods samples for the equipment collected from all heroes, with null as the
			// second argument.
			HxBagControl.instance().LoadGoodSample(EquipSampleList, null);
			// Level and the juyi group are static on HxEnemy, so they are shared by every hero.
			// This is why getHerosAttr reports the same Level for each hero.
			HxEnemy.level = ((int) (Runtime.toDouble(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "level", 1919096196, true))) );
			HxEnemy.setjuyiGroup(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "loyPros", 1298090844, true));
			// Selects hero 1, which is the role when one was found, and includes gather data.
			// Because Show is still true at this point, this call also makes the panel visible.
			this.InitPart(1, new haxe.lang.Null<bool>(true, true));
		}
	}
	
	/// <summary>
	/// Returns the int gemBuff widened to a double.
	/// </summary>
	public virtual double getGemBuff()
	{
		unchecked
		{
			return this.gemBuff;
		}
	}
	
	/// <summary>
	/// Stores the array as given. Nothing else in this class writes EquipGemArr apart from init()
	/// and the dynamic setter.
	/// </summary>
	public virtual void  SetGemsEnemy(Array val)
	{
		unchecked
		{
			this.EquipGemArr = val;
		}
	}
	
	public virtual object GetGemsEnemy()
	{
		unchecked
		{
			return this.EquipGemArr;
		}
	}
	
	/// <summary>
	/// Builds the request body by string concatenation. For example, a roleName of Foo gives {
	/// "name":"Foo"}. The message is sent through HxMessageManager in the form produced by
	/// gcontent().
	/// </summary>
	public virtual void  SendCodeView()
	{
		unchecked
		{
			HxMessage m = new HxMessage();
			m.code = HxMessageCode.U_CHECK_ENEMY;
			m.serverData = Runtime.concat(Runtime.concat("{ \"name\":\"", HxCheckHero.roleName), "\"}");
			HxMessageManager.instance().sendMessage(m.gcontent());
		}
	}
	
	/// <summary>
	/// Builds one tooltip string from the drugsoul data. The markup uses &lt;s:...&gt;, &lt;n&gt;
	/// line breaks and HxChat colour prefixes. The expMap entries keyed "2", "3", "1", "4" and
	/// "999" are read in that fixed order. Each entry's level replaces $X in text entries 878 to
	/// 882 and is followed by values from bufferMap. For example, if expMap["2"].level is 3, the
	/// first line reads text 878 with $X set to 3. event_in passes the result to WatchOut with mark
	/// 2.
	/// </summary>
	public virtual System.String getDrugsoul()
	{
		unchecked
		{
			System.String tips = "<s:0.042>";
			object expList = Runtime.getField(this.drugsoul, "expMap", 1147385343, true);
			object __temp_bufferMap143 = Runtime.getField(this.drugsoul, "bufferMap", 830088572, true);
			// The first two sections carry two bonuses each. The tabs and spaces after <n> indent
			// the second bonus under the first.
			tips = Runtime.concat(tips, HxChat.YELLOW + HxTEXT.OneString(878).Replace("$X", Std.@string(Runtime.getField(Runtime.getField(expList, "2", 50, false), "level", 1919096196, true))) + HxChat.GREEN + "   " + HxTEXT.OneString(51) + " +" + Std.@string(Runtime.getField(__temp_bufferMap143, "ATTACK2", 767567722, true)) + "<n>\u0009\u0009\u0009\u0009     " + HxTEXT.OneString(835) + " +" + Std.@string(Runtime.getField(__temp_bufferMap143, "UNCRITI1", 1519346107, true)) + "<n><n>");
			tips = Runtime.concat(tips, ((((((((((HxChat.YELLOW + HxTEXT.OneString(879).Replace("$X", Std.@string(Runtime.getField(Runtime.getField(expList, "3", 51, false), "level", 1919096196, true)))) + HxChat.GREEN) + "   ") + HxTEXT.OneString(52)) + " +") + Std.@string(Runtime.getField(__temp_bufferMap143, "ARMOR2", 1731177715, true))) + "<n>\u0009\u0009\u0009\u0009     ") + HxTEXT.OneString(836)) + " +") + Std.@string(Runtime.getField(__temp_bufferMap143, "UNIGNORE1", 1412672934, true))) + "<n><n>");
			tips = Runtime.concat(tips, ((((((HxChat.YELLOW + HxTEXT.OneString(880).Replace("$X", Std.@string(Runtime.getField(Runtime.getField(expList, "1", 49, false), "level", 1919096196, true)))) + HxChat.GREEN) + "   ") + HxTEXT.OneString(53)) + " +") + Std.@string(Runtime.getField(__temp_bufferMap143, "HEALTH2", 1748055062, true))) + "<n><n>");
			tips = Runtime.concat(tips, ((((((HxChat.YELLOW + HxTEXT.OneString(881).Replace("$X", Std.@string(Runtime.getField(Runtime.getField(expList, "4", 52, false), "level", 1919096196, true)))) + HxChat.GREEN) + "   ") + HxTEXT.OneString(57)) + " +") + Std.@string(Runtime.getField(__temp_bufferMap143, "SPEED2", 1836952299, true))) + "<n><n>");
			tips = Runtime.concat(tips, ((((((HxChat.YELLOW + HxTEXT.OneString(882).Replace("$X", Std.@string(Runtime.getField(Runtime.getField(expList, "999", 2847321, false), "level", 1919096196, true)))) + HxChat.GREEN) + "   ") + HxTEXT.OneString(883)) + " +") + Std.@string(Runtime.getField(__temp_bufferMap143, "ATTACK2", 767567722, true))) + "<n><n>");
			// Closes the tooltip with text entry 873 in yellow and no trailing line break.
			tips = Runtime.concat(tips, (HxChat.YELLOW + HxTEXT.OneString(873)));
			return tips;
		}
	}
	
	/// <summary>
	/// The order of these steps matters. The loading marker registered here is released by
	/// InitPart. Show is set to true so that the next InitPart displays the panel. Mark and
	/// roleName must be set before the window is created, because UICreated's SendCodeView reads
	/// roleName.
	/// </summary>
	public virtual void  sendCodeViewEquip(object _v)
	{
		unchecked
		{
			HxLoading.Register(HxLoading.CheckHero, default(haxe.lang.Null<bool>));
			this.Show = true;
			this.Mark = _v;
			HxCheckHero.roleName = Runtime.toString(Runtime.getField(_v, "Name", 869834347, true));
			// The creation request carries this object and HxWinIds.WIN_ViewEquip. This is how the
			// window learns which handler to call back.
			object obj = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_ViewEquip}));
			HxCreate.Create(obj, default(haxe.lang.Null<bool>));
		}
	}
	
	/// <summary>
	/// The selection argument is read into a local but never used. The result always holds the
	/// shared juyi group, the current Mark and the total FightPower.
	/// </summary>
	public virtual object getGatherAttr(haxe.lang.Null<int> __temp_selec106 = default(haxe.lang.Null<int>))
	{
		unchecked
		{
			int QualityGatherSelected = __temp_selec106.hasValue ? __temp_selec106.value : 0;
			object LoadInfoObj = null;
			Array juyi = HxEnemy.getjuyiGroup();
			LoadInfoObj = new haxe.lang.DynamicObject(new Array<int>(new int[]{170976795, 1467968523}), new Array<object>(new object[]{juyi, this.Mark}), new Array<int>(new int[]{1016240181}), new Array<double>(new double[]{this.FightPower}));
			return LoadInfoObj;
		}
	}
	
	/// <summary>
	/// symbol is a 1-based hero position. A value of 0, or one larger than the hero count, shows
	/// text entry 326 as a notice and returns an empty object. For example, with 3 heroes, 3
	/// selects Heros[2], while 4 fails because compare(3, 4) is negative.
	/// </summary>
	public virtual object getTatooAttr(haxe.lang.Null<int> __temp_selec107 = default(haxe.lang.Null<int>))
	{
		unchecked
		{
			int symbol = __temp_selec107.hasValue ? __temp_selec107.value : 0;
			HxEnemy Hero = null;
			if (symbol != 0 && (Runtime.compare(((int) (Runtime.toDouble(Runtime.getField_f(this.Heros, "length", 520590566, true))) ), symbol) >= 0))
			{
				Hero = ((HxEnemy) (this.Heros[symbol - 1]) );
			}
			if (Hero == null)
			{
				HxMessageManager.Notice(HxTEXT.OneString(326), null);
				return new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			}
			// Eight slots start as empty objects and are filled by each tattoo's bagPos rather
			// than by list order. For example, a tattoo with bagPos 5 goes to buflist[5], and
			// slots that no tattoo fills stay empty.
			Array buflist = new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))});
			object iBuffe = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Array buflist2 = Hero.tattooList;
			int value = 0;
			HxTattoo tattoo = null;
			int __temp_stmt308 = 0;
			int __temp_stmt309 = ((int) (Runtime.toDouble(Runtime.getField_f(buflist2, "length", 520590566, true))) );
			int i = 0;
			while (__temp_stmt308 < __temp_stmt309)
			{
				i = __temp_stmt308++;
				tattoo = ((HxTattoo) (buflist2[i]) );
				if (tattoo != null)
				{
					iBuffe = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.setField(iBuffe, "SampleId", 645151429, tattoo.protoId);
					Runtime.setField(iBuffe, "Index", 1363282674, tattoo.bagPos);
					Runtime.setField(iBuffe, "Level", 93357412, Runtime.concat("Lv.", Runtime.toString(tattoo.Level())));
					Runtime.setField(iBuffe, "Map", 3850876, tattoo.HeadMap());
				}
				// A slot is written only when iBuffe has an Index. The Index value chooses which
				// of the eight slots the tattoo occupies.
				if (Runtime.getField(iBuffe, "Index", 1363282674, true) != null)
				{
					value = ((int) (Runtime.toDouble(Runtime.getField(iBuffe, "Index", 1363282674, true))) );
					buflist[value] = iBuffe;
				}
			}
			object LoadInfoObj = null;
			object __temp_EmptyMap38 = HxTattoo.EmptyMap();
			// Returns the eight slots together with HxTattoo.EmptyMap().
			LoadInfoObj = new haxe.lang.DynamicObject(new Array<int>(new int[]{183591751, 337193486}), new Array<object>(new object[]{buflist, __temp_EmptyMap38}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			return LoadInfoObj;
		}
	}
	
	/// <summary>
	/// Uses the same 1-based selection rule and notice as getTatooAttr. For a valid hero it returns
	/// both the tattoo layout and six equipment slots.
	/// </summary>
	public virtual object getEquipsSample(int selec)
	{
		unchecked
		{
			HxEnemy Hero = null;
			if (selec != 0 && (Runtime.compare(((int) (Runtime.toDouble(Runtime.getField_f(this.Heros, "length", 520590566, true))) ), selec) >= 0))
			{
				Hero = ((HxEnemy) (this.Heros[selec - 1]) );
			}
			if (Hero == null)
			{
				HxMessageManager.Notice(HxTEXT.OneString(326), null);
				return new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			}
			object LoadInfoObj = null;
			object goods_obj = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Array goods_atr = new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))});
			// Maps each equipment slot to a display position: slot j goes to goods_atr[arr[j]]. So
			// 0 goes to 1, 1 to 3, 2 to 2, 3 to 5, 4 to 4 and 5 to 0.
			Array<System.Int32> arr = new Array<System.Int32>(new System.Int32[]{1, 3, 2, 5, 4, 0});
			// Kept on the instance because event_in's Equip branch later indexes it with the
			// clicked Index. It therefore reflects the hero shown most recently.
			this.equipList = Hero.EquipList();
			object equipInfo = null;
			Hx_Equip goods_temp = null;
			int __temp_stmt310 = 0;
			int __temp_stmt311 = 6;
			int j = 0;
			// Always runs six times, reading EquipList() entries 0 to 5.
			while (__temp_stmt310 < __temp_stmt311)
			{
				j = __temp_stmt310++;
				equipInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				// Slots with no id keep the fresh empty equipInfo, so the UI receives an empty
				// object in that position.
				if (Runtime.getField(this.equipList[j], "id", 23515, false) != null)
				{
					goods_temp = ((Hx_Equip) (this.equipList[j]) );
					// Index holds the slot number j, not the remapped display position. This is
					// the value that event_in's Equip branch uses to look up equipList.
					Runtime.setField(equipInfo, "Index", 1363282674, j);
					Runtime.setField(equipInfo, "Id", 16379, goods_temp.id);
					Runtime.setField(equipInfo, "Level", 93357412, goods_temp.strenthLevel);
					Runtime.setField(equipInfo, "HeadPoint", 2078000880, goods_temp.getPoint());
					Runtime.setField(equipInfo, "Name", 869834347, goods_temp.getName());
					Runtime.setField(equipInfo, "Code", 748543309, goods_temp.Epart());
					// Combine is always 0 here.
					Runtime.setField(equipInfo, "Combine", 1199526495, 0);
				}
				goods_atr[arr[j]] = equipInfo;
			}
			Runtime.setField(goods_obj, "equip", 1921177264, goods_atr);
			Runtime.setField(goods_obj, "EmptyUV", 337193486, Hx_Hero_HeroModel.EmptyUV);
			object __temp_goods_obj93 = goods_obj;
			// The hero was already checked above, so this call finds the same hero and does not
			// show a second notice.
			object __temp_getTatooAttr94 = this.getTatooAttr(new haxe.lang.Null<int>(selec, true));
			LoadInfoObj = new haxe.lang.DynamicObject(new Array<int>(new int[]{1020915564, 1955428323}), new Array<object>(new object[]{__temp_getTatooAttr94, __temp_goods_obj93}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			return LoadInfoObj;
		}
	}
	
	/// <summary>
	/// Flattens one hero into named fields for the PropertyInit event. An invalid selection gets
	/// the same notice and empty result as getTatooAttr.
	/// </summary>
	public virtual object getHerosAttr(haxe.lang.Null<int> __temp_selec108 = default(haxe.lang.Null<int>))
	{
		unchecked
		{
			int Selected = __temp_selec108.hasValue ? __temp_selec108.value : 0;
			HxEnemy Hero = null;
			if (Selected != 0 && (Runtime.compare(((int) (Runtime.toDouble(Runtime.getField_f(this.Heros, "length", 520590566, true))) ), Selected) >= 0))
			{
				Hero = ((HxEnemy) (this.Heros[Selected - 1]) );
			}
			if (Hero == null)
			{
				HxMessageManager.Notice(HxTEXT.OneString(326), null);
				return new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			}
			object LoadInfoObj = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.setField(LoadInfoObj, "Star", 926224370, Hero.star);
			// Level comes from the static HxEnemy.level, so every hero shows the player's level.
			Runtime.setField(LoadInfoObj, "Level", 93357412, HxEnemy.level);
			Runtime.setField(LoadInfoObj, "Career", 1869529246, Hero.Career());
			Runtime.setField(LoadInfoObj, "NickName", 1622795182, Hero.Name());
			Runtime.setField(LoadInfoObj, "Quality", 295513247, HxConstant.getEColorbyIndex(Hero.quality()));
			Runtime.setField(LoadInfoObj, "Color", 1569317187, HxConstant.getColorbyIndex(Hero.quality()));
			// MultiLength is always the string "200".
			Runtime.setField(LoadInfoObj, "MultiLength", 1871498271, "200");
			Runtime.setField(LoadInfoObj, "Strength", 1749061281, Hero.fightPower);
			Runtime.setField(LoadInfoObj, "HealthMulti", 990557213, Hero.hpMulti());
			Runtime.setField(LoadInfoObj, "SpeedMulti", 970243474, Hero.speedMulti());
			Runtime.setField(LoadInfoObj, "ArmorMulti", 1558471578, Hero.defenseMulti());
			Runtime.setField(LoadInfoObj, "AttackMulti", 473424241, Hero.attackMulti());
			Runtime.setField(LoadInfoObj, "Ignore", 1197288754, Hero.ignores);
			Runtime.setField(LoadInfoObj, "Crit", 748693626, Hero.crit);
			Runtime.setField(LoadInfoObj, "Miss", 859143964, Hero.miss);
			Runtime.setField(LoadInfoObj, "Health", 832216252, Hero.hp);
			Runtime.setField(LoadInfoObj, "Attack", 346320872, Hero.attack);
			Runtime.setField(LoadInfoObj, "Accuracy", 1500955225, Hero.accuracy);
			Runtime.setField(LoadInfoObj, "Armor", 951656031, Hero.defense);
			Runtime.setField(LoadInfoObj, "Speed", 345442151, Hero.speed);
			// GemBuffLevel and GemBuffTip replace $X in text entries 876 and 877 with the
			// panel-wide gemBuffLevel and gemBuff, not with values from this hero.
			Runtime.setField(LoadInfoObj, "GemBuffLevel", 1499242562, HxTEXT.OneString(876).Replace("$X", Std.@string(this.gemBuffLevel)));
			Runtime.setField(LoadInfoObj, "GemBuffTip", 1731535001, HxTEXT.OneString(877).Replace("$X", Std.@string(this.gemBuff)));
			return LoadInfoObj;
		}
	}
	
	/// <summary>
	/// Builds the hero strip: image points and strength levels start as five EmptyUV and 0 entries,
	/// and SelectedIndex starts at 0. With no heroes the defaults are returned as they are.
	/// Otherwise entry j is overwritten for each hero j, and SelectedIndex is set to the requested
	/// position.
	/// </summary>
	public virtual object getLeftsample(haxe.lang.Null<int> __temp_selec109 = default(haxe.lang.Null<int>))
	{
		unchecked
		{
			int Selected = __temp_selec109.hasValue ? __temp_selec109.value : 0;
			object BreakQuality = Hx_Hero_HeroModel.EmptyUV;
			object LoadInfoObj = new haxe.lang.DynamicObject(new Array<int>(new int[]{1225686805, 2089879514}), new Array<object>(new object[]{new Array<object>(new object[]{BreakQuality, BreakQuality, BreakQuality, BreakQuality, BreakQuality}), new Array<int>(new int[]{0, 0, 0, 0, 0})}), new Array<int>(new int[]{2085013143}), new Array<double>(new double[]{0}));
			if (Runtime.compare(((int) (Runtime.toDouble(Runtime.getField_f(this.Heros, "length", 520590566, true))) ), 1) < 0)
			{
				return LoadInfoObj;
			}
			int __temp_stmt312 = 0;
			int __temp_stmt313 = ((int) (Runtime.toDouble(Runtime.getField_f(this.Heros, "length", 520590566, true))) );
			while (__temp_stmt312 < __temp_stmt313)
			{
				int j = __temp_stmt312++;
				// Slots past the hero count keep EmptyUV and a strength level of 0.
				Runtime.callField(Runtime.getField(LoadInfoObj, "ImagePoint", 1225686805, true), "__set", 1916009602, new Array<object>(new object[]{j, Runtime.callField(this.Heros[j], "getHeroPoint", 305749632, default(Array))}));
				Runtime.callField(Runtime.getField(LoadInfoObj, "StrengthenLevel", 2089879514, true), "__set", 1916009602, new Array<object>(new object[]{j, Runtime.getField(this.Heros[j], "strengthLevel", 2047999811, true)}));
			}
			Runtime.setField(LoadInfoObj, "SelectedIndex", 2085013143, Selected);
			return LoadInfoObj;
		}
	}
	
	public virtual object getHeros()
	{
		unchecked
		{
			return this.Heros;
		}
	}
	
	/// <summary>
	/// Pushes every section of the panel for hero position selec, which is 1-based. A selec larger
	/// than the hero count returns at once and leaves selectedIndex unchanged. A selec of 0 passes
	/// this check, but getHerosAttr, getEquipsSample and getTatooAttr treat 0 as no hero.
	/// </summary>
	public virtual void  InitPart(int selec, haxe.lang.Null<bool> __temp_Gather109 = default(haxe.lang.Null<bool>))
	{
		unchecked
		{
			bool Gather = __temp_Gather109.hasValue ? __temp_Gather109.value : false;
			if (Runtime.compare(((int) (Runtime.toDouble(Runtime.getField_f(this.Heros, "length", 520590566, true))) ), selec) < 0)
			{
				return ;
			}
			// Stored 1-based. event_in's Tattoo branch subtracts 1 from it, and the Equip branch
			// copies it into HxBagControl.
			this.selectedIndex = selec;
			// The header, properties and equipment are sent in that order, each built fresh for
			// selec. Gather data follows only when requested.
			this.InitOut(new haxe.lang.Null<int>(HxCheckHero.headInit, true), this.getLeftsample(new haxe.lang.Null<int>(selec, true)));
			this.InitOut(new haxe.lang.Null<int>(HxCheckHero.InfoInit, true), this.getHerosAttr(new haxe.lang.Null<int>(selec, true)));
			this.InitOut(new haxe.lang.Null<int>(HxCheckHero.EquipsInit, true), this.getEquipsSample(selec));
			if (Gather)
			{
				this.InitOut(new haxe.lang.Null<int>(HxCheckHero.GatherInfoInit, true), this.getGatherAttr(default(haxe.lang.Null<int>)));
			}
			// A one-shot display step. The first InitPart after sendCodeViewEquip, or after a
			// UICheckEquip Show event, sends Show (mark 3) and releases the loading marker.
			// Clearing Show means later hero clicks only refresh the data.
			if (this.Show)
			{
				this.WatchOut(new haxe.lang.Null<int>(3, true), null);
				HxLoading.Release(HxLoading.CheckHero, default(haxe.lang.Null<bool>));
				this.Show = false;
			}
		}
	}
	
	/// <summary>
	/// The Gather argument defaults to false, so clicking a hero refreshes the header, properties
	/// and equipment but not the gather data.
	/// </summary>
	public virtual void  ClickHero(int selec)
	{
		unchecked
		{
			this.InitPart(selec, default(haxe.lang.Null<bool>));
		}
	}
	
	/// <summary>
	/// Ignores its argument. Creating the window triggers the request for the target player's data.
	/// </summary>
	public virtual void  UICreated(object Mark)
	{
		unchecked
		{
			this.SendCodeView();
		}
	}
	
	/// <summary>
	/// Only events whose EventNode is "CheckEquip" are handled. They are then routed by EventFrom
	/// and by EventThingsName, and any other combination is ignored.
	/// </summary>
	public virtual void  event_in(object _v)
	{
		unchecked
		{
			if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "CheckEquip"))
			{
				object _Target = Runtime.getField(_v, "EventFrom", 346197636, true);
				if (Runtime.eq(_Target, "UICheckEquipPeople"))
				{
					if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Left_click"))
					{
						// EventParam here is the clicked hero's 1-based position, which is passed
						// straight to ClickHero.
						this.ClickHero(((int) (Runtime.toDouble(Runtime.getField(_v, "EventParam", 811699763, true))) ));
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						this.WatchOut(new haxe.lang.Null<int>(4, true), null);
					}
				}
				else if (Runtime.eq(_Target, "UICheckEquip"))
				{
					if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
					{
						// Show is set to true again so that this InitPart also shows the panel and
						// releases the loading marker. Gather data is included.
						this.Show = true;
						this.InitPart(1, new haxe.lang.Null<bool>(true, true));
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Equip"))
					{
						// equipList stays null until getEquipsSample has run for some hero. Before
						// that, text entry 325 is shown as a notice.
						if (this.equipList != null)
						{
							HxBagControl.instance().selectedIndex = this.selectedIndex;
							// The Index in the event is the slot number j that getEquipsSample
							// stored, so it indexes equipList directly.
							int EqualPos = ((int) (Runtime.toDouble(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true))) );
							Hx_Goods_Goods GoodsTest = ((Hx_Goods_Goods) (this.equipList[EqualPos]) );
							HxDes.CreateTips(GoodsTest, new haxe.lang.Null<int>(EqualPos, true), null);
						}
						else
						{
							HxMessageManager.Notice(HxTEXT.OneString(325), null);
						}
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Tattoo"))
					{
						int Index = ((int) (Runtime.toDouble(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true))) );
						// Reads the tattooList of the hero selected at the moment, using the
						// 1-based selectedIndex. Empty positions give null, and no tip is shown
						// for them.
						object iTatto = Runtime.callField(Runtime.getField(this.Heros[this.selectedIndex - 1], "tattooList", 1332763019, true), "__get", 1915412854, new Array<object>(new object[]{Index}));
						if (iTatto != null)
						{
							HxDes.CreateTips(iTatto, new haxe.lang.Null<int>(Index, true), null);
						}
					}
				}
				else if (Runtime.eq(_Target, "UICheckDrugsoul"))
				{
					// Sends the drugsoul tooltip text as the payload of the CheckDrugsoul event.
					this.WatchOut(new haxe.lang.Null<int>(2, true), this.getDrugsoul());
				}
			}
		}
	}
	
	/// <summary>
	/// Forwards a prepared payload to root as a single event_out call. The marks map as follows: 5
	/// to SelectInit, 6 to PropertyInit, 7 to TexEquipInit and 8 to GatherInit. A missing mark
	/// defaults to 1, which matches no case, so nothing is sent, and the same happens for any other
	/// value. root must be set before this is called.
	/// </summary>
	public virtual void  InitOut(haxe.lang.Null<int> __temp_mark106, object param)
	{
		unchecked
		{
			int mark = __temp_mark106.hasValue ? __temp_mark106.value : 1;
			switch (mark)
			{
				
				case 5: 
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "SelectInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 6: 
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "PropertyInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 7: 
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "TexEquipInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 8: 
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "GatherInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				}
		}
	}
	
	/// <summary>
	/// Sends display events to root. Mark 1 sends Init, 2 sends CheckDrugsoul, 3 sends Show and 4
	/// sends Hide. Marks 3 and 4 name HxCheckEquipTurbo as the sender, while 1 and 2 name
	/// HxCheckEquip. A missing mark defaults to 1, which sends Init.
	/// </summary>
	public virtual void  WatchOut(haxe.lang.Null<int> __temp_mark107, object param)
	{
		unchecked
		{
			int mark = __temp_mark107.hasValue ? __temp_mark107.value : 1;
			switch (mark)
			{
				
				case 1: 
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 3: 
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquipTurbo", "CheckEquip", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4: 
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquipTurbo", "CheckEquip", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 2: 
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxCheckEquip", "CheckEquip", "click", param, "CheckDrugsoul"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				}
		}
	}
	
	/// <summary>
	/// Gives the hero and gem arrays empty values and zeroes the gem buff values. In this class
	/// only instance() calls it, once, when it creates the object.
	/// </summary>
	public virtual void  init()
	{
		unchecked
		{
			this.Heros = new Array<object>(new object[]{});
			this.EquipGemArr = new Array<object>(new object[]{});
			this.gemBuff = 0;
			this.gemBuffLevel = 0;
		}
	}
	
	/// <summary>
	/// Receiver of every event_out call from InitOut and WatchOut. This class assigns it only
	/// through the dynamic field setters.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Numeric dynamic writes. Int fields truncate the double, so 2.9 is stored as 2, while root,
	/// Mark and drugsoul store the boxed double. An unknown hash is passed to the base class.
	/// </summary>
	public override double __hx_setField_f(System.String field, int hash, double value, bool handleProperties = true)
	{
		unchecked
		{
			switch (hash)
			{
				
				case 1269755426:
				{
					return Runtime.toDouble(this.root = value);
				}
				
				
				case 878081719:
				{
					return this.selectedIndex = ((int) (value) );
				}
				
				
				case 858745901:
				{
					return Runtime.toDouble(this.Mark = value);
				}
				
				
				case 1016240181:
				{
					return this.FightPower = ((int) (value) );
				}
				
				
				case 198486530:
				{
					return this.gemBuff = ((int) (value) );
				}
				
				
				case 290083874:
				{
					return this.gemBuffLevel = ((int) (value) );
				}
				
				
				case 1050842963:
				{
					return Runtime.toDouble(this.drugsoul = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	public override object __hx_setField(System.String field, int hash, object value, bool handleProperties = true)
	{
		unchecked
		{
			switch (hash)
			{
				
				case 1269755426:
				{
					return (this.root = value);
				}
				
				
				case 925630749:
				{
					return this.Show = ((bool) (value) );
				}
				
				
				case 938685209:
				{
					return (this.Heros = ((Array) (value) ));
				}
				
				
				case 878081719:
				{
					return this.selectedIndex = ((int) (Runtime.toDouble(value)) );
				}
				
				
				case 616052526:
				{
					return (this.equipList = ((Array) (value) ));
				}
				
				
				case 858745901:
				{
					return (this.Mark = value);
				}
				
				
				case 2135474114:
				{
					return (this.EquipGemArr = ((Array) (value) ));
				}
				
				
				case 1016240181:
				{
					return this.FightPower = ((int) (Runtime.toDouble(value)) );
				}
				
				
				case 198486530:
				{
					return this.gemBuff = ((int) (Runtime.toDouble(value)) );
				}
				
				
				case 290083874:
				{
					return this.gemBuffLevel = ((int) (Runtime.toDouble(value)) );
				}
				
				
				case 1050842963:
				{
					return (this.drugsoul = value);
				}
				
				
				case 1401910304:
				{
					return (this.m_gemEquips = ((Array) (value) ));
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	/// <summary>
	/// Dynamic reads. A field hash returns the stored value, and a method hash returns a Closure
	/// bound to this object, so the method can be called later. An unknown hash is passed to the
	/// base class.
	/// </summary>
	public override object __hx_getField(System.String field, int hash, bool throwErrors = true, bool isCheck = false, bool handleProperties = true)
	{
		unchecked
		{
			switch (hash)
			{
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1490196895:
				{
					return new haxe.lang.Closure(this, "WatchOut", 1490196895);
				}
				
				
				case 417107774:
				{
					return new haxe.lang.Closure(this, "InitOut", 417107774);
				}
				
				
				case 1088435754:
				{
					return new haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 944129524:
				{
					return new haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 1172145218:
				{
					return new haxe.lang.Closure(this, "ClickHero", 1172145218);
				}
				
				
				case 925630749:
				{
					return this.Show;
				}
				
				
				case 683331395:
				{
					return new haxe.lang.Closure(this, "InitPart", 683331395);
				}
				
				
				case 77386435:
				{
					return new haxe.lang.Closure(this, "getHeros", 77386435);
				}
				
				
				case 1949893543:
				{
					return new haxe.lang.Closure(this, "getLeftsample", 1949893543);
				}
				
				
				case 938685209:
				{
					return this.Heros;
				}
				
				
				case 878081719:
				{
					return this.selectedIndex;
				}
				
				
				case 450902420:
				{
					return new haxe.lang.Closure(this, "getHerosAttr", 450902420);
				}
				
				
				case 616052526:
				{
					return this.equipList;
				}
				
				
				case 1656742403:
				{
					return new haxe.lang.Closure(this, "getEquipsSample", 1656742403);
				}
				
				
				case 519567522:
				{
					return new haxe.lang.Closure(this, "getTatooAttr", 519567522);
				}
				
				
				case 679358722:
				{
					return new haxe.lang.Closure(this, "getGatherAttr", 679358722);
				}
				
				
				case 858745901:
				{
					return this.Mark;
				}
				
				
				case 1172929718:
				{
					return new haxe.lang.Closure(this, "sendCodeViewEquip", 1172929718);
				}
				
				
				case 1687575049:
				{
					return new haxe.lang.Closure(this, "getDrugsoul", 1687575049);
				}
				
				
				case 191940538:
				{
					return new haxe.lang.Closure(this, "SendCodeView", 191940538);
				}
				
				
				case 2135474114:
				{
					return this.EquipGemArr;
				}
				
				
				case 2059910990:
				{
					return new haxe.lang.Closure(this, "GetGemsEnemy", 2059910990);
				}
				
				
				case 264299202:
				{
					return new haxe.lang.Closure(this, "SetGemsEnemy", 264299202);
				}
				
				
				case 1016240181:
				{
					return this.FightPower;
				}
				
				
				case 198486530:
				{
					return this.gemBuff;
				}
				
				
				case 290083874:
				{
					return this.gemBuffLevel;
				}
				
				
				case 1050842963:
				{
					return this.drugsoul;
				}
				
				
				case 1530277900:
				{
					return new haxe.lang.Closure(this, "getGemBuff", 1530277900);
				}
				
				
				case 1401910304:
				{
					return this.m_gemEquips;
				}
				
				
				case 1424631275:
				{
					return new haxe.lang.Closure(this, "ViewEquip", 1424631275);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	public override double __hx_getField_f(System.String field, int hash, bool throwErrors = true, bool handleProperties = true)
	{
		unchecked
		{
			switch (hash)
			{
				
				case 1269755426:
				{
					return ((double) (Runtime.toDouble(this.root)) );
				}
				
				
				case 878081719:
				{
					return this.selectedIndex;
				}
				
				
				case 858745901:
				{
					return ((double) (Runtime.toDouble(this.Mark)) );
				}
				
				
				case 1016240181:
				{
					return this.FightPower;
				}
				
				
				case 198486530:
				{
					return this.gemBuff;
				}
				
				
				case 290083874:
				{
					return this.gemBuffLevel;
				}
				
				
				case 1050842963:
				{
					return ((double) (Runtime.toDouble(this.drugsoul)) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	/// <summary>
	/// Dynamic calls by hash. Methods that return a value return it directly, while void methods
	/// break out of the switch and return null. Optional int and bool arguments are converted with
	/// ofDynamic, so a null argument takes the method's own default.
	/// </summary>
	public override object __hx_invokeField(System.String field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 1490196895:
				{
					this.WatchOut((haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])), dynargs[1]);
					break;
				}
				
				
				case 417107774:
				{
					this.InitOut((haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])), dynargs[1]);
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
				
				
				case 1172145218:
				{
					this.ClickHero(((int) (Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 683331395:
				{
					this.InitPart(((int) (Runtime.toDouble(dynargs[0])) ), (haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])));
					break;
				}
				
				
				case 77386435:
				{
					return this.getHeros();
				}
				
				
				case 1949893543:
				{
					return this.getLeftsample((haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])));
				}
				
				
				case 450902420:
				{
					return this.getHerosAttr((haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])));
				}
				
				
				case 1656742403:
				{
					return this.getEquipsSample(((int) (Runtime.toDouble(dynargs[0])) ));
				}
				
				
				case 519567522:
				{
					return this.getTatooAttr((haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])));
				}
				
				
				case 679358722:
				{
					return this.getGatherAttr((haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])));
				}
				
				
				case 1172929718:
				{
					this.sendCodeViewEquip(dynargs[0]);
					break;
				}
				
				
				case 1687575049:
				{
					return this.getDrugsoul();
				}
				
				
				case 191940538:
				{
					this.SendCodeView();
					break;
				}
				
				
				case 2059910990:
				{
					return this.GetGemsEnemy();
				}
				
				
				case 264299202:
				{
					this.SetGemsEnemy(((Array) (dynargs[0]) ));
					break;
				}
				
				
				case 1530277900:
				{
					return this.getGemBuff();
				}
				
				
				case 1424631275:
				{
					this.ViewEquip(dynargs[0]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}
	}
	
	/// <summary>
	/// Lists the twelve instance fields for reflection, then appends the base class's names.
	/// </summary>
	public override void  __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("Show");
			baseArr.push("Heros");
			baseArr.push("selectedIndex");
			baseArr.push("equipList");
			baseArr.push("Mark");
			baseArr.push("EquipGemArr");
			baseArr.push("FightPower");
			baseArr.push("gemBuff");
			baseArr.push("gemBuffLevel");
			baseArr.push("drugsoul");
			baseArr.push("m_gemEquips");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
	
	/// <summary>
	/// The sum of every hero's strength from the last ViewEquip. getGatherAttr sends it with the
	/// gather data.
	/// </summary>
	public int FightPower;
	
	/// <summary>
	/// One-shot flag that decides whether InitPart shows the panel and releases loading. It starts
	/// true and is cleared after the first display.
	/// </summary>
	public bool Show;
	
	/// <summary>
	/// The reply's gemEquips array, passed to HxGemPanel during ViewEquip.
	/// </summary>
	public Array m_gemEquips;
	
	/// <summary>
	/// The raw drugsoul object with expMap and bufferMap. It is read only by getDrugsoul.
	/// </summary>
	public object drugsoul;
	
	/// <summary>
	/// Gem buff level from the last reply. It is substituted into the GemBuffLevel text.
	/// </summary>
	public int gemBuffLevel;
	
	/// <summary>
	/// Gem buff value from the last reply. It is substituted into the GemBuffTip text and returned
	/// by getGemBuff.
	/// </summary>
	public int gemBuff;
	
	/// <summary>
	/// Array held for SetGemsEnemy and GetGemsEnemy; init() resets it to empty.
	/// </summary>
	public Array EquipGemArr;
	
	/// <summary>
	/// The object given to sendCodeViewEquip. Its Name becomes roleName, and it is echoed back in
	/// the gather data.
	/// </summary>
	public object Mark;
	
	/// <summary>
	/// Equipment of the hero shown most recently, set by getEquipsSample and read by event_in's
	/// Equip branch.
	/// </summary>
	public Array equipList;
	
	/// <summary>
	/// The 1-based position of the displayed hero, set by InitPart.
	/// </summary>
	public int selectedIndex;
	
	/// <summary>
	/// HxEnemy objects built by ViewEquip, in reply order except that the role is moved to the
	/// front.
	/// </summary>
	public Array Heros;
}
