/*
 * Keeps the client-side state for one leveled heart (drugheart) and four souls (drugsoulArr),
 * exchanges messages about them with the server, and drives two windows through event objects sent
 * to root. initDrugHeartAndSoul stores a mode in sign and sends a request. DinitDrugHeartAndSoul
 * merges the reply's levels and exp into the held objects and asks HxDataManager for per-level
 * samples. DataReady files those samples as each object's current and next data, then MenuOpen
 * opens the window chosen by sign and UICreated fills it. event_in turns window clicks into hide,
 * tooltip and upgrade actions, DupgradeDrugHeart applies upgrade replies, and setHeroAddAttr
 * copies soul bonuses into the static drugSoulAddAttrArr and notifies the lineup heroes.
 * instance() lazily creates one shared object, and the hash-keyed overrides at the end expose the
 * members to dynamic Haxe code.
 */
using System;
using haxe.lang;

public class HxDrugSoulAndHeart : haxe.lang.HxObject
{
	/// <summary>
	/// Normal construction runs the static __hx_ctor hook, which is empty, so every field starts at
	/// its default until init() or the reflective setters fill it.
	/// </summary>
	public HxDrugSoulAndHeart()
	{
		unchecked
		{
			global::HxDrugSoulAndHeart.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// This overload skips __hx_ctor entirely; __hx_createEmpty uses it to make a bare instance for
	/// the runtime.
	/// </summary>
	public HxDrugSoulAndHeart(haxe.lang.EmptyObject empty)
	{
		unchecked
		{
		}
	}
	
	
	static HxDrugSoulAndHeart()
	{
		unchecked
		{
			// Nine slots, all zero at start. setHeroAddAttr writes only slots 1 to 4, so slot 0
			// and slots 5 to 8 stay zero unless code elsewhere writes them.
			global::HxDrugSoulAndHeart.drugSoulAddAttrArr = new Array<int>(new int[]{0, 0, 0, 0, 0, 0, 0, 0, 0});
		}
	}
	
	
	public static void __hx_ctor(global::HxDrugSoulAndHeart __temp_me86)
	{
	}
	
	
	/// <summary>
	/// Mode set by initDrugHeartAndSoul: 0 only reapplies hero bonuses, 1 works with the heart
	/// window (Loyalty), 2 with the soul window (DanSoul). MenuOpen and UICreated do nothing for
	/// any other value.
	/// </summary>
	public int sign;
	
	/// <summary>
	/// Bonus map taken from the init reply's content; setHeroAddAttr reads its ATTACK2, ARMOR2,
	/// HEALTH2 and SPEED2 fields.
	/// </summary>
	public object bufferMap;
	
	/// <summary>
	/// Slot 0 holds an empty-string placeholder and slots 1 to 4 hold the souls from expMap keys
	/// "1" to "4", so a soul number indexes this array directly and every loop over it starts at 1.
	/// </summary>
	public Array drugsoulArr;
	
	/// <summary>
	/// Heart object from expMap key "999". It is updated in place with level, exp and ldCount, and
	/// DataReady gives it current and next sample fields.
	/// </summary>
	public object drugheart;
	
	/// <summary>
	/// Target of every outgoing event through its event_out member. Only the reflective setters in
	/// this file assign it, so it must be set that way before drugheartOut or drugsoulOut runs.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Creates the shared object on the first call and returns the same one afterwards. It does not
	/// call init(), so callers must do that themselves.
	/// </summary>
	public static global::HxDrugSoulAndHeart instance()
	{
		unchecked
		{
			if (global::HxDrugSoulAndHeart.m_instance == null)
			{
				global::HxDrugSoulAndHeart.m_instance = new global::HxDrugSoulAndHeart();
			}
			
			return global::HxDrugSoulAndHeart.m_instance;
		}
	}
	
	
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxDrugSoulAndHeart(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static object __hx_create(Array arr)
	{
		unchecked
		{
			// arr is ignored; this is the same as the parameterless constructor.
			return new global::HxDrugSoulAndHeart();
		}
	}
	
	
	public static global::HxDrugSoulAndHeart m_instance;
	
	public static global::Array<int> drugSoulAddAttrArr;
	
	/// <summary>
	/// Builds one text line per attribute field present in attr, out of the six checked below, in a
	/// fixed order. Each line shows the base value and the bonus that a buff percentage adds to it.
	/// danstr is appended after every bonus, and fields that are absent add nothing.
	/// </summary>
	public virtual string getAttr(object attr, int buff, string danstr)
	{
		unchecked
		{
			// Stays empty when attr has none of the six fields, so callers can append the result
			// without a check.
			string t = "";
			if (global::haxe.lang.Runtime.getField(attr, "ATTACK2", 767567722, true) != null)
			{
				// Line layout: tab, label text, " +", base value, "   +", bonus, a space, danstr,
				// "<n>". The bonus is floor(value * buff / 100) with buff/100.0 done in double.
				// For example, 120 with buff 15 gives floor(18.0) = 18, 7 with buff 15 gives
				// floor(1.05) = 1, and buff 0 gives +0.
				t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\t", global::HxTEXT.OneString(51)), " +"), global::Std.@string(global::haxe.lang.Runtime.getField(attr, "ATTACK2", 767567722, true))), "   +"), global::haxe.lang.Runtime.toString(((object) ((int) global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(attr, "ATTACK2", 767567722, true)) * (buff / 100.0)))))), " "), danstr), "<n>"));
			}
			
			if (global::haxe.lang.Runtime.getField(attr, "ARMOR2", 1731177715, true) != null)
			{
				t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\t", global::HxTEXT.OneString(52)), " +"), global::Std.@string(global::haxe.lang.Runtime.getField(attr, "ARMOR2", 1731177715, true))), "   +"), global::haxe.lang.Runtime.toString(((object) ((int) global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(attr, "ARMOR2", 1731177715, true)) * (buff / 100.0)))))), " "), danstr), "<n>"));
			}
			
			if (global::haxe.lang.Runtime.getField(attr, "HEALTH2", 1748055062, true) != null)
			{
				t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\t", global::HxTEXT.OneString(53)), " +"), global::Std.@string(global::haxe.lang.Runtime.getField(attr, "HEALTH2", 1748055062, true))), "   +"), global::haxe.lang.Runtime.toString(((object) ((int) global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(attr, "HEALTH2", 1748055062, true)) * (buff / 100.0)))))), " "), danstr), "<n>"));
			}
			
			if (global::haxe.lang.Runtime.getField(attr, "SPEED2", 1836952299, true) != null)
			{
				t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\t", global::HxTEXT.OneString(57)), " +"), global::Std.@string(global::haxe.lang.Runtime.getField(attr, "SPEED2", 1836952299, true))), "   +"), global::haxe.lang.Runtime.toString(((object) ((int) global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(attr, "SPEED2", 1836952299, true)) * (buff / 100.0)))))), " "), danstr), "<n>"));
			}
			
			// The two rate fields put "%" after both the base value and the bonus, unlike the four
			// flat stats above. They use the same floor rule, so 12 with buff 15 shows +12% and
			// +1%.
			if (global::haxe.lang.Runtime.getField(attr, "UNCRITI1", 1519346107, true) != null)
			{
				t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\t", global::HxTEXT.OneString(835)), " +"), global::Std.@string(global::haxe.lang.Runtime.getField(attr, "UNCRITI1", 1519346107, true))), "%   +"), global::haxe.lang.Runtime.toString(((object) ((int) global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(attr, "UNCRITI1", 1519346107, true)) * (buff / 100.0)))))), "% "), danstr), "<n>"));
			}
			
			if (global::haxe.lang.Runtime.getField(attr, "UNIGNORE1", 1412672934, true) != null)
			{
				t = global::haxe.lang.Runtime.concat(t, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\t", global::HxTEXT.OneString(836)), " +"), global::Std.@string(global::haxe.lang.Runtime.getField(attr, "UNIGNORE1", 1412672934, true))), "%   +"), global::haxe.lang.Runtime.toString(((object) ((int) global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(attr, "UNIGNORE1", 1412672934, true)) * (buff / 100.0)))))), "% "), danstr), "<n>"));
			}
			
			return t;
		}
	}
	
	
	/// <summary>
	/// type indexes drugsoulArr directly, so 1 to 4 select souls and 0 selects the string
	/// placeholder. Both drugheart.current and the soul's current and next samples must already be
	/// filled by DataReady.
	/// </summary>
	public virtual string getDrugsoulTips(int type)
	{
		unchecked
		{
			// The string starts with a scale tag and uses "<n>" as its line break, the same markup
			// getAttr emits.
			string outString = "<s:0.042>";
			object drugsoul = this.drugsoulArr[type];
			// The heart's buff percentage is parsed from the JSON string in
			// drugheart.current.attributes. It scales both attribute blocks below, so the tip
			// shows what the heart adds on top of each soul stat.
			int bufNum = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.drugheart, "current", 1273207865, true), "attributes", 393324759, true))), "buff", 1092618707, true))).value;
			outString = global::haxe.lang.Runtime.concat(outString, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.GREEN, global::HxTEXT.OneString(868)), "<n>"));
			outString = global::haxe.lang.Runtime.concat(outString, global::haxe.lang.Runtime.concat(this.getAttr(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(drugsoul, "current", 1273207865, true), "attributes", 393324759, true))), bufNum, global::HxTEXT.OneString(872)), "<n>"));
			// Text 869 gets the soul's current level in place of $X. Text 870 further down gets
			// level + 1, so a soul at level 5 shows 5 here and 6 in the next-level heading.
			outString = global::haxe.lang.Runtime.concat(outString, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(869).Replace("$X", global::Std.@string(global::haxe.lang.Runtime.getField(drugsoul, "level", 1919096196, true)))), "<n>"));
			// Shows the soul's exp over the exp stored in its current sample, e.g. "30/100",
			// followed by a blank line before the next-level block.
			outString = global::haxe.lang.Runtime.concat(outString, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(166), global::Std.@string(global::haxe.lang.Runtime.getField(drugsoul, "exp", 5049501, true))), "/"), global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(drugsoul, "current", 1273207865, true), "exp", 5049501, true))), "<n><n>"));
			outString = global::haxe.lang.Runtime.concat(outString, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.GRAY, global::HxTEXT.OneString(870).Replace("$X", global::Std.@string(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(drugsoul, "level", 1919096196, true), ((object) (1) ))))), "<n>"));
			outString = global::haxe.lang.Runtime.concat(outString, global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(871), "<n>"));
			// Same layout as the current block, but fed from next.attributes, so the reader can
			// compare the two levels line by line.
			outString = global::haxe.lang.Runtime.concat(outString, global::haxe.lang.Runtime.concat(this.getAttr(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(drugsoul, "next", 1224901875, true), "attributes", 393324759, true))), bufNum, global::HxTEXT.OneString(872)), "<n>"));
			outString = global::haxe.lang.Runtime.concat(outString, global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(873)));
			return outString;
		}
	}
	
	
	/// <summary>
	/// obj is the bonus map (bufferMap). Its four stats are written into drugSoulAddAttrArr first,
	/// and only then are all lineup heroes notified and the user info refreshed, so nothing is told
	/// of a half-written array.
	/// </summary>
	public virtual void setHeroAddAttr(object obj)
	{
		unchecked
		{
			global::Array tempHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
			global::Hx_Hero_Hero hero = null;
			int index = default(int);
			// Each row is a field name of obj, a label text and, in the third column, the target
			// slot in drugSoulAddAttrArr.
			global::Array<object> attrStr = new global::Array<object>(new object[]{new global::Array<object>(new object[]{"ATTACK2", global::HxTEXT.OneString(51), 1}), new global::Array<object>(new object[]{"ARMOR2", global::HxTEXT.OneString(52), 2}), new global::Array<object>(new object[]{"HEALTH2", global::HxTEXT.OneString(53), 3}), new global::Array<object>(new object[]{"SPEED2", global::HxTEXT.OneString(57), 4})});
			{
				int _g = 0;
				int _g2 = attrStr.length;
				while (_g < _g2)
				{
					int i = _g++;
					// The slot number goes through a string and back to int. Row 0 lands in slot
					// 1, so ATTACK2 to SPEED2 fill slots 1 to 4.
					int j = global::Std.parseInt(global::haxe.lang.Runtime.toString(((global::Array) (attrStr[i]) )[2])).value;
					index = j;
					// The value replaces the slot instead of adding to it, so calling again with
					// the same map leaves the same numbers.
					global::HxDrugSoulAndHeart.drugSoulAddAttrArr[index] = global::haxe.lang.Runtime.toInt(global::Reflect.@field(obj, global::haxe.lang.Runtime.toString(((global::Array) (attrStr[i]) )[0])));
				}
				
			}
			
			{
				int _g1 = 0;
				// The hero list's length is read dynamically, so an empty lineup skips straight to
				// the user info refresh.
				int _g11 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (tempHeros) ), "length", 520590566, true)) );
				while (_g1 < _g11)
				{
					int i = _g1++;
					hero = ((global::Hx_Hero_Hero) (tempHeros[i]) );
					// Every lineup hero gets SetPowerChange with 0, after all four slots have been
					// written above.
					hero.SetPowerChange(new global::haxe.lang.Null<int>(0, true));
				}
				
			}
			
			// Runs once after all heroes, with a default (null) argument.
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
		}
	}
	
	
	/// <summary>
	/// Closes the HxPeopleProperty panel first. It then asks HxCreate for the Loyalty window when
	/// sign is 1, or the DanSoul window when sign is 2; the dynamic object passed to HxCreate
	/// carries this instance and the window id.
	/// </summary>
	public virtual void MenuOpen()
	{
		unchecked
		{
			global::HxPeopleProperty.instance().ClosePanel();
			if (this.sign == 1)
			{
				object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Loyalty) )}));
				global::HxCreate.Create(obj, default(global::haxe.lang.Null<bool>));
			}
			else if (this.sign == 2)
			{
				object obj1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_DanSoul) )}));
				global::HxCreate.Create(obj1, default(global::haxe.lang.Null<bool>));
			}
			
		}
	}
	
	
	/// <summary>
	/// Fills a freshly created window according to sign, after releasing the Common loading. Sign 1
	/// sends the heart data as Init and then Show. Sign 2 sends a snapshot of souls 1 to 4 as Init
	/// and then Show. Mark is not read.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			if (this.sign == 1)
			{
				this.drugheartOut(1, this.getDrugheartObj());
				this.drugheartOut(2, null);
			}
			else if (this.sign == 2)
			{
				object drugsoulsample = null;
				object drugsoul2_level = global::haxe.lang.Runtime.getField(this.drugsoulArr[2], "level", 1919096196, true);
				object drugsoul2_exp = global::haxe.lang.Runtime.getField(this.drugsoulArr[2], "exp", 5049501, true);
				// The required exp for each soul comes from its current sample, so DataReady must
				// have filed the samples before the window is created.
				object drugsoul2_next_exp = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.drugsoulArr[2], "current", 1273207865, true), "exp", 5049501, true);
				object drugsoul3_level = global::haxe.lang.Runtime.getField(this.drugsoulArr[3], "level", 1919096196, true);
				object drugsoul3_exp = global::haxe.lang.Runtime.getField(this.drugsoulArr[3], "exp", 5049501, true);
				object drugsoul3_next_exp = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.drugsoulArr[3], "current", 1273207865, true), "exp", 5049501, true);
				object drugsoul1_level = global::haxe.lang.Runtime.getField(this.drugsoulArr[1], "level", 1919096196, true);
				object drugsoul1_exp = global::haxe.lang.Runtime.getField(this.drugsoulArr[1], "exp", 5049501, true);
				object drugsoul1_next_exp = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.drugsoulArr[1], "current", 1273207865, true), "exp", 5049501, true);
				object drugsoul4_level = global::haxe.lang.Runtime.getField(this.drugsoulArr[4], "level", 1919096196, true);
				object drugsoul4_exp = global::haxe.lang.Runtime.getField(this.drugsoulArr[4], "exp", 5049501, true);
				object drugsoul4_next_exp = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.drugsoulArr[4], "current", 1273207865, true), "exp", 5049501, true);
				// Values are paired by position with the hash list, which runs in ascending order,
				// so they do not follow soul numbering. Keep each value next to its hash when
				// editing.
				drugsoulsample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{83476809, 91518957, 159117178, 345386865, 462997696, 471039844, 494118878, 502161026, 974175467, 1153473338, 1161515486, 1783605135}), new global::Array<object>(new object[]{drugsoul1_next_exp, drugsoul1_exp, drugsoul1_level, drugsoul4_level, drugsoul4_next_exp, drugsoul4_exp, drugsoul3_next_exp, drugsoul3_exp, drugsoul2_level, drugsoul2_next_exp, drugsoul2_exp, drugsoul3_level}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]));
				this.drugsoulOut(1, drugsoulsample);
				this.drugsoulOut(2, null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles sample data loaded by HxDataManager, telling the two kinds apart by
	/// EventThingsName.Id. Heart samples go into drugheart and soul samples into the matching
	/// drugsoulArr slot. Each sample becomes current or next depending on whether its id matches
	/// the held level.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), ((object) (global::HxDataManager.LOAD_Drugheartsample) )))
			{
				global::Array EventParam = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
				int i = default(int);
				// i is boxed for a runtime comparison against EventParam's length; each returned
				// sample is visited once.
				for (i = 0; global::haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (EventParam) ), "length", 520590566, true)) )) )) < 0; ++i)
				{
					object tempGood = EventParam[i];
					// A sample whose id equals the heart level as text becomes current, and any
					// other sample becomes next. With samples "3" and "4" and a heart at level 3,
					// "3" goes to current and "4" to next. Several non-matching samples would
					// leave next holding the last one.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempGood, "id", 23515, true), global::Std.@string(global::haxe.lang.Runtime.getField(this.drugheart, "level", 1919096196, true))))
					{
						global::haxe.lang.Runtime.setField(this.drugheart, "current", 1273207865, tempGood);
					}
					else
					{
						global::haxe.lang.Runtime.setField(this.drugheart, "next", 1224901875, tempGood);
					}
					
				}
				
				// Only the "refresh" mark redraws here; DupgradeDrugHeart uses it after a level
				// change. The "init" mark from DinitDrugHeartAndSoul leaves drawing to MenuOpen
				// and UICreated.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "refresh"))
				{
					global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
					this.drugheartOut(1, this.getDrugheartObj());
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), ((object) (global::HxDataManager.LOAD_Drugsoulsample) )))
			{
				global::Array EventParam = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
				int i = default(int);
				for (i = 0; global::haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (EventParam) ), "length", 520590566, true)) )) )) < 0; ++i)
				{
					object tempGood = EventParam[i];
					// Ids are split on ":" into a soul slot and a level, e.g. "2:5" gives slot 2
					// and level "5". The split expects ids shaped like the notice entries built in
					// DinitDrugHeartAndSoul.
					global::Array<object> info = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempGood, "id", 23515, true), "split", 24046298, new global::Array<object>(new object[]{":"}))) ).cast<object>()) );
					int infoNum = global::Std.parseInt(global::haxe.lang.Runtime.toString(info[0])).value;
					// For a soul at level 5, "2:5" matches and becomes current, while its pair
					// "2:6" becomes next.
					if (string.Equals(global::Std.@string(global::haxe.lang.Runtime.getField(this.drugsoulArr[infoNum], "level", 1919096196, true)), global::haxe.lang.Runtime.toString(info[1])))
					{
						global::haxe.lang.Runtime.setField(this.drugsoulArr[infoNum], "current", 1273207865, tempGood);
					}
					else
					{
						global::haxe.lang.Runtime.setField(this.drugsoulArr[infoNum], "next", 1224901875, tempGood);
					}
					
				}
				
				// Opens the window once every soul sample has been filed; MenuOpen does nothing
				// when sign is 0.
				this.MenuOpen();
			}
			
		}
	}
	
	
	/// <summary>
	/// Flattens drugheart into one object for the Loyalty window: level, exp, required exp from
	/// current, current and next buff as text with "%", and ldCount. Both current and next must be
	/// filled, and each one's attributes must be a JSON string with a buff field.
	/// </summary>
	public virtual object getDrugheartObj()
	{
		unchecked
		{
			object drugheartObj = null;
			object drugheart_level = global::haxe.lang.Runtime.getField(this.drugheart, "level", 1919096196, true);
			object drugheart_exp = global::haxe.lang.Runtime.getField(this.drugheart, "exp", 5049501, true);
			object drugheart_next_exp = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.drugheart, "current", 1273207865, true), "exp", 5049501, true);
			// A buff of 15 in the JSON becomes the text "15%".
			string drugheart_cur_add = global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.drugheart, "current", 1273207865, true), "attributes", 393324759, true))), "buff", 1092618707, true)), "%");
			string drugheart_next_add = global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.drugheart, "next", 1224901875, true), "attributes", 393324759, true))), "buff", 1092618707, true)), "%");
			object drugheart_free = global::haxe.lang.Runtime.getField(this.drugheart, "ldCount", 1682891575, true);
			// As in UICreated, the values are paired by position with an ascending hash list, not
			// in the order they were read.
			drugheartObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{504254728, 758483774, 1379966053, 1875985417, 2059597982, 2111075662}), new global::Array<object>(new object[]{drugheart_next_add, drugheart_level, drugheart_next_exp, drugheart_exp, drugheart_cur_add, drugheart_free}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]));
			return drugheartObj;
		}
	}
	
	
	/// <summary>
	/// Applies the reply to an upgrade request. On code 0 it updates the heart's count and exp,
	/// refreshes the samples or redraws the window, and updates the bag. On any other code it
	/// releases the loading and may show a notice.
	/// </summary>
	public virtual void DupgradeDrugHeart(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
			{
				object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				// remainCount replaces ldCount and exp replaces exp; these are the values
				// getDrugheartObj shows.
				global::haxe.lang.Runtime.setField(this.drugheart, "ldCount", 1682891575, global::haxe.lang.Runtime.getField(content, "remainCount", 611589059, true));
				global::haxe.lang.Runtime.setField(this.drugheart, "exp", 5049501, global::haxe.lang.Runtime.getField(content, "exp", 5049501, true));
				// A level change makes current and next stale. New samples are then requested with
				// the "refresh" mark, and DataReady later releases the loading and redraws. If the
				// level is the same, both happen at once below.
				if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.drugheart, "level", 1919096196, true), global::haxe.lang.Runtime.getField(content, "level", 1919096196, true)))
				{
					global::haxe.lang.Runtime.setField(this.drugheart, "level", 1919096196, global::haxe.lang.Runtime.getField(content, "level", 1919096196, true));
					global::HxDataManager.instance().loadDrugHeartsample(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"refresh"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0])), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.drugheart, "level", 1919096196, true)));
				}
				else
				{
					global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
					this.drugheartOut(1, this.getDrugheartObj());
				}
				
				// The bag list is updated from content.vos in both branches, after the heart
				// state.
				global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(content, "vos", 5892890, true)) ));
			}
			else
			{
				// Failures release the loading first. Codes -1 to -5 each show their own notice
				// text, and any other nonzero code only releases the loading.
				global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				object _g = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(_g, ((object) (-1) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(866), null);
				}
				else if (global::haxe.lang.Runtime.eq(_g, ((object) (-2) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(31), null);
				}
				else if (global::haxe.lang.Runtime.eq(_g, ((object) (-3) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(690), null);
				}
				else if (global::haxe.lang.Runtime.eq(_g, ((object) (-4) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(153), null);
				}
				else if (global::haxe.lang.Runtime.eq(_g, ((object) (-5) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(867), null);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the reply to initDrugHeartAndSoul, with sign deciding how far it goes. On failure it
	/// only shows text 594 and leaves all state unchanged.
	/// </summary>
	public virtual void DinitDrugHeartAndSoul(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
			{
				global::Array<object> notice = new global::Array<object>(new object[]{});
				object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				object expMap = global::haxe.lang.Runtime.getField(content, "expMap", 1147385343, true);
				this.bufferMap = global::haxe.lang.Runtime.getField(content, "bufferMap", 830088572, true);
				// expMap key "999" holds the heart, and keys "1" to "4" hold the souls.
				object newDrugHeartObj = global::haxe.lang.Runtime.getField(expMap, "999", 2847321, false);
				bool upgrade = false;
				// Mode 0 only applies the bonuses; drugheart and drugsoulArr are left as they are.
				if (this.sign == 0)
				{
					this.setHeroAddAttr(this.bufferMap);
				}
				else
				{
					// The heart object is replaced, and its samples fetched with the "init" mark,
					// when there is none or its level changed. Otherwise level, exp and ldCount
					// are copied into the held object, so its current and next samples survive.
					if ((this.drugheart == null) || (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(newDrugHeartObj, "level", 1919096196, true), global::haxe.lang.Runtime.getField(this.drugheart, "level", 1919096196, true))))
					{
						upgrade = true;
						this.drugheart = newDrugHeartObj;
						global::HxDataManager.instance().loadDrugHeartsample(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"init"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0])), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.drugheart, "level", 1919096196, true)));
					}
					else
					{
						global::haxe.lang.Runtime.setField(this.drugheart, "level", 1919096196, global::haxe.lang.Runtime.getField(newDrugHeartObj, "level", 1919096196, true));
						global::haxe.lang.Runtime.setField(this.drugheart, "exp", 5049501, global::haxe.lang.Runtime.getField(newDrugHeartObj, "exp", 5049501, true));
						global::haxe.lang.Runtime.setField(this.drugheart, "ldCount", 1682891575, global::haxe.lang.Runtime.getField(newDrugHeartObj, "ldCount", 1682891575, true));
					}
					
					// First load (an empty array, as left by init()): the placeholder goes in at 0
					// and souls 1 to 4 are appended. Two notice ids are made per soul, "i:level"
					// and "i:level+1", e.g. soul 3 at level 2 gives "3:2" and "3:3", so all eight
					// samples are requested.
					if (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.drugsoulArr) ), "length", 520590566, true)) ) == 0)
					{
						global::haxe.lang.Runtime.callField(((object) (this.drugsoulArr) ), "push", 1247875546, new global::Array<object>(new object[]{""}));
						global::haxe.lang.Runtime.callField(((object) (this.drugsoulArr) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(expMap, "1", 49, false)}));
						global::haxe.lang.Runtime.callField(((object) (this.drugsoulArr) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(expMap, "2", 50, false)}));
						global::haxe.lang.Runtime.callField(((object) (this.drugsoulArr) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(expMap, "3", 51, false)}));
						global::haxe.lang.Runtime.callField(((object) (this.drugsoulArr) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(expMap, "4", 52, false)}));
						{
							int _g = 1;
							int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.drugsoulArr) ), "length", 520590566, true)) );
							while (_g < _g1)
							{
								int i = _g++;
								notice.push(global::Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) (i) )), ":"), global::Std.@string(global::haxe.lang.Runtime.getField(this.drugsoulArr[i], "level", 1919096196, true)))));
								notice.push(global::Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) (i) )), ":"), global::Std.@string(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.drugsoulArr[i], "level", 1919096196, true), ((object) (1) ))))));
							}
							
						}
						
						upgrade = true;
					}
					else
					{
						{
							int _g = 1;
							int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.drugsoulArr) ), "length", 520590566, true)) );
							// Later loads look up each soul by its slot number as a string key.
							// Notice ids are added only for souls whose level changed, but level
							// and exp are copied for every soul.
							while (_g < _g1)
							{
								int i = _g++;
								object newDrugsoulObj = global::Reflect.@field(expMap, global::Std.@string(((object) (i) )));
								if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(newDrugsoulObj, "level", 1919096196, true), global::haxe.lang.Runtime.getField(this.drugsoulArr[i], "level", 1919096196, true)))
								{
									upgrade = true;
									notice.push(global::Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) (i) )), ":"), global::Std.@string(global::haxe.lang.Runtime.getField(newDrugsoulObj, "level", 1919096196, true)))));
									notice.push(global::Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) (i) )), ":"), global::Std.@string(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(newDrugsoulObj, "level", 1919096196, true), ((object) (1) ))))));
								}
								
								global::haxe.lang.Runtime.setField(this.drugsoulArr[i], "level", 1919096196, global::haxe.lang.Runtime.getField(newDrugsoulObj, "level", 1919096196, true));
								global::haxe.lang.Runtime.setField(this.drugsoulArr[i], "exp", 5049501, global::haxe.lang.Runtime.getField(newDrugsoulObj, "exp", 5049501, true));
							}
							
						}
						
					}
					
					// Any change, heart or soul, requests soul samples for the notice ids and
					// reapplies the bonuses; DataReady then calls MenuOpen. notice can be empty
					// when only the heart changed. With no change the window opens at once using
					// the samples already held.
					if (upgrade)
					{
						global::HxDataManager.instance().loadDrugSoulsample(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"init"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0])), notice);
						this.setHeroAddAttr(this.bufferMap);
					}
					else
					{
						this.MenuOpen();
					}
					
				}
				
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(594), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends D_DRUG_HEART_UP with a hand-built JSON body, e.g. count 10 gives {"count":10}.
	/// DupgradeDrugHeart is the handler in this class for replies of that kind.
	/// </summary>
	public virtual void upgradeDrugHeart(int count)
	{
		unchecked
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.D_DRUG_HEART_UP;
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"count\":", global::haxe.lang.Runtime.toString(((object) (count) ))), "}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	public virtual void initDrugHeartAndSoul(int _s)
	{
		unchecked
		{
			// sign is stored before the request is sent, because DinitDrugHeartAndSoul branches on
			// it when the reply is handled.
			this.sign = ((int) (_s) );
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.D_DRUG_HEART_SOUL;
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Accepts only events from UIDanSoul on node DanSoul or from UILoyalty on node Loyalty. Any
	/// other source, or any unlisted action name, is ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "DanSoul"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIDanSoul"))
				{
					object _g = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(_g, "Hide"))
					{
						this.drugsoulOut(3, null);
					}
					else if (global::haxe.lang.Runtime.eq(_g, "View"))
					{
						// EventParam is the soul slot (1 to 4) that getDrugsoulTips indexes with.
						int drugsoulType = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						this.drugsoulOut(4, this.getDrugsoulTips(drugsoulType));
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Loyalty"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UILoyalty"))
				{
					object _g = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(_g, "Hide"))
					{
						this.drugheartOut(3, null);
					}
					else if (global::haxe.lang.Runtime.eq(_g, "Upgrade"))
					{
						// Registers the Common loading before sending. Every branch of
						// DupgradeDrugHeart releases it, either directly or through DataReady's
						// refresh path.
						global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
						this.upgradeDrugHeart(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					else if (global::haxe.lang.Runtime.eq(_g, "CheckInfo"))
					{
						// Shows the tooltip of the it:lingdan item, whose sample init() asked
						// HxDataManager to load.
						object goods = global::Hx_Goods_GoodsParser.GetGoods("it:lingdan");
						global::HxDes.CreateTips(goods, default(global::haxe.lang.Null<int>), null);
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Mark 1 sends Init, 2 sends Show and 3 sends Hide to root.event_out, tagged HxLoyalty and
	/// Loyalty, with param carried along; other marks send nothing.
	/// </summary>
	public virtual void drugheartOut(int mark, object param)
	{
		unchecked
		{
			int _g = mark;
			if (_g == 1)
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLoyalty", "Loyalty", "click", param, "Init"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))}));
			}
			else if (_g == 2)
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLoyalty", "Loyalty", "click", param, "Show"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))}));
			}
			else if (_g == 3)
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLoyalty", "Loyalty", "click", param, "Hide"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Same as drugheartOut but tagged HxDanSoul and DanSoul, plus mark 4, which sends ShowTips
	/// carrying the tip text from getDrugsoulTips.
	/// </summary>
	public virtual void drugsoulOut(int mark, object param)
	{
		unchecked
		{
			int _g = mark;
			if (_g == 1)
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDanSoul", "DanSoul", "click", param, "Init"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))}));
			}
			else if (_g == 2)
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDanSoul", "DanSoul", "click", param, "Show"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))}));
			}
			else if (_g == 3)
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDanSoul", "DanSoul", "click", param, "Hide"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))}));
			}
			else if (_g == 4)
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDanSoul", "DanSoul", "click", param, "ShowTips"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Resets drugsoulArr to empty, so the next init reply takes the first-load branch, and sets
	/// drugheart and bufferMap to empty dynamic objects. It then asks HxDataManager for the
	/// it:lingdan item sample that the CheckInfo tooltip uses.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.drugsoulArr = ((global::Array) (new global::Array<object>(new object[]{})) );
			this.drugheart = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[0]), new global::Array<object>(new object[]{}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))) );
			this.bufferMap = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[0]), new global::Array<object>(new object[]{}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))) );
			global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[0]), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ItemSample_ID) )})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{"it:lingdan"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))}));
		}
	}
	
	
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			// The numeric setter covers root, drugheart, bufferMap and sign, and sign is truncated
			// to int. Any other hash, including drugsoulArr, goes to the base class.
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 864953894:
				{
					return global::haxe.lang.Runtime.toDouble(this.drugheart = value);
				}
				
				
				case 830088572:
				{
					return global::haxe.lang.Runtime.toDouble(this.bufferMap = value);
				}
				
				
				case 1280544829:
				{
					return ((double) (this.sign = ((int) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				// drugsoulArr values are cast to Array; sign is converted with toInt, and the
				// stored int is returned.
				case 1269755426:
				{
					this.root = value;
					return value;
				}
				
				
				case 864953894:
				{
					this.drugheart = value;
					return value;
				}
				
				
				case 417608910:
				{
					this.drugsoulArr = ((global::Array) (value) );
					return value;
				}
				
				
				case 830088572:
				{
					this.bufferMap = value;
					return value;
				}
				
				
				case 1280544829:
				{
					this.sign = global::haxe.lang.Runtime.toInt(value);
					return this.sign;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			// Fields return their current values, and methods come back as closures bound to this
			// instance, so dynamic code can call them later.
			switch (hash)
			{
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "init", 1169898256)) );
				}
				
				
				case 418305787:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "drugsoulOut", 418305787)) );
				}
				
				
				case 816320008:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "drugheartOut", 816320008)) );
				}
				
				
				case 1088435754:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "event_in", 1088435754)) );
				}
				
				
				case 948125236:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "initDrugHeartAndSoul", 948125236)) );
				}
				
				
				case 552029642:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "upgradeDrugHeart", 552029642)) );
				}
				
				
				case 864953894:
				{
					return this.drugheart;
				}
				
				
				case 417608910:
				{
					return this.drugsoulArr;
				}
				
				
				case 830088572:
				{
					return this.bufferMap;
				}
				
				
				case 1280544829:
				{
					return this.sign;
				}
				
				
				case 1779071096:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "DinitDrugHeartAndSoul", 1779071096)) );
				}
				
				
				case 1772819982:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "DupgradeDrugHeart", 1772819982)) );
				}
				
				
				case 1402098471:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "getDrugheartObj", 1402098471)) );
				}
				
				
				case 1316815289:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "DataReady", 1316815289)) );
				}
				
				
				case 944129524:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "UICreated", 944129524)) );
				}
				
				
				case 701820201:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "MenuOpen", 701820201)) );
				}
				
				
				case 1709170326:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "setHeroAddAttr", 1709170326)) );
				}
				
				
				case 1581026657:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "getDrugsoulTips", 1581026657)) );
				}
				
				
				case 318295271:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "getAttr", 318295271)) );
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 864953894:
				{
					return global::haxe.lang.Runtime.toDouble(this.drugheart);
				}
				
				
				case 830088572:
				{
					return global::haxe.lang.Runtime.toDouble(this.bufferMap);
				}
				
				
				case 1280544829:
				{
					return ((double) (this.sign) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		unchecked
		{
			// Void methods break out of the switch and return null at the end. getDrugheartObj,
			// getDrugsoulTips and getAttr return their results instead. Arguments are taken from
			// dynargs by position and converted with toInt or toString as each signature needs.
			switch (hash)
			{
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 418305787:
				{
					this.drugsoulOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 816320008:
				{
					this.drugheartOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 948125236:
				{
					this.initDrugHeartAndSoul(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 552029642:
				{
					this.upgradeDrugHeart(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1779071096:
				{
					this.DinitDrugHeartAndSoul(dynargs[0]);
					break;
				}
				
				
				case 1772819982:
				{
					this.DupgradeDrugHeart(dynargs[0]);
					break;
				}
				
				
				case 1402098471:
				{
					return this.getDrugheartObj();
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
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
				
				
				case 1709170326:
				{
					this.setHeroAddAttr(dynargs[0]);
					break;
				}
				
				
				case 1581026657:
				{
					return this.getDrugsoulTips(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 318295271:
				{
					return this.getAttr(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
	}
	
	
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			// Lists the five instance fields before the base class adds its own.
			baseArr.push("root");
			baseArr.push("drugheart");
			baseArr.push("drugsoulArr");
			baseArr.push("bufferMap");
			baseArr.push("sign");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
}
