/*
 * Drives a soul-selection panel for the player's role hero: it opens the window, exchanges soul
 * requests and replies with the server, and turns hero, skill and condition data into one dynamic
 * object that it pushes to the panel through root's event_out. The flow is OpenPanel, then
 * UICreated once the window exists, then event_in reacting to panel clicks by sending U_SOUL or
 * U_SOULCHANGE messages, whose replies DSoul and DSoulChange store in SoulId, BtnShow and
 * SoulFinish before rebuilding the view with getHerosample. Each request or open registers the
 * HxLoading.Soul marker, and each reply or UICreated releases it. SoulName, SeqMark and
 * SeqMarkWord are lookup tables matched by position, and the static SoulMap is shared by every
 * instance, with its first slot rewritten on each rebuild.
 */
using System;






using haxe.lang;

/// <summary>
/// View state lives in instance fields, except SoulMap, which is static and so is shared across
/// every HxSoul.
/// </summary>
public class HxSoul : HxObject
{
	/// <summary>
	/// Runs __hx_ctor so the lookup tables and the default SoulId are filled; BtnShow is not set
	/// here and stays false until init runs.
	/// </summary>
	public HxSoul()
	{
		unchecked
		{
			global::HxSoul.__hx_ctor(this);
		}
		
	}

	/// <summary>
	/// Leaves every field at its default, with the lookup arrays and SoulId null, so the runtime
	/// can build a blank object; the fields must be set before getHerosample or WrapString is used
	/// on such an object.
	/// </summary>
	public HxSoul(global::haxe.lang.EmptyObject empty)
	{
	}

	public static void __hx_ctor(global::HxSoul me)
	{
		// SoulFinish null means no progress numbers are known, which makes WrapString mark every
		// condition as met.
		me.SoulFinish = null;
		me.SoulId = "SIMING";
		// SeqMark and SeqMarkWord are matched by position: the condition type found at index i in
		// SeqMark takes its display text from index i of SeqMarkWord, so both must keep the same
		// nine-entry order.
		me.SeqMark = new Array<object>(new object[]{"LOYALTY", "ROLE_QUALITY", "SUZAKU_TATTOO", "WHITETIGER_TATTOO", "QINGLONG_TATTOO", "YANDI_TATTOO", "LEVEL", "GEM", "MAX_QUALITY"});
		me.SeqMarkWord = new Array<object>(new object[]{global::HxTEXT.OneString(((int) (751) )), global::HxTEXT.OneString(((int) (768) )), global::HxTEXT.OneString(((int) (783) )), global::HxTEXT.OneString(((int) (784) )), global::HxTEXT.OneString(((int) (785) )), global::HxTEXT.OneString(((int) (786) )), global::HxTEXT.OneString(((int) (787) )), global::HxTEXT.OneString(((int) (753) )), global::HxTEXT.OneString(((int) (788) ))});
		// Order matters here: a soul's index is the panel index that arrives in HeroChange events
		// and also the slot read from SoulMap, so SIMING at index 0 lines up with SoulMap's first
		// slot.
		me.SoulName = new Array<object>(new object[]{"SIMING", "XUANWU", "ZHUQUE", "BAIHU", "QINGLONG", "YANDI"});
	}

	/// <summary>
	/// Backing store for instance(); it is public, so assigning it directly replaces the shared
	/// object.
	/// </summary>
	public static global::HxSoul m_instance;

	public static global::Array SoulMap;

