/*
 * Assembles the data for a pre-battle comparison screen in three modes chosen by mark: a stage
 * point (1) and two hero-based modes (2 and 3). getPoint records the mode and requests an enemy
 * group. getEnemyGroup, given that group, stores the 3x3 grid and requests the enemy samples.
 * DataReady receives the load results, sums enemy power, waits for rewards when needed, and then
 * sends getAgaintInfo's bundle to against as an init step followed by a show step. The other
 * methods turn the shared fields into markup strings or dynamic objects, and the __hx_ overrides
 * let the Haxe runtime read, set and call members by name hash.
 */
using System;
using haxe.lang;

public class HxEnemyManager : haxe.lang.HxObject
{
	/// <summary>
	/// Builds an instance without running __hx_ctor, so chaptersfall stays null rather than empty
	/// and enemyPower stays 0; __hx_createEmpty uses this path.
	/// </summary>
	public HxEnemyManager(haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// Routes through the static __hx_ctor, which holds all field setup for normal construction.
	/// </summary>
	public HxEnemyManager()
	{
		unchecked
		{
			HxEnemyManager.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Sets chaptersfall to the empty string. DataReady treats an empty chaptersfall as rewards
	/// still to be fetched, so in mode 1 a fresh manager would request rewards unless getPoint
	/// fills chaptersfall first.
	/// </summary>
	public static void __hx_ctor(HxEnemyManager me)
	{
		unchecked
		{
			me.chaptersfall = "";
			me.enemyPower = ((int) (0) );
		}
	}
	
	
	/// <summary>
	/// Single shared instance, created lazily by instance(). Every caller sees the same fields, so
	/// a second getPoint overwrites the state left by the first.
	/// </summary>
	public static HxEnemyManager m_instance;
	
	public static HxEnemyManager instance()
	{
		unchecked
		{
			// Both tests check for null. On the first call this creates the manager with the
			// normal constructor, and later calls return that same object.
			if (((HxEnemyManager.m_instance == default(HxEnemyManager)) || global::System.Object.ReferenceEquals(HxEnemyManager.m_instance, default(HxEnemyManager))))
			{
				HxEnemyManager.m_instance = new HxEnemyManager();
			}
			
			return HxEnemyManager.m_instance;
		}
	}
	
	
	/// <summary>
	/// Runtime hook that makes an object without field setup, through the EmptyObject constructor.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxEnemyManager(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// Runtime hook that ignores the argument array and returns a fully set up manager.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxEnemyManager();
		}
	}
	
	
	/// <summary>
	/// Name of the player passed with a mode 1 point; getAgaintInfo copies it into ChapterInfo.
	/// </summary>
	public string firstPassName;
	
	/// <summary>
	/// Enemy ids taken by getEnemyGroup from the non-empty grid cells, in row-major order, with
	/// duplicates kept. DataReady walks this list to total enemyPower and to collect skills.
	/// </summary>
	public Array<object> enemyArr;
	
	/// <summary>
	/// Reward id picked by difficulty from the point's rewards JSON. It is sent to loadRewardsByIds
	/// when chaptersfall is empty.
	/// </summary>
	public string rewardId;
	
	/// <summary>
	/// Reward text for mode 1. An empty value means the rewards still have to be loaded; any other
	/// value is used as is in ChapterInfo.
	/// </summary>
	public string chaptersfall;
	
	/// <summary>
	/// Sum of fight power over enemyArr, reset to 0 on each mode 1 enemy load.
	/// </summary>
	public int enemyPower;
	
	/// <summary>
	/// Skill records that getEnemySkill searches by id.
	/// </summary>
	public Array enemySkill;
	
	/// <summary>
	/// Hero data for modes 2 and 3. In mode 2 it is a record from HxDataManager.getHeroSO; in mode
	/// 3 it is a Hx_Hero_HeroModel, which getAgaintInfo casts it to.
	/// </summary>
	public object heroSO;

	/// <summary>
	/// Stored and read only through the reflection hooks below.
	/// </summary>
	public string juyiHeroid;

	/// <summary>
	/// Mode selector set by getPoint. The values 1, 2 and 3 pick the branches in DataReady and
	/// getAgaintInfo, and mode 1 also adds a skill line in getEnemyAttById; any other value skips
	/// all of these branches.
	/// </summary>
	public int mark;
	
	/// <summary>
	/// Receives the assembled info. It must be assigned before DataReady completes a load, because
	/// each completing branch calls BattleOut on it.
	/// </summary>
	public HxAgainstInfo against;
	
	/// <summary>
	/// The 3x3 enemy group grid stored by getEnemyGroup. __get(row) yields a row; each cell is
	/// either the string "[]" or '|'-separated parts whose first part is an enemy id.
	/// </summary>
	public object enemygroup;
	
	/// <summary>
	/// Enemy records from the last LOAD_Enemy_ID event, matched to ids through their id field.
	/// </summary>
	public Array enemysample;
	
	/// <summary>
	/// Event handler keyed on EventThingsName.Id. For LOAD_Enemy_ID it stores the samples; in mode
	/// 1 it then totals power, requests skills, and either requests rewards or finishes, while
	/// modes 2 and 3 finish at once. For LOAD_RewardByIds tagged with Mark "Point", it turns the
	/// rewards into chaptersfall and finishes. Finishing means sending getAgaintInfo's result with
	/// the mode's INIT id, then the mode's SHOW id with null.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		unchecked
		{
			// The integer after each field name is the hash the runtime uses to find the field.
			// def is the Id the load request was tagged with.
			object def = Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true);
			if (Runtime.eq(def, ((object) (global::HxDataManager.LOAD_Enemy_ID) )))
			{
				// The samples are stored before the mark branches because getAgaintInfo and
				// getLineupEnemy read them.
				this.enemysample = ((Array) (Runtime.getField(_v, "EventParam", 811699763, true)) );
				if (( this.mark == 1 ))
				{
					Array<object> skillArr = new Array<object>(new object[]{});
					// Reset so that a repeated load does not add to the previous total.
					this.enemyPower = 0;
					// Each id in enemyArr is checked against every sample. An id that appears in
					// two grid cells is counted twice: ids [a, a, b] add power(a) twice plus
					// power(b).
					for (int i = 0; (i < ( this.enemyArr.length )); i++)
					{
						// If no sample matches the id, the skill is read from this empty object.
						object enemysample = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						for (int j = 0; (j < ((int) (Runtime.getField_f(((object) (this.enemysample) ), "length", 520590566, true)) )); j++)
						{
							if (Runtime.eq(Runtime.toString(this.enemyArr[i]), Runtime.getField(this.enemysample[j], "id", 23515, true)))
							{
								// On a match the sample replaces the empty object. If several
								// samples share the id, power is added for each one and the last
								// one supplies the skill.
								enemysample = this.enemysample[j];
								// Only attack, defense, hp and speed feed calFightPower here; the
								// next five arguments are fixed at 0 and the last at 1.
								this.enemyPower += global::HxConstant.calFightPower(((int) (Runtime.toInt(Runtime.getField(enemysample, "attack", 1611660232, true))) ), ((int) (Runtime.toInt(Runtime.getField(enemysample, "defense", 509831552, true))) ), ((int) (Runtime.toInt(Runtime.getField(enemysample, "hp", 23304, true))) ), ((int) (Runtime.toInt(Runtime.getField(enemysample, "speed", 23697287, true))) ), ((int) (0) ), ((int) (0) ), ((int) (0) ), ((int) (0) ), ((int) (0) ), new haxe.lang.Null<int>(1, true));

							}
							
						}
						
						// One skill entry per enemy id, in enemyArr order, pushed whether or not a
						// sample matched.
						skillArr.push(Runtime.getField(enemysample, "skill", 2115933585, true));
					}
					
					// The request is tagged with Mark "enemy" and Id LOAD_Skill_ID, the same two
					// fields DataReady reads from EventThingsName.
					HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"enemy"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_Skill_ID})), skillArr);
					// An empty chaptersfall means getPoint chose a reward id, so the battle info
					// waits for the reward load. Otherwise the text is ready and the battle info
					// goes out now.
					if (global::System.String.Equals(this.chaptersfall, ""))
					{
						// Tagged with Mark "Point" so the LOAD_RewardByIds branch below accepts
						// the reply.
						HxDataManager.instance().loadRewardsByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"Point"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_RewardByIds})), new Array<object>(new object[]{this.rewardId}));
					}
					else
					{
						// INIT carries the assembled info and SHOW follows with null, so against
						// holds the info before the show request arrives.
						this.against.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_INIT_ID, true), this.getAgaintInfo());
						this.against.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_SHOW_ID, true), default(object));
					}
					
				}
				else
				{
					if (( this.mark == 2 ))
					{
						// Modes 2 and 3 need no enemy power or rewards, so they finish as soon as
						// the samples arrive.
						this.against.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_INIT_ID, true), this.getAgaintInfo());
						this.against.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_SHOW_ID, true), default(object));
					}
					else
					{
						if (( this.mark == 3 ))
						{
							this.against.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_INIT_ID, true), this.getAgaintInfo());
							this.against.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_SHOW_ID, true), default(object));
						}
						
					}
					
				}
				
			}
			else
			{
				// Reward replies are accepted only when tagged with Mark "Point"; all others are
				// ignored.
				if (Runtime.eq(def, ((object) (global::HxDataManager.LOAD_RewardByIds) )))
				{
					if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Point"))
					{
						// Only the randoms JSON string of the reply's first element is used.
						// chaptersfall is set before getAgaintInfo runs, so ChapterInfo carries
						// the reward text.
						this.chaptersfall = this.getRewards(Runtime.toString(Runtime.getField(Runtime.callField(Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, ((Array) (new Array<object>(new object[]{0})) )), "randoms", 1705943312, true)));
						this.against.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_INIT_ID, true), this.getAgaintInfo());
						this.against.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_SHOW_ID, true), default(object));
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Parses ran as a JSON array of entries that each have a code field, and looks up each item
	/// through getItemSO. After a fixed markup prefix, it appends each item's quality label colour,
	/// a space and the item's name. Entries are joined with no separator, and an empty array
	/// returns just the prefix.
	/// </summary>
	public virtual string getRewards(string ran)
	{
		unchecked
		{
			Array _ran = ((Array) (global::haxe.Json.parse(ran)) );
			string againtStr = "";
			againtStr = ( againtStr + "" ) + ( "<s:0.042><c:ffffff>" );
			for (int i = 0; (i < ((int) (Runtime.getField_f(((object) (_ran) ), "length", 520590566, true)) )); i++)
			{
				object vo = HxDataManager.instance().getItemSO(Runtime.toString(Runtime.getField(_ran[i], "code", 1103409453, true)));
				againtStr = ( ( ( againtStr + "" ) + ( global::HxConstant.getLabelColorbyIndex(((int) (Runtime.toInt(Runtime.getField(vo, "quality", 1145832639, true))) )) + " ") ) + ( "" + Std.@string(Runtime.getField(vo, "name", 1224700491, true)) ) );
			}
			
			return againtStr;
		}
	}
	
	
	/// <summary>
	/// Splits on single spaces and lays out the first four parts as two lines of two, each pair
	/// joined by two spaces: "a b c d" gives "a  b\nc  d". Parts after the fourth are dropped, and
	/// a double space in the input yields an empty part.
	/// </summary>
	public virtual string getLegendStrategy(string str)
	{
		unchecked
		{
			Array<object> otArr = global::haxe.lang.StringExt.split(str, " ");
			string legendStr = "";
			legendStr = ( legendStr + "" ) + ( Runtime.toString(otArr[0]) + "  " );
			legendStr = ( legendStr + "" ) + ( Runtime.toString(otArr[1]) + "\n" );
			legendStr = ( legendStr + "" ) + ( Runtime.toString(otArr[2]) + "  " );
			legendStr = ( legendStr + "" ) + ( Runtime.toString(otArr[3]) + "" );
			return legendStr;
		}
	}
	
	
	/// <summary>
	/// Builds the strengthen text for heroSO at its current strengthenPro level s. The parts are
	/// text 823 with s, a newline, text 824, the rate (s + 1) * 10 with a percent sign, text 825
	/// with s + 2, a newline, and text 826 with the geste of strengthen map entry s. For s = 2 the
	/// rate reads "30% " and text 825 gets 4.
	/// </summary>
	public virtual string getStrengthenHeroStr()
	{
		unchecked
		{
			string str = "";
			int strengthen = ((int) (Runtime.toInt(Runtime.getField(this.heroSO, "strengthenPro", 1693229347, true))) );
			str = ( ( ( str + "" ) + ( HxTEXT.OneString(823).Replace("$X$", global::Std.@string(((object) (strengthen) ))) + "\n" ) ) + ( "" + HxTEXT.OneString(824) ) );
			str = ( ( ( str + "" ) + ( Runtime.toString(((object) ((( strengthen + 1 )) * 10) )) + "% " ) ) + ( "" + HxTEXT.OneString(825).Replace("$X$", global::Std.@string(((object) (( strengthen + 2 )) ))) + "\n" ) );
			str = ( str + "" ) + ( "" + HxTEXT.OneString(826).Replace("$X$", Runtime.toString(Runtime.getField(Runtime.callField(Runtime.callField(this.heroSO, "getStengthMap", 10501825, ((Array) (null) )), "__get", 1915412854, ((Array) (new Array<object>(new object[]{((object) (strengthen) )})) )), "geste", 291501382, true))) );
			return str;
		}
	}
	
	
	/// <summary>
	/// Fills text 822: "$X" gets the geste of the strengthen map entry at heroSO's strengthenPro,
	/// and "$Y" gets the user's current geste from HxRoleUser.
	/// </summary>
	public virtual string showStrengthTip()
	{
		unchecked
		{
			return HxTEXT.OneString(822).Replace("$X", global::Std.@string(Runtime.getField(Runtime.callField(Runtime.callField(this.heroSO, "getStengthMap", 10501825, ((Array) (null) )), "__get", 1915412854, ((Array) (new Array<object>(new object[]{Runtime.getField(this.heroSO, "strengthenPro", 1693229347, true)})) )), "geste", 291501382, true))).Replace("$Y", global::Std.@string(((object) (global::HxRoleUser.instance().getGeste()) )));
		}
	}
	
	
	/// <summary>
	/// Lists the health, attack, armor and speed multipliers as "old -&gt; new" lines. Old values
	/// come from map entry s - 1, and new values from entry s. Example: with s = 1, entry 0
	/// healthMulti 2 and entry 1 healthMulti 3 give label 817, then ": 2 -&gt; ", then a green
	/// "3&lt;n&gt;".
	/// </summary>
	public virtual string getStrengthenHeroAttr(global::Hx_Hero_HeroModel heroModel)
	{
		unchecked
		{
			Array stengthArr = heroModel.getStengthMap();
			int strengthen = heroModel.strengthenPro;
			object preStrengthen = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			object tempGrow = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			object currentVOValue = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			string topStr = "<s:0.042>";
			// Level 0 has no earlier map entry, so the previous values are all taken as 0.
			if (( strengthen == 0 ))
			{
				Runtime.setField(preStrengthen, "healthMulti", ((int) (1457003581) ), ((object) (0) ));
				Runtime.setField(preStrengthen, "attackMulti", ((int) (939870609) ), ((object) (0) ));
				Runtime.setField(preStrengthen, "armorMulti", ((int) (1714642810) ), ((object) (0) ));
				Runtime.setField(preStrengthen, "speedMulti", ((int) (1126414706) ), ((object) (0) ));
			}
			else
			{
				preStrengthen = stengthArr[( strengthen - 1 )];
			}
			
			// Pairs of field key and label text. The key drives both lookups, and the label is
			// what the line shows.
			Array<object> actArr = new Array<object>(new object[]{new Array<object>(new object[]{"healthMulti", global::HxTEXT.OneString(817)}), new Array<object>(new object[]{"attackMulti", global::HxTEXT.OneString(818)}), new Array<object>(new object[]{"armorMulti", global::HxTEXT.OneString(819)}), new Array<object>(new object[]{"speedMulti", global::HxTEXT.OneString(820)})});
			tempGrow = stengthArr[strengthen];
			for (int i = 0; (i < ( actArr.length )); i++)
			{
				currentVOValue = Reflect.field(tempGrow, Runtime.toString(((Array<object>) (((Array) (actArr[i])).cast<object>()) )[0]));
				// A key missing from the current entry gives null, and that stat is left out.
				if (currentVOValue != default(object))
				{
					topStr = ( ( ( ( ( ( ( ( topStr + "" ) + ( HxChat.WHITE + Runtime.toString(((Array<object>) (((Array) (actArr[i])).cast<object>()) )[1]) ) ) + ( ": " ) ) + ( "" + Std.@string(global::Reflect.field(preStrengthen, Runtime.toString(((Array<object>) (((Array) (actArr[i])).cast<object>()) )[0]))) ) ) + ( " -> " ) ) + ( "" + HxChat.GREEN ) ) + ( "" + Std.@string(currentVOValue) ) ) + ( "<n>" ) );
				}
				
			}
			
			return topStr;
		}
	}
	
	
	/// <summary>
	/// Builds text 827, then "s -&gt; ", then s + 1 in green. For example, strengthenPro 4 gives "4
	/// -&gt; " followed by a green "5".
	/// </summary>
	public virtual string getStrengthenHeroLevel(global::Hx_Hero_HeroModel heroModel)
	{
		unchecked
		{
			return ( ( ( ( ( HxTEXT.OneString(827) + "" ) + ( "" + heroModel.strengthenPro ) ) + ( " -> " ) ) + ( HxChat.GREEN + "" ) ) + ( heroModel.strengthenPro + 1 ) );
		}
	}
	
	
	/// <summary>
	/// Builds the dynamic object handed to against.BattleOut. It always has MyHeroInfo and
	/// EnemyHeroInfo; mode 1 adds ChapterInfo plus MyPower and EnemyPower as strings, mode 2 adds
	/// GatherHeroInfo, and mode 3 adds StrengthenHeroInfo. Modes 2 and 3 take level and id from
	/// enemysample[0], so they need at least one sample.
	/// </summary>
	public virtual object getAgaintInfo()
	{
		unchecked
		{
			// Both list fields start as empty arrays and are replaced at the end of the method.
			object againtInfo = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{630769616, 929467700}), new Array<object>(new object[]{new Array<object>(new object[]{}), new Array<object>(new object[]{})}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			if (this.mark == 1)
			{
				// ChapterInfo holds firstPassName and chaptersfall, so chaptersfall must already
				// hold the reward text when this runs.
				object chapterInfo = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{1681708866, 2005054921}), new Array<object>(new object[]{this.firstPassName, this.chaptersfall}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				Runtime.setField(againtInfo, "ChapterInfo", 1510556283, chapterInfo);
				// Powers are sent as strings. MyPower is the user's summed fight power, with the
				// optional flag left null.
				Runtime.setField(againtInfo, "MyPower", 1022041305, ((object) (global::Std.@string(((object) (global::HxRoleUser.instance().getSumFightPower(default(haxe.lang.Null<bool>))) ))) ));
				Runtime.setField(againtInfo, "EnemyPower", 2018404541, ((object) (global::Std.@string(((object) (this.enemyPower) ))) ));
			}
			else
			{
				if (( this.mark == 2 ))
				{
					object gatherHeroInfo = default(object);
					object name = Runtime.getField(this.heroSO, "nickName", 117974926, true);
					// Mode 2 reads nickName and quality as plain fields of the hero record, while
					// mode 3 calls getter methods on a hero model.
					string m_color = global::HxConstant.getEColorbyIndex(((int) (Runtime.toInt(Runtime.getField(this.heroSO, "quality", 1145832639, true))) ));
					string m_level = global::Std.@string(Runtime.getField(this.enemysample[0], "level", 1919096196, true));
					// legendStrategy is reformatted into getLegendStrategy's two-line layout.
					string strategy = this.getLegendStrategy(Runtime.toString(Runtime.getField(this.heroSO, "legendStrategy", 381589088, true)));
					object m_id = Runtime.getField(this.enemysample[0], "id", 23515, true);
					gatherHeroInfo = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{679632617, 830938465, 1020878485, 1311175112, 1351156490}), new Array<object>(new object[]{m_color, strategy, m_id, name, m_level}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.setField(againtInfo, "GatherHeroInfo", 182638275, gatherHeroInfo);
				}
				else
				{
					if (( this.mark == 3 ))
					{
						object strengthHeroInfo = default(object);
						object name1 = Runtime.callField(this.heroSO, "getNickName", 754707012, ((Array) (null) ));
						string m_color1 = global::HxConstant.getEColorbyIndex(((int) (Runtime.toInt(Runtime.callField(this.heroSO, "getQuality", 330140361, ((Array) (null) )))) ));
						string m_level1 = global::Std.@string(Runtime.getField(this.enemysample[0], "level", 1919096196, true));
						// The level line and the attribute lines are joined by a <n> break. heroSO
						// must be a Hx_Hero_HeroModel here, or the casts throw
						// InvalidCastException.
						string str = this.getStrengthenHeroLevel(((global::Hx_Hero_HeroModel) (this.heroSO) )) + "<n>" + this.getStrengthenHeroAttr(((global::Hx_Hero_HeroModel) (this.heroSO) ));
						string strengthen = this.getStrengthenHeroStr();
						object m_id1 = Runtime.getField(this.enemysample[0], "id", 23515, true);
						strengthHeroInfo = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{601818600, 679632617, 971871932, 1020878485, 1311175112, 1351156490}), new Array<object>(new object[]{strengthen, m_color1, str, m_id1, name1, m_level1}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						Runtime.setField(againtInfo, "StrengthenHeroInfo", 1369557234, strengthHeroInfo);
					}
					
				}
				
			}
			
			// Set after the mode branch for every mark, including values outside 1 to 3.
			Runtime.setField(againtInfo, "MyHeroInfo", 929467700, ((object) (global::HxLineupControl.instance().getLineUpHeroSample()) ));
			Runtime.setField(againtInfo, "EnemyHeroInfo", 630769616, ((object) (this.getLineupEnemy()) ));
			return againtInfo;
		}
	}
	
	
	/// <summary>
	/// Linear search of enemySkill by id. Returns the name of the first match, or an empty string
	/// when nothing matches or the list is empty.
	/// </summary>
	public virtual string getEnemySkill(string id)
	{
		unchecked
		{
			string enemySkStr = "";
			for (int i = 0; (i < ((int) (Runtime.getField_f(((object) (this.enemySkill) ), "length", 520590566, true)) )); i++)
			{
				if (Runtime.eq(id, Runtime.getField(this.enemySkill[i], "id", 23515, true)))
				{
					enemySkStr = Runtime.toString(Runtime.getField(this.enemySkill[i], "name", 1224700491, true));
					break;
				}
				
			}
			
			return enemySkStr;
		}
	}
	
	
	/// <summary>
	/// Finds the first sample whose id equals id and builds a tooltip object. It holds HeroId,
	/// HeadMap parsed from enemyPoint, and info text with the name in its quality colour, level,
	/// quality, hp, attack, defense, speed, four rate values and, in mode 1, the skill. With no
	/// match the result has only info, holding the markup prefix.
	/// </summary>
	public virtual object getEnemyAttById(string id, string _name)
	{
		unchecked
		{
			object backObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			string againtStr = "";
			againtStr = ( againtStr + "" ) + ( "<s:0.042>" );
			for (int i = 0; (i < ((int) (Runtime.getField_f(((object) (this.enemysample) ), "length", 520590566, true)) )); i++)
			{
				if (Runtime.eq(id, Runtime.getField(this.enemysample[i], "id", 23515, true)))
				{
					object vo = this.enemysample[i];
					Runtime.setField(backObj, "HeroId", 1020878485, ((object) (id) ));
					// enemyPoint is stored as a JSON string and parsed again on every call.
					Runtime.setField(backObj, "HeadMap", 809973052, global::haxe.Json.parse(Runtime.toString(Runtime.getField(vo, "enemyPoint", 26397928, true))));
					againtStr = ( ( againtStr + "" ) + ( global::HxConstant.getLabelColorbyIndex(((int) (Runtime.toInt(Runtime.getField(vo, "quality", 1145832639, true))) )) + _name ) + ( "<n><n>" ) );
					againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(837) ) ) + ( HxChat.WHITE + Std.@string(("Lv." + Std.@string(Runtime.getField(vo, "level", 1919096196, true))) ) ) + ( "<n>" ) );
					// Quality is shown as its label colour code followed by getColorbyIndex's text
					// for the same quality.
					againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(859) ) ) + ( global::HxConstant.getLabelColorbyIndex(((int) (Runtime.toInt(Runtime.getField(vo, "quality", 1145832639, true))) )) ) + ( global::HxConstant.getColorbyIndex(((int) (Runtime.toInt(Runtime.getField(vo, "quality", 1145832639, true))) )) ) + ( "<n><n>" ) );
					object rates = global::haxe.Json.parse(Runtime.toString(Runtime.getField(vo, "rates", 1680093587, true)));
					againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(843) ) ) + ( HxChat.WHITE + Std.@string(Runtime.getField(vo, "hp", 23304, true)) ) + ( "" + "<n>" ) );
					againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(845) ) ) + ( HxChat.WHITE + Std.@string(Runtime.getField(vo, "attack", 1611660232, true)) ) + ( "" + "<n>" ) );
					againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(847) ) ) + ( HxChat.WHITE + Std.@string(Runtime.getField(vo, "defense", 509831552, true)) ) + ( "" + "<n>" ) );
					againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(849) ) ) + ( HxChat.WHITE + Std.@string(Runtime.getField(vo, "speed", 23697287, true)) ) + ( "" + "<n><n>" ) );
					// The rates object is scaled by level through getAttribute. The ids 4, 2, 1
					// and 3 pick fatal, dodgy, hit and critical, in that display order.
					againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(844) ) ) + ( HxChat.WHITE + Std.@string(((object) (this.getAttribute(rates, ((int) (Runtime.toInt(Runtime.getField(vo, "level", 1919096196, true))) ), 4)) )) ) + ( "<n>" ) );
					againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(846) ) ) + ( HxChat.WHITE + Std.@string(((object) (this.getAttribute(rates, ((int) (Runtime.toInt(Runtime.getField(vo, "level", 1919096196, true))) ), 2)) )) ) + ( "<n>" ) );
					againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(848) ) ) + ( HxChat.WHITE + Std.@string(((object) (this.getAttribute(rates, ((int) (Runtime.toInt(Runtime.getField(vo, "level", 1919096196, true))) ), 1)) )) ) + ( "<n>" ) );
					againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(850) ) ) + ( HxChat.WHITE + Std.@string(((object) (this.getAttribute(rates, ((int) (Runtime.toInt(Runtime.getField(vo, "level", 1919096196, true))) ), 3)) )) ) + ( "<n><n>" ) );
					if (( this.mark == 1 ))
					{
						// The skill name comes from enemySkill, matched by the sample's skill id,
						// and this line appears only in mode 1.
						againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(851) ) ) + ( HxChat.BLUE + Std.@string(this.getEnemySkill(Runtime.toString(Runtime.getField(this.enemysample[i], "skill", 2115933585, true)))) ) + ( "<n>" ) );
					}
					
					// A flank value equal to "1" adds an extra line showing text 579.
					if (Runtime.eq(Runtime.getField(vo, "flank", 42742104, true), "1"))
					{
						againtStr = ( ( ( againtStr + "" ) + ( HxChat.YELLOW + HxTEXT.OneString(852) ) ) + ( HxChat.BLUE + Std.@string(HxTEXT.OneString(579)) ) + ( "<n>" ) );
					}
					
					// Stops at the first match, so a repeated id uses the first sample.
					break;
				}
				
			}
			
			Runtime.setField(backObj, "info", 1169897582, ((object) (againtStr) ));
			return backObj;
		}
	}
	
	
	/// <summary>
	/// For id 1 (hit), 2 (dodgy), 3 (critical) or 4 (fatal), returns rate * 100 * lv truncated to
	/// int; any other id returns 0. Example: hit 0.25 at lv 10 gives 0.25 * 100 * 10 = 250, and a
	/// product of 37.9 becomes 37.
	/// </summary>
	public virtual int getAttribute(object obj, int lv, int id)
	{
		unchecked
		{
			int i = ((int) (id) );
			switch (i)
			{
				case 1:
				{
					return ((int) (( Runtime.toDouble(Runtime.getField(obj, "hit", 5195347, true)) * 100.0 * lv )) );
				}
				
				
				case 2:
				{
					return ((int) (( Runtime.toDouble(Runtime.getField(obj, "dodgy", 1572662507, true)) * 100.0 * lv )) );
				}
				
				
				case 3:
				{
					return ((int) (( Runtime.toDouble(Runtime.getField(obj, "critical", 783813791, true)) * 100.0 * lv )) );
				}
				
				
				case 4:
				{
					return ((int) (( Runtime.toDouble(Runtime.getField(obj, "fatal", 2069182468, true)) * 100.0 * lv )) );
				}
				
				
				default:
				{
					return ((int) (0) );
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds one grid cell's hero entry: the display name na, HeadMap parsed from the sample's
	/// enemyPoint JSON, the id, and the colour that getEColorbyIndex gives for the sample's
	/// quality.
	/// </summary>
	public virtual object getEnemyAtt(object obj, string na, string id)
	{
		unchecked
		{
			object backObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.setField(backObj, "HeroName", 808064901, ((object) (na) ));
			Runtime.setField(backObj, "HeadMap", 809973052, global::haxe.Json.parse(Runtime.toString(Runtime.getField(obj, "enemyPoint", 26397928, true))));
			Runtime.setField(backObj, "HeroId", 1020878485, ((object) (id) ));
			Runtime.setField(backObj, "Color", 1569317187, ((object) (global::HxConstant.getEColorbyIndex(((int) (Runtime.toInt(Runtime.getField(obj, "quality", 1145832639, true))) ))) ));
			return backObj;
		}
	}
	
	
	/// <summary>
	/// Turns the 3x3 enemygroup into nine slot objects in row-major order, with TableId 1 to 9. Row
	/// r and column c get TableId 3r + c + 1, so row 1, column 2 is 6. Every slot has IsUnlock
	/// true; empty cells leave EquipHeroInfo null, and filled cells get getEnemyAtt's result for
	/// the matching sample.
	/// </summary>
	public virtual Array getLineupEnemy()
	{
		unchecked
		{
			Array arr = new Array<object>(new object[]{});
			int index = 1;
			for (int row = 0; (row < 3); row++)
			{
				for (int col = 0; (col < 3); col++)
				{
					// A cell whose text is exactly "[]" is an empty slot.
					if (global::System.String.Equals(Runtime.toString(((Array<object>) (((Array) (Runtime.callField(this.enemygroup, "__get", 1915412854, ((Array) (new Array<object>(new object[]{row})) )))).cast<object>()) )[col]), "[]"))
					{
						// Uses the same three fields as a filled slot: EquipHeroInfo null,
						// IsUnlock true, and TableId set to index as a number.
						Runtime.callField(((object) (arr) ), "push", 1247875546, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{219624504, 396884590}), new Array<object>(new object[]{default(object), true}), new Array<int>(new int[]{580763497}), new Array<double>(new double[]{index}))})) ));
					}
					else
					{
						// The cell is split on '|'. Part 0 is the enemy id, and an optional
						// non-empty part 2 replaces the display name.
						Array<object> tempArr = ((Array<object>) (((Array) (Runtime.callField(((Array<object>) (((Array) (Runtime.callField(this.enemygroup, "__get", 1915412854, ((Array) (new Array<object>(new object[]{row})) )))).cast<object>()) )[col], "split", 24046298, ((Array) (new Array<object>(new object[]{"|"})) )))).cast<object>()) );
						object arrObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						Runtime.setField(arrObj, "IsUnlock", 396884590, ((object) (true) ));
						Runtime.setField(arrObj, "TableId", 580763497, ((object) (index) ));
						for (int i = 0; (i < ((int) (Runtime.getField_f(((object) (this.enemysample) ), "length", 520590566, true)) )); i++)
						{
							if (Runtime.eq(Runtime.getField(this.enemysample[i], "id", 23515, true), Runtime.toString(tempArr[0])))
							{
								// "e|x" and "e|x|" use the sample's own name, while "e|x|Boss"
								// shows Boss. If no sample matches part 0, the slot gets no
								// EquipHeroInfo.
								if ((( ( tempArr.length < 3 ) ) || global::System.String.Equals(Runtime.toString(tempArr[2]), "")))
								{
									Runtime.setField(arrObj, "EquipHeroInfo", 219624504, this.getEnemyAtt(this.enemysample[i], Runtime.toString(Runtime.getField(this.enemysample[i], "name", 1224700491, true)), Runtime.toString(tempArr[0])));
								}
								else
								{
									if (( tempArr.length == 3 ))
									{
										Runtime.setField(arrObj, "EquipHeroInfo", 219624504, this.getEnemyAtt(this.enemysample[i], Runtime.toString(tempArr[2]), Runtime.toString(tempArr[0])));
									}
									
								}
								
								break;
							}
							
						}
						
						Runtime.callField(((object) (arr) ), "push", 1247875546, ((Array) (new Array<object>(new object[]{arrObj})) ));
					}
					
					// index advances for empty and filled cells alike, which keeps TableId tied to
					// grid position.
					index++;
				}
				
			}
			
			return arr;
		}
	}
	
	
	/// <summary>
	/// Stores the grid for getLineupEnemy, rebuilds enemyArr from the id part of each non-empty
	/// cell in row-major order, and requests those enemies. The reply reaches DataReady as
	/// LOAD_Enemy_ID. The grid must have three rows of at least three cells.
	/// </summary>
	public virtual void getEnemyGroup(object obj)
	{
		unchecked
		{
			// The list is replaced rather than cleared, so ids from an earlier group never carry
			// over.
			this.enemyArr = new Array<object>(new object[]{});
			this.enemygroup = obj;
			for (int i = 0; (i < 3); i++)
			{
				for (int j = 0; (j < 3); j++)
				{
					if (!global::System.String.Equals(Runtime.toString(((Array<object>) (((Array) (Runtime.callField(obj, "__get", 1915412854, ((Array) (new Array<object>(new object[]{i})) )))).cast<object>()) )[j]), "[]"))
					{
						Array<object> tempArr = ((Array<object>) (((Array) (Runtime.callField(((Array<object>) (((Array) (Runtime.callField(obj, "__get", 1915412854, ((Array) (new Array<object>(new object[]{i})) )))).cast<object>()) )[j], "split", 24046298, ((Array) (new Array<object>(new object[]{"|"})) )))).cast<object>()) );
						this.enemyArr.push(Runtime.toString(tempArr[0]));
					}
					
				}
				
			}
			
			// Tagged only with Id LOAD_Enemy_ID, which is what DataReady matches this reply on.
			HxDataManager.instance().loadEnemyById(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_Enemy_ID})), this.enemyArr);
		}
	}
	
	
	/// <summary>
	/// Entry point for a comparison. It records the mode, loads the matching data, requests its
	/// enemy group tagged LOAD_EnemyGroup_ID, and then notifies the guide system. Mode 1 expects a
	/// point object with point, playerName and difficulty; modes 2 and 3 convert po to a string and
	/// use it as a hero id.
	/// </summary>
	public virtual void getPoint(int m, object po)
	{
		unchecked
		{
			// mark is set first because every later step, DataReady included, branches on it.
			this.mark = m;
			if (( this.mark == 1 ))
			{
				object pointVO = HxDataManager.instance().getPointSO(Runtime.toString(Runtime.getField(po, "point", 1183822928, true)));
				this.firstPassName = Runtime.toString(Runtime.getField(po, "playerName", 734088780, true));
				// A dropIcon of 0 sets chaptersfall to text 367 at once, so DataReady skips the
				// reward load. Otherwise chaptersfall is emptied and rewardId is chosen, so the
				// reward load runs.
				if (Runtime.eq(Runtime.getField(pointVO, "dropIcon", 1800245064, true), ((object) (0) )))
				{
					this.chaptersfall = HxTEXT.OneString(367);
				}
				else
				{
					object rewards = default(object);
					this.chaptersfall = "";
					rewards = global::haxe.Json.parse(Runtime.toString(Runtime.getField(pointVO, "rewards", 733865508, true)));
					// difficulty, as a string, is the key into the rewards JSON object; difficulty
					// 2 reads that object's "2" entry.
					this.rewardId = Runtime.toString(Reflect.field(rewards, Runtime.toString(Runtime.getField(po, "difficulty", 1200508475, true))));
				}
				
				// enemyGroups is keyed by the same difficulty and gives the group id to load.
				object enemygroupOBJ = global::haxe.Json.parse(Runtime.toString(Runtime.getField(pointVO, "enemyGroups", 64655548, true)));
				HxDataManager.instance().loadEnemyGroupById(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_EnemyGroup_ID})), Runtime.toString(Reflect.field(enemygroupOBJ, Runtime.toString(Runtime.getField(po, "difficulty", 1200508475, true)))));
				// The guide parameter is PARAMS_OPEN_PANEL, an underscore, and the point value.
				HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_LINEUP_TOLLGATE, Runtime.toString(((object) (HxGuideCondition.PARAMS_OPEN_PANEL) )) + "_" + Std.@string(Runtime.getField(po, "point", 1183822928, true)));
			}
			else
			{
				if (( this.mark == 2 ))
				{
					// Mode 2 takes the hero record from HxDataManager and reads tollgateId as a
					// field.
					this.heroSO = HxDataManager.instance().getHeroSO(Runtime.toString(po));
					string id = Runtime.toString(Runtime.getField(this.heroSO, "tollgateId", 442182081, true));
					HxDataManager.instance().loadEnemyGroupById(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_EnemyGroup_ID})), id);
					HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_LEGEND_COPY_OPEN, po);
				}
				else
				{
					if (( this.mark == 3 ))
					{
						// Mode 3 finds the player's hero by proto id and uses its hmodel, read
						// through getter methods; getAgaintInfo relies on this being a
						// Hx_Hero_HeroModel.
						this.heroSO = Hx_Hero_HeroManager.instance().getHeroByProtoId(Runtime.toString(po)).hmodel;
						string id1 = Runtime.toString(Runtime.callField(this.heroSO, "getTollgateId", 1993180663, ((Array) (null) )));
						HxDataManager.instance().loadEnemyGroupById(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_EnemyGroup_ID})), id1);
						HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_LEGEND_COPY_OPEN, po);
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Resets enemysample and enemySkill to empty arrays, so the length checks in the lookups work
	/// before any data arrives. Other fields are left unchanged.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.enemysample = new Array<object>(new object[]{});
			this.enemySkill = new Array<object>(new object[]{});
		}
	}
	
	
	/// <summary>
	/// Numeric setter that the runtime selects by field-name hash. It covers enemygroup, mark,
	/// heroSO and enemyPower, truncating to int for the two int fields, and passes any other hash
	/// to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1103780855:
				{
					this.enemygroup = ((object) (value) );
					return value;
				}
				
				
				case 1213612045:
				{
					this.mark = ((int) (value) );
					return ((double) (this.mark) );
				}
				
				
				case 138736406:
				{
					this.heroSO = ((object) (value) );
					return value;
				}
				
				
				case 27092125:
				{
					this.enemyPower = ((int) (value) );
					return ((double) (this.enemyPower) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object setter by hash for every instance field. mark and enemyPower go through
	/// Runtime.toInt, the string fields through Runtime.toString, and unknown hashes go to the base
	/// class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1349015666:
				{
					this.enemysample = ((Array) (value) );
					return this.enemysample;
				}
				
				
				case 1103780855:
				{
					this.enemygroup = ((object) (value) );
					return value;
				}
				
				
				case 268284417:
				{
					this.against = ((HxAgainstInfo) (value) );
					return this.against;
				}
				
				
				case 1213612045:
				{
					this.mark = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return this.mark;
				}
				
				
				case 1529462800:
				{
					this.juyiHeroid = global::haxe.lang.Runtime.toString(value);
					return this.juyiHeroid;
				}
				
				
				case 138736406:
				{
					this.heroSO = ((object) (value) );
					return value;
				}
				
				
				case 958508585:
				{
					this.enemySkill = ((Array) (value) );
					return this.enemySkill;
				}
				
				
				case 27092125:
				{
					this.enemyPower = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return this.enemyPower;
				}
				
				
				case 1334147009:
				{
					this.chaptersfall = global::haxe.lang.Runtime.toString(value);
					return this.chaptersfall;
				}
				
				
				case 443241770:
				{
					this.rewardId = global::haxe.lang.Runtime.toString(value);
					return this.rewardId;
				}
				
				
				case 1678065913:
				{
					this.enemyArr = ((Array<object>) (((Array) (value)).cast<object>()) );
					return this.enemyArr;
				}
				
				
				case 594977804:
				{
					this.firstPassName = global::haxe.lang.Runtime.toString(value);
					return this.firstPassName;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Getter by hash. Fields return their values, and method names return a Closure bound to this
	/// instance, which __hx_invokeField later runs with the same hash.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1349015666:
				{
					return this.enemysample;
				}
				
				
				case 1103780855:
				{
					return ((object) (this.enemygroup) );
				}
				
				
				case 268284417:
				{
					return ((HxAgainstInfo) (this.against) );
				}
				
				
				case 1213612045:
				{
					return ((int) (this.mark) );
				}
				
				
				case 1529462800:
				{
					return ((string) (this.juyiHeroid) );
				}
				
				
				case 138736406:
				{
					return ((object) (this.heroSO) );
				}
				
				
				case 958508585:
				{
					return this.enemySkill;
				}
				
				
				case 27092125:
				{
					return ((int) (this.enemyPower) );
				}
				
				
				case 1334147009:
				{
					return ((string) (this.chaptersfall) );
				}
				
				
				case 443241770:
				{
					return ((string) (this.rewardId) );
				}
				
				
				case 1678065913:
				{
					return ((Array<object>) (this.enemyArr) );
				}
				
				
				case 594977804:
				{
					return ((string) (this.firstPassName) );
				}
				
				
				case 644269018:
				{
					return new global::haxe.lang.Closure(this, "getPoint", 644269018);
				}
				
				
				case 829040653:
				{
					return new global::haxe.lang.Closure(this, "getEnemyGroup", 829040653);
				}
				
				
				case 1167135619:
				{
					return new global::haxe.lang.Closure(this, "getLineupEnemy", 1167135619);
				}
				
				
				case 167314799:
				{
					return new global::haxe.lang.Closure(this, "getEnemyAtt", 167314799);
				}
				
				
				case 172428454:
				{
					return new global::haxe.lang.Closure(this, "getAttribute", 172428454);
				}
				
				
				case 282463905:
				{
					return new global::haxe.lang.Closure(this, "getEnemyAttById", 282463905);
				}
				
				
				case 362023519:
				{
					return new global::haxe.lang.Closure(this, "getEnemySkill", 362023519);
				}
				
				
				case 1216829912:
				{
					return new global::haxe.lang.Closure(this, "getAgaintInfo", 1216829912);
				}
				
				
				case 1240788394:
				{
					return new global::haxe.lang.Closure(this, "getStrengthenHeroLevel", 1240788394);
				}
				
				
				case 2012548043:
				{
					return new global::haxe.lang.Closure(this, "getStrengthenHeroAttr", 2012548043);
				}
				
				
				case 1486661469:
				{
					return new global::haxe.lang.Closure(this, "showStrengthTip", 1486661469);
				}
				
				
				case 558828375:
				{
					return new global::haxe.lang.Closure(this, "getStrengthenHeroStr", 558828375);
				}
				
				
				case 154289558:
				{
					return new global::haxe.lang.Closure(this, "getLegendStrategy", 154289558);
				}
				
				
				case 2065656878:
				{
					return new global::haxe.lang.Closure(this, "getRewards", 2065656878);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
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
				case 1103780855:
				{
					return ((double) (((double) (global::haxe.lang.Runtime.toDouble(this.enemygroup)) )) );
				}
				
				
				case 1213612045:
				{
					return ((double) (((double) (this.mark) )) );
				}
				
				
				case 138736406:
				{
					return ((double) (((double) (global::haxe.lang.Runtime.toDouble(this.heroSO)) )) );
				}
				
				
				case 27092125:
				{
					return ((double) (((double) (this.enemyPower) )) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls the method matching hash, taking its arguments in order from dynargs and converting
	/// them to the declared types. Void methods return null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					this.init();
					return null;
				}
				
				
				case 644269018:
				{
					this.getPoint(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
					return null;
				}
				
				
				case 829040653:
				{
					this.getEnemyGroup(((object) (dynargs[0]) ));
					return null;
				}
				
				
				case 1167135619:
				{
					return ((Array) (this.getLineupEnemy()) );
				}
				
				
				case 167314799:
				{
					return ((object) (this.getEnemyAtt(((object) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]))) );
				}
				
				
				case 172428454:
				{
					return ((int) (this.getAttribute(((object) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ))) );
				}
				
				
				case 282463905:
				{
					return ((object) (this.getEnemyAttById(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]))) );
				}
				
				
				case 362023519:
				{
					return ((string) (this.getEnemySkill(global::haxe.lang.Runtime.toString(dynargs[0]))) );
				}
				
				
				case 1216829912:
				{
					return ((object) (this.getAgaintInfo()) );
				}
				
				
				case 1240788394:
				{
					return ((string) (this.getStrengthenHeroLevel(((global::Hx_Hero_HeroModel) (dynargs[0]) ))) );
				}
				
				
				case 2012548043:
				{
					return ((string) (this.getStrengthenHeroAttr(((global::Hx_Hero_HeroModel) (dynargs[0]) ))) );
				}
				
				
				case 1486661469:
				{
					return ((string) (this.showStrengthTip()) );
				}
				
				
				case 558828375:
				{
					return ((string) (this.getStrengthenHeroStr()) );
				}
				
				
				case 154289558:
				{
					return ((string) (this.getLegendStrategy(global::haxe.lang.Runtime.toString(dynargs[0]))) );
				}
				
				
				case 2065656878:
				{
					return ((string) (this.getRewards(global::haxe.lang.Runtime.toString(dynargs[0]))) );
				}
				
				
				case 1316815289:
				{
					this.DataReady(((object) (dynargs[0]) ));
					return null;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Adds the twelve instance field names before the base class adds its own; the static
	/// m_instance is not listed.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("enemysample");
			baseArr.push("enemygroup");
			baseArr.push("against");
			baseArr.push("mark");
			baseArr.push("juyiHeroid");
			baseArr.push("heroSO");
			baseArr.push("enemySkill");
			baseArr.push("enemyPower");
			baseArr.push("chaptersfall");
			baseArr.push("rewardId");
			baseArr.push("enemyArr");
			baseArr.push("firstPassName");
			base.__hx_getFields(baseArr);
		}
	}

}
