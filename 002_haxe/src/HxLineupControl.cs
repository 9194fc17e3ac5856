/*
 * Keeps one shared lineup as siteArr, a list of {site, unitId} entries, and turns it into screen
 * data and server requests. A server reply to DgetLineupData replaces siteArr and writes each site
 * onto the hero models. The Master* handlers edit siteArr locally, and then the matching D_*
 * method writes the sites to the models with setHeroPos and redraws the screen that sign names.
 * getLineUpHeroSample and getHeroSample build dynamic objects for the nine grid slots and for hero
 * lists, and getHeroAttrById builds a marked-up detail text. Init must run before the Master*
 * handlers, since they read siteArr.
 */
using System;
using haxe.lang;

/// <summary>
/// Besides its typed members, the object can be read, written and called by field name through the
/// __hx_* overrides near the end, which switch on the field's hash.
/// </summary>
public class HxLineupControl : global::haxe.lang.HxObject
{
	/// <summary>
	/// Runs the shared __hx_ctor setup, so UpUnitId starts as "" and configArr as null; GridList
	/// and siteArr stay null until Init.
	/// </summary>
	public HxLineupControl()
	{
		global::HxLineupControl.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely, so every field keeps its C# default, including a null UpUnitId.
	/// </summary>
	public HxLineupControl(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Sets the two fields that need a start value. Leaving configArr null is what makes
	/// setLineUpGrid read the grid config on its first call.
	/// </summary>
	public static   void __hx_ctor(global::HxLineupControl __temp_me171)
	{
		unchecked 
		{
			__temp_me171.UpUnitId = "";
			__temp_me171.configArr = default(global::Array);
		}
	}
	
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object on every later
	/// call. It doesn't call Init, so siteArr and GridList stay null until something else does.
	/// </summary>
	public static   global::HxLineupControl instance()
	{
		unchecked 
		{
			if (( global::HxLineupControl.m_instance == null )) 
			{
				global::HxLineupControl.m_instance = new global::HxLineupControl(); 
			}
			
			
			return global::HxLineupControl.m_instance;
		}
	}
	
	
	/// <summary>
	/// Builds an instance through the EmptyObject constructor, so __hx_ctor doesn't run.
	/// </summary>
	public static new   object __hx_createEmpty()
	{
		unchecked 
		{
			return new global::HxLineupControl(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// The arr argument is ignored; the result is the same as calling the public constructor.
	/// </summary>
	public static new   object __hx_create(global::Array arr)
	{
		unchecked 
		{
			return new global::HxLineupControl();
		}
	}
	
	
	/// <summary>
	/// Precondition: id must name a hero that HeroManager knows, since the hero and its model are
	/// used without checks. Returns a new dynamic object with HeroId, HeadMap, HeroStarLevel,
	/// StrengthenLevel and Info, where Info is built by appending one text block after another.
	/// </summary>
	public  virtual   object getHeroAttrById(string id)
	{
		unchecked 
		{
			global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroById(id);
			global::Hx_Hero_HeroModel model = hero.hmodel;
			// The colour prefix for the hero's quality is used again below, before the hero name
			// and before the skill name.
			string quality_color = global::HxConstant.getLabelColorbyIndex(hero.getQuality());
			object retObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(retObj, "HeroId", 1020878485, ((object) (id) ));
			global::haxe.lang.Runtime.setField(retObj, "HeadMap", 809973052, ((object) (hero.getHeroPoint()) ));
			global::haxe.lang.Runtime.setField(retObj, "HeroStarLevel", 2097262808, ((object) (model.getStar()) ));
			global::haxe.lang.Runtime.setField(retObj, "StrengthenLevel", 2089879514, ((object) (model.strengthenPro) ));
			// Info starts with the fixed "<s:0.042>" prefix and puts "<n>" between lines. Each
			// label is a text entry wrapped in YELLOW and followed by WHITE before its value.
			string Info = "<s:0.042>";
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(quality_color, model.getallName()), "<n>"));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(837)), global::HxChat.WHITE), global::Std.@string(model.getLevel())), "<n>"));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(838)), global::HxChat.WHITE), model.getCareer()), "<n><n>"));
			// The strengthen block is added with hasNext true, so it also lists the next
			// strengthen step when one exists.
			Info = global::haxe.lang.Runtime.concat(Info, this.getTotalStrengthAttr(model, true));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(839)), global::HxChat.WHITE), global::Std.@string(model.getHealthMulti())), "<n>"));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(840)), global::HxChat.WHITE), global::Std.@string(model.getAttackMulti())), "<n>"));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(841)), global::HxChat.WHITE), global::Std.@string(model.getArmorMulti())), "<n>"));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(842)), global::HxChat.WHITE), global::Std.@string(model.getSpeedMulti())), "<n><n>"));
			// These lines come in pairs. The left value goes through getFamateStr, which appends
			// YELLOW and pads with spaces to 19 characters, and the right value follows on the
			// same line and ends it with "<n>". Max HP is paired with hit rate, attack with miss,
			// defence with crit rate and speed with ignores.
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(843)), global::HxChat.WHITE), this.getFamateStr(global::Std.@string(hero.getSumAttribute(global::HxHeroAttributeKey.ATTR_HP_MAX)))));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(844), global::HxChat.WHITE), global::Std.@string(hero.getSumAttribute(global::HxHeroAttributeKey.ATTR_HIT_RATE))), "<n>"));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(845)), global::HxChat.WHITE), this.getFamateStr(global::Std.@string(hero.getSumAttribute(global::HxHeroAttributeKey.ATTR_ATTACK)))));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(846), global::HxChat.WHITE), global::Std.@string(hero.getSumAttribute(global::HxHeroAttributeKey.ATTR_MISS))), "<n>"));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(847)), global::HxChat.WHITE), this.getFamateStr(global::Std.@string(hero.getSumAttribute(global::HxHeroAttributeKey.ATTR_DEFENCE)))));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(848), global::HxChat.WHITE), global::Std.@string(hero.getSumAttribute(global::HxHeroAttributeKey.ATTR_CRIT_RATE))), "<n>"));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(849)), global::HxChat.WHITE), this.getFamateStr(global::Std.@string(hero.getSumAttribute(global::HxHeroAttributeKey.ATTR_SPEED)))));
			Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(850), global::HxChat.WHITE), global::Std.@string(hero.getSumAttribute(global::HxHeroAttributeKey.ATTR_IGNORES))), "<n><n>"));
			// The star level is read back from retObj, so it equals the model.getStar() value
			// stored above. Stars 1 and 2 show the skill name followed by text 579 and differ only
			// in the text after 852 (580 against 581). Star 3 ends the skill name with "（MAX）".
			// Any other value shows text 582 in place of a skill name.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(retObj, "HeroStarLevel", 2097262808, true), ((object) (1) )))
			{
				Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(851)), quality_color), model.getSkillName()), global::HxTEXT.OneString(579)), "<n>"), global::HxChat.YELLOW), global::HxTEXT.OneString(852)), global::HxChat.BLUE), global::HxTEXT.OneString(580)), "<n>"));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(retObj, "HeroStarLevel", 2097262808, true), ((object) (2) )))
			{
				Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(851)), quality_color), model.getSkillName()), global::HxTEXT.OneString(579)), "<n>"), global::HxChat.YELLOW), global::HxTEXT.OneString(852)), global::HxChat.BLUE), global::HxTEXT.OneString(581)), "<n>"));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(retObj, "HeroStarLevel", 2097262808, true), ((object) (3) )))
			{
				Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(851)), quality_color), model.getSkillName()), "（MAX）"), "<n>"), global::HxChat.YELLOW), global::HxTEXT.OneString(852)), global::HxChat.BLUE), global::HxTEXT.OneString(581)), "<n>"));
			}
			else
			{
				Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(851)), global::HxChat.BLUE), global::HxTEXT.OneString(582)), "<n>"), global::HxChat.YELLOW), global::HxTEXT.OneString(852)), global::HxChat.BLUE), global::HxTEXT.OneString(580)), "<n>"));
			}
			
			// Only heroes that are not the role get the legend section below.
			if (! (model.isRole()) )
			{
				Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::HxChat.RED, global::HxTEXT.OneString(853)));
				if (model.isLegend)
				{
					Info = global::haxe.lang.Runtime.concat(Info, global::HxTEXT.OneString(583));
				}
				else
				{
					Info = global::haxe.lang.Runtime.concat(Info, global::HxTEXT.OneString(584));
				}
				
				// index is the legend attribute amount, taken with no argument passed, and
				// attrName comes from getLegendAttrName(1). Both feed the two lines that follow.
				int index = model.getLegendAttr(default(global::haxe.lang.Null<int>));
				string attrName = model.getLegendAttrName(new global::haxe.lang.Null<int>(1, true));
				Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<n>", global::HxChat.YELLOW), global::HxTEXT.OneString(854)), global::HxChat.GREEN), attrName), " +"), global::haxe.lang.Runtime.toString(index)), "<n>"));
				Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(855)), global::HxChat.GREEN));
				// At star 3 the second line is text 585. Otherwise it shows attrName with twice
				// index, so index 4 gives "+4" on the first line and "+8" here.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(retObj, "HeroStarLevel", 2097262808, true), ((object) (3) )))
				{
					Info = global::haxe.lang.Runtime.concat(Info, global::HxTEXT.OneString(585));
				}
				else
				{
					Info = global::haxe.lang.Runtime.concat(Info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(attrName, " +"), global::haxe.lang.Runtime.toString((2 * index))));
				}
				
			}
			
			
			global::haxe.lang.Runtime.setField(retObj, "Info", 815031438, ((object) (Info) ));
			return retObj;
		}
	}
	
	
	/// <summary>
	/// Returns "" when the model's strengthen map is empty. Otherwise it writes a header, with $X$
	/// replaced by strengthenPro and $Y$ by the map length, then the current step, then the next
	/// step if it is asked for and exists, then a closing "&lt;n&gt;".
	/// </summary>
	public  virtual   string getTotalStrengthAttr(global::Hx_Hero_HeroModel model, bool hasNext)
	{
		unchecked 
		{
			global::Array strengthMap = model.getStengthMap();
			int strengthenPro = model.strengthenPro;
			string stengthinfo = "";
			if (( global::haxe.lang.Runtime.compare(((object)(((int) (global::haxe.lang.Runtime.getField_f(strengthMap, "length", 520590566, true)) ))), ((object) (0) )) > 0 ))
			{
				stengthinfo = global::haxe.lang.Runtime.concat(stengthinfo, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.GREEN, global::HxTEXT.OneString(856)), global::HxTEXT.OneString(821).Replace("$X$", global::Std.@string(strengthenPro)).Replace("$Y$", global::Std.@string(((int) (global::haxe.lang.Runtime.getField_f(strengthMap, "length", 520590566, true)) )))), "<n>"));
				// strengthenPro is used as a count, so the current step is entry strengthenPro -
				// 1. At zero there is no earlier entry, so entry 0 is shown with isZero set and
				// every value printed as +0.
				if (( strengthenPro == 0 ))
				{
					stengthinfo = global::haxe.lang.Runtime.concat(stengthinfo, this.getStrengthAttr(( (object) (strengthMap[strengthenPro]) ), new global::haxe.lang.Null<bool>(true, true), default(global::haxe.lang.Null<bool>)));
				}
				else
				{
					stengthinfo = global::haxe.lang.Runtime.concat(stengthinfo, this.getStrengthAttr(( (object) (strengthMap[(strengthenPro - 1)]) ), default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>)));
				}
				
				// Example with a map of length 5: strengthenPro 2 shows entry 1 as current and
				// entry 2 in grey as next. At 5, entry 4 is shown and the next line is left out
				// because 5 < 5 fails. At 0, entry 0 appears twice, once with +0 values and once
				// as next.
				if (( hasNext && ( global::haxe.lang.Runtime.compare(((object)(strengthenPro)), ((object)(((int) (global::haxe.lang.Runtime.getField_f(strengthMap, "length", 520590566, true)) )))) < 0 ) ))
				{
					stengthinfo = global::haxe.lang.Runtime.concat(stengthinfo, global::haxe.lang.Runtime.concat(global::HxChat.GRAY, this.getStrengthAttr(( (object) (strengthMap[strengthenPro]) ), new global::haxe.lang.Null<bool>(false, true), new global::haxe.lang.Null<bool>(true, true))));
				}
				
				stengthinfo = global::haxe.lang.Runtime.concat(stengthinfo, "<n>");
			}
			
			
			return stengthinfo;
		}
	}
	
	
	/// <summary>
	/// Example: if str followed by YELLOW is 12 characters long, 7 spaces are added to reach 19. A
	/// string that is already 19 characters or longer comes back unchanged. The padding lines up
	/// the second column of the paired attribute lines in getHeroAttrById.
	/// </summary>
	public  virtual   string getFamateStr(string str)
	{
		unchecked 
		{
			global::StringBuf buf = new global::StringBuf();
			buf.b.Append(global::Std.@string(str));
			buf.b.Append(global::Std.@string(global::HxChat.YELLOW));
			return global::StringTools.rpad(buf.toString(), " ", 19);
		}
	}
	
	
	/// <summary>
	/// obj is one strengthen map entry. The fields healthMulti, attackMulti, armorMulti and
	/// speedMulti are read from it by name, in that order, and only the non-null ones get a line. A
	/// missing Null&lt;bool&gt; argument counts as false.
	/// </summary>
	public  virtual   string getStrengthAttr(object obj, global::haxe.lang.Null<bool> __temp_isZero168, global::haxe.lang.Null<bool> __temp_isNext169)
	{
		unchecked 
		{
			bool isNext = ( __temp_isNext169.hasValue ) ? __temp_isNext169.value : false;
			bool isZero = ( __temp_isZero168.hasValue ) ? __temp_isZero168.value : false;
			global::Array<object> jsonArr = new global::Array<object>(new object[]{new global::Array<object>(new object[]{"healthMulti", global::HxTEXT.OneString(817)}), new global::Array<object>(new object[]{"attackMulti", global::HxTEXT.OneString(818)}), new global::Array<object>(new object[]{"armorMulti", global::HxTEXT.OneString(819)}), new global::Array<object>(new object[]{"speedMulti", global::HxTEXT.OneString(820)})});
			object value;
			global::StringBuf attr = new global::StringBuf();
			// isNext picks heading text 857; otherwise the heading is text 858.
			if (isNext)
			{
				attr.b.Append(global::Std.@string(( global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(857), "<n>") )));
			}
			else
			{
				attr.b.Append(global::Std.@string(( global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(858), "<n>") )));
			}
			
			// A run of tabs is written after the heading and after each attribute line, so it
			// indents the line that follows. The run left after the last line is removed by
			// TrimEnd.
			string temp = "\t\t\t";
			attr.b.Append(global::Std.@string(temp));
			{
				int _g = 0;
				int _g1 = jsonArr.length;
				while (( _g < _g1 ))
				{
					int i = _g++;
					value = global::Reflect.field(obj, global::haxe.lang.Runtime.toString(( (( (global::Array<object>) (( (global::Array) (jsonArr[i]) ).cast<object>()) ))[0] )));
					if (( value != null ))
					{
						if (isZero)
						{
							// With isZero the stored value is ignored and "+0" is printed.
							// Otherwise an attackMulti of 12, for example, prints its label
							// followed by "  +12".
							attr.b.Append(global::Std.@string(( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(( (( (global::Array<object>) (( (global::Array) (jsonArr[i]) ).cast<object>()) ))[1] )), "  +0<n>") )));
						}
						else
						{
							attr.b.Append(global::Std.@string(( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(( (( (global::Array<object>) (( (global::Array) (jsonArr[i]) ).cast<object>()) ))[1] )), "  +"), global::Std.@string(value)), "<n>") )));
						}
						
						attr.b.Append(global::Std.@string(temp));
					}
					
				}
				
			}
			
			// An empty char array makes TrimEnd strip trailing white space, which removes the
			// final run of tabs. A text ending "<n>\t\t\t" therefore comes back ending "<n>",
			// because "<n>" itself isn't white space.
			return attr.toString().TrimEnd(new char[]{});
		}
	}
	
	
	/// <summary>
	/// Only codes -15 and -20 show a notice, with texts 576 and 577, the same pair DgetLineupData
	/// uses. Every other code, 0 included, does nothing.
	/// </summary>
	public  virtual   void FailCode(int code)
	{
		unchecked 
		{
			switch (code)
			{
				case - 15:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(576), default(global::Array));
					break;
				}
				
				
				case - 20:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(577), default(global::Array));
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Only a reply with code 0 has any effect: its yell text becomes the user's sign and text 578
	/// is shown. Any other code is ignored, and FailCode isn't called.
	/// </summary>
	public  virtual   void D_YellWordUp(object _v)
	{
		unchecked 
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
			{
				global::HxRoleUser.instance().sign = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "yell", 1346884428, true));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(578), default(global::Array));
				return;
			}
			
		}
	}
	
	
	/// <summary>
	/// Writes siteArr to the hero models first, so the sample built for the screen shows the edit.
	/// sign picks the target: "lineup" calls LineUpOut on the LineUp view with 2, while "against",
	/// "gather" and "strength" call BattleOut on against, each with its own lineup id. Any other
	/// sign, including the "" that a null becomes, only applies the positions. The LineUp or
	/// against field that the chosen branch uses must already be set, as nothing here checks it.
	/// </summary>
	public  virtual   void D_LineChange()
	{
		unchecked 
		{
			this.setHeroPos(this.siteArr);
			if (object.Equals(this.sign, "lineup"))
			{
				this.LineUp.LineUpOut(new global::haxe.lang.Null<int>(2, true), this.getLineUpHeroSample());
			}
			else if (object.Equals(this.sign, "against"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_Lineup_ID, true), this.getLineUpHeroSample());
			}
			else if (object.Equals(this.sign, "gather"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_Lineup_ID, true), this.getLineUpHeroSample());
			}
			else if (object.Equals(this.sign, "strength"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_Lineup_ID, true), this.getLineUpHeroSample());
			}
			
		}
	}
	
	
	/// <summary>
	/// Unlike the other two D_* redraws, this ignores sign and refreshes only the LineUp view, and
	/// only when LineUp is set.
	/// </summary>
	public  virtual   void D_LineDown()
	{
		unchecked 
		{
			this.setHeroPos(this.siteArr);
			if (( this.LineUp != null ))
			{
				this.LineUp.LineUpOut(new global::haxe.lang.Null<int>(2, true), this.getLineUpHeroSample());
			}
			
		}
	}
	
	
	/// <summary>
	/// Runs the same steps and sign cases as D_LineChange; MasterLineUp calls it.
	/// </summary>
	public  virtual   void D_LineUp()
	{
		unchecked 
		{
			this.setHeroPos(this.siteArr);
			if (object.Equals(this.sign, "lineup"))
			{
				this.LineUp.LineUpOut(new global::haxe.lang.Null<int>(2, true), this.getLineUpHeroSample());
			}
			else if (object.Equals(this.sign, "against"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_Lineup_ID, true), this.getLineUpHeroSample());
			}
			else if (object.Equals(this.sign, "gather"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_Lineup_ID, true), this.getLineUpHeroSample());
			}
			else if (object.Equals(this.sign, "strength"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_Lineup_ID, true), this.getLineUpHeroSample());
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends the player's shout text as {"yell":"&lt;text&gt;"}. Backslashes and quotes in the text
	/// are escaped before it is inserted into the JSON between quotes.
	/// </summary>
	public  virtual   void MasterYellWordUp(object param)
	{
		unchecked 
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_HAN_HUA;
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"yell\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(param, "YellWord", 1646875478, true)).Replace("\\", "\\\\").Replace("\"", "\\\"")), "\"}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Swaps the sites of two lineup heroes found by their unitIds, EquipPos1 and EquipPos2.
	/// Example: hero A at site 1 and hero B at site 4 end with A at 4 and B at 1, and both entries
	/// keep their place in siteArr. Both ids are expected to be in siteArr. sign is stored for
	/// D_LineChange.
	/// </summary>
	public  virtual   void MasterLineChange(object param, string s)
	{
		unchecked 
		{
			if (object.Equals(s, null))
			{
				s = "";
			}
			
			global::HxMessageManager.print("MasterLineChange", new global::haxe.lang.Null<int>(5, true));
			this.sign = s;
			int Pos1 = global::HxArraySort.GetArrayIndex(this.siteArr, global::haxe.lang.Runtime.getField(param, "EquipPos1", 1228177101, true), "unitId");
			int Pos2 = global::HxArraySort.GetArrayIndex(this.siteArr, global::haxe.lang.Runtime.getField(param, "EquipPos2", 1228177102, true), "unitId");
			// The first entry's old site is saved before it is overwritten, so the second entry
			// can receive it.
			int __temp_Pos_index173 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.siteArr[Pos1], "site", 1280547719, true));
			global::haxe.lang.Runtime.setField(this.siteArr[Pos1], "site", 1280547719, global::haxe.lang.Runtime.getField(this.siteArr[Pos2], "site", 1280547719, true));
			global::haxe.lang.Runtime.setField(this.siteArr[Pos2], "site", 1280547719, ((object) (__temp_Pos_index173) ));
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
			this.D_LineChange();
		}
	}
	
	
	/// <summary>
	/// Removes the first entry whose unitId equals DeleteHeroId. The loop stops right after splice,
	/// because the removal shifts later entries and the loop bound was read before it. If no entry
	/// matches, siteArr is unchanged, but the guide notice and D_LineDown still run. sign isn't
	/// touched, and D_LineDown doesn't use it.
	/// </summary>
	public  virtual   void MasterLineDown(object param)
	{
		unchecked 
		{
			global::HxMessageManager.print("MasterLineDown", new global::haxe.lang.Null<int>(5, true));
			int i = 0;
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.siteArr, "length", 520590566, true)) );
			while (( i < _g1 ))
			{
				int elem = i++;
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.siteArr[elem], "unitId", 1670689663, true), global::haxe.lang.Runtime.getField(param, "DeleteHeroId", 921656608, true)))
				{
					global::haxe.lang.Runtime.callField(this.siteArr, "splice", 1067353468, new global::Array<object>(new object[]{elem, 1}));
					break;
				}
				
			}
			
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
			this.D_LineDown();
		}
	}
	
	
	/// <summary>
	/// Places HeroToEquipId at site EquipPos. sign is stored for D_LineUp.
	/// </summary>
	public  virtual   void MasterLineUp(object param, string s)
	{
		unchecked 
		{
			if (object.Equals(s, null))
			{
				s = "";
			}
			
			global::HxMessageManager.print("MasterLineUp", new global::haxe.lang.Null<int>(5, true));
			this.sign = s;
			// Looks up the entry that already holds the target site, not the entry for the hero.
			int Pos = global::HxArraySort.GetArrayIndex(this.siteArr, global::haxe.lang.Runtime.getField(param, "EquipPos", 1286293732, true), "site");
			// Target site empty: a hero already in the lineup has its old entry removed, so it
			// moves. A hero new to the lineup is refused when five entries already exist, and the
			// method returns before any change, guide notice or redraw. Example: with four entries
			// and a new hero, UpUnitId records the hero and a fifth entry is pushed.
			if (( Pos == - 1 ))
			{
				int Pos2 = global::HxArraySort.GetArrayIndex(this.siteArr, global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true), "unitId");
				if (( Pos2 != - 1 ))
				{
					global::haxe.lang.Runtime.callField(this.siteArr, "splice", 1067353468, new global::Array<object>(new object[]{Pos2, 1}));
				}
				else
				{
					if (( ((int) (global::haxe.lang.Runtime.getField_f(this.siteArr, "length", 520590566, true)) ) >= 5 ))
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(576), default(global::Array));
						return;
					}
					
					// setHeroPos reads UpUnitId to call SetPowerChange(0) on this hero. It is set
					// only for heroes new to the lineup.
					this.UpUnitId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true));
				}
				
				object param1 = null;
				object param2 = global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true);
				object param3 = global::haxe.lang.Runtime.getField(param, "EquipPos", 1286293732, true);
				// The new entry uses the same site and unitId keys that the rest of the class
				// reads.
				param1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1280547719, 1670689663}), new global::Array<object>(new object[]{param3, param2}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.siteArr, "push", 1247875546, new global::Array<object>(new object[]{param1}));
			}
			else
			{
				// Target site occupied: overwriting unitId replaces the hero there, so that hero
				// drops out of siteArr and setHeroPos will mark it with -2.
				global::haxe.lang.Runtime.setField(this.siteArr[Pos], "unitId", 1670689663, global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true));
			}
			
			// The guide event name is "hero" plus the part of the id after "hero". For "hero12",
			// the split gives ["", "12"] and the name is "hero12".
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_HERO_LINEUP, global::haxe.lang.Runtime.concat("hero", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true), "split", 24046298, new global::Array<object>(new object[]{"hero"})), "__get", 1915412854, new global::Array<object>(new object[]{1})))));
			this.D_LineUp();
		}
	}
	
	
	/// <summary>
	/// Sends U_SAVE_LINEUP with siteArr wrapped as JSON, for example {"loc":{"hero3":1,"hero7":4}}.
	/// </summary>
	public  virtual   void SaveLineup()
	{
		unchecked 
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_SAVE_LINEUP;
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"loc\":", this.getLineupStr()), "}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Builds a JSON object that maps each unitId to its site. Example: entries (hero3, 1) and
	/// (hero7, 4) give {"hero3":1,"hero7":4}. When there is at least one entry, the last character
	/// is dropped before "}" is added, which removes the trailing comma.
	/// </summary>
	public  virtual   string getLineupStr()
	{
		unchecked 
		{
			string str = "{";
			int i = 0;
			// Entries are written in siteArr order, so the key order in the JSON follows siteArr.
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.siteArr, "length", 520590566, true)) );
			while (( i < _g1 ))
			{
				int elem = i++;
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\"", global::Std.@string(global::haxe.lang.Runtime.getField(this.siteArr[elem], "unitId", 1670689663, true))), "\":"), global::Std.@string(global::haxe.lang.Runtime.getField(this.siteArr[elem], "site", 1280547719, true))), ","));
			}
			
			// With no entries nothing is cut, and the result is "{}".
			if (( _g1 > 0 ))
			{
				str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			}
			
			str = global::haxe.lang.Runtime.concat(str, "}");
			return str;
		}
	}
	
	
	/// <summary>
	/// Recomputes GridList, then builds nine slot objects in grid order. Slot i (0 to 8) gets the
	/// slot number i+1, a null EquipHeroInfo and an IsUnlock flag. When GridList is empty every
	/// slot starts unlocked; otherwise all start locked and only the indexes in GridList are
	/// unlocked.
	/// </summary>
	public  virtual   global::Array getLineUpHeroSample()
	{
		unchecked 
		{
			this.setLineUpGrid();
			global::Array retArr = new global::Array<object>(new object[]{});
			global::Hx_Hero_Hero hero;
			global::Array heroes = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
			bool selectable = ( this.GridList.length == 0 );
			{
				int i = 0;
				while (( i < 9 ))
				{
					int elem = (i + 1);
					global::haxe.lang.Runtime.callField(retArr, "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{219624504, 396884590}), new global::Array<object>(new object[]{null, selectable}), new global::Array<int>(new int[]{580763497}), new global::Array<double>(new double[]{elem}))}));
					i++;
				}
				
			}
			
			{
				int _g1 = 0;
				int _g = this.GridList.length;
				while (( _g1 < _g ))
				{
					int i1 = _g1++;
					// GridList values are used directly as zero-based indexes into the nine slots,
					// so a value of 2 unlocks the slot numbered 3.
					global::haxe.lang.Runtime.setField(retArr[this.GridList[i1]], "IsUnlock", 396884590, true);
				}
				
			}
			
			{
				int _g11 = 0;
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(heroes, "length", 520590566, true)) );
				while (( _g11 < _g2 ))
				{
					// Each hero from getLineUpHerosAll unlocks the slot at its lineup position,
					// whatever GridList says, and gets its sample there. getHeroSample is called
					// with isLineup 1, so the role hero isn't filtered out. getLineupPos must be
					// between 0 and 8 for each of these heroes.
					int i2 = _g11++;
					hero = ((global::Hx_Hero_Hero) (heroes[i2]) );
					global::haxe.lang.Runtime.setField(retArr[hero.hmodel.getLineupPos()], "IsUnlock", 396884590, true);
					global::haxe.lang.Runtime.setField(retArr[hero.hmodel.getLineupPos()], "EquipHeroInfo", 219624504, this.getHeroSample(new global::Array<object>(new object[]{hero}), new global::haxe.lang.Null<int>(1, true))[0]);
				}
				
			}
			
			return retArr;
		}
	}
	
	
	/// <summary>
	/// A missing isLineup counts as 0. Heroes are kept only when isBuy is set, and when isLineup is
	/// 0 role heroes are left out too. Each kept hero becomes a dynamic object with its name, head,
	/// id, career, career index, colour for its quality, star, strengthen level, and a flag that is
	/// true when its lineup position is 0 or more.
	/// </summary>
	public  virtual   global::Array getHeroSample(global::Array heroArr, global::haxe.lang.Null<int> __temp_isLineup170)
	{
		unchecked 
		{
			int isLineup = ( __temp_isLineup170.hasValue ) ? __temp_isLineup170.value : 0;
			global::Array ret = new global::Array<object>(new object[]{});
			// During the two guide tasks, legendType ascending is the first sort key, ahead of
			// quality and legendCount, both descending. Otherwise only those last two keys are
			// used.
			if (object.Equals(global::HxNewGuide.instance().CurTaskId(), "guidTask:23") || object.Equals(global::HxNewGuide.instance().CurTaskId(), "guidTask:55"))
			{
				heroArr = global::HxArraySort.sortArrayByKeys(heroArr, new global::Array<object>(new object[]{"hmodel.proto.legendType", "hmodel.proto.quality", "hmodel.proto.legendCount"}), new global::Array<int>(new int[]{(global::HxArraySort.NUMERIC | global::HxArraySort.ASC), (global::HxArraySort.NUMERIC | global::HxArraySort.DESC), (global::HxArraySort.NUMERIC | global::HxArraySort.DESC)}));
			}
			else
			{
				heroArr = global::HxArraySort.sortArrayByKeys(heroArr, new global::Array<object>(new object[]{"hmodel.proto.quality", "hmodel.proto.legendCount"}), new global::Array<int>(new int[]{(global::HxArraySort.NUMERIC | global::HxArraySort.DESC), (global::HxArraySort.NUMERIC | global::HxArraySort.DESC)}));
			}
			
			{
				int _g = 0;
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(heroArr, "length", 520590566, true)) );
				while (( _g < _g2 ))
				{
					int i = _g++;
					global::Hx_Hero_Hero hero = ((global::Hx_Hero_Hero) (heroArr[i]) );
					if (( hero.hmodel.isBuy && ( ( isLineup != 0 ) || ! (hero.hmodel.isRole()) ) ))
					{
						global::Hx_Hero_HeroModel model = hero.hmodel;
						object obj = null;
						string param = hero.getName();
						string param1 = model.getCareer();
						int param2 = model.getCarrerIndex();
						string param3 = global::HxConstant.getEColorbyIndex(hero.getQuality());
						object param4 = hero.getHeroPoint();
						int param5 = model.getStar();
						bool param6 = ( model.getLineupPos() >= 0 );
						obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{808064901, 809973052, 1020878485, 1252442908, 1549378118, 1569317187}), new global::Array<object>(new object[]{param, param4, hero.id, param1, param6, param3}), new global::Array<int>(new int[]{1869529246, 2089879514, 2097262808}), new global::Array<double>(new double[]{param2, model.strengthenPro, param5}));
						global::haxe.lang.Runtime.callField(ret, "push", 1247875546, new global::Array<object>(new object[]{obj}));
					}
					
				}
				
			}
			
			return ret;
		}
	}
	
	
	/// <summary>
	/// Returns the start data for the lineup screen: the user's sign, two numeric values and one
	/// empty object, plus two hero lists. The AllHeroInfo and HeroTableInfo entries begin as empty
	/// placeholders and are replaced straight after, AllHeroInfo by all bought non-role heroes and
	/// HeroTableInfo by the nine slots.
	/// </summary>
	public  virtual   object GetLineUpInitSample()
	{
		unchecked 
		{
			object retObj = null;
			string _sign = global::HxRoleUser.instance().sign;
			retObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{44169129, 656565282, 751907986, 843153171}), new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), _sign, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}), new global::Array<int>(new int[]{1017888540, 1322803776}), new global::Array<double>(new double[]{108, 5}));
			global::haxe.lang.Runtime.setField(retObj, "AllHeroInfo", 44169129, this.getHeroSample(global::Hx_Hero_HeroManager.instance().getAllHero(), default(global::haxe.lang.Null<int>)));
			global::haxe.lang.Runtime.setField(retObj, "HeroTableInfo", 656565282, this.getLineUpHeroSample());
			return retObj;
		}
	}
	
	
	/// <summary>
	/// Applies server positions: the hero named by each entry's unitId gets that entry's site, so
	/// every unitId must exist in HeroManager. Then each hero still at -2, the mark setHeroPos
	/// leaves on heroes dropped from the lineup, loses its equipment and tattoos and is set to -1.
	/// Heroes missing from Arr but not marked -2 keep their position. Skills and user info are
	/// refreshed at the end.
	/// </summary>
	public  virtual   void SetRealHeroPos(global::Array Arr)
	{
		unchecked 
		{
			int i = 0;
			int site;
			string unitId;
			global::Hx_Hero_Hero hero;
			global::Hx_Hero_HeroModel model;
			global::Array heroArr = global::Hx_Hero_HeroManager.instance().getAllHero();
			for (; ( global::haxe.lang.Runtime.compare(((object)(i)), ((object)(((int) (global::haxe.lang.Runtime.getField_f(Arr, "length", 520590566, true)) )))) < 0 ); i++)
			{
				site = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Arr[i], "site", 1280547719, true));
				unitId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(Arr[i], "unitId", 1670689663, true));
				hero = global::Hx_Hero_HeroManager.instance().getHeroById(unitId);
				hero.hmodel.setLineupPos(site);
			}
			
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(heroArr, "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int n = _g1++;
					model = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(heroArr[n], "hmodel", 561359425, true)) );
					if (( model.getLineupPos() == - 2 ))
					{
						model.TakeOffEquipAll();
						model.clearTattooList();
						model.setLineupPos(- 1);
					}
					
				}
				
			}
			
			global::HxSkillManager.instance().LoadLineUpSkill();
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
		}
	}
	
	
	/// <summary>
	/// The first pass covers the heroes from getLineUpHerosAll. Any hero whose id isn't a unitId in
	/// Arr is marked -2 and gets SetPowerChange(0), and the hero named by UpUnitId also gets
	/// SetPowerChange(0). The second pass writes each entry's site to its hero, so a hero still in
	/// Arr gets a real site there. The user info refresh is skipped when getCurWinId returns -1.
	/// </summary>
	public  virtual   void setHeroPos(global::Array Arr)
	{
		unchecked 
		{
			int i = 0;
			int site;
			string unitId;
			global::Array LineUpArr = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(LineUpArr, "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int n = _g1++;
					object lm = LineUpArr[n];
					if (( global::HxArraySort.GetArrayIndex(Arr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(lm, "id", 23515, true)), "unitId") == - 1 ))
					{
						global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(lm, "hmodel", 561359425, true), "setLineupPos", 4468099, new global::Array<object>(new object[]{- 2}));
						global::haxe.lang.Runtime.callField(lm, "SetPowerChange", 593588979, new global::Array<object>(new object[]{0}));
					}
					
					if (object.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(lm, "id", 23515, true)), this.UpUnitId))
					{
						global::haxe.lang.Runtime.callField(lm, "SetPowerChange", 593588979, new global::Array<object>(new object[]{0}));
					}
					
				}
				
			}
			
			for (; ( global::haxe.lang.Runtime.compare(((object)(i)), ((object)(((int) (global::haxe.lang.Runtime.getField_f(Arr, "length", 520590566, true)) )))) < 0 ); i++)
			{
				site = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Arr[i], "site", 1280547719, true));
				unitId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(Arr[i], "unitId", 1670689663, true));
				object heroObj = global::Hx_Hero_HeroManager.instance().getHeroById(unitId);
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(heroObj, "hmodel", 561359425, true), "setLineupPos", 4468099, new global::Array<object>(new object[]{site}));
			}
			
			global::HxSkillManager.instance().LoadLineUpSkill();
			if (( global::HxCreate.getCurWinId() != - 1 ))
			{
				global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			}
			
		}
	}
	
	
	/// <summary>
	/// Rebuilds GridList from the config value LINEUP_GRID_OPEN_BY_TASK, which is split on "/" once
	/// and kept in configArr. Each part has the form "x:N#a_b_c". Parts are checked from last to
	/// first, and the first one whose N is at most the number after ":" in the current task id
	/// gives GridList [a, b, c]. Example: "t:10#1_2/t:30#1_2_3" with task "t:25" skips the :30 part
	/// and yields [1, 2]. If no part matches, GridList stays empty.
	/// </summary>
	public  virtual   void setLineUpGrid()
	{
		unchecked 
		{
			this.GridList = new global::Array<int>(new int[]{});
			if (object.ReferenceEquals(this.configArr, default(object)))
			{
				this.configArr = ((global::Array) (global::haxe.lang.Runtime.callField(global::HxDataManager.instance().getConfigValue("LINEUP_GRID_OPEN_BY_TASK"), "split", 24046298, new global::Array<object>(new object[]{"/"}))) );
			}
			
			global::Array lastArr = default(global::Array);
			global::Array harr = new global::Array<object>(new object[]{});
			string onTaskId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true));
			// The current task id must contain ":" followed by an integer, since .value is read
			// without a check.
			int tIndex = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(onTaskId, ":")[1])).value;
			{
				int i = ((int) (global::haxe.lang.Runtime.getField_f(this.configArr, "length", 520590566, true)) );
				// The pre-decrement starts at the last part and ends after part 0.
				while (( --i >= 0 ))
				{
					harr = ((global::Array) (global::haxe.lang.Runtime.callField(this.configArr[i], "split", 24046298, new global::Array<object>(new object[]{"#"}))) );
					if (( tIndex >= global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(harr[0], "split", 24046298, new global::Array<object>(new object[]{":"})), "__get", 1915412854, new global::Array<object>(new object[]{1})))).value ))
					{
						lastArr = ((global::Array) (global::haxe.lang.Runtime.callField(harr[1], "split", 24046298, new global::Array<object>(new object[]{"_"}))) );
						break;
					}
					
				}
				
			}
			
			if (( lastArr != null ))
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(lastArr, "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i2 = _g1++;
					this.GridList.push(global::Std.parseInt(global::haxe.lang.Runtime.toString(lastArr[i2])).value);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// A code other than 0 shows text 576 for -15 or text 577 for -20 and returns without touching
	/// siteArr. On code 0, ServerData.content.json is parsed as JSON, and its siteArray replaces
	/// siteArr before SetRealHeroPos applies the positions.
	/// </summary>
	public  virtual   void DgetLineupData(object msg)
	{
		unchecked 
		{
			if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "ServerData", 1739910829, true), "code", 1103409453, true), ((object) (0) ))) )
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "ServerData", 1739910829, true), "code", 1103409453, true), ((object) (- 15) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(576), default(global::Array));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "ServerData", 1739910829, true), "code", 1103409453, true), ((object) (- 20) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(577), default(global::Array));
				}
				
				return ;
			}
			
			this.siteArr = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "ServerData", 1739910829, true), "content", 427265337, true), "json", 1181237800, true))), "siteArray", 715462802, true)) );
			this.SetRealHeroPos(this.siteArr);
		}
	}
	
	
	/// <summary>
	/// Sends U_INIT_LINEUP with only the code set and no serverData.
	/// </summary>
	public  virtual   void UgetLineupData()
	{
		unchecked 
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_INIT_LINEUP;
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Replaces GridList and siteArr with new empty arrays; the Master* handlers and getLineupStr
	/// need siteArr to exist.
	/// </summary>
	public  virtual   void Init()
	{
		unchecked 
		{
			this.GridList = new global::Array<int>(new int[]{});
			this.siteArr = new global::Array<object>(new object[]{});
		}
	}
	
	
	/// <summary>
	/// Writes the one of the seven fields chosen by hash and passes anything else to the base.
	/// GridList values are cast to Array&lt;int&gt;, and sign and UpUnitId are converted to
	/// strings.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 557104015:
				{
					this.LineUp = ((global::HxLineUp) (value) );
					return value;
				}
				
				
				case 268284417:
				{
					this.against = ((global::HxAgainstInfo) (value) );
					return value;
				}
				
				
				case 597931620:
				{
					this.GridList = ((global::Array<int>) (( (global::Array) (value) ).cast<int>()) );
					return value;
				}
				
				
				case 923584794:
				{
					this.siteArr = ((global::Array) (value) );
					return value;
				}
				
				
				case 1280544829:
				{
					this.sign = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1077183679:
				{
					this.configArr = ((global::Array) (value) );
					return value;
				}
				
				
				case 1196228698:
				{
					this.UpUnitId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Fields come back as stored, and each method comes back as a Closure bound to this instance.
	/// Unknown hashes go to the base.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 557104015:
				{
					return this.LineUp;
				}
				
				
				case 268284417:
				{
					return this.against;
				}
				
				
				case 597931620:
				{
					return this.GridList;
				}
				
				
				case 815032112:
				{
					return new global::haxe.lang.Closure(this, "Init", 815032112);
				}
				
				
				case 923584794:
				{
					return this.siteArr;
				}
				
				
				case 1280544829:
				{
					return this.sign;
				}
				
				
				case 301024218:
				{
					return new global::haxe.lang.Closure(this, "UgetLineupData", 301024218);
				}
				
				
				case 611236491:
				{
					return new global::haxe.lang.Closure(this, "DgetLineupData", 611236491);
				}
				
				
				case 1077183679:
				{
					return this.configArr;
				}
				
				
				case 1778871319:
				{
					return new global::haxe.lang.Closure(this, "setLineUpGrid", 1778871319);
				}
				
				
				case 116177464:
				{
					return new global::haxe.lang.Closure(this, "setHeroPos", 116177464);
				}
				
				
				case 580946330:
				{
					return new global::haxe.lang.Closure(this, "SetRealHeroPos", 580946330);
				}
				
				
				case 898902079:
				{
					return new global::haxe.lang.Closure(this, "GetLineUpInitSample", 898902079);
				}
				
				
				case 102080506:
				{
					return new global::haxe.lang.Closure(this, "getHeroSample", 102080506);
				}
				
				
				case 1598699721:
				{
					return new global::haxe.lang.Closure(this, "getLineUpHeroSample", 1598699721);
				}
				
				
				case 1800230188:
				{
					return new global::haxe.lang.Closure(this, "getLineupStr", 1800230188);
				}
				
				
				case 738914956:
				{
					return new global::haxe.lang.Closure(this, "SaveLineup", 738914956);
				}
				
				
				case 1196228698:
				{
					return this.UpUnitId;
				}
				
				
				case 1214033361:
				{
					return new global::haxe.lang.Closure(this, "MasterLineUp", 1214033361);
				}
				
				
				case 268667224:
				{
					return new global::haxe.lang.Closure(this, "MasterLineDown", 268667224);
				}
				
				
				case 1111935974:
				{
					return new global::haxe.lang.Closure(this, "MasterLineChange", 1111935974);
				}
				
				
				case 2099305107:
				{
					return new global::haxe.lang.Closure(this, "MasterYellWordUp", 2099305107);
				}
				
				
				case 1091706218:
				{
					return new global::haxe.lang.Closure(this, "D_LineUp", 1091706218);
				}
				
				
				case 883347761:
				{
					return new global::haxe.lang.Closure(this, "D_LineDown", 883347761);
				}
				
				
				case 1278114815:
				{
					return new global::haxe.lang.Closure(this, "D_LineChange", 1278114815);
				}
				
				
				case 118000300:
				{
					return new global::haxe.lang.Closure(this, "D_YellWordUp", 118000300);
				}
				
				
				case 1019910731:
				{
					return new global::haxe.lang.Closure(this, "FailCode", 1019910731);
				}
				
				
				case 675956232:
				{
					return new global::haxe.lang.Closure(this, "getStrengthAttr", 675956232);
				}
				
				
				case 1382185115:
				{
					return new global::haxe.lang.Closure(this, "getFamateStr", 1382185115);
				}
				
				
				case 1546280128:
				{
					return new global::haxe.lang.Closure(this, "getTotalStrengthAttr", 1546280128);
				}
				
				
				case 1457390387:
				{
					return new global::haxe.lang.Closure(this, "getHeroAttrById", 1457390387);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Unpacks dynargs by position for each method. Methods with a result return it; void methods
	/// break out, and the method then returns null. Optional Null&lt;int&gt; and Null&lt;bool&gt;
	/// arguments go through ofDynamic, so a null argument counts as absent and the method's default
	/// applies.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked 
		{
			switch (hash)
			{
				case 815032112:
				{
					this.Init();
					break;
				}
				
				
				case 301024218:
				{
					this.UgetLineupData();
					break;
				}
				
				
				case 611236491:
				{
					this.DgetLineupData(dynargs[0]);
					break;
				}
				
				
				case 1778871319:
				{
					this.setLineUpGrid();
					break;
				}
				
				
				case 116177464:
				{
					this.setHeroPos(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 580946330:
				{
					this.SetRealHeroPos(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 898902079:
				{
					return this.GetLineUpInitSample();
				}
				
				
				case 102080506:
				{
					return this.getHeroSample(((global::Array) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				}
				
				
				case 1598699721:
				{
					return this.getLineUpHeroSample();
				}
				
				
				case 1800230188:
				{
					return this.getLineupStr();
				}
				
				
				case 738914956:
				{
					this.SaveLineup();
					break;
				}
				
				
				case 1214033361:
				{
					this.MasterLineUp(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 268667224:
				{
					this.MasterLineDown(dynargs[0]);
					break;
				}
				
				
				case 1111935974:
				{
					this.MasterLineChange(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 2099305107:
				{
					this.MasterYellWordUp(dynargs[0]);
					break;
				}
				
				
				case 1091706218:
				{
					this.D_LineUp();
					break;
				}
				
				
				case 883347761:
				{
					this.D_LineDown();
					break;
				}
				
				
				case 1278114815:
				{
					this.D_LineChange();
					break;
				}
				
				
				case 118000300:
				{
					this.D_YellWordUp(dynargs[0]);
					break;
				}
				
				
				case 1019910731:
				{
					this.FailCode(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 675956232:
				{
					return this.getStrengthAttr(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
				}
				
				
				case 1382185115:
				{
					return this.getFamateStr(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1546280128:
				{
					return this.getTotalStrengthAttr(((global::Hx_Hero_HeroModel) (dynargs[0]) ), ((bool) (dynargs[1]) ));
				}
				
				
				case 1457390387:
				{
					return this.getHeroAttrById(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Adds the seven instance field names ahead of the base's own names; methods aren't listed.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("LineUp");
		baseArr.push("against");
		baseArr.push("GridList");
		baseArr.push("siteArr");
		baseArr.push("sign");
		baseArr.push("configArr");
		baseArr.push("UpUnitId");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	/// <summary>
	/// Shared instance created by instance().
	/// </summary>
	public static   global::HxLineupControl m_instance;
	/// <summary>
	/// Id of the hero last added as a new entry by MasterLineUp; setHeroPos resets that hero's
	/// power change.
	/// </summary>
	public    string UpUnitId;
	/// <summary>
	/// Grid config parts split on "/"; setLineUpGrid loads them while this is null.
	/// </summary>
	public    global::Array configArr;
	/// <summary>
	/// Target of the D_* redraws, set by MasterLineUp and MasterLineChange. Only "lineup",
	/// "against", "gather" and "strength" have an effect.
	/// </summary>
	public    string sign;
	/// <summary>
	/// Lineup entries, each a dynamic object with site and unitId.
	/// </summary>
	public    global::Array siteArr;
	/// <summary>
	/// Zero-based slot indexes unlocked by task progress, rebuilt by setLineUpGrid.
	/// </summary>
	public    global::Array<int> GridList;
	/// <summary>
	/// Receives BattleOut for the "against", "gather" and "strength" signs.
	/// </summary>
	public    global::HxAgainstInfo against;
	/// <summary>
	/// Receives LineUpOut; D_LineDown skips the call when this is null.
	/// </summary>
	public    global::HxLineUp LineUp;
}
