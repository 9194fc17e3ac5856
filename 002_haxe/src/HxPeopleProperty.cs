/*
 * Drives the hero property screen and its star-up and growth (quality) upgrade windows. It builds
 * plain dynamic data objects from hero, bag and user state, pushes them to a UI root through
 * event_out or event_out_asyn, and reacts to UI events routed into event_in. One shared instance,
 * made by instance() and prepared by init(), keeps the selected lineup slot, the per-prototype
 * attribute cache and the pending-request flags between calls. Upgrade requests go out through
 * sendCodeStarUp and sendCodeQualityUp. The matching server replies arrive in D_CodeStarUp and
 * D_CodeQualityUp, which update local hero and bag state and then refresh the panels.
 */
using haxe.lang;
using System;
public class HxPeopleProperty : haxe.lang.HxObject
{
	/// <summary>
	/// Receives every outgoing UI event: the *Out methods call its event_out or event_out_asyn
	/// member by name. No method here assigns it; it is only written through the reflection setter
	/// below.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Mark codes that pick which event leftClickOut, centerClickOut and rightClickOut emit.
	/// __hx_ctor sets LEFT=1, CENTER=2, RIGHT=3, SHOW=4, HIDE=5 and ShowEffect=6. They are plain
	/// fields rather than constants, so an instance built through __hx_createEmpty has them all at
	/// 0, and the *Out methods compare against whatever the fields hold.
	/// </summary>
	public int LEFT;
	
	public int CENTER;
	
	public int RIGHT;
	
	/// <summary>
	/// SHOW and HIDE are only interpreted by leftClickOut, which controls the main panel's
	/// visibility.
	/// </summary>
	public int SHOW;
	
	public int HIDE;
	
	/// <summary>
	/// ShowEffect is only interpreted by rightClickOut; the star-up reply sends 0 with it on
	/// success and 1 on failure.
	/// </summary>
	public int ShowEffect;
	
	/// <summary>
	/// Lineup from the hero manager, refreshed by InitHeros. Panel slots address it with a 1-based
	/// index, so slot n reads element n-1. init replaces it with an empty array until InitHeros
	/// runs.
	/// </summary>
	public global::Array LineUpHeros;
	
	/// <summary>
	/// 1-based lineup slot currently shown. A value of 0, or one past the lineup length, makes
	/// getHerosAttr and getSkillsample fall back to a hero id. leftClickOut with LEFT overwrites it
	/// from the SelectedIndex field of the data it sends.
	/// </summary>
	public int selectedIndex;
	
	/// <summary>
	/// Read and written only through the reflection accessors below.
	/// </summary>
	public bool firstIn;
	
	/// <summary>
	/// Gold shortfall for buying a growth stone. event_in sets it to price minus current gold, and
	/// it is reset to 0 when the user goes to recharge from the system prompt.
	/// </summary>
	public int GoldCoost;
	
	/// <summary>
	/// Hero id passed from StarUpOpenPanel to UICreated as a fallback for when the slot index does
	/// not resolve. UICreated clears it after one use.
	/// </summary>
	public string curHeroId;
	
	/// <summary>
	/// Cache of attribute samples keyed by hero prototype id, filled lazily by getHerosAttr. An
	/// entry is set to null after a star or growth change so the next read recomputes it. The whole
	/// cache is replaced with an empty object when the main panel hides.
	/// </summary>
	public object AttrArr;
	
	/// <summary>
	/// Gold needed to cover missing star stones, as computed by the last getStarUpInitsample.
	/// sendCodeStarUp checks it before sending.
	/// </summary>
	public int StoneCost;
	
	/// <summary>
	/// Hero id of the pending star-up request. D_CodeStarUp uses it to find the hero, because that
	/// method reads no id from the reply.
	/// </summary>
	public string curStarId;
	
	/// <summary>
	/// Last useGold choice for star-up. It is echoed into the next star-up window's data.
	/// </summary>
	public bool StarUse;
	
	/// <summary>
	/// Origin of the star-up flow. It is "Task" when opened through StarUpOpenPanel and "Gather"
	/// when CallStarUpWindow gets a null type. It becomes empty after a panel close or a slot
	/// change. D_CodeStarUp uses it to choose which view to refresh.
	/// </summary>
	public string NonSelected;
	
	/// <summary>
	/// Guards against duplicate growth requests. sendCodeQualityUp clears it, D_CodeQualityUp sets
	/// it again, and event_in ignores a QualityLvUp click while it is false. The constructor leaves
	/// it false; init sets it true.
	/// </summary>
	public bool QualityAble;
	
	/// <summary>
	/// EventParam of the last growth request, stored by sendCodeQualityUp.
	/// </summary>
	public object QualityUse;
	
	/// <summary>
	/// Bag entry for the growth protection item; it is re-fetched on each getQualityProtect call.
	/// </summary>
	public Hx_Goods_Goods ProtectGood;
	
	/// <summary>
	/// ProtectBtn and DrugBtn are the Protection and Qualification toggles from the last growth
	/// click. They are copied into the item data sent back to the growth window, so the toggles
	/// keep their state across a refresh.
	/// </summary>
	public bool ProtectBtn;
	
	public bool DrugBtn;
	
	/// <summary>
	/// Singleton slot, filled lazily by instance().
	/// </summary>
	public static HxPeopleProperty proterty;
	
