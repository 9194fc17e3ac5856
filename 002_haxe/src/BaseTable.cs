/*
 * Coordinates three hero-lineup screens (a pre-battle array screen, a "GatherHero" array screen
 * and a strengthen-hero array screen) and wraps dynamic arrays behind small helpers. An Open
 * method records a mode and target in HxAgainstInfo, then asks HxCreate for a window. UI events
 * come back through event_in, which answers with BattleOut or forwards work to the lineup, enemy,
 * duplicate, gather and fighter singletons that init links to this instance. BattleOut sends every
 * reply to the object in root through a dynamic "event_out" call, so init and root must be set
 * before events flow. HxArray reads lengths and items from either .NET lists or Haxe arrays.
 */
using System;



/// <summary>
/// Holds the state of one open lineup screen and routes its UI traffic; the mark constants below
/// select which reply BattleOut builds.
/// </summary>
public class HxAgainstInfo : haxe.lang.HxObject {
	/// <summary>
	/// Assigns the mark values when the class is first used. Each screen family uses its own marks
	/// (BATTLE 1-3, 9 and 11; JUYI 5-7, 10 and 12; QIANGHUA 13-17), and BattleOut also accepts the
	/// literal 18, which no field names.
	/// </summary>
	static HxAgainstInfo() {
		global::HxAgainstInfo.BATTLE_INIT_ID = 1;
		global::HxAgainstInfo.BATTLE_HERO_ID = 2;
		global::HxAgainstInfo.BATTLE_Lineup_ID = 3;
		global::HxAgainstInfo.JUYI_INIT_ID = 5;
		global::HxAgainstInfo.JUYI_HERO_ID = 6;
		global::HxAgainstInfo.JUYI_Lineup_ID = 7;
		global::HxAgainstInfo.BATTLE_SHOW_ID = 9;
		global::HxAgainstInfo.JUYI_SHOW_ID = 10;
		global::HxAgainstInfo.BATTLE_Hide_ID = 11;
		global::HxAgainstInfo.JUYI_Hide_ID = 12;
		global::HxAgainstInfo.QIANGHUA_INIT_ID = 13;
		global::HxAgainstInfo.QIANGHUA_HERO_ID = 14;
		global::HxAgainstInfo.QIANGHUA_Lineup_ID = 15;
		global::HxAgainstInfo.QIANGHUA_SHOW_ID = 16;
		global::HxAgainstInfo.QIANGHUA_HIDE_ID = 17;
		
	}
	

	/// <summary>
	/// The marks are public, mutable statics, not constants; BattleOut compares against their
	/// current values, so reassigning one changes which reply that mark sends.
	/// </summary>
	public static new int BATTLE_INIT_ID;
	
	public static new int BATTLE_HERO_ID;
	
	public static new int BATTLE_Lineup_ID;
	
	public static new int JUYI_INIT_ID;
	
	public static new int JUYI_HERO_ID;
	
	public static new int JUYI_Lineup_ID;
	
	public static new int BATTLE_SHOW_ID;
	
	public static new int JUYI_SHOW_ID;
	
	public static new int BATTLE_Hide_ID;
	
	public static new int JUYI_Hide_ID;
	
	public static new int QIANGHUA_INIT_ID;
	
	public static new int QIANGHUA_HERO_ID;
	
	public static new int QIANGHUA_Lineup_ID;
	
	public static new int QIANGHUA_SHOW_ID;
	
	public static new int QIANGHUA_HIDE_ID;
	
	/// <summary>
	/// Report handed to HxFighter.SetReport as a string in the FirstPass branch, so setBattleReport
	/// must run before FirstPass arrives.
	/// </summary>
	public object battleReport;
	
	/// <summary>
	/// Screen mode set by the Open methods: 1 for OpenDuplicate, 2 for OpenJuyi, 3 for
	/// OpenQiangHua; UICreated passes it to the enemy manager.
	/// </summary>
	public int type;
	
	/// <summary>
	/// Target of the current screen as given to the Open method: any object from OpenDuplicate, a
	/// string id from the other two. The Fight branches and DuplicateFight hand it on.
	/// </summary>
	public object obj;
	