	static HxSoul()
	{
		unchecked
		{
			// Six slots to match the six SoulName entries. Slot 0 starts null and is filled with
			// the hero's point by getHerosample; slots 1 to 5 hold fixed pairs of numbers whose
			// first value steps by 81 (1459, 1540, 1621, 1702, 1783) while the second stays 730.
			global::HxSoul.SoulMap = new Array<object>(new object[]{null, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1459, 730})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1540, 730})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1621, 730})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1702, 730})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1783, 730}))});
		}
	}

	public global::Array<object> SeqMarkWord;

	public global::Array<object> SeqMark;

	public global::Array<object> SoulName;

	/// <summary>
	/// Creates the object on the first call and returns the same one afterwards, so state set by
	/// OpenPanel or DSoul carries over to later calls.
	/// </summary>
	public static global::HxSoul instance()
	{
		unchecked
		{
			if (( global::HxSoul.m_instance == default(global::HxSoul) ))
			{
				global::HxSoul.m_instance = new global::HxSoul();
			}
			
			return global::HxSoul.m_instance;
		}
	}

	
	/// <summary>
	/// Runtime factory for a blank object that skips __hx_ctor.
	/// </summary>
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxSoul(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}

	
	/// <summary>
	/// Ignores arr and runs the normal constructor.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxSoul();
		}
	}

	/// <summary>
	/// Position of SoulId in SoulName as of the last getHerosample; event_in compares incoming
	/// panel indices against it to skip requests for the soul already shown.
	/// </summary>
	public int currentIndex;

	/// <summary>
	/// Per-condition progress from the server, keyed by condition type and set only from a -1
	/// reply; WrapString compares its values against each condition's complete value.
	/// </summary>
	public object SoulFinish;

	/// <summary>
	/// Whether the panel may show its action button; getHerosample additionally hides it when the
	/// viewed soul is already equipped.
	/// </summary>
	public bool BtnShow;

	/// <summary>
	/// Soul record fetched from HxDataManager for SoulId on each getHerosample; null selects the
	/// fallback branch there.
	/// </summary>
	public object SoulDa;

	/// <summary>
	/// Set by OpenPanel; getHerosample and DSoulChange dereference it, so OpenPanel must run before
	/// either.
	/// </summary>
	public global::Hx_Hero_Hero RoleHero;

	/// <summary>
	/// Soul currently viewed, which can differ from the one equipped on the hero.
	/// </summary>
	public string SoulId;

	/// <summary>
	/// Receiver of SoulOut events; nothing in this class assigns it except the reflective setters,
	/// so it must be set from outside before SoulOut runs.
	/// </summary>
	public object root;

	/// <summary>
	/// Reacts only when EventThingsName.Mark equals SOUL. Each entry in EventParam has its
	/// condistions and soulAttr strings replaced in place with parsed JSON, the forms that
	/// WrapString and the attribute loop in getHerosample read. The skill ids of all entries are
	/// gathered and loaded in one call, so three souls produce one request carrying three ids.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "SOUL"))
			{
				global::Array<object> skillIds = new Array<object>(new object[]{});
				object soul = default(object);
				{
					int i = 0;
					int count = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "length", 520590566, true))) );
					while (( i < count ))
					{
						int index = i++;
						soul = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{index}));
						global::haxe.lang.Runtime.setField(soul, "condistions", 1263314515, global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(soul, "condistions", 1263314515, true))));
						global::haxe.lang.Runtime.setField(soul, "soulAttr", 1540286660, global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(soul, "soulAttr", 1540286660, true))));
						skillIds.push(global::haxe.lang.Runtime.getField(soul, "skill", 2115933585, true));
					}
					
				}
				
				// The first argument is an empty dynamic object; only the id list carries data.
				global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), skillIds);
			}
			
		}
	}

	/// <summary>
	/// Turns each condition in da into one display line. The condition's type is looked up in
	/// SeqMark, its text taken from the same index in SeqMarkWord, and each X in that text replaced
	/// by the condition's complete value.
	/// </summary>
	public virtual global::Array<object> WrapString(object da)
	{
		unchecked
		{
			global::Array<object> lines = new Array<object>(new object[]{});
			string line = default(string);
			string text = default(string);
			{
				int i = 0;
				int count = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(da, "length", 520590566, true))) );
				while (( i < count ))
				{
					int index = i++;
					// For a condition with type LEVEL and complete 30, the text comes from
					// SeqMarkWord[6] with X replaced by 30.
					text = global::haxe.lang.Runtime.toString(this.SeqMarkWord[global::HxArraySort.GetArrayIndex(this.SeqMark, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(da, "__get", 1915412854, new global::Array<object>(new object[]{index})), "type", 1292432058, true), default(global::Array))]).Replace("X", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(da, "__get", 1915412854, new global::Array<object>(new object[]{index})), "complete", 2143813817, false))
					);
					// A condition counts as unmet only when SoulFinish exists, has a field named
					// after the type, and that field's value compares lower than complete; a
					// missing SoulFinish or a missing field counts as met.
					if (( ( this.SoulFinish != default(object) ) && global::Reflect.hasField(this.SoulFinish, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(da, "__get", 1915412854, new global::Array<object>(new object[]{index})), "type", 1292432058, true))) && ( global::haxe.lang.Runtime.compare(global::Reflect.field(this.SoulFinish, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(da, "__get", 1915412854, new global::Array<object>(new object[]{index})), "type", 1292432058, true))), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(da, "__get", 1915412854, new global::Array<object>(new object[]{index})), "complete", 2143813817, false)) < 0 ) ))
					{
						// Unmet example: SoulFinish.LEVEL is 12 and complete is 30, giving the
						// GRAY prefix, the text, then (12/30).
						line = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.GRAY, text), "("), global::Std.@string(global::Reflect.field(this.SoulFinish, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(da, "__get", 1915412854, new global::Array<object>(new object[]{index})), "type", 1292432058, true))))
						), "/"), global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(da, "__get", 1915412854, new global::Array<object>(new object[]{index})), "complete", 2143813817, false))), ")");
					}
					else
					{
						// Met conditions get the GREEN prefix and a fixed suffix text instead of
						// progress numbers.
						line = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.GREEN, text), global::HxTEXT.OneString(((int) (789) )));
					}
					
					lines.push(line);
				}
				
			}
			
			return lines;
		}
	}

	/// <summary>
	/// Builds the dynamic object the panel consumes for the current SoulId from the role hero's
	/// model, its equipped skill and the viewed soul's record. It also has side effects: it
	/// rewrites SoulMap slot 0, replaces SoulDa and updates currentIndex, which event_in relies on.
	/// </summary>
	public virtual object getHerosample()
	{
		unchecked
		{
			object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::Hx_Hero_HeroModel model = this.RoleHero.hmodel;
			// Slot 0 belongs to SIMING, so that soul's entry follows the hero's own point; because
			// SoulMap is static, the change is visible through every reference to it, including
			// the one stored in result below.
			global::HxSoul.SoulMap[((int) (0) )] = model.getPoint(new global::haxe.lang.Null<bool>(true, true));
			this.SoulDa = global::HxDataManager.instance().getSoul(this.SoulId);
			global::HxSkill skill = global::HxSkillManager.instance().getSkillById(global::haxe.lang.Runtime.toString(model.getSkillId(default(global::haxe.lang.Null<bool>)))
			);
			string equippedSoulId = global::haxe.lang.Runtime.toString(model.getSoulId());
			global::haxe.lang.Runtime.setField(result, "NickName", 1622795182, ((object) (model.getName()) ));
			global::haxe.lang.Runtime.setField(result, "SoulMap", 43137609, ((object) (global::HxSoul.SoulMap) ));
			global::haxe.lang.Runtime.setField(result, "Adds", 725817170, model.getAddtionAttributes());
			global::haxe.lang.Runtime.setField(result, "Sex", 4150150, ((object) (global::HxRoleUser.instance().getsex()) ));
			// Map is the SoulMap entry of the equipped soul, not of the viewed one, so it stays
			// fixed while the player browses.
			global::haxe.lang.Runtime.setField(result, "Map", 3850876, ((object) (this.getSoulMap(equippedSoulId)) ));
			global::haxe.lang.Runtime.setField(result, "SkillName", 1817358428, ((object) (skill.name()) ));
			global::haxe.lang.Runtime.setField(result, "SkillPoint", 202556703, skill.getSkillMap());
			global::haxe.lang.Runtime.setField(result, "TargetPoint", 991568671, skill.getSkillTargetMap());
			global::haxe.lang.Runtime.setField(result, "SkillDes", 1596598497, ((object) (global::haxe.lang.Runtime.concat("<s:0.042><c:cccccc>", skill.description())) ));
			// currentIndex is refreshed only here, so a HeroChange event handled before the first
			// rebuild is compared against its default of 0.
			this.currentIndex = ((int) (global::HxArraySort.GetArrayIndex(this.SoulName, this.SoulId, default(global::Array))) );
			global::haxe.lang.Runtime.setField(result, "Index", 1363282674, ((object) (this.currentIndex) ));
			// With BtnShow true and BAIHU equipped, viewing BAIHU hides the button, while viewing
			// XUANWU shows it.
			global::haxe.lang.Runtime.setField(result, "BtnShow", 657344857, ((object) (( this.BtnShow && ( ! (string.Equals(this.SoulId, equippedSoulId)) ) )) ));
			// A known soul record supplies the target skill, condition lines and attribute
			// bonuses; otherwise the branch below falls back to a skill from the hero model.
			if (( this.SoulDa != default(object) ))
			{
				global::HxSkill towardSkill = global::HxSkillManager.instance().getSkillById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.SoulDa, "skill", 2115933585, true)))
				;
				global::haxe.lang.Runtime.setField(result, "TowardSkillName", 238008357, ((object) (towardSkill.name()) ));
				global::haxe.lang.Runtime.setField(result, "TowardSkillPoint", 194809142, towardSkill.getSkillMap());
				global::haxe.lang.Runtime.setField(result, "TowardTargetPoint", 1411346216, towardSkill.getSkillTargetMap());
				global::haxe.lang.Runtime.setField(result, "TowardSkillDes", 1782115640, ((object) (global::haxe.lang.Runtime.concat("<s:0.042><c:cccccc>", towardSkill.description())) ));
				// Condition lines are joined with <n> and prefixed with the same size tag used by
				// the other text fields.
				global::haxe.lang.Runtime.setField(result, "Condition", 503761275, ((object) (global::haxe.lang.Runtime.concat("<s:0.042>", this.WrapString(global::haxe.lang.Runtime.getField(this.SoulDa, "condistions", 1263314515, true)).join("<n>"))) ));
				object soulAttr = global::haxe.lang.Runtime.getField(this.SoulDa, "soulAttr", 1540286660, true);
				// Nine slots; each attribute key entry picks a slot and a soulAttr field, and
				// slots no entry names stay 0.
				object towardAdds = new global::Array<object>(new object[]{0, 0, 0, 0, 0, 0, 0, 0, 0});
				object attributeKeys = global::HxHeroAttributeKey.legendChineseName;
				{
					int i = 0;
					int count = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(attributeKeys, "length", 520590566, true))) );
					while (( i < count ))
					{
						int index = i++;
						// For each entry of legendChineseName, element 2 is parsed as an integer
						// slot index and element 0 names the soulAttr field whose value goes into
						// that slot; an entry whose element 2 is "3" writes into slot 3.
						global::haxe.lang.Runtime.callField(towardAdds, "__set", 1916009602, new global::Array<object>(new object[]{global::Std.parseInt(global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(attributeKeys, "__get", 1915412854, new global::Array<object>(new object[]{index})) )).cast<object>()) )[2])).toDynamic(), global::Reflect.field(soulAttr, global::haxe.lang.Runtime.toString(((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(attributeKeys, "__get", 1915412854, new global::Array<object>(new object[]{index})) )).cast<object>()) )[0]))}));
					}
					
				}
				
				global::haxe.lang.Runtime.setField(result, "TowardAdds", 993338409, towardAdds);
			}
			else
			{
				// Without a soul record, the skill from getSkillId(true) is requested from
				// HxDataManager before it is looked up in the skill manager.
				string skillId = global::haxe.lang.Runtime.toString(model.getSkillId(new global::haxe.lang.Null<bool>(true, true)));
				global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{((string) (skillId) )}));
				global::HxSkill towardSkill = global::HxSkillManager.instance().getSkillById(global::haxe.lang.Runtime.toString(skillId));
				global::haxe.lang.Runtime.setField(result, "TowardSkillName", 238008357, ((object) (towardSkill.name()) ));
				global::haxe.lang.Runtime.setField(result, "TowardSkillPoint", 194809142, towardSkill.getSkillMap());
				global::haxe.lang.Runtime.setField(result, "TowardTargetPoint", 1411346216, towardSkill.getSkillTargetMap());
				global::haxe.lang.Runtime.setField(result, "TowardSkillDes", 1782115640, ((object) (global::haxe.lang.Runtime.concat("<s:0.042><c:cccccc>", towardSkill.description())) ));
				// No conditions and zero bonuses are shown in this branch; Condition holds only
				// formatting tags.
				global::haxe.lang.Runtime.setField(result, "Condition", 503761275, ((object) (global::haxe.lang.Runtime.concat("<s:0.042>", "<c:cccccc>")) ));
				global::haxe.lang.Runtime.setField(result, "TowardAdds", 993338409, ((object) (new global::Array<object>(new object[]{0, 0, 0, 0, 0, 0, 0, 0, 0})) ));
			}
			
			return result;
		}
	}

	/// <summary>
	/// Handles the reply to an equip request from SendCodeSoulChange, first releasing the loading
	/// marker that request registered. Code 0 equips SoulId on the hero model and refreshes user
	/// info; code -1 takes the server's button flag, soul id and progress values; any other code
	/// changes no state. In every case the panel then receives a fresh Init payload.
	/// </summary>
	public virtual void DSoulChange(object _v)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Soul, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (((int) (0) )) )))
			{
				this.RoleHero.hmodel.setSoul(global::haxe.lang.Runtime.toString(this.SoulId));
				global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (((int) (- (1) )) )) ))
				{
					// isShow must equal 1 for the button to be enabled; any other value turns it
					// off.
					this.BtnShow = ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "isShow", 1773771271, true), ((object) (((int) (1) )) ))) );
					this.SoulId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "souldId", 894595404, true));
					this.SoulFinish = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "souls", 13404960, true);
				}
				
			}
			
			// The rebuild runs after the state updates so the payload reflects them; after code 0
			// the equipped soul equals SoulId, which hides the button.
			this.SoulOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), this.getHerosample());
		}
	}

	/// <summary>
	/// Handles the reply to a view request from SendCodeSoul and releases the marker it registered.
	/// Code 0 clears SoulFinish, so WrapString shows every condition as met; code -1 disables the
	/// button and stores the server's progress, so unmet conditions show their counts. In both
	/// cases SoulId becomes the server's id, and the panel is rebuilt regardless of code.
	/// </summary>
	public virtual void DSoul(object _v)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Soul, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (((int) (0) )) )))
			{
				this.BtnShow = ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "isShow", 1773771271, true), ((object) (((int) (1) )) ))) );
				this.SoulId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "souldId", 894595404, true));
				this.SoulFinish = default(object);
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (((int) (- (1) )) )) ))
				{
					this.BtnShow = false;
					this.SoulId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "souldId", 894595404, true));
					this.SoulFinish = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "souls", 13404960, true);
				}
				
			}
			
			this.SoulOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), this.getHerosample());
		}
	}

	/// <summary>
	/// Registers the Soul loading marker, which DSoulChange releases on reply, then sends
	/// U_SOULCHANGE; the payload is built by concatenation, so id BAIHU gives {"id":"BAIHU"}.
	/// </summary>
	public virtual void SendCodeSoulChange(string id)
	{
		unchecked
		{
			global::HxLoading.Register(global::HxLoading.Soul, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.U_SOULCHANGE;
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", id), "\"}");
			global::HxMessageManager.instance().sendMessage(message.gcontent());
		}
	}

	/// <summary>
	/// Same message shape as SendCodeSoulChange but with code U_SOUL, answered by DSoul.
	/// </summary>
	public virtual void SendCodeSoul(string id)
	{
		unchecked
		{
			global::HxLoading.Register(global::HxLoading.Soul, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.U_SOUL;
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", id), "\"}");
			global::HxMessageManager.instance().sendMessage(message.gcontent());
		}
	}

	/// <summary>
	/// Runs once the window is built: it releases the marker OpenPanel registered, sends the Init
	/// payload and then a Show event with no payload, so the panel holds data before the Show event
	/// reaches it.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Soul, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
			this.SoulOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), this.getHerosample());
			this.SoulOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(3, true)) ), default(object));
		}
	}

	/// <summary>
	/// Captures the role hero, starts viewing its equipped soul, registers the loading marker and
	/// asks HxCreate for the WIN_Soul window. The parameter object carries this instance as its
	/// only object field and the window id as its only numeric field; UICreated later releases the
	/// marker.
	/// </summary>
	public virtual void OpenPanel()
	{
		unchecked
		{
			this.RoleHero = global::Hx_Hero_HeroManager.instance().getRoleHero();
			this.SoulId = global::haxe.lang.Runtime.toString(this.RoleHero.hmodel.getSoulId());
			global::HxLoading.Register(global::HxLoading.Soul, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
			object panelParams = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Soul}));
			global::HxCreate.Create(panelParams, default(global::haxe.lang.Null<bool>));
		}
	}

	/// <summary>
	/// Maps a soul id to its SoulMap slot through its position in SoulName; SIMING maps to slot 0,
	/// whose value comes from the last getHerosample.
	/// </summary>
	public virtual object getSoulMap(string id)
	{
		unchecked
		{
			return global::HxSoul.SoulMap[((int) (global::HxArraySort.GetArrayIndex(this.SoulName, id, default(global::Array))) )];
		}
	}

	/// <summary>
	/// Accepts only events whose node is SoulChange and which come from UISoulChange; others are
	/// ignored. Hide forwards a Hide event to root, SoulChange asks the server to equip the soul
	/// being viewed, and HeroChange requests a different soul to view.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "SoulChange") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISoulChange") ))
			{
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
				{
					this.SoulOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(thingsName, "SoulChange"))
					{
						this.SendCodeSoulChange(global::haxe.lang.Runtime.toString(this.SoulId));
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(thingsName, "HeroChange"))
						{
							// EventParam is a panel index into SoulName, and a click on the soul
							// already shown sends nothing; with currentIndex 2 and index 3, U_SOUL
							// is sent with id BAIHU.
							int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
							if (( this.currentIndex != index ))
							{
								this.SendCodeSoul(global::haxe.lang.Runtime.toString(this.SoulName[index]));
							}
							
						}
						
					}
					
				}
				
			}
			
		}
	}

	/// <summary>
	/// Forwards one event to root's event_out. A missing mark defaults to 1; marks 1, 3 and 4 send
	/// the tags Init, Show and Hide with param attached, and any other mark sends nothing.
	/// </summary>
	public virtual void SoulOut(global::haxe.lang.Null<int> markOrNull, object param)
	{
		unchecked
		{
			int mark = ( markOrNull.hasValue ? ((int) (markOrNull).@value ) : ((int) (1) ) );
			switch (mark)
			{
				case 1:
				{
					// Every event carries HxSoulChange, SoulChange and click alongside param and
					// the tag; only the tag differs between the cases.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSoulChange", "SoulChange", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSoulChange", "SoulChange", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSoulChange", "SoulChange", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
			}
			
		}
	}

	/// <summary>
	/// Resets view state to defaults: no progress, button enabled and SIMING viewed. Unlike the
	/// constructor, it sets BtnShow to true.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.SoulFinish = default(object);
			this.BtnShow = true;
			this.SoulId = "SIMING";
		}
	}

	public virtual void destory()
	{
		unchecked
		{
		}
		
	}

	/// <summary>
	/// Numeric write path used by the runtime. Object fields store the number boxed; currentIndex
	/// truncates, so 2.9 stores 2. Unmatched hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties = true)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = @value);
				}
				
				case 1723956336:
				{
					return global::haxe.lang.Runtime.toDouble(this.SoulDa = @value);
				}
				
				case 956390086:
				{
					return global::haxe.lang.Runtime.toDouble(this.SoulFinish = @value);
				}
				
				case 86016025:
				{
					return ( this.currentIndex = ((int) (@value) ) );
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}

	/// <summary>
	/// Generic write path keyed by field-name hash. Array fields are cast to Array&lt;object&gt;,
	/// SoulId goes through toString and currentIndex through toInt; unmatched hashes are passed to
	/// HxObject.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties = true)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = ((object) (@value) );
				}
				
				case 1040841214:
				{
					return this.SoulName = ((global::Array<object>) (((global::Array) (@value) ).cast<object>()) );
				}
				
				case 956390086:
				{
					return this.SoulFinish = ((object) (@value) );
				}
				
				case 1608449712:
				{
					return this.RoleHero = ((global::Hx_Hero_Hero) (@value) );
				}
				
				case 1723956336:
				{
					return this.SoulDa = ((object) (@value) );
				}
				
				case 574693142:
				{
					return this.SeqMarkWord = ((global::Array<object>) (((global::Array) (@value) ).cast<object>()) );
				}
				
				case 553118508:
				{
					return this.SeqMark = ((global::Array<object>) (((global::Array) (@value) ).cast<object>()) );
				}
				
				case 657344857:
				{
					return this.BtnShow = ((bool) (@value) );
				}
				
				case 1723957454:
				{
					return this.SoulId = global::haxe.lang.Runtime.toString(@value);
				}
				
				case 86016025:
				{
					return this.currentIndex = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}

	/// <summary>
	/// Read path by hash. Fields return their values, method hashes return a Closure bound to this
	/// object so the method can be called later, and unmatched hashes go to the base class with the
	/// same flags.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors = true, bool isCheck = false, bool handleProperties = true)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root;
				}
				
				case 1040841214:
				{
					return this.SoulName;
				}
				
				case 956390086:
				{
					return this.SoulFinish;
				}
				
				case 1608449712:
				{
					return this.RoleHero;
				}
				
				case 1723956336:
				{
					return this.SoulDa;
				}
				
				case 574693142:
				{
					return this.SeqMarkWord;
				}
				
				case 553118508:
				{
					return this.SeqMark;
				}
				
				case 657344857:
				{
					return this.BtnShow;
				}
				
				case 1723957454:
				{
					return this.SoulId;
				}
				
				case 86016025:
				{
					return this.currentIndex;
				}
				
				case 43241531:
				{
					return new global::haxe.lang.Closure(this, "SoulOut", 43241531);
				}
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				case 1813335643:
				{
					return new global::haxe.lang.Closure(this, "WrapString", 1813335643);
				}
				
				case 1367419866:
				{
					return new global::haxe.lang.Closure(this, "getHerosample", 1367419866);
				}
				
				case 621357351:
				{
					return new global::haxe.lang.Closure(this, "DSoulChange", 621357351);
				}
				
				case 1584449623:
				{
					return new global::haxe.lang.Closure(this, "DSoul", 1584449623);
				}
				
				case 199453400:
				{
					return new global::haxe.lang.Closure(this, "SendCodeSoulChange", 199453400);
				}
				
				case 158973768:
				{
					return new global::haxe.lang.Closure(this, "SendCodeSoul", 158973768);
				}
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				case 1380633274:
				{
					return new global::haxe.lang.Closure(this, "OpenPanel", 1380633274);
				}
				
				case 77764723:
				{
					return new global::haxe.lang.Closure(this, "getSoulMap", 77764723);
				}
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}

	/// <summary>
	/// Numeric read path covering only root, SoulFinish, SoulDa and currentIndex; other fields fall
	/// through to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors = true, bool handleProperties = true)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				case 956390086:
				{
					return global::haxe.lang.Runtime.toDouble(this.SoulFinish);
				}
				
				case 1723956336:
				{
					return global::haxe.lang.Runtime.toDouble(this.SoulDa);
				}
				
				case 86016025:
				{
					return this.currentIndex;
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}

	/// <summary>
	/// Calls a method by hash with arguments taken from dynargs. Methods with a result return it
	/// directly; the rest break out and yield null. SoulOut's first argument passes through
	/// ofDynamic, so a null first argument gives mark 1.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 43241531:
				{
					this.SoulOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				case 1316815289:
				{
					this.DataReady(((object) (dynargs[0]) ));
					break;
				}
				
				case 1813335643:
				{
					return this.WrapString(((object) (dynargs[0]) ));
				}
				
				case 1367419866:
				{
					return this.getHerosample();
				}
				
				case 621357351:
				{
					this.DSoulChange(((object) (dynargs[0]) ));
					break;
				}
				
				case 1584449623:
				{
					this.DSoul(((object) (dynargs[0]) ));
					break;
				}
				
				case 199453400:
				{
					this.SendCodeSoulChange(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				case 158973768:
				{
					this.SendCodeSoul(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				case 1380633274:
				{
					this.OpenPanel();
					break;
				}
				
				case 77764723:
				{
					return this.getSoulMap(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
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
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached by the methods that return nothing.
			return default(object);
		}
	}

	/// <summary>
	/// Lists the ten field names of this class before the base class adds its own; methods are not
	/// listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("SoulId");
			baseArr.push("RoleHero");
			baseArr.push("SoulDa");
			baseArr.push("BtnShow");
			baseArr.push("SoulFinish");
			baseArr.push("currentIndex");
			baseArr.push("SoulName");
			baseArr.push("SeqMark");
			baseArr.push("SeqMarkWord");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}

}