	/// <summary>
	/// Runs __hx_ctor to give the mark fields and flags their starting values. The lineup, the
	/// cache and QualityAble stay unset until init runs.
	/// </summary>
	public HxPeopleProperty()
	{
		unchecked
		{
			global::HxPeopleProperty.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Skips all initialisation, leaving every field at its type default (marks 0, strings null,
	/// flags false). __hx_createEmpty uses it.
	/// </summary>
	public HxPeopleProperty(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Sets the six mark codes to 1 through 6, and selectedIndex to 1, the first lineup slot. It
	/// does not create AttrArr or LineUpHeros, so init is still needed before the panel methods
	/// that read them.
	/// </summary>
	public static void __hx_ctor(global::HxPeopleProperty __temp_me222)
	{
		unchecked
		{
			__temp_me222.DrugBtn = false;
			__temp_me222.ProtectBtn = false;
			__temp_me222.QualityUse = default(object);
			__temp_me222.NonSelected = string.Empty;
			__temp_me222.StarUse = false;
			__temp_me222.curHeroId = default(string);
			__temp_me222.firstIn = false;
			__temp_me222.selectedIndex = 1;
			__temp_me222.ShowEffect = 6;
			__temp_me222.HIDE = 5;
			__temp_me222.SHOW = 4;
			__temp_me222.RIGHT = 3;
			__temp_me222.CENTER = 2;
			__temp_me222.LEFT = 1;
		}
	}
	
	
	/// <summary>
	/// Returns the one shared instance and creates it on the first call. Creation does not call
	/// init, so callers see the constructor's state until init runs.
	/// </summary>
	public static global::HxPeopleProperty instance()
	{
		unchecked
		{
			if (( global::HxPeopleProperty.proterty == default(global::HxPeopleProperty) ))
			{
				global::HxPeopleProperty.proterty = new global::HxPeopleProperty();
			}
			
			return global::HxPeopleProperty.proterty;
		}
	}
	
	
	/// <summary>
	/// Reflection factory that builds an instance without running __hx_ctor.
	/// </summary>
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxPeopleProperty(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Reflection factory that ignores its argument array and runs the normal constructor.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxPeopleProperty();
		}
	}
	
	
	/// <summary>
	/// Builds the protection-item entry for the growth window from the bag entry for
	/// ZiZhiProtectID. The object-valued fields hold protoId, point and the ProtectBtn toggle; the
	/// numeric field holds the owned amount. As a side effect it stores the bag entry in
	/// ProtectGood.
	/// </summary>
	public virtual object getQualityProtect()
	{
		unchecked
		{
			this.ProtectGood = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxBagControl.ZiZhiProtectID)) );
			object QualityProtect = default(object);
			// The amount goes into the numeric array as a double, because DynamicObject keeps
			// object-valued and numeric fields in separate parallel arrays of hashes and values.
			int amount1 = ((int) (this.ProtectGood.getAmount()) );
			object point = ((object) (this.ProtectGood.getPoint()) );
			QualityProtect = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 3306533, 3308092}), new global::Array<object>(new object[]{this.ProtectGood.protoId, point, this.ProtectBtn}), new global::Array<int>(new int[]{3905062}), new global::Array<double>(new double[]{((double) (amount1) )}));
			return QualityProtect;
		}
	}
	
	
	/// <summary>
	/// Same bag lookup as getQualityProtect, but it leaves ProtectGood unchanged. It is used when
	/// the protection item is consumed or its source is shown.
	/// </summary>
	public virtual global::Hx_Goods_Goods GetProtectGood()
	{
		unchecked
		{
			return ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxBagControl.ZiZhiProtectID)) );
		}
	}
	
	
	/// <summary>
	/// Builds the growth-stone entry for a quality band. The stone id comes from
	/// HxConstant.getQualityStoneId(drugIndex). The entry carries its id, point, the DrugBtn toggle
	/// and its name, plus the owned amount and the gold buy price as numbers. Callers pass the
	/// hero's current quality, so the stone shown follows the hero's band.
	/// </summary>
	public virtual object getDrugLvUp(int drugIndex)
	{
		unchecked
		{
			global::Hx_Goods_Goods good = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getQualityStoneId(drugIndex))) );
			object QualityItem = default(object);
			string name = ((string) (good.getName()) );
			object point = ((object) (good.getPoint()) );
			int amount = ((int) (good.getAmount()) );
			// event_in compares this buy price against the user's gold when no stone is owned and
			// gold use is chosen.
			int goldPrice = ((int) (good.getGoldBuyPrice()) );
			QualityItem = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 3306533, 3308092, 869834347}), new global::Array<object>(new object[]{good.protoId, point, this.DrugBtn, name}), new global::Array<int>(new int[]{3905062, 1538834025}), new global::Array<double>(new double[]{((double) (amount) ), ((double) (goldPrice) )}));
			return QualityItem;
		}
	}
	
	
	/// <summary>
	/// Handles the server reply to a growth request. The UserInfo loading lock is released and
	/// QualityAble reopened first, so the window accepts clicks again even if the role hero is
	/// missing and the method returns early. A default failed result is built from the hero as it
	/// was before the reply. On code 0 it is replaced with updated stats and bag counts; on a
	/// negative code a tip is chosen. Finally the result is sent with mark 2, and the guide and
	/// purse are updated.
	/// </summary>
	public virtual void D_CodeQualityUp(object _v)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.UserInfo, new global::haxe.lang.Null<bool>(false, true));
			this.QualityAble = true;
			object LvUpResult = default(object);
			global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
			// Growth results are applied to the hero from getRoleHero, not to the selected lineup
			// slot.
			hero = global::Hx_Hero_HeroManager.instance().getRoleHero();
			if (( hero == default(global::Hx_Hero_Hero) ))
			{
				return;
			}
			
			global::Hx_Hero_HeroModel hmodel = ((global::Hx_Hero_HeroModel) (hero.hmodel) );
			// Drops this prototype's cached attributes so the next getHerosAttr call recomputes
			// them after the change.
			global::Reflect.setField(this.AttrArr, hmodel.prototypeId, default(object));
			int quality = ((int) (hero.getQuality()) );
			object UserInfo1 = default(object);
			string userId = ((string) (global::HxRoleUser.instance().userId) );
			string name1 = ((string) (hmodel.getallName()) );
			object heroPoint = ((object) (hero.getHeroPoint()) );
			int hp = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_HP_MAX)) );
			int attack = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_ATTACK)) );
			int defence = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_DEFENCE)) );
			int speed = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_SPEED)) );
			double growth = ((double) (hero.hmodel.getGrowth()) );
			// Snapshot taken before the reply is applied. It seeds the default result, so a
			// failure still shows the current stats.
			UserInfo1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{809428709, 869834347, 1988341542}), new global::Array<object>(new object[]{heroPoint, name1, userId}), new global::Array<int>(new int[]{16168, 295513247, 345442151, 346320872, 1806995808}), new global::Array<double>(new double[]{((double) (hp) ), growth, ((double) (speed) ), ((double) (attack) ), ((double) (defence) )}));
			double SuccessRate = ((double) (0) );
			// The success rate is 0.98^(growth-20) plus the VIP bonus, capped at 1 and floored to
			// a whole percent. Example with no bonus: growth 25 gives 0.98^5 ≈ 0.9039 and
			// floor(90.39) = 90, so "90%". Growth 20 gives exactly 1, so "100%".
			double rate = ((double) (System.Math.Pow(0.98, ( hero.hmodel.getGrowth() - 20 )) + global::HxRoleUser.instance().getVipValue()) );
			SuccessRate = ((double) (( ( rate < 1 ) ? rate : 1 )) );
			double res = ((double) (System.Math.Floor(((double) (( SuccessRate * 100 )) ))) );
			string ratestr = global::haxe.lang.Runtime.toString(((int) (res) ));
			string QualitySuccessRate = global::haxe.lang.Runtime.concat(ratestr, "%");
			object QualityLvUpItem = this.getDrugLvUp(quality);
			// Default result: SuccessRate, a nested entry with tip "Quality LvUp Failed" and
			// result false, the stone entry, the pre-reply user info, and a null protection slot
			// that is filled at the end for every outcome.
			LvUpResult = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{748149283, 1033810530, 1212651255, 1647457401, 1758678110}), new global::Array<object>(new object[]{QualitySuccessRate, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4200763, 1025039613}), new global::Array<object>(new object[]{"Quality LvUp Failed", false}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), QualityLvUpItem, UserInfo1, default(object)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// Code 0 means the server applied the request. The reply's update field then decides
			// which notice is shown and whether the result counts as a success.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				// useDan tells whether the server used a growth item. The item is the stone of the
				// old quality band (quality, read before setGrowth runs), the one the window showed.
				if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "useDan", 1103915082, true)))
				{
					global::Hx_Goods_Goods dan = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getQualityStoneId(quality))) );
					dan.addAmount(- 1);
				}
				
				// UpReslt is true only when update compares greater than 0.
				bool UpReslt = ((bool) (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "update", 117802505, true), 0) > 0) );
				// Growth is set from the reply's qualityLevel before quality is read again. That
				// way quality names the band of the new growth, and every stone entry built below
				// matches it.
				hero.hmodel.setGrowth(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "qualityLevel", 2036329541, true)));
				quality = hero.getQuality();
				// Three notices: text 226 followed by the new growth when update is positive, text
				// 228 when update equals 0, and text 227 followed by the new growth for any other
				// value.
				if (UpReslt)
				{
					global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(226), global::haxe.lang.Runtime.toString(hmodel.getGrowth())), "!"), default(global::HxMessageBoxType?));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "update", 117802505, true), 0))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(228), default(global::HxMessageBoxType?));
				}
				else
				{
					global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(227), global::haxe.lang.Runtime.toString(hmodel.getGrowth())), "!"), default(global::HxMessageBoxType?));
				}
				
				// useGuard in the reply means the protection item was consumed, so one is taken
				// from the local bag count.
				if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "useGuard", 1666258718, true)))
				{
					this.GetProtectGood().addAmount(- 1);
				}
				
				object UserInfo = default(object);
				string userId1 = ((string) (global::HxRoleUser.instance().userId) );
				string name = ((string) (hmodel.getallName()) );
				object heroPoint1 = ((object) (hero.getHeroPoint()) );
				int hp1 = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_HP_MAX)) );
				int attack1 = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_ATTACK)) );
				int defence1 = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_DEFENCE)) );
				int speed1 = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_SPEED)) );
				double growth1 = ((double) (hero.hmodel.getGrowth()) );
				// Snapshot from the now-updated model; it replaces the pre-reply one in the
				// result.
				UserInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{809428709, 869834347, 1988341542}), new global::Array<object>(new object[]{heroPoint1, name, userId1}), new global::Array<int>(new int[]{16168, 295513247, 345442151, 346320872, 1806995808}), new global::Array<double>(new double[]{((double) (hp1) ), growth1, ((double) (speed1) ), ((double) (attack1) ), ((double) (defence1) )}));
				object QualityLvUpItem1 = this.getDrugLvUp(quality);
				// Rebuilt without a SuccessRate field. That field is added below from the reply's
				// qualityLevel, the same value setGrowth has just stored in the model.
				LvUpResult = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1033810530, 1212651255, 1647457401}), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4200763, 1025039613}), new global::Array<object>(new object[]{"Quality LvUp Failed", false}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), QualityLvUpItem1, UserInfo}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				double SuccessRate1 = ((double) (0) );
				// Same rate formula as above, now for the new growth. For example, qualityLevel 30
				// with no bonus gives 0.98^10 ≈ 0.817, so "81%".
				double rate1 = ((double) (System.Math.Pow(0.98, ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "qualityLevel", 2036329541, true)) - 20 )) + global::HxRoleUser.instance().getVipValue()) );
				SuccessRate1 = ((double) (( ( rate1 < 1 ) ? rate1 : 1 )) );
				double res1 = ((double) (System.Math.Floor(((double) (( SuccessRate1 * 100 )) ))) );
				string ratestr1 = global::haxe.lang.Runtime.toString(((int) (res1) ));
				global::haxe.lang.Runtime.setField(LvUpResult, "SuccessRate", 748149283, global::haxe.lang.Runtime.concat(ratestr1, "%"));
				// UserInfo's Quality is overwritten with the raw growth value. A QualityLvUpItem
				// for the new band is also placed inside UserInfo, in addition to the one at the
				// top level.
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(LvUpResult, "UserInfo", 1647457401, true), "Quality", 295513247, hero.hmodel.getGrowth());
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(LvUpResult, "UserInfo", 1647457401, true), "QualityLvUpItem", 1212651255, this.getDrugLvUp(quality));
				// The nested Result and Tip both follow UpReslt.
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(LvUpResult, "LvUpResult", 1033810530, true), "Result", 1025039613, UpReslt);
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(LvUpResult, "LvUpResult", 1033810530, true), "Tip", 4200763, ( (UpReslt)?("Quality LvUp Succeed"):("Quality LvUp Failed") ));
				// The purse from the reply replaces the local purse before the center panel is
				// rebuilt.
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				// The center refresh passes selectedIndex and no hero id, so it shows the selected
				// slot, which need not be the role hero.
				this.centerClickOut(new global::haxe.lang.Null<int>(this.CENTER, true), this.getHerosAttr(default(string), new global::haxe.lang.Null<int>(this.selectedIndex, true)));
			}
			else
			{
				// Failure path. Result is false and the tip is empty by default; some codes fill
				// the tip or open a prompt, others only show a notice.
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(LvUpResult, "LvUpResult", 1033810530, true), "Result", 1025039613, false);
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(LvUpResult, "LvUpResult", 1033810530, true), "Tip", 4200763, string.Empty);
				// Error codes: -1 prompts with text 229 and the source of the growth stone for the
				// role hero's band. -2 shows text 230 as both notice and tip. -3 opens the gold
				// prompt with text 460. -4 shows text 231. -5 prompts with text 243 and the
				// protection item's source. Any other non-zero code keeps only the default
				// failure.
				object ec = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(ec, - 1))
				{
					global::Hx_Goods_Goods danGood = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getQualityStoneId(global::Hx_Hero_HeroManager.instance().getRoleHero().getQuality()))) );
					// Mark 6 takes a two-entry array: the message text and the item's source
					// description.
					this.QualityUpOut(new global::haxe.lang.Null<int>(6, true), new global::Array<object>(new object[]{global::HxTEXT.OneString(229), danGood.getDes_from_where()}));
				}
				else if (global::haxe.lang.Runtime.eq(ec, - 2))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(230), default(global::HxMessageBoxType?));
					global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(LvUpResult, "LvUpResult", 1033810530, true), "Tip", 4200763, global::HxTEXT.OneString(230));
				}
				else if (global::haxe.lang.Runtime.eq(ec, - 3))
				{
					// Mark 5 is the gold prompt and takes plain text.
					this.QualityUpOut(new global::haxe.lang.Null<int>(5, true), global::HxTEXT.OneString(460));
				}
				else if (global::haxe.lang.Runtime.eq(ec, - 4))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(231), default(global::HxMessageBoxType?));
				}
				else if (global::haxe.lang.Runtime.eq(ec, - 5))
				{
					this.QualityUpOut(new global::haxe.lang.Null<int>(6, true), new global::Array<object>(new object[]{global::HxTEXT.OneString(243), this.GetProtectGood().getDes_from_where()}));
				}
				
			}
			
			// The protection entry is added last for both outcomes, read from the bag after any
			// consumption above.
			global::haxe.lang.Runtime.setField(LvUpResult, "QualityLvUpProtectItem", 1758678110, this.getQualityProtect());
			// Mark 2 sends the finished result to the growth window asynchronously.
			this.QualityUpOut(new global::haxe.lang.Null<int>(2, true), LvUpResult);
			// Guide step. When the result is a success, the current guide task is guidTask:81, and
			// growth equals 21.0 (boxed double equality, so 21.5 does not match), the growth
			// window and main panel are hidden and the guide receives cur_growth21. Every other
			// case advances the guide with PARAMS_NEXT.
			if (( global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(LvUpResult, "LvUpResult", 1033810530, true), "Result", 1025039613, true)) && global::System.String.Equals(global::HxNewGuide.instance().CurTaskId(), "guidTask:81") ) && object.Equals(hmodel.getGrowth(), ((double) (21) )))
			{
				this.QualityUpOut(new global::haxe.lang.Null<int>(4, true), default(object));
				this.leftClickOut(new global::haxe.lang.Null<int>(this.HIDE, true), default(object));
				global::HxNewGuide.instance().listenerGuide(222, global::haxe.lang.Runtime.concat("cur_growth", global::haxe.lang.Runtime.toString(hmodel.getGrowth())));
			}
			else
			{
				global::HxNewGuide.instance().listenerGuide(222, global::HxGuideCondition.PARAMS_NEXT);
			}
			
			// The purse and user info are refreshed on every reply, after the panels.
			global::HxRoleUser.instance().sendCodeRefreshPurse();
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
		}
	}
	
	
	/// <summary>
	/// Sends a growth request; no hero id is included in the body. It takes the UserInfo loading
	/// lock and clears QualityAble until D_CodeQualityUp answers. The Protection and Qualification
	/// values are written as useGuard and useGold. Example: Protection true and Qualification false
	/// give the body { "useGuard":true,"useGold":false}.
	/// </summary>
	public virtual void sendCodeQualityUp(object _v)
	{
		unchecked
		{
			global::HxLoading.Register(global::HxLoading.UserInfo, new global::haxe.lang.Null<bool>(false, true));
			this.QualityAble = false;
			this.QualityUse = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.U_UPDATE_QUALITY;
			// Std.string turns each value into its text form, so booleans appear as true or false
			// in the body.
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"useGuard\":", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Protection", 1527984185, true))), ",\"useGold\":"), global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Qualification", 733024143, true))), "}");
			global::HxMessageManager.instance().sendMessage(message.gcontent());
		}
	}
	
	
	/// <summary>
	/// Same close as the UIPeoplePropertyHide event in event_in, without the guide notice. It hides
	/// the main panel, which also clears the attribute cache, and forgets the star-up origin.
	/// </summary>
	public virtual void ClosePanel()
	{
		unchecked
		{
			this.leftClickOut(new global::haxe.lang.Null<int>(this.HIDE, true), default(object));
			this.NonSelected = string.Empty;
		}
	}
	
	
	/// <summary>
	/// Handles the star-up reply for curStarId. It releases the Common loading lock and hides the
	/// star-up window before reading the code. On success it updates the star, skill loading, stone
	/// count and the view chosen by NonSelected, then plays effect 0. Failures play effect 1, and
	/// code -1 also opens recharge. Finally the tip is sent with mark 2 and shown as a notice, even
	/// when it is empty.
	/// </summary>
	public virtual void D_CodeStarUp(object _v)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			this.StarUpOut(new global::haxe.lang.Null<int>(4, true), default(object));
			string sucessTip = string.Empty;
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				global::Hx_Hero_Hero heroupCard = ((global::Hx_Hero_Hero) (global::Hx_Hero_HeroManager.instance().getHeroById(this.curStarId)) );
				global::Reflect.setField(this.AttrArr, heroupCard.hmodel.prototypeId, default(object));
				// If the reply's levelStar equals the current star, the star did not rise. The tip
				// is text 221, and nothing is consumed or reloaded.
				if (global::haxe.lang.Runtime.eq(heroupCard.hmodel.getStar(), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "levelStar", 36386678, true)))
				{
					sucessTip = global::HxTEXT.OneString(221);
				}
				else
				{
					// Otherwise the new star is stored and that hero's skill is requested from the
					// data manager, tagged UpStar.
					heroupCard.hmodel.setStar(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "levelStar", 36386678, true)));
					global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"UpStar"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{heroupCard.hmodel.getSkillId(default(global::haxe.lang.Null<bool>))}));
					// The stone lookup uses getStoneId for the hero's quality, the same item
					// getStarUpInitsample counted.
					global::Hx_Goods_Goods dan = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getStoneId(heroupCard.getQuality()))) );
					if (global::System.String.Equals(this.NonSelected, "Gather"))
					{
						// When the flow came from gathering, the gather view is notified with mark
						// 8 and value 0 before the stones are counted.
						global::HxGatherHero.instance().GatherHeroOut(new global::haxe.lang.Null<int>(8, true), ((object) (0) ));
					}
					
					// Stones taken match the starPoint need of the previous star: reaching star 1
					// costs 1, star 2 costs 4, anything higher costs 16. For example, going from
					// star 1 to star 2 subtracts 4 from the local stone count.
					if (object.Equals(heroupCard.hmodel.getStar(), 1))
					{
						sucessTip = global::HxTEXT.OneString(222);
						dan.addAmount(- 1);
					}
					else if (object.Equals(heroupCard.hmodel.getStar(), 2))
					{
						sucessTip = global::HxTEXT.OneString(223);
						dan.addAmount(- 4);
					}
					else
					{
						sucessTip = global::HxTEXT.OneString(224);
						dan.addAmount(- 16);
					}
					
				}
				
				// View refresh depends on the origin. Task refreshes the center and right panels
				// for this hero. Gather asks the gather control to reload. Otherwise the panels
				// are refreshed only for a hero whose lineup position is not -1. These refreshes
				// pass the hero id and no slot index, so the lookup goes by id.
				if (global::System.String.Equals(this.NonSelected, "Task"))
				{
					this.centerClickOut(new global::haxe.lang.Null<int>(this.CENTER, true), this.getHerosAttr(heroupCard.id, default(global::haxe.lang.Null<int>)));
					this.rightClickOut(new global::haxe.lang.Null<int>(this.RIGHT, true), this.getSkillsample(heroupCard.id, default(global::haxe.lang.Null<int>)));
				}
				else if (global::System.String.Equals(this.NonSelected, "Gather"))
				{
					global::HxGatherHeroControl.instance().sendGatherbyCharter(new global::haxe.lang.Null<int>(- 1, true), new global::haxe.lang.Null<int>(1, true));
				}
				else if (!object.Equals(heroupCard.hmodel.getLineupPos(), - 1))
				{
					this.centerClickOut(new global::haxe.lang.Null<int>(this.CENTER, true), this.getHerosAttr(heroupCard.id, default(global::haxe.lang.Null<int>)));
					this.rightClickOut(new global::haxe.lang.Null<int>(this.RIGHT, true), this.getSkillsample(heroupCard.id, default(global::haxe.lang.Null<int>)));
				}
				
				// ShowEffect with 0 signals success; every failure branch sends 1.
				this.rightClickOut(new global::haxe.lang.Null<int>(this.ShowEffect, true), ((object) (0) ));
				// The purse is refreshed only when the reply carries one.
				if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true) != default(object))
				{
					global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				}
				
				// Guide task guidTask:6 completes when the hero reaches star 1: the guide receives
				// role_1_star and the main panel hides. Any other case sends PARAMS_NEXT.
				if (( global::System.String.Equals(global::HxNewGuide.instance().CurTaskId(), "guidTask:6") && object.Equals(heroupCard.hmodel.getStar(), 1) ))
				{
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("role_", global::haxe.lang.Runtime.toString(heroupCard.hmodel.getStar())), "_star"));
					this.leftClickOut(new global::haxe.lang.Null<int>(this.HIDE, true), default(object));
				}
				else
				{
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 1))
			{
				// Code -1 uses text 130 and opens the recharge screen.
				sucessTip = global::HxTEXT.OneString(130);
				this.rightClickOut(new global::haxe.lang.Null<int>(this.ShowEffect, true), ((object) (1) ));
				global::HxCharge.CallCharge();
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 2))
			{
				// Code -2 uses text 225; any other failure code leaves the tip empty.
				this.rightClickOut(new global::haxe.lang.Null<int>(this.ShowEffect, true), ((object) (1) ));
				sucessTip = global::HxTEXT.OneString(225);
			}
			else
			{
				this.rightClickOut(new global::haxe.lang.Null<int>(this.ShowEffect, true), ((object) (1) ));
			}
			
			this.StarUpOut(new global::haxe.lang.Null<int>(2, true), sucessTip);
			global::HxMessageManager.Notice(sucessTip, default(global::HxMessageBoxType?));
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
		}
	}
	
	
	/// <summary>
	/// Checks affordability, then sends a star-up request. A positive StoneCost from the last
	/// getStarUpInitsample means stones must be bought. Without useGold the method shows text 220
	/// and stops. With useGold it stops with text 386 if gold is below StoneCost: StoneCost 30 with
	/// gold 20 stops, while gold 30 passes. A StoneCost of 0 or less skips both checks.
	/// </summary>
	public virtual void sendCodeStarUp(object _v)
	{
		unchecked
		{
			if (( this.StoneCost > 0 ))
			{
				if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "useGold", 1393891975, true)))
				{
					if (( this.StoneCost > global::HxRoleUser.instance().getgold() ))
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(386), default(global::HxMessageBoxType?));
						return;
					}
					
				}
				else
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(220), default(global::HxMessageBoxType?));
					return;
				}
				
			}
			
			// useGold is kept in StarUse, and heroId in curStarId for D_CodeStarUp. The Common
			// lock is held until the reply arrives.
			this.StarUse = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "useGold", 1393891975, true));
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			this.curStarId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "heroId", 138734197, true));
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.U_UPDATE_STAR;
			// The body embeds the id as text, for example { "heroId":"h1","useGold":true}.
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"heroId\":\"", this.curStarId), "\",\"useGold\":"), global::Std.@string(((object) (this.StarUse) ))), "}");
			global::HxMessageManager.instance().sendMessage(message.gcontent());
		}
	}
	
	
	/// <summary>
	/// Reloads the lineup from the hero manager. Every slot index resolves against this list, so it
	/// runs before panel data is built.
	/// </summary>
	public virtual void InitHeros()
	{
		unchecked
		{
			this.LineUpHeros = ((global::Array) (global::Hx_Hero_HeroManager.instance().getLineUpHerosAll()) );
		}
	}
	
	
	/// <summary>
	/// Refreshes the lineup when data becomes ready.
	/// </summary>
	public virtual void DataReady(int id)
	{
		unchecked
		{
			this.InitHeros();
		}
	}
	
	
	/// <summary>
	/// Builds the star-up window data for a hero. It returns null after a notice when the hero is
	/// unknown (text 326) or already at star 3 (text 213). The need and the tip are indexed by the
	/// current star, using starPoint {1, 4, 16}. The gold cost is the stone price times the missing
	/// count, rounded half up. Example: star 1, price 10 and one stone owned give floor(10*3+0.5) =
	/// 30. Owning more stones than needed makes the cost negative.
	/// </summary>
	public virtual object getStarUpInitsample(string ID)
	{
		unchecked
		{
			global::Hx_Hero_Hero initHero = ((global::Hx_Hero_Hero) (global::Hx_Hero_HeroManager.instance().getHeroById(ID)) );
			if (( initHero == default(global::Hx_Hero_Hero) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(326), default(global::HxMessageBoxType?));
				return default(object);
			}
			
			// Star 3 is the top. Returning here keeps stars 0 to 2 within the three-entry lists
			// below.
			if (object.Equals(initHero.hmodel.getStar(), 3))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(213), default(global::HxMessageBoxType?));
				return default(object);
			}
			
			global::Array<object> textList = new global::Array<object>(new object[]{global::HxTEXT.OneString(217), global::HxTEXT.OneString(218), global::HxTEXT.OneString(219)});
			global::Array<int> starPoint = new global::Array<int>(new int[]{1, 4, 16});
			global::Hx_Goods_Goods stone = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getStoneId(initHero.getQuality()))) );
			global::Hx_Hero_HeroModel hero = ((global::Hx_Hero_HeroModel) (initHero.hmodel) );
			object StarUpItem = default(object);
			object point = ((object) (stone.getPoint()) );
			int amount = ((int) (stone.getAmount()) );
			int need = ((int) (starPoint[hero.getStar()]) );
			// Price is looked up by the stone's own quality, and the missing count is need minus
			// amount owned.
			int cost = ((int) (System.Math.Floor(((double) (( ( global::HxConstant.getStonePrice(stone.getQuality()) * (starPoint[initHero.hmodel.getStar()] - stone.getAmount()) ) + 0.5 )) ))) );
			string tip = ((string) (textList[hero.getStar()]) );
			StarUpItem = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{543572583, 809428709, 936770264, 1223182655, 1988341542}), new global::Array<object>(new object[]{this.StarUse, point, tip, false, ID}), new global::Array<int>(new int[]{792903360, 1927691810, 1935733958}), new global::Array<double>(new double[]{((double) (cost) ), ((double) (need) ), ((double) (amount) )}));
			// ShowBtn is set from Gold after construction and is true only when gold is needed.
			global::haxe.lang.Runtime.setField(StarUpItem, "ShowBtn", 1223182655, ( global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(StarUpItem, "Gold", 792903360, true), 0) > 0) ));
			// The cost is stored so sendCodeStarUp can check it when the user clicks.
			this.StoneCost = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(StarUpItem, "Gold", 792903360, true));
			return StarUpItem;
		}
	}
	
	
	/// <summary>
	/// Opens the star-up window. A null type becomes "Gather" and is stored in NonSelected for
	/// D_CodeStarUp. If getStarUpInitsample returns null, nothing opens. Otherwise mark 1 sends the
	/// data, mark 3 shows the window, and the guide is told the panel opened. event_in passes the
	/// current NonSelected here, so an empty string stays empty and does not become Gather.
	/// </summary>
	public virtual void CallStarUpWindow(string ID, string type)
	{
		unchecked
		{
			if (( (object) (type) == default(string) ))
			{
				type = "Gather";
			}
			
			this.NonSelected = type;
			object tipSample = this.getStarUpInitsample(ID);
			if (( tipSample == default(object) ))
			{
				return;
			}
			
			this.StarUpOut(new global::haxe.lang.Null<int>(1, true), tipSample);
			this.StarUpOut(new global::haxe.lang.Null<int>(3, true), default(object));
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_UPDATE_STAR, global::HxGuideCondition.PARAMS_OPEN_PANEL);
		}
	}
	
	
	/// <summary>
	/// Builds the growth window's opening data: success rate, the stone entry for the hero's band,
	/// user info and the protection entry. The ID argument is replaced by the id of the first
	/// lineup hero, so the window describes LineUpHeros[0] whichever slot is selected. An unknown
	/// hero gives an empty object.
	/// </summary>
	public virtual object getQualityInitsample(string ID)
	{
		unchecked
		{
			ID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.LineUpHeros[0], "id", 23515, true));
			global::Hx_Hero_Hero hero = ((global::Hx_Hero_Hero) (global::Hx_Hero_HeroManager.instance().getHeroById(ID)) );
			if (( hero == default(global::Hx_Hero_Hero) ))
			{
				return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			global::Hx_Hero_HeroModel hmodel = ((global::Hx_Hero_HeroModel) (hero.hmodel) );
			object result = default(object);
			object UserInfo = default(object);
			string name = ((string) (hmodel.getallName()) );
			object heroPoint = ((object) (hero.getHeroPoint()) );
			int hp = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_HP_MAX)) );
			int attack = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_ATTACK)) );
			int defence = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_DEFENCE)) );
			int speed = ((int) (hmodel.getSumAttribute(global::HxHeroAttributeKey.ATTR_SPEED)) );
			double growth = ((double) (hero.hmodel.getGrowth()) );
			UserInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{809428709, 869834347, 1988341542}), new global::Array<object>(new object[]{heroPoint, name, ID}), new global::Array<int>(new int[]{16168, 295513247, 345442151, 346320872, 1806995808}), new global::Array<double>(new double[]{((double) (hp) ), growth, ((double) (speed) ), ((double) (attack) ), ((double) (defence) )}));
			double SuccessRate = ((double) (0) );
			// Same rate formula as D_CodeQualityUp. For example, growth 22 with no bonus gives
			// 0.98^2 = 0.9604, so "96%".
			double rate = ((double) (System.Math.Pow(0.98, ( hero.hmodel.getGrowth() - 20 )) + global::HxRoleUser.instance().getVipValue()) );
			SuccessRate = ((double) (( ( rate < 1 ) ? rate : 1 )) );
			double res = ((double) (System.Math.Floor(((double) (( SuccessRate * 100 )) ))) );
			string ratestr = global::haxe.lang.Runtime.toString(((int) (res) ));
			string QualitySuccessRate = global::haxe.lang.Runtime.concat(ratestr, "%");
			object QualityLvUpItem = this.getDrugLvUp(hero.getQuality());
			result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{748149283, 1212651255, 1647457401, 1758678110}), new global::Array<object>(new object[]{QualitySuccessRate, QualityLvUpItem, UserInfo, default(object)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// The protection entry is filled after construction, like the default slot in
			// D_CodeQualityUp.
			global::haxe.lang.Runtime.setField(result, "QualityLvUpProtectItem", 1758678110, this.getQualityProtect());
			return result;
		}
	}
	
	
	/// <summary>
	/// Builds right-panel skill data. The hero is chosen as in getHerosAttr: the slot SelectedIndex
	/// when it lies between 1 and the lineup length, else HeroId, else an empty object is returned.
	/// Star 1 lists the hero's skill. Stars 2 and 3 add texts 214, 215 and 216 as a second entry.
	/// Any other star leaves the lists empty and sets no skill maps. Example: star 2 gives SkillId
	/// [skill name, text 214].
	/// </summary>
	public virtual object getSkillsample(string HeroId, global::haxe.lang.Null<int> __temp_selec213)
	{
		int SelectedIndex = ((__temp_selec213.hasValue)?__temp_selec213.value:0);
		unchecked
		{
			global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
			int index1 = - 1;
			// With four heroes, slot 3 reads index 2, while slot 5 falls through to HeroId.
			if (( ( ( SelectedIndex != 0 ) && global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true)) ), SelectedIndex) >= 0 ) ))
			{
				index1 = ( SelectedIndex - 1 );
				hero = ((global::Hx_Hero_Hero) (this.LineUpHeros[index1]) );
			}
			else if (( (object) (HeroId) != default(string) ))
			{
				hero = ((global::Hx_Hero_Hero) (global::Hx_Hero_HeroManager.instance().getHeroById(HeroId)) );
			}
			
			if (( hero == default(global::Hx_Hero_Hero) ))
			{
				return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::HxSkill skill = default(global::HxSkill);
			// The lists start empty and are filled only by the star branches below.
			global::haxe.lang.Runtime.setField(result, "PlayerId", 570769852, global::HxRoleUser.instance().userId);
			global::haxe.lang.Runtime.setField(result, "Id", 16379, hero.id);
			global::haxe.lang.Runtime.setField(result, "SkillId", 7160748, new global::Array<object>(new object[]{}));
			global::haxe.lang.Runtime.setField(result, "StarLevel", 721578034, hero.hmodel.getStar());
			global::haxe.lang.Runtime.setField(result, "SkillColor", 266306098, global::HxConstant.getColorbyIndex(hero.getQuality()));
			global::haxe.lang.Runtime.setField(result, "Color", 1569317187, global::HxConstant.getEColorbyIndex(hero.getQuality()));
			global::haxe.lang.Runtime.setField(result, "SkillDescripts", 5581558, new global::Array<object>(new object[]{}));
			global::haxe.lang.Runtime.setField(result, "SkillTargetDes", 1164462928, new global::Array<object>(new object[]{}));
			// The star is read back from result, where it was just stored.
			if (object.Equals(global::haxe.lang.Runtime.getField(result, "StarLevel", 721578034, true), 1))
			{
				skill = ((global::HxSkill) (global::HxSkillManager.instance().getSkillById(hero.hmodel.getSkillId(default(global::haxe.lang.Null<bool>)))) );
				global::haxe.lang.Runtime.setField(result, "SkillMap", 1597045163, skill.getSkillMap());
				global::haxe.lang.Runtime.setField(result, "SkillTargetMap", 1164909594, skill.getSkillTargetMap());
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "SkillId", 7160748, true), "push", 1247875546, new global::Array<object>(new object[]{skill.name()}));
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "SkillDescripts", 5581558, true), "push", 1247875546, new global::Array<object>(new object[]{skill.description()}));
				global::haxe.lang.Runtime.setField(result, "SkillTargetDes", 1164462928, new global::Array<object>(new object[]{skill.targetDescription()}));
			}
			else if (object.Equals(global::haxe.lang.Runtime.getField(result, "StarLevel", 721578034, true), 2))
			{
				skill = ((global::HxSkill) (global::HxSkillManager.instance().getSkillById(hero.hmodel.getSkillId(default(global::haxe.lang.Null<bool>)))) );
				global::haxe.lang.Runtime.setField(result, "SkillMap", 1597045163, skill.getSkillMap());
				global::haxe.lang.Runtime.setField(result, "SkillTargetMap", 1164909594, skill.getSkillTargetMap());
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "SkillId", 7160748, true), "push", 1247875546, new global::Array<object>(new object[]{skill.name()}));
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "SkillId", 7160748, true), "push", 1247875546, new global::Array<object>(new object[]{global::HxTEXT.OneString(214)}));
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "SkillDescripts", 5581558, true), "push", 1247875546, new global::Array<object>(new object[]{skill.description()}));
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "SkillDescripts", 5581558, true), "push", 1247875546, new global::Array<object>(new object[]{global::HxTEXT.OneString(215)}));
				global::haxe.lang.Runtime.setField(result, "SkillTargetDes", 1164462928, new global::Array<object>(new object[]{skill.targetDescription(), global::HxTEXT.OneString(216)}));
			}
			else if (object.Equals(global::haxe.lang.Runtime.getField(result, "StarLevel", 721578034, true), 3))
			{
				skill = ((global::HxSkill) (global::HxSkillManager.instance().getSkillById(hero.hmodel.getSkillId(default(global::haxe.lang.Null<bool>)))) );
				global::haxe.lang.Runtime.setField(result, "SkillMap", 1597045163, skill.getSkillMap());
				global::haxe.lang.Runtime.setField(result, "SkillTargetMap", 1164909594, skill.getSkillTargetMap());
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "SkillId", 7160748, true), "push", 1247875546, new global::Array<object>(new object[]{skill.name()}));
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "SkillId", 7160748, true), "push", 1247875546, new global::Array<object>(new object[]{global::HxTEXT.OneString(214)}));
				// Star 3 sets the description list in one step; its content matches the two pushes
				// for star 2.
				global::haxe.lang.Runtime.setField(result, "SkillDescripts", 5581558, new global::Array<object>(new object[]{skill.description(), global::HxTEXT.OneString(215)}));
				global::haxe.lang.Runtime.setField(result, "SkillTargetDes", 1164462928, new global::Array<object>(new object[]{skill.targetDescription(), global::HxTEXT.OneString(216)}));
			}
			
			return result;
		}
	}
	
	
	/// <summary>
	/// Builds center-panel data for the hero at the 1-based SelectedIndex, or by HeroId when the
	/// index is 0 or past the lineup. When neither finds a hero it shows text 326 and returns an
	/// empty object. Attribute values come from AttrArr when an entry for the prototype exists and
	/// is not null; otherwise getAttributes supplies them and the result is cached.
	/// </summary>
	public virtual object getHerosAttr(string HeroId, global::haxe.lang.Null<int> __temp_selec214)
	{
		int SelectedIndex = ((__temp_selec214.hasValue)?__temp_selec214.value:0);
		unchecked
		{
			global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
			int index = - 1;
			if (( ( ( SelectedIndex != 0 ) && global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true)) ), SelectedIndex) >= 0 ) ))
			{
				index = ( SelectedIndex - 1 );
				hero = ((global::Hx_Hero_Hero) (this.LineUpHeros[index]) );
			}
			else if (( (object) (HeroId) != default(string) ))
			{
				hero = ((global::Hx_Hero_Hero) (global::Hx_Hero_HeroManager.instance().getHeroById(HeroId)) );
			}
			
			if (( hero == default(global::Hx_Hero_Hero) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(326), default(global::HxMessageBoxType?));
				return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::Hx_Hero_HeroModel hmodel = ((global::Hx_Hero_HeroModel) (hero.hmodel) );
			global::haxe.lang.Runtime.setField(result, "PlayerId", 570769852, global::HxRoleUser.instance().userId);
			global::haxe.lang.Runtime.setField(result, "Id", 16379, hero.id);
			// ShowQualityBtn reads the selectedIndex field, not the argument. It is true only when
			// slot 1 is selected and the hero is at star 3.
			global::haxe.lang.Runtime.setField(result, "ShowQualityBtn", 1794843226, ( ( object.Equals(this.selectedIndex, 1) && object.Equals(hero.hmodel.getStar(), 3) ) ));
			global::haxe.lang.Runtime.setField(result, "Level", 93357412, hmodel.getLevel());
			global::haxe.lang.Runtime.setField(result, "Career", 1869529246, hmodel.getCareer());
			global::haxe.lang.Runtime.setField(result, "NickName", 1622795182, hmodel.getallName());
			global::haxe.lang.Runtime.setField(result, "Quality", 295513247, global::HxConstant.getColorbyIndex(hero.getQuality()));
			global::haxe.lang.Runtime.setField(result, "Color", 1569317187, global::HxConstant.getEColorbyIndex(hero.getQuality()));
			global::haxe.lang.Runtime.setField(result, "MultiLength", 1871498271, "200");
			global::haxe.lang.Runtime.setField(result, "NickOpen", 1634628909, global::HxMainMenu.CheckOpen(string.Empty, new global::haxe.lang.Null<int>(1, true)));
			// Strength is set from combat power here, then replaced by the cached sample's
			// FightPower below, so the sample's value is what the result carries.
			global::haxe.lang.Runtime.setField(result, "Strength", 1749061281, hero.getSumAttribute(global::HxHeroAttributeKey.ATTR_COMBAT_POWER));
			object attrSample = default(object);
			// A cached null counts as a miss, so setting an entry to null (as both upgrade replies
			// do) forces a recompute.
			if (( global::Reflect.hasField(this.AttrArr, hero.hmodel.prototypeId) && ( global::Reflect.field(this.AttrArr, hero.hmodel.prototypeId) != default(object) ) ))
			{
				attrSample = global::Reflect.field(this.AttrArr, hero.hmodel.prototypeId);
			}
			else
			{
				attrSample = hero.hmodel.getAttributes(default(global::haxe.lang.Null<bool>));
				global::Reflect.setField(this.AttrArr, hero.hmodel.prototypeId, attrSample);
			}
			
			global::haxe.lang.Runtime.setField(result, "Strength", 1749061281, global::haxe.lang.Runtime.getField(attrSample, "FightPower", 1016240181, true));
			global::haxe.lang.Runtime.setField(result, "HealthMulti", 990557213, global::haxe.lang.Runtime.getField(attrSample, "HealthMulti", 990557213, true));
			global::haxe.lang.Runtime.setField(result, "SpeedMulti", 970243474, global::haxe.lang.Runtime.getField(attrSample, "SpeedMulti", 970243474, true));
			global::haxe.lang.Runtime.setField(result, "ArmorMulti", 1558471578, global::haxe.lang.Runtime.getField(attrSample, "ArmorMulti", 1558471578, true));
			global::haxe.lang.Runtime.setField(result, "AttackMulti", 473424241, global::haxe.lang.Runtime.getField(attrSample, "AttackMulti", 473424241, true));
			global::haxe.lang.Runtime.setField(result, "Ignore", 1197288754, global::haxe.lang.Runtime.getField(attrSample, "Ignore", 1197288754, true));
			global::haxe.lang.Runtime.setField(result, "Crit", 748693626, global::haxe.lang.Runtime.getField(attrSample, "Crit", 748693626, true));
			global::haxe.lang.Runtime.setField(result, "Miss", 859143964, global::haxe.lang.Runtime.getField(attrSample, "Miss", 859143964, true));
			// Health is taken from the sample's Hp field.
			global::haxe.lang.Runtime.setField(result, "Health", 832216252, global::haxe.lang.Runtime.getField(attrSample, "Hp", 16168, true));
			global::haxe.lang.Runtime.setField(result, "Attack", 346320872, global::haxe.lang.Runtime.getField(attrSample, "Attack", 346320872, true));
			global::haxe.lang.Runtime.setField(result, "Accuracy", 1500955225, global::haxe.lang.Runtime.getField(attrSample, "Accuracy", 1500955225, true));
			global::haxe.lang.Runtime.setField(result, "Armor", 951656031, global::haxe.lang.Runtime.getField(attrSample, "Armor", 951656031, true));
			global::haxe.lang.Runtime.setField(result, "Speed", 345442151, global::haxe.lang.Runtime.getField(attrSample, "Speed", 345442151, true));
			return result;
		}
	}
	
	
	/// <summary>
	/// Builds left-panel lineup data. Five image slots are prefilled with EmptyUV and five
	/// strengthen levels with 0. Each lineup hero then overwrites its slot with its getHeroPoint
	/// result and hmodel.strengthenPro, both read by dynamic field access. Example: three heroes
	/// fill slots 0 to 2 and leave slots 3 and 4 empty.
	/// </summary>
	public virtual object getLeftsample(global::haxe.lang.Null<int> __temp_selec215)
	{
		int SelectedIndex = ((__temp_selec215.hasValue)?__temp_selec215.value:0);
		unchecked
		{
			object EmptyUV = global::Hx_Hero_HeroModel.EmptyUV;
			object LeftHeroData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1225686805, 2089879514}), new global::Array<object>(new object[]{new global::Array<object>(new object[]{EmptyUV, EmptyUV, EmptyUV, EmptyUV, EmptyUV}), new global::Array<int>(new int[]{0, 0, 0, 0, 0})}), new global::Array<int>(new int[]{2085013143}), new global::Array<double>(new double[]{0}));
			// An empty lineup returns the defaults, with SelectedIndex 0 and no EmptyUV field.
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true)) ), 1) < 0 ))
			{
				return LeftHeroData;
			}
			
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(LeftHeroData, "ImagePoint", 1225686805, true), "__set", 1916009602, new global::Array<object>(new object[]{i, global::haxe.lang.Runtime.callField(((object) (this.LineUpHeros[i]) ), "getHeroPoint", 305749632, ((global::Array) (default(global::Array)) ))}));
					global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(LeftHeroData, "StrengthenLevel", 2089879514, true), "__set", 1916009602, new global::Array<object>(new object[]{i, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (this.LineUpHeros[i]) ), "hmodel", 561359425, true), "strengthenPro", 1693229347, true)}));
				}
				
			}
			
			
			// The slot passed in is copied into the data; leftClickOut with LEFT reads it back
			// into selectedIndex.
			global::haxe.lang.Runtime.setField(LeftHeroData, "SelectedIndex", 2085013143, SelectedIndex);
			global::haxe.lang.Runtime.setField(LeftHeroData, "EmptyUV", 337193486, EmptyUV);
			return LeftHeroData;
		}
	}
	
	
	/// <summary>
	/// Opens the main panel on a given hero for a task. It marks the origin as Task, turns the
	/// hero's position in the full lineup into a 1-based slot, and keeps the id in curHeroId so
	/// UICreated can fall back to it. Example: position 2 becomes slot 3.
	/// </summary>
	public virtual void StarUpOpenPanel(string Id)
	{
		unchecked
		{
			this.NonSelected = "Task";
			this.selectedIndex = ( global::HxArraySort.GetArrayIndex(global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(), Id, "id") + 1 );
			this.curHeroId = Id;
			this.MenuOpen(new global::haxe.lang.Null<int>(this.selectedIndex, true));
		}
	}
	
	
	/// <summary>
	/// Stores the slot and asks HxCreate to build the property window with this instance attached.
	/// The panel data itself is pushed by UICreated, not here.
	/// </summary>
	public virtual void MenuOpen(global::haxe.lang.Null<int> __temp_selec216)
	{
		int SelectedIndex = ((__temp_selec216.hasValue)?__temp_selec216.value:0);
		unchecked
		{
			this.selectedIndex = SelectedIndex;
			object res = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_PeopleProperty}));
			global::HxCreate.Create(res, default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Fills the newly created window. It reloads the lineup and, if the lineup is not empty, sends
	/// left, center and right data for selectedIndex, with curHeroId as the fallback id. curHeroId
	/// is then cleared so a later open does not reuse it. Finally the panel is shown and the guide
	/// is told it opened.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		unchecked
		{
			this.InitHeros();
			if (( global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true) != 0 ))
			{
				object LeftHeroData = this.getLeftsample(new global::haxe.lang.Null<int>(this.selectedIndex, true));
				// leftClickOut with LEFT reads selectedIndex back from LeftHeroData, which holds
				// the same value.
				this.leftClickOut(new global::haxe.lang.Null<int>(this.LEFT, true), LeftHeroData);
				object HeroData = this.getHerosAttr(this.curHeroId, new global::haxe.lang.Null<int>(this.selectedIndex, true));
				this.centerClickOut(new global::haxe.lang.Null<int>(this.CENTER, true), HeroData);
				object SkillData = this.getSkillsample(this.curHeroId, new global::haxe.lang.Null<int>(this.selectedIndex, true));
				this.rightClickOut(new global::haxe.lang.Null<int>(this.RIGHT, true), SkillData);
			}
			
			this.curHeroId = default(string);
			this.leftClickOut(new global::haxe.lang.Null<int>(this.SHOW, true), default(object));
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_USER, global::HxGuideCondition.PARAMS_OPEN_PANEL);
		}
	}
	
	
	/// <summary>
	/// Routes UI events by EventNode, then EventFrom, then EventThingsName. PersonQualityLvUp
	/// covers the growth window and its prompts. HeroStarUp from UIStarUp covers the star-up
	/// window. PeopleProperty covers the main panel. The first two share one if-else chain;
	/// PeopleProperty is checked separately and returns.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "PersonQualityLvUp"))
			{
				if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPersonQualityLvUpHide"))
				{
					object thinge = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (object.Equals(thinge, "Hide"))
					{
						// Closing the growth window hides it and tells the guide the panel closed.
						this.QualityUpOut(new global::haxe.lang.Null<int>(4, true), default(object));
						global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_CLOSE_PANEL);
					}
					
				}
				else if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPersonQualityUp"))
				{
					object thinge1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (object.Equals(thinge1, "Explain"))
					{
						// Explain shows the tooltip for the bag item whose id is in EventParam.
						global::HxDes.CreateTips(((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)))) ), default(global::haxe.lang.Null<int>), default(object));
					}
					
				}
				else if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISystemPromt"))
				{
					object thinge2 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (object.Equals(thinge2, "Money"))
					{
						// Money in the system prompt opens recharge and clears the recorded
						// shortfall.
						global::HxCharge.CallCharge();
						this.GoldCoost = 0;
					}
					
				}
				else if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPersonQualityLvUp"))
				{
					object thinge3 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (object.Equals(thinge3, "GetAllInfo"))
					{
						// GetAllInfo needs no action here.
						return;
					}
					else if (object.Equals(thinge3, "QualityLvUp"))
					{
						// Ignored while a growth request is in flight, that is, while QualityAble
						// is false.
						if (!this.QualityAble)
						{
							return;
						}
						
						// The toggles are stored before validation, so the next item data reflects
						// them even when a prompt stops the request.
						this.ProtectBtn = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Protection", 1527984185, true));
						this.DrugBtn = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Qualification", 733024143, true));
						global::Hx_Goods_Goods protectGoods = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxBagControl.ZiZhiProtectID)) );
						// Checks run in order. If protection is chosen but none is owned, the text
						// 210 prompt opens. Otherwise, with no stone for the role hero's band: if
						// gold use is chosen, gold is checked against the stone's buy price; if
						// not, the text 211 prompt opens. Owning a stone sends the request
						// straight away.
						if (( global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Protection", 1527984185, true)) && ( protectGoods.getAmount() < 1 ) ))
						{
							this.QualityUpOut(new global::haxe.lang.Null<int>(6, true), new global::Array<object>(new object[]{global::HxTEXT.OneString(210), protectGoods.getDes_from_where()}));
						}
						else
						{
							global::Hx_Goods_Goods drug = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId(global::HxConstant.getQualityStoneId(global::Hx_Hero_HeroManager.instance().getRoleHero().getQuality()))) );
							if (( drug.getAmount() < 1 ))
							{
								if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Qualification", 733024143, true)))
								{
									if (( global::HxRoleUser.instance().getgold() < drug.getGoldBuyPrice() ))
									{
										// Shortfall example: price 50 with gold 30 stores 20 and
										// opens the gold prompt with text 130.
										this.GoldCoost = ( drug.getGoldBuyPrice() - global::HxRoleUser.instance().getgold() );
										this.QualityUpOut(new global::haxe.lang.Null<int>(5, true), global::HxTEXT.OneString(130));
									}
									else
									{
										this.sendCodeQualityUp(_v);
									}
									
								}
								else
								{
									this.QualityUpOut(new global::haxe.lang.Null<int>(6, true), new global::Array<object>(new object[]{global::HxTEXT.OneString(211), drug.getDes_from_where()}));
								}
								
							}
							else
							{
								this.sendCodeQualityUp(_v);
							}
							
						}
						
					}
					
				}
				
				
			}
			else if ((object.Equals(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "HeroStarUp") && object.Equals(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIStarUp")))
			{
				object thinge4 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (object.Equals(thinge4, "StarUpHide"))
				{
					// Closing the star-up window hides it and tells the guide the panel closed.
					this.StarUpOut(new global::haxe.lang.Null<int>(4, true), default(object));
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_UPDATE_STAR, global::HxGuideCondition.PARAMS_CLOSE_PANEL);
				}
				else if (object.Equals(thinge4, "StarUpClick"))
				{
					// StarUpClick sends the request, subject to the gold checks in sendCodeStarUp.
					this.sendCodeStarUp(_v);
				}
				
			}
			
			if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "PeopleProperty"))
			{
				if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPeoplePropertyHide"))
				{
					object thinge5 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (object.Equals(thinge5, "Hide"))
					{
						// Hiding also resets AttrArr inside leftClickOut.
						this.leftClickOut(new global::haxe.lang.Null<int>(this.HIDE, true), default(object));
						this.NonSelected = string.Empty;
						global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_USER, global::HxGuideCondition.PARAMS_CLOSE_PANEL);
					}
					
				}
				else if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPeoplePropertyPeople"))
				{
					object thinge6 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					// Clicking the slot that is already selected does nothing. A different slot is
					// accepted only if it lies between 1 and the lineup length; with four heroes,
					// 0 or 5 is ignored.
					if (( object.Equals(thinge6, "Left_click") && !global::haxe.lang.Runtime.eq(this.selectedIndex, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ))
					{
						this.NonSelected = string.Empty;
						if (( global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true)) )) <= 0) && global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), 0) > 0) ))
						{
							// selectedIndex is set before the three builders run, because
							// getHerosAttr's ShowQualityBtn reads the field.
							this.selectedIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							object LeftHeroData = this.getLeftsample(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
							this.leftClickOut(new global::haxe.lang.Null<int>(this.LEFT, true), LeftHeroData);
							int index = ( this.selectedIndex - 1 );
							object HeroData = this.getHerosAttr(default(string), new global::haxe.lang.Null<int>(this.selectedIndex, true));
							this.centerClickOut(new global::haxe.lang.Null<int>(this.CENTER, true), HeroData);
							// The right panel also gets the hero id, but the valid slot makes
							// getSkillsample use the index.
							object SkillData = this.getSkillsample(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.LineUpHeros[index], "id", 23515, true)), new global::haxe.lang.Null<int>(this.selectedIndex, true));
							this.rightClickOut(new global::haxe.lang.Null<int>(this.RIGHT, true), SkillData);
						}
						
					}
					
				}
				else if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPeoplePropertyCenter"))
				{
					object thinge7 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (object.Equals(thinge7, "QualityUpClick"))
					{
						// QualityUpClick sends the opening data (mark 1), shows the window (mark
						// 3) and tells the guide the growth panel opened. getQualityInitsample
						// ignores the EventParam id.
						this.QualityUpOut(new global::haxe.lang.Null<int>(1, true), this.getQualityInitsample(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))));
						this.QualityUpOut(new global::haxe.lang.Null<int>(3, true), default(object));
						global::HxNewGuide.instance().listenerGuide(2, "openGrowthPanel");
					}
					
				}
				else if (( object.Equals(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPeoplePropertyRight") && object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "StarUpClick") ))
				{
					// A star-up started from the right panel keeps the current origin.
					this.CallStarUpWindow(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)), this.NonSelected);
				}
				
				// PeopleProperty events end here.
				return;
			}
			
		}
	}
	
	
	/// <summary>
	/// Emits star-up window events. Mark 1 sends init data and mark 2 sends the click result, both
	/// through event_out_asyn. Mark 3 shows and mark 4 hides the window through event_out. A
	/// missing mark defaults to 1; other values do nothing.
	/// </summary>
	public virtual void StarUpOut(global::haxe.lang.Null<int> __temp_mark217, object param)
	{
		int mark = ((__temp_mark217.hasValue)?__temp_mark217.value:1);
		unchecked
		{
			int __temp_switch73_g = default(int);
			__temp_switch73_g = mark;
			if (object.Equals(1, __temp_switch73_g))
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStarUp", "HeroStarUp", "click", param, "StarUpInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (object.Equals(2, __temp_switch73_g))
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStarUp", "HeroStarUp", "click", param, "StarUpClick"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (object.Equals(3, __temp_switch73_g))
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStarUp", "HeroStarUp", "click", param, "StarUpShow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (object.Equals(4, __temp_switch73_g))
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStarUp", "HeroStarUp", "click", param, "StarUpHide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Emits growth window events. Mark 1 sends GetAllInfo data and mark 2 the QualityLvUp result,
	/// both asynchronously. Marks 3 and 4 show and hide the window and ignore param. Mark 5 opens
	/// the gold prompt and mark 6 the general prompt, both asynchronously, with param holding the
	/// text or a [text, source] pair. The default mark is 1; other values do nothing.
	/// </summary>
	public virtual void QualityUpOut(global::haxe.lang.Null<int> __temp_mark218, object param)
	{
		int mark = ((__temp_mark218.hasValue)?__temp_mark218.value:1);
		unchecked
		{
			int __temp_switch74_g = default(int);
			__temp_switch74_g = mark;
			if (object.Equals(1, __temp_switch74_g))
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPersonQualityLvUp", "PersonQualityLvUp", "click", param, "GetAllInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (object.Equals(2, __temp_switch74_g))
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPersonQualityLvUp", "PersonQualityLvUp", "click", param, "QualityLvUp"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (object.Equals(3, __temp_switch74_g))
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPersonQuality", "PersonQualityLvUp", "click", default(object), "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (object.Equals(4, __temp_switch74_g))
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPersonQuality", "PersonQualityLvUp", "click", default(object), "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (object.Equals(5, __temp_switch74_g))
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxQualityUpgradeTip", "PersonQualityLvUp", "click", param, "MsgGold"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (object.Equals(6, __temp_switch74_g))
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxQualityUpgradeTip", "PersonQualityLvUp", "click", param, "Msg"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Right panel. Mark RIGHT sends skill data as Initial. Mark ShowEffect sends the effect flag
	/// asynchronously. With the constructor values, the default mark 1 matches neither and nothing
	/// is sent.
	/// </summary>
	public virtual void rightClickOut(global::haxe.lang.Null<int> __temp_mark219, object param)
	{
		int mark = ((__temp_mark219.hasValue)?__temp_mark219.value:1);
		unchecked
		{
			{
				int __temp_switch75_g = mark;
				if (( ( __temp_switch75_g == this.RIGHT ) || object.Equals(__temp_switch75_g, this.RIGHT) ))
				{
					global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyRight", "PeopleProperty", "click", param, "Initial"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				else if (( ( __temp_switch75_g == this.ShowEffect ) || object.Equals(__temp_switch75_g, this.ShowEffect) ))
				{
					global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyRight", "PeopleProperty", "click", param, "ShowEffect"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Center panel. Only mark CENTER (2 after construction) sends hero data as HeroClick, so the
	/// default mark 1 sends nothing.
	/// </summary>
	public virtual void centerClickOut(global::haxe.lang.Null<int> __temp_mark220, object param)
	{
		int mark = ((__temp_mark220.hasValue)?__temp_mark220.value:1);
		unchecked
		{
			{
				int __temp_switch76_g = mark;
				if (( ( __temp_switch76_g == this.CENTER ) || object.Equals(__temp_switch76_g, this.CENTER) ))
				{
					global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyCenter", "PeopleProperty", "click", param, "HeroClick"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Main panel. LEFT sends lineup data and adopts its SelectedIndex as selectedIndex, so param
	/// must carry that field. SHOW shows the panel. HIDE first replaces AttrArr with an empty
	/// object, so attributes are recomputed on the next open, then hides the panel. The default
	/// mark 1 equals LEFT after construction.
	/// </summary>
	public virtual void leftClickOut(global::haxe.lang.Null<int> __temp_mark221, object param)
	{
		int mark = ((__temp_mark221.hasValue)?__temp_mark221.value:1);
		unchecked
		{
			int __temp_switch77_g = default(int);
			__temp_switch77_g = mark;
			if (object.Equals(this.LEFT, __temp_switch77_g))
			{
				this.selectedIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "SelectedIndex", 2085013143, true));
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyPeople", "PeopleProperty", "click", param, "Left_click"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (object.Equals(this.SHOW, __temp_switch77_g))
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeopleProperty", "PeopleProperty", "click", default(object), "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (object.Equals(this.HIDE, __temp_switch77_g))
			{
				this.AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeopleProperty", "PeopleProperty", "click", default(object), "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Prepares the singleton for use. It asks the data manager to load the protection item and one
	/// other item by id, empties the lineup, selects slot 1, clears both toggles, opens the
	/// QualityAble gate and creates an empty attribute cache. Calling it again discards any cached
	/// attributes and the lineup.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::HxBagControl.ZiZhiProtectID}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{"it:111001sp"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			this.LineUpHeros = new global::Array<object>(new object[]{});
			this.selectedIndex = 1;
			this.ProtectBtn = false;
			this.DrugBtn = false;
			this.QualityAble = true;
			this.AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}
	}
	
	
	public virtual void destory()
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Reflection setter for numeric writes, keyed by field-name hash. Int fields truncate the
	/// double, object fields store it, and the assigned value is returned. Unknown hashes go to the
	/// base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 846254087:
				{
					return this.LEFT = ((int) (value) );
				}
				
				
				case 945672661:
				{
					return this.CENTER = ((int) (value) );
				}
				
				
				case 1733444540:
				{
					return this.RIGHT = ((int) (value) );
				}
				
				
				case 924032253:
				{
					return this.SHOW = ((int) (value) );
				}
				
				
				case 802094274:
				{
					return this.HIDE = ((int) (value) );
				}
				
				
				case 1086915470:
				{
					return this.ShowEffect = ((int) (value) );
				}
				
				
				case 878081719:
				{
					return this.selectedIndex = ((int) (value) );
				}
				
				
				case 840824004:
				{
					return this.GoldCoost = ((int) (value) );
				}
				
				
				case 106976656:
				{
					return global::haxe.lang.Runtime.toDouble(this.AttrArr = value);
				}
				
				
				case 642216242:
				{
					return this.StoneCost = ((int) (value) );
				}
				
				
				case 222307560:
				{
					return global::haxe.lang.Runtime.toDouble(this.QualityUse = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reflection setter for any value. Ints go through Runtime.toInt and strings through
	/// Runtime.toString; bool and typed fields are cast directly. This is the only path in this
	/// class that assigns root.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 846254087:
				{
					return this.LEFT = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 945672661:
				{
					return this.CENTER = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1733444540:
				{
					return this.RIGHT = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 924032253:
				{
					return this.SHOW = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 802094274:
				{
					return this.HIDE = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1086915470:
				{
					return this.ShowEffect = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 599863594:
				{
					return this.LineUpHeros = ((global::Array) (value) );
				}
				
				
				case 878081719:
				{
					return this.selectedIndex = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 2098209845:
				{
					return this.firstIn = ((bool) (value) );
				}
				
				
				case 840824004:
				{
					return this.GoldCoost = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 2027029525:
				{
					return this.curHeroId = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 106976656:
				{
					return this.AttrArr = value;
				}
				
				
				case 642216242:
				{
					return this.StoneCost = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1988580845:
				{
					return this.curStarId = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 39114613:
				{
					return this.StarUse = ((bool) (value) );
				}
				
				
				case 1390980200:
				{
					return this.NonSelected = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 2107310553:
				{
					return this.QualityAble = ((bool) (value) );
				}
				
				
				case 222307560:
				{
					return this.QualityUse = value;
				}
				
				
				case 1061011916:
				{
					return this.ProtectGood = ((global::Hx_Goods_Goods) (value) );
				}
				
				
				case 1526045869:
				{
					return this.ProtectBtn = ((bool) (value) );
				}
				
				
				case 1116471484:
				{
					return this.DrugBtn = ((bool) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reflection getter. Fields return their value, and method names return a Closure bound to
	/// this instance so dynamic callers can invoke it later. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 612624596:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "destory", 612624596)) );
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 846254087:
				{
					return this.LEFT;
				}
				
				
				case 945672661:
				{
					return this.CENTER;
				}
				
				
				case 1733444540:
				{
					return this.RIGHT;
				}
				
				
				case 924032253:
				{
					return this.SHOW;
				}
				
				
				case 802094274:
				{
					return this.HIDE;
				}
				
				
				case 1086915470:
				{
					return this.ShowEffect;
				}
				
				
				case 599863594:
				{
					return this.LineUpHeros;
				}
				
				
				case 878081719:
				{
					return this.selectedIndex;
				}
				
				
				case 1169898256:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
				}
				
				
				case 233725005:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "leftClickOut", 233725005)) );
				}
				
				
				case 104921115:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "centerClickOut", 104921115)) );
				}
				
				
				case 1522122018:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "rightClickOut", 1522122018)) );
				}
				
				
				case 1999978452:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "QualityUpOut", 1999978452)) );
				}
				
				
				case 1623551905:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "StarUpOut", 1623551905)) );
				}
				
				
				case 2098209845:
				{
					return this.firstIn;
				}
				
				
				case 1088435754:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) );
				}
				
				
				case 840824004:
				{
					return this.GoldCoost;
				}
				
				
				case 2027029525:
				{
					return this.curHeroId;
				}
				
				
				case 944129524:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "UICreated", 944129524)) );
				}
				
				
				case 701820201:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "MenuOpen", 701820201)) );
				}
				
				
				case 1980090925:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "StarUpOpenPanel", 1980090925)) );
				}
				
				
				case 1949893543:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getLeftsample", 1949893543)) );
				}
				
				
				case 106976656:
				{
					return this.AttrArr;
				}
				
				
				case 450902420:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getHerosAttr", 450902420)) );
				}
				
				
				case 424496005:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getSkillsample", 424496005)) );
				}
				
				
				case 1175227235:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getQualityInitsample", 1175227235)) );
				}
				
				
				case 1528601723:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "CallStarUpWindow", 1528601723)) );
				}
				
				
				case 642216242:
				{
					return this.StoneCost;
				}
				
				
				case 599547165:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getStarUpInitsample", 599547165)) );
				}
				
				
				case 1316815289:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DataReady", 1316815289)) );
				}
				
				
				case 1646968297:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "InitHeros", 1646968297)) );
				}
				
				
				case 1988580845:
				{
					return this.curStarId;
				}
				
				
				case 39114613:
				{
					return this.StarUse;
				}
				
				
				case 1414924098:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "sendCodeStarUp", 1414924098)) );
				}
				
				
				case 1390980200:
				{
					return this.NonSelected;
				}
				
				
				case 231209813:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_CodeStarUp", 231209813)) );
				}
				
				
				case 2128927820:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "ClosePanel", 2128927820)) );
				}
				
				
				case 2107310553:
				{
					return this.QualityAble;
				}
				
				
				case 222307560:
				{
					return this.QualityUse;
				}
				
				
				case 95974309:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "sendCodeQualityUp", 95974309)) );
				}
				
				
				case 1569066354:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_CodeQualityUp", 1569066354)) );
				}
				
				
				case 1255422907:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getDrugLvUp", 1255422907)) );
				}
				
				
				case 1061011916:
				{
					return this.ProtectGood;
				}
				
				
				case 218042646:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "GetProtectGood", 218042646)) );
				}
				
				
				case 1526045869:
				{
					return this.ProtectBtn;
				}
				
				
				case 1116471484:
				{
					return this.DrugBtn;
				}
				
				
				case 1340845382:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getQualityProtect", 1340845382)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 846254087:
				{
					return ((double) (this.LEFT) );
				}
				
				
				case 945672661:
				{
					return ((double) (this.CENTER) );
				}
				
				
				case 1733444540:
				{
					return ((double) (this.RIGHT) );
				}
				
				
				case 924032253:
				{
					return ((double) (this.SHOW) );
				}
				
				
				case 802094274:
				{
					return ((double) (this.HIDE) );
				}
				
				
				case 1086915470:
				{
					return ((double) (this.ShowEffect) );
				}
				
				
				case 878081719:
				{
					return ((double) (this.selectedIndex) );
				}
				
				
				case 840824004:
				{
					return ((double) (this.GoldCoost) );
				}
				
				
				case 106976656:
				{
					return global::haxe.lang.Runtime.toDouble(this.AttrArr);
				}
				
				
				case 642216242:
				{
					return ((double) (this.StoneCost) );
				}
				
				
				case 222307560:
				{
					return global::haxe.lang.Runtime.toDouble(this.QualityUse);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dynamic call entry point. Arguments are taken from dynargs in order, and optional ints are
	/// unwrapped with Null.ofDynamic. Void methods break to the null return at the end; methods
	/// with a value return it directly.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 612624596:
				{
					this.destory();
					break;
				}
				
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 233725005:
				{
					this.leftClickOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 104921115:
				{
					this.centerClickOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1522122018:
				{
					this.rightClickOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1999978452:
				{
					this.QualityUpOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1623551905:
				{
					this.StarUpOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
					this.MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					break;
				}
				
				
				case 1980090925:
				{
					this.StarUpOpenPanel(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1949893543:
				{
					return this.getLeftsample(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				}
				
				
				case 450902420:
				{
					return this.getHerosAttr(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				}
				
				
				case 424496005:
				{
					return this.getSkillsample(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				}
				
				
				case 1175227235:
				{
					return this.getQualityInitsample(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1528601723:
				{
					this.CallStarUpWindow(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 599547165:
				{
					return this.getStarUpInitsample(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1316815289:
				{
					this.DataReady(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1646968297:
				{
					this.InitHeros();
					break;
				}
				
				
				case 1414924098:
				{
					this.sendCodeStarUp(dynargs[0]);
					break;
				}
				
				
				case 231209813:
				{
					this.D_CodeStarUp(dynargs[0]);
					break;
				}
				
				
				case 2128927820:
				{
					this.ClosePanel();
					break;
				}
				
				
				case 95974309:
				{
					this.sendCodeQualityUp(dynargs[0]);
					break;
				}
				
				
				case 1569066354:
				{
					this.D_CodeQualityUp(dynargs[0]);
					break;
				}
				
				
				case 1255422907:
				{
					return this.getDrugLvUp(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 218042646:
				{
					return ((object) (this.GetProtectGood()) );
				}
				
				
				case 1340845382:
				{
					return this.getQualityProtect();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Adds the names of all 22 instance fields, then the base class's fields; the static singleton
	/// slot is not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("LEFT");
			baseArr.push("CENTER");
			baseArr.push("RIGHT");
			baseArr.push("SHOW");
			baseArr.push("HIDE");
			baseArr.push("ShowEffect");
			baseArr.push("LineUpHeros");
			baseArr.push("selectedIndex");
			baseArr.push("firstIn");
			baseArr.push("GoldCoost");
			baseArr.push("curHeroId");
			baseArr.push("AttrArr");
			baseArr.push("StoneCost");
			baseArr.push("curStarId");
			baseArr.push("StarUse");
			baseArr.push("NonSelected");
			baseArr.push("QualityAble");
			baseArr.push("QualityUse");
			baseArr.push("ProtectGood");
			baseArr.push("ProtectBtn");
			baseArr.push("DrugBtn");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