	/// <summary>
	/// Singleton reference set in init; the GatherHero and StrengthHero Fight branches call it, so
	/// it is null until init runs.
	/// </summary>
	public global::HxGatherHeroControl gatherControl;
	
	/// <summary>
	/// Becomes true whenever a LeftToRight or RightToRight event edits the lineup; a Hide event or
	/// FightEnd with type 0 saves the lineup once and clears it.
	/// </summary>
	public bool lineupChange;
	
	public global::HxDuplicate duplicate;
	
	
	
	public global::HxLineupControl lineup;
	
	
	
	public global::HxEnemyManager enemyManager;
	
	
	
	/// <summary>
	/// Receiver of every BattleOut message, called by name through the Haxe runtime; no shown C#
	/// code sets it, only the dynamic field setters do.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Normal construction path; runs the shared __hx_ctor body.
	/// </summary>
	public HxAgainstInfo() {
		global::HxAgainstInfo.__hx_ctor(this);
	}
	
	/// <summary>
	/// Builds an instance without running __hx_ctor, so obj and gatherControl are not explicitly
	/// reset; __hx_createEmpty uses this.
	/// </summary>
	public HxAgainstInfo(haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Shared constructor body; it clears only obj and gatherControl, and the other fields keep
	/// their CLR defaults until init sets them.
	/// </summary>
	public static   void __hx_ctor(global::HxAgainstInfo __temp_me14) {
		__temp_me14.obj = null;
		__temp_me14.gatherControl = null;
	}
	
	
	/// <summary>
	/// Factory used by the Haxe runtime to make an uninitialised instance.
	/// </summary>
	public static new object __hx_createEmpty() {
		return new global::HxAgainstInfo(haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Factory used by the Haxe runtime; the argument array is ignored because the constructor
	/// takes no arguments.
	/// </summary>
	public static new object __hx_create(global::Array arr) {
		return new global::HxAgainstInfo();
	}
	
	
	/// <summary>
	/// Called when a fight finishes. It always releases this instance from HxFighter, but it closes
	/// the pre-battle screen only when type is exactly 0.
	/// </summary>
	public virtual   void FightEnd(object _v, haxe.lang.Null<int> __temp_type12) {
		// A missing type defaults to 1, so FightEnd(x) with no type only releases the fighter;
		// FightEnd(x, 0) also saves and hides.
		int type1 = __temp_type12.hasValue ? __temp_type12.@value : ( 1 );
		// Passes this, the same object the FirstPass branch registers with HxFighter.Register.
		global::HxFighter.Release(this);
		// Example: type 0 with lineupChange true saves the lineup once, clears the flag, then
		// sends BATTLE_Hide_ID (11), which also notifies the guide.
		if (( type1 == 0 )) {
			if (this.lineupChange) {
				this.lineupChange = false;
				global::HxLineupControl.instance().SaveLineup();
			}
			
			this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_Hide_ID, true), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Stores the report for the next FirstPass event; a later call replaces the earlier one.
	/// </summary>
	public virtual   void setBattleReport(object param) {
		this.battleReport = param;
	}
	
	
	/// <summary>
	/// Sets mode 1 and the target, then opens the battle-prepare window. UICreated later reads both
	/// fields, so they must be set before the window reports back.
	/// </summary>
	public virtual   void OpenDuplicate(object param) {
		this.type = 1;
		this.obj = param;
		// The dynamic parameter carries this instance in its single object field and the window id
		// in its single numeric field, so the created window can call back into this object.
		global::haxe.lang.DynamicObject _param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Battle_Prepare}));
		global::HxCreate.Create(_param, default(haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Mode 3 with a hero id as target, opening the strengthen-hero window; the StrengthHero Fight
	/// branch later sends this id.
	/// </summary>
	public virtual   void OpenQiangHua(string Id) {
		this.type = 3;
		this.obj = Id;
		global::haxe.lang.DynamicObject _param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_StrengthenHero}));
		global::HxCreate.Create(_param, default(haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Mode 2 with an id as target, opening the gather-hero array window; the GatherHero Fight
	/// branch later passes this id to GatherFight.
	/// </summary>
	public virtual   void OpenJuyi(string Id) {
		this.type = 2;
		this.obj = Id;
		global::haxe.lang.DynamicObject _param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GatherHeroBattleArray}));
		global::HxCreate.Create(_param, default(haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Callback once the window exists; asks the enemy manager for data for the current mode and
	/// target. It needs init to have set enemyManager and an Open method to have set type and obj.
	/// </summary>
	public virtual   void UICreated(object Mark) {
		this.enemyManager.getPoint(this.type, this.obj);
	}
	
	
	/// <summary>
	/// Dispatches a UI event by its EventNode, then EventFrom, then EventThingsName, read as
	/// dynamic fields. An event whose values match no branch is ignored with no error. Each of the
	/// three screens handles the same core actions (hero info, two lineup edits, hide, fight) but
	/// with its own reply marks and context string.
	/// </summary>
	public virtual   void event_in(object _v) {
		// Pre-battle screen family; replies use the BATTLE marks and lineup edits pass the context
		// "against".
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Battle_Array_Before_Battle_Prepare")) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIBattle_Array_Before_Battle_Prepare")) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "GetHeroInfo")) {
					// HeroType picks the data source: "Me" reads the player's hero from the lineup
					// singleton by HeroId, and "Enemy" reads from the enemy manager by HeroId and
					// HeroName. Any other HeroType sends nothing.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Me")) {
						object _hero = global::HxLineupControl.instance().getHeroAttrById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)));
						// Writes HeroType onto the looked-up hero object so the reply tells the
						// screen which side the data describes.
						global::haxe.lang.Runtime.setField(_hero, "HeroType", 875796468, "Me");
						this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_HERO_ID, true), _hero);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Enemy")) {
						object _hero1 = this.enemyManager.getEnemyAttById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroName", 808064901, true)));
						global::haxe.lang.Runtime.setField(_hero1, "HeroType", 875796468, "Enemy");
						this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_HERO_ID, true), _hero1);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "LeftToRight")) {
					// The flag is set before the edit is forwarded, so a later Hide saves even if
					// the lineup control changed nothing.
					this.lineupChange = true;
					this.lineup.MasterLineUp(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "against");
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "RightToRight")) {
					this.lineupChange = true;
					this.lineup.MasterLineChange(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "against");
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
					// Saves only when an edit happened since the last save, then hides; the guide
					// is notified inside BattleOut.
					if (this.lineupChange) {
						this.lineupChange = false;
						global::HxLineupControl.instance().SaveLineup();
					}
					
					this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_Hide_ID, true), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "DuplicateFight")) {
					// Starts the duplicate fight with the stored target and hides the screen.
					// Unlike Hide, this path does not check lineupChange or save the lineup.
					this.duplicate.duplicateFight(this.obj);
					this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_Hide_ID, true), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "FirstPass")) {
					// Order matters: the report must be set and this instance registered before
					// HxFighter.Start. A null battleReport is passed through toString unchanged in
					// kind.
					global::HxLoading.RegisterFight(default(object));
					global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(this.battleReport), default(object), default(haxe.lang.Null<int>));
					global::HxFighter.Register(this, default(object));
					global::HxFighter.Start();
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GatherHero")) {
			// Gather-hero screen family; it mirrors the pre-battle branch with JUYI marks and the
			// context "gather", and its fight action is named "Fight".
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGatherHeroBattleArray")) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "GetHeroInfo")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Me")) {
						object _hero2 = global::HxLineupControl.instance().getHeroAttrById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)));
						global::haxe.lang.Runtime.setField(_hero2, "HeroType", 875796468, "Me");
						this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_HERO_ID, true), _hero2);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Enemy")) {
						object _hero3 = this.enemyManager.getEnemyAttById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroName", 808064901, true)));
						global::haxe.lang.Runtime.setField(_hero3, "HeroType", 875796468, "Enemy");
						this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_HERO_ID, true), _hero3);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "LeftToRight")) {
					this.lineupChange = true;
					this.lineup.MasterLineUp(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "gather");
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "RightToRight")) {
					this.lineupChange = true;
					this.lineup.MasterLineChange(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "gather");
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
					if (this.lineupChange) {
						this.lineupChange = false;
						global::HxLineupControl.instance().SaveLineup();
					}
					
					this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_Hide_ID, true), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Fight")) {
					// obj is converted to a string here; after OpenJuyi it already holds the id
					// string.
					this.gatherControl.GatherFight(global::haxe.lang.Runtime.toString(this.obj));
					this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_Hide_ID, true), default(object));
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "StrengthHero")) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIStrengthHeroBattleArray")) {
				// The strengthen screen reads EventThingsName once into _g and reuses it; the
				// order of the checks does not change the outcome because the names are distinct.
				object _g = (global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
				if (global::haxe.lang.Runtime.eq(_g, "Hide")) {
					if (this.lineupChange) {
						this.lineupChange = false;
						global::HxLineupControl.instance().SaveLineup();
					}
					
					this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_HIDE_ID, true), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(_g, "Fight")) {
					this.gatherControl.sendCodeHeroStrength(global::haxe.lang.Runtime.toString(this.obj));
					this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_HIDE_ID, true), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(_g, "StrengthFightTip")) {
					// Uses the unnamed mark 18, which BattleOut turns into a "StrengthFightTip"
					// reply carrying the enemy manager's tip data.
					this.BattleOut(new haxe.lang.Null<int>(18, true), this.enemyManager.showStrengthTip());
				}
				else if (global::haxe.lang.Runtime.eq(_g, "GetHeroInfo")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Me")) {
						object _hero4 = global::HxLineupControl.instance().getHeroAttrById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)));
						global::haxe.lang.Runtime.setField(_hero4, "HeroType", 875796468, "Me");
						this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_HERO_ID, true), _hero4);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Enemy")) {
						object _hero5 = this.enemyManager.getEnemyAttById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroName", 808064901, true)));
						global::haxe.lang.Runtime.setField(_hero5, "HeroType", 875796468, "Enemy");
						this.BattleOut(new haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_HERO_ID, true), _hero5);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(_g, "LeftToRight")) {
					this.lineupChange = true;
					this.lineup.MasterLineUp(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "strength");
				}
				else if (global::haxe.lang.Runtime.eq(_g, "RightToRight")) {
					this.lineupChange = true;
					this.lineup.MasterLineChange(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "strength");
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Turns a mark into one "event_out" call on root. Each message is a dynamic object with the
	/// source name, node, "click", the given param and an action name. A mark that matches no case,
	/// such as 4 or 8, sends nothing.
	/// </summary>
	public virtual   void BattleOut(haxe.lang.Null<int> __temp_mark13, object param) {
		// A missing mark defaults to 1, which equals BATTLE_INIT_ID and so sends the pre-battle
		// page-init message.
		int mark = __temp_mark13.hasValue ? __temp_mark13.@value : ( 1 );
		{
			int __temp_switch10 = mark;
			// The checks run in order against the current static values; if two marks were ever
			// set equal, only the first matching case would run.
			if (( __temp_switch10 == global::HxAgainstInfo.BATTLE_INIT_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattle_Array_Before_Battle_Prepare", "Battle_Array_Before_Battle_Prepare", "click", param, "Before_Battle_Prepare_PageInfoInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.BATTLE_HERO_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattle_Array_Before_Battle_Prepare", "Battle_Array_Before_Battle_Prepare", "click", param, "GetHeroInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.BATTLE_Lineup_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattle_Array_Before_Battle_Prepare", "Battle_Array_Before_Battle_Prepare", "click", param, "Update"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.JUYI_INIT_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGatherHeroBattleArray", "GatherHero", "click", param, "HeroArrayPageInfoInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.JUYI_HERO_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGatherHeroBattleArray", "GatherHero", "click", param, "GetHeroInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.JUYI_Lineup_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGatherHeroBattleArray", "GatherHero", "click", param, "Update"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.BATTLE_SHOW_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattle_Array_Before_Battle_Prepare", "Battle_Array_Before_Battle_Prepare", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.JUYI_SHOW_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGatherHeroBattleArray", "GatherHero", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.BATTLE_Hide_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattle_Array_Before_Battle_Prepare", "Battle_Array_Before_Battle_Prepare", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				// Hiding the pre-battle or gather screen also reports an event to the new-player
				// guide; hiding the strengthen screen does not.
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_LINEUP_TOLLGATE, global::HxGuideCondition.PARAMS_NEXT);
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.JUYI_Hide_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGatherHeroBattleArray", "GatherHero", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_LINEUP_TOLLGATE, global::HxGuideCondition.PARAMS_NEXT);
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.QIANGHUA_INIT_ID )) {
				// Every QIANGHUA message uses the source "HxStrengthenHeroBattleArray" but the
				// node "GatherHero", so root receives the same node name that the gather screen
				// uses.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenHeroBattleArray", "GatherHero", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.QIANGHUA_SHOW_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenHeroBattleArray", "GatherHero", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.QIANGHUA_HIDE_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenHeroBattleArray", "GatherHero", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.QIANGHUA_Lineup_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenHeroBattleArray", "GatherHero", "click", param, "Update"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == global::HxAgainstInfo.QIANGHUA_HERO_ID )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenHeroBattleArray", "GatherHero", "click", param, "GetHeroInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch10 == 18 )) {
				// Sent only from the StrengthFightTip branch of event_in.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenHeroBattleArray", "GatherHero", "click", param, "StrengthFightTip"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Must run before any event or UICreated: it caches each singleton and stores this instance on
	/// each one (againInfo, Control, against), so they can call back. Calling it again rebinds them
	/// to the latest instance.
	/// </summary>
	public virtual   void init() {
		this.gatherControl = global::HxGatherHeroControl.instance();
		this.gatherControl.againInfo = this;
		this.duplicate = global::HxDuplicate.instance();
		this.duplicate.Control = this;
		this.lineup = global::HxLineupControl.instance();
		this.lineup.against = this;
		this.enemyManager = global::HxEnemyManager.instance();
		// The enemy manager is initialised before its back-reference is set.
		this.enemyManager.init();
		this.enemyManager.against = this;
		this.lineupChange = false;
	}
	
	
	/// <summary>
	/// Has no body; calling it through the dynamic interface does nothing.
	/// </summary>
	public virtual   void destory() {
	}
	
	
	/// <summary>
	/// Numeric dynamic setter. Numeric writes to the object fields root, obj and battleReport store
	/// the boxed number; enemyManager, lineup, duplicate, lineupChange and gatherControl fall
	/// through to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			case 5541879:
			{
				return haxe.lang.Runtime.toDouble(this.obj = value);
			}
			
			
			case 1292432058:
			{
				// The double is truncated toward zero, so a value of 2.9 stores mode 2.
				return ((double) (this.type = ((int) (value) )) );
			}
			
			
			case 2064199692:
			{
				return haxe.lang.Runtime.toDouble(this.battleReport = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic setter keyed by field hash. Typed fields are cast directly, so a value of the wrong
	/// type throws InvalidCastException, while obj, root and battleReport accept anything.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				this.root = value;
				return value;
			}
			
			
			case 1747845381:
			{
				this.enemyManager = ((global::HxEnemyManager) (value) );
				return value;
			}
			
			
			case 1822450511:
			{
				this.lineup = ((global::HxLineupControl) (value) );
				return value;
			}
			
			
			case 555164043:
			{
				this.duplicate = ((global::HxDuplicate) (value) );
				return value;
			}
			
			
			case 850611743:
			{
				this.lineupChange = ((bool) (value) );
				return value;
			}
			
			
			case 361506466:
			{
				this.gatherControl = ((global::HxGatherHeroControl) (value) );
				return value;
			}
			
			
			case 5541879:
			{
				this.obj = value;
				return value;
			}
			
			
			case 1292432058:
			{
				// type goes through Runtime.toInt instead of a direct cast, so a boxed number of
				// any numeric type can set it.
				return ((object) (this.type = ((int) (global::haxe.lang.Runtime.toInt(value)) )) );
			}
			
			
			case 2064199692:
			{
				this.battleReport = value;
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic getter. Data fields return their value; method names return a Closure bound to this
	/// instance, so each lookup allocates a new closure. Unknown hashes go to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1747845381:
			{
				return this.enemyManager;
			}
			
			
			case 1822450511:
			{
				return this.lineup;
			}
			
			
			case 555164043:
			{
				return this.duplicate;
			}
			
			
			case 850611743:
			{
				return this.lineupChange;
			}
			
			
			case 968853014:
			{
				return new global::haxe.lang.Closure(this, "BattleOut", 968853014);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 361506466:
			{
				return this.gatherControl;
			}
			
			
			case 5541879:
			{
				return this.obj;
			}
			
			
			case 1292432058:
			{
				return this.type;
			}
			
			
			case 1096247397:
			{
				return new global::haxe.lang.Closure(this, "OpenJuyi", 1096247397);
			}
			
			
			case 918539484:
			{
				return new global::haxe.lang.Closure(this, "OpenQiangHua", 918539484);
			}
			
			
			case 80774209:
			{
				return new global::haxe.lang.Closure(this, "OpenDuplicate", 80774209);
			}
			
			
			case 2064199692:
			{
				return this.battleReport;
			}
			
			
			case 431948494:
			{
				return new global::haxe.lang.Closure(this, "setBattleReport", 431948494);
			}
			
			
			case 258532363:
			{
				return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 5541879:
			{
				return haxe.lang.Runtime.toDouble(this.obj);
			}
			
			
			case 1292432058:
			{
				return ((double) (this.type) );
			}
			
			
			case 2064199692:
			{
				return haxe.lang.Runtime.toDouble(this.battleReport);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash with arguments from dynargs. Every method here returns void, so a
	/// matched call ends with null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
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
			
			
			case 968853014:
			{
				// A null first argument gives a Null<int> with no value, so BattleOut falls back
				// to mark 1; FightEnd's second argument works the same way and defaults to 1.
				this.BattleOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
			
			
			case 1096247397:
			{
				this.OpenJuyi(haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 918539484:
			{
				this.OpenQiangHua(haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 80774209:
			{
				this.OpenDuplicate(dynargs[0]);
				break;
			}
			
			
			case 431948494:
			{
				this.setBattleReport(dynargs[0]);
				break;
			}
			
			
			case 258532363:
			{
				this.FightEnd(dynargs[0], haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Reached only after a matched void method; unknown hashes return whatever the base class
		// returns.
		return null;
	}
	
	
	/// <summary>
	/// Adds the nine instance field names before the base class adds its own; the static marks are
	/// not listed.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("enemyManager");
		baseArr.push("lineup");
		baseArr.push("duplicate");
		baseArr.push("lineupChange");
		baseArr.push("gatherControl");
		baseArr.push("obj");
		baseArr.push("type");
		baseArr.push("battleReport");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}


/// <summary>
/// Wraps one dynamic array in a Haxe object and offers static helpers that read length and items
/// from either Haxe arrays or .NET lists.
/// </summary>
public class HxArray : haxe.lang.HxObject {
	public HxArray(object arrIn) {
		global::HxArray.__hx_ctor(this, arrIn);
	}
	
	
	public HxArray(haxe.lang.EmptyObject empty) {
	}
	
	
	/// <summary>
	/// A null input is replaced with a new empty Array&lt;object&gt;, so the instance methods
	/// always have a receiver; any other value is kept as given, without checks.
	/// </summary>
	public static   void __hx_ctor(global::HxArray __temp_me15, object arrIn) {
		if (( arrIn == default(object) )) {
			__temp_me15.array = new global::Array<object>();
		}
		else {
			__temp_me15.array = arrIn;
		}
		
	}
	
	
	/// <summary>
	/// Typed overload for Haxe arrays; the compile-time type of the argument decides whether it or
	/// the object overload is called.
	/// </summary>
	public static   int getLength(global::Array arr) {
		// length is read as a double through the runtime and then cast to int.
		return ((int) (((double) (haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) )) );
	}
	
	
	/// <summary>
	/// Uses the Array indexer directly; an index outside the array is passed to that indexer
	/// unchecked.
	/// </summary>
	public static   object getChildByIndex(global::Array arr, int i) {
		return arr[i];
	}
	
	
	/// <summary>
	/// The same for the lists that part 1 passes (System.Array, UnityScript's Array); anything else is read as a
	/// Haxe array.
	/// </summary>
	public static   int getLength(object arr) {
		// IList is tested first, so a System.Array or List<T> is counted with Count; any other
		// object has its "length" field read dynamically.
		global::System.Collections.IList list = arr as global::System.Collections.IList;
		return ( list != null ) ? list.Count : ((int) (haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
	}
	
	
	/// <summary>
	/// Same split as getLength(object): IList items come from the list indexer, and everything else
	/// through a dynamic "__get" call.
	/// </summary>
	public static   object getChildByIndex(object arr, int i) {
		global::System.Collections.IList list = arr as global::System.Collections.IList;
		return ( list != null ) ? list[i] : haxe.lang.Runtime.callField(arr, "__get", 1915412854, new global::Array<object>(new object[]{i}));
	}
	
	
	/// <summary>
	/// The wrapped array as an untyped object; the instance methods call it by method name, so it
	/// must answer "__get", "pop" and "push".
	/// </summary>
	public object array;
	
	public virtual   object getArr() {
		return this.array;
	}
	
	
	/// <summary>
	/// Reads item i through "__get"; the index goes inside a one-item argument array.
	/// </summary>
	public virtual   object Child(int i) {
		return haxe.lang.Runtime.callField(this.array, "__get", 1915412854, new global::Array<object>(new object[]{i}));
	}
	
	
	/// <summary>
	/// Removes and returns the last item through a dynamic "pop" call with no arguments.
	/// </summary>
	public virtual   object Pop() {
		return haxe.lang.Runtime.callField(this.array, "pop", 5594513, default(global::Array));
	}
	
	
	/// <summary>
	/// Appends a through a dynamic "push" call; the result of push is discarded.
	/// </summary>
	public virtual   void Push(object a) {
		haxe.lang.Runtime.callField(this.array, "push", 1247875546, new global::Array<object>(new object[]{a}));
	}
	
	
	public new static object __hx_createEmpty() {
		return new global::HxArray(haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// The first constructor argument becomes arrIn, so a null first element yields a new empty
	/// array.
	/// </summary>
	public new static object __hx_create(global::Array arr) {
		return new global::HxArray(arr[0]);
	}
	
	
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 630156697:
			{
				return haxe.lang.Runtime.toDouble(this.array = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 630156697:
			{
				this.array = value;
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 630156697:
			{
				return this.array;
			}
			
			
			case 893009402:
			{
				return new global::haxe.lang.Closure(this, "Push", 893009402);
			}
			
			
			case 4003185:
			{
				return new global::haxe.lang.Closure(this, "Pop", 4003185);
			}
			
			
			case 1491540348:
			{
				return new global::haxe.lang.Closure(this, "Child", 1491540348);
			}
			
			
			case 588855147:
			{
				return new global::haxe.lang.Closure(this, "getArr", 588855147);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 630156697:
			{
				return haxe.lang.Runtime.toDouble(this.array);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Unlike HxAgainstInfo, several methods here return values, so those cases return directly;
	/// only Push breaks out and returns null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
			case 893009402:
			{
				this.Push(dynargs[0]);
				break;
			}
			
			
			case 4003185:
			{
				// Returns the popped item to the dynamic caller.
				return this.Pop();
			}
			
			
			case 1491540348:
			{
				return this.Child(haxe.lang.Runtime.toInt(dynargs[0]));
			}
			
			
			case 588855147:
			{
				return this.getArr();
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Reached only after Push.
		return null;
	}
	
	
	/// <summary>
	/// Adds the single field name "array" before the base class adds its own.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("array");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
