/*
 * Runs the sweep feature: it sorts sweep configuration entries by equipment part, builds the
 * display rows the sweep view shows, and handles the server round trips for the cooldown query,
 * the sweep itself and clearing the cooldown. analyzeMopup splits the configuration into seven
 * per-part arrays, each sorted by rank. getSweepList then picks one of them, and getSweepData
 * joins each entry with item, point, stage and reward data. The request methods initSweepCD,
 * beginMoupup and clearCD only send messages. The handlers DinitSweepCD, DbeginMoupup and DclearCD
 * check the reply code, update CDTime and the player's tokens, and push results into the `sweep`
 * view through sweepOut. beginMoupup stores count and cost, and DbeginMoupup later uses them to
 * deduct tokens, so a begin request must come before its reply is handled. The __hx_ methods
 * expose fields and methods by name hash to the haxe.lang runtime's dynamic access.
 */
using System;
using haxe.lang;

/// <summary>
/// Holds one shared sweep state. Callers normally reach it through instance(), and it is also
/// reachable by the runtime through the reflection overrides below.
/// </summary>
public class HxSweepControl : haxe.lang.HxObject
{
	/// <summary>
	/// Calls the empty __hx_ctor, so all part arrays, allSweepItem and sweep stay null until init,
	/// analyzeMopup or a dynamic setter assigns them.
	/// </summary>
	public HxSweepControl()
	{
		unchecked
		{
			global::HxSweepControl.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely. __hx_createEmpty uses this form to build a bare instance.
	/// </summary>
	public HxSweepControl(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Has no body, so a normal construction adds no setup beyond the field defaults.
	/// </summary>
	public static void __hx_ctor(global::HxSweepControl __temp_me267)
	{
	}
	
	
	/// <summary>
	/// Creates the shared instance lazily on the first call through the public constructor, so its
	/// arrays are null until init or analyzeMopup runs. Later calls return the same object.
	/// </summary>
	public static global::HxSweepControl instance()
	{
		unchecked
		{
			// For a class type, default(HxSweepControl) is null, so this is a plain null check on
			// the stored instance.
			if (( global::HxSweepControl.m_instance == default(global::HxSweepControl) ))
			{
				global::HxSweepControl.m_instance = new global::HxSweepControl();
			}
			
			return global::HxSweepControl.m_instance;
		}
	}
	
	
	/// <summary>
	/// Builds an instance through the EmptyObject constructor, so __hx_ctor is not called.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::HxSweepControl(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// The argument array is not read; the instance is always built with the parameterless
	/// constructor.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxSweepControl();
	}
	
	
	/// <summary>
	/// Public and static, so any code can read or replace the shared instance that instance()
	/// returns.
	/// </summary>
	public static global::HxSweepControl m_instance;

	
	/// <summary>
	/// Maps a server error code to a notice text. Codes -1 to -7 map to text ids 171 to 177 in
	/// order, and -10 to -12 map to 178 to 180. For example, -10 shows text 178. Any other code,
	/// including -8, -9, zero or a positive value, shows nothing.
	/// </summary>
	public virtual  void showError(int errId)
	{
		unchecked
		{
			int code = errId;
			if (( ( code == -1 ) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(171), default(global::HxNoticeSetting));
			}
			else if (( ( code == -2 ) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(172), default(global::HxNoticeSetting));
			}
			else if (( ( code == -3 ) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(173), default(global::HxNoticeSetting));
			}
			else if (( ( code == -4 ) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(174), default(global::HxNoticeSetting));
			}
			else if (( ( code == -5 ) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(175), default(global::HxNoticeSetting));
			}
			else if (( ( code == -6 ) ))
			{
				// Code -6 is the only branch that does more than show a notice: after the notice
				// it also calls HxCharge.CallCharge.
				global::HxMessageManager.Notice(global::HxTEXT.OneString(176), default(global::HxNoticeSetting));
				global::HxCharge.CallCharge();
			}
			else if (( ( code == -7 ) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(177), default(global::HxNoticeSetting));
			}
			else if (( ( code == -10 ) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(178), default(global::HxNoticeSetting));
			}
			else if (( ( code == -11 ) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(179), default(global::HxNoticeSetting));
			}
			else if (( ( code == -12 ) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(180), default(global::HxNoticeSetting));
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns a dynamic object with two fields, difficulty and color, both first set to empty
	/// strings. The exact, case-sensitive strings EASY, NORMAL and HARD replace them with text ids
	/// 168 to 170 and a colour name. Any other level, including null, leaves both fields as empty
	/// strings.
	/// </summary>
	public virtual  object getStageAttr(string level)
	{
		unchecked
		{
			// The two hashes passed here are the same ones the setField calls below use for
			// difficulty and color, so those calls overwrite these initial empty strings.
			object ret = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1200508475, 1247572323}), new global::Array<object>(new object[]{"", ""}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			if (string.Equals(level, "EASY"))
			{
				global::haxe.lang.Runtime.setField(ret, "difficulty", 1200508475, ((object) (global::HxTEXT.OneString(168)) ));
				global::haxe.lang.Runtime.setField(ret, "color", 1247572323, ((object) ("Green") ));
			}
			else if (string.Equals(level, "NORMAL"))
			{
				global::haxe.lang.Runtime.setField(ret, "difficulty", 1200508475, ((object) (global::HxTEXT.OneString(169)) ));
				global::haxe.lang.Runtime.setField(ret, "color", 1247572323, ((object) ("Blue") ));
			}
			else if (string.Equals(level, "HARD"))
			{
				global::haxe.lang.Runtime.setField(ret, "difficulty", 1200508475, ((object) (global::HxTEXT.OneString(170)) ));
				global::haxe.lang.Runtime.setField(ret, "color", 1247572323, ((object) ("Purple") ));
			}
			
			return ((object) (ret) );
		}
	}
	
	
	/// <summary>
	/// Builds one display row for each configuration entry, keeping the input order. Each entry's
	/// dropId, nodeId, level, dropLevel, dropRate, costHp and time fields are combined with the
	/// item record, the point record, that point's owning stage, and the reward record. An empty
	/// input yields an empty array.
	/// </summary>
	public virtual  global::Array getSweepData(global::Array sweepTypeArr)
	{
		unchecked
		{
			object vo = null;
			global::Array sweepArr = new global::Array<object>(new object[]{});
			{
				int next = 0;
				int total = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(sweepTypeArr, "length", 520590566, true))) );
				while (( next < total )){
					int i = next++;
					vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					object curGoods = global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sweepTypeArr[i], "dropId", 1762796010, true)));
					object curPoint = global::HxDataManager.instance().getPointSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sweepTypeArr[i], "nodeId", 656559741, true)));
					// The stage is found through the point's owner field, not through the entry
					// itself, so the point lookup has to succeed first.
					object curStage = global::HxDataManager.instance().getStageSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(curPoint, "owner", 947296307, true)));
					// The point's rewards field is JSON text keyed by level. The value stored
					// under this entry's level is used below as the id for getRewardSO.
					string difficulty = global::haxe.lang.Runtime.toString(global::Reflect.field(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(curPoint, "rewards", 733865508, true))), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sweepTypeArr[i], "level", 1919096196, true))));
					// A fixed field of "\"\"" holds no rewards, as in HxRewardManager.setGateReward.
					string difficultyFixed = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getRewardSO(difficulty), "fixed", 10615156, true));
					// Anything other than that exact text is parsed as a JSON array of reward
					// entries.
					global::Array difficultyArr = ( string.Equals(difficultyFixed, "\"\"") ? new global::Array<object>(new object[]{}) : ((global::Array) (global::haxe.Json.parse(difficultyFixed)) ) );
					{
						int nextReward = 0;
						int rewardCount = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(difficultyArr, "length", 520590566, true))) );
						// Scans the fixed rewards and stops at the first one whose type equals
						// EXP, copying its amount into exp. If there is no such entry, the row
						// gets no exp field at all.
						while (( nextReward < rewardCount )){
							int j = nextReward++;
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(difficultyArr[j], "type", 1292432058, true), ((object) ("EXP") )))
							{
								global::haxe.lang.Runtime.setField(vo, "exp", 5049501, global::haxe.lang.Runtime.getField(difficultyArr[j], "amount", 1426264536, true));
								break;
							}
							
						}
						
					}
					
					// The row's node and difficulty come straight from the entry's nodeId and
					// level. This lets beginMoupup send them back to the server unchanged.
					global::haxe.lang.Runtime.setField(vo, "node", 1225394690, global::haxe.lang.Runtime.getField(sweepTypeArr[i], "nodeId", 656559741, true));
					global::haxe.lang.Runtime.setField(vo, "difficulty", 1200508475, global::haxe.lang.Runtime.getField(sweepTypeArr[i], "level", 1919096196, true));
					global::haxe.lang.Runtime.setField(vo, "itemName", 637266174, global::haxe.lang.Runtime.getField(curGoods, "name", 1224700491, true));
					// The item's goodPoint field is JSON text, so the icon field holds the parsed
					// value rather than the raw string.
					global::haxe.lang.Runtime.setField(vo, "icon", 1169352569, global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(curGoods, "goodPoint", 154956243, true))));
					global::haxe.lang.Runtime.setField(vo, "id", 23515, global::haxe.lang.Runtime.getField(curGoods, "id", 23515, true));
					// sp is true only when the item's type equals either the equip-material or the
					// copper-material goods type.
					global::haxe.lang.Runtime.setField(vo, "sp", 25757, ((object) ((( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(curGoods, "itemType", 704997741, true), ((object) (global::Hx_Goods_GoodsType.GTYPE_EQUIP_MATERIAL) )) || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(curGoods, "itemType", 704997741, true), ((object) (global::Hx_Goods_GoodsType.GTYPE_COPPER_MATERIAL) )) ))) ));
					// The item's quality is converted to an int and used as an index for the name
					// colour.
					global::haxe.lang.Runtime.setField(vo, "nameColor", 1141980952, ((object) (global::HxConstant.getEColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(curGoods, "quality", 1145832639, true))) ))) ));
					// dropLevel and time (below) are stored as strings through Std.string. The
					// other copied fields keep whatever type the entry holds.
					global::haxe.lang.Runtime.setField(vo, "level", 1919096196, ((object) (global::Std.@string(global::haxe.lang.Runtime.getField(sweepTypeArr[i], "dropLevel", 874201813, true))) ));
					// getStageAttr is called again here with the same level that was read for the
					// reward lookup.
					object stageAttr = this.getStageAttr(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sweepTypeArr[i], "level", 1919096196, true)));
					// address is the stage name followed by the localized difficulty text. For a
					// level other than EASY, NORMAL or HARD, the difficulty text is an empty
					// string, and the addressColor below is an empty string too.
					global::haxe.lang.Runtime.setField(vo, "address", 487289268, global::haxe.lang.Runtime.plus(((object) (global::haxe.lang.Runtime.getField(curStage, "name", 1224700491, true)) ), ((object) (global::haxe.lang.Runtime.getField(stageAttr, "difficulty", 1200508475, true)) )));
					global::haxe.lang.Runtime.setField(vo, "addressColor", 1688322831, global::haxe.lang.Runtime.getField(stageAttr, "color", 1247572323, true));
					global::haxe.lang.Runtime.setField(vo, "probability", 198567605, global::haxe.lang.Runtime.getField(sweepTypeArr[i], "dropRate", 1899952815, true));
					// manualNums comes from the point's cost field, and bloodNums comes from the
					// entry's costHp field.
					global::haxe.lang.Runtime.setField(vo, "manualNums", 234263763, global::haxe.lang.Runtime.getField(curPoint, "cost", 1103412813, true));
					global::haxe.lang.Runtime.setField(vo, "bloodNums", 320319559, global::haxe.lang.Runtime.getField(sweepTypeArr[i], "costHp", 1261103797, true));
					global::haxe.lang.Runtime.setField(vo, "costTimes", 321419833, ((object) (global::Std.@string(global::haxe.lang.Runtime.getField(sweepTypeArr[i], "time", 1291635725, true))) ));
					global::haxe.lang.Runtime.callField(sweepArr, "push", 1247875546, new global::Array<object>(new object[]{((object) (vo) )}));
				}
				
			}
			
			return sweepArr;
		}
	}
	
	
	/// <summary>
	/// Picks the part array that matches sweepType and turns it into display rows. A type matching
	/// none of the seven parts returns a new empty array. The chosen array must already be set by
	/// init or analyzeMopup.
	/// </summary>
	public virtual  global::Array getSweepList(int sweepType, object obj)
	{
		unchecked
		{
			global::Array sweepList = new global::Array<object>(new object[]{});
			int selectedType = ((int) (sweepType) );
			if (( selectedType == global::HxSweep.Sweep_Weapons ))
			{
				sweepList = this.getSweepData(this.WeaponsArr);
			}
			else if (( selectedType == global::HxSweep.Sweep_Cloak ))
			{
				sweepList = this.getSweepData(this.CloakArr);
			}
			else if (( selectedType == global::HxSweep.Sweep_Clothes ))
			{
				sweepList = this.getSweepData(this.ClothesArr);
			}
			else if (( selectedType == global::HxSweep.Sweep_Belt ))
			{
				sweepList = this.getSweepData(this.BeltArr);
			}
			else if (( selectedType == global::HxSweep.Sweep_Ornaments ))
			{
				sweepList = this.getSweepData(this.OrnamentsArr);
			}
			else if (( selectedType == global::HxSweep.Sweep_Boots ))
			{
				sweepList = this.getSweepData(this.BootsArr);
			}
			else if (( selectedType == global::HxSweep.Sweep_StoneStars ))
			{
				sweepList = this.getSweepData(this.StoneStarsArr);
			}
			
			return sweepList;
		}
	}
	
	
	/// <summary>
	/// Replaces all sweep configuration. It stores the raw array, rebuilds the seven per-part
	/// arrays from empty, and sorts each one. It then asks HxDataManager to load the reward records
	/// for every entry. Calling it again discards the previous grouping.
	/// </summary>
	public virtual  void analyzeMopup(global::Array mopupConfig)
	{
		unchecked
		{
			this.allSweepItem = mopupConfig;
			object vo = null;
			global::Array<object> rewardArr = new global::Array<object>(new object[]{});
			this.WeaponsArr = new global::Array<object>(new object[]{});
			this.CloakArr = new global::Array<object>(new object[]{});
			this.ClothesArr = new global::Array<object>(new object[]{});
			this.BeltArr = new global::Array<object>(new object[]{});
			this.OrnamentsArr = new global::Array<object>(new object[]{});
			this.BootsArr = new global::Array<object>(new object[]{});
			this.StoneStarsArr = new global::Array<object>(new object[]{});
			{
				int next = 0;
				int total = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(mopupConfig, "length", 520590566, true))) );
				while (( next < total )){
					int i = next++;
					vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					// Parses the rewards JSON of the point named by the entry's nodeId. The empty
					// object made just above is replaced by this parsed value.
					vo = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getPointSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(mopupConfig[i], "nodeId", 656559741, true))), "rewards", 733865508, true)));
					// One reward id is collected for every entry, whatever its part. So rewardArr
					// has exactly as many items as mopupConfig, including entries whose part
					// matches no array.
					rewardArr.push(global::Reflect.field(((object) (vo) ), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(mopupConfig[i], "level", 1919096196, true))));
					// Entries whose part equals none of the seven HxSweep part constants are kept
					// only in allSweepItem.
					object sweepItem = global::haxe.lang.Runtime.getField(mopupConfig[i], "part", 1246880755, true);
					if (global::haxe.lang.Runtime.eq(sweepItem, ((object) (global::HxSweep.Sweep_Weapons) )))
					{
						global::haxe.lang.Runtime.callField(this.WeaponsArr, "push", 1247875546, new global::Array<object>(new object[]{mopupConfig[i]}));
					}
					else if (global::haxe.lang.Runtime.eq(sweepItem, ((object) (global::HxSweep.Sweep_Cloak) )))
					{
						global::haxe.lang.Runtime.callField(this.CloakArr, "push", 1247875546, new global::Array<object>(new object[]{mopupConfig[i]}));
					}
					else if (global::haxe.lang.Runtime.eq(sweepItem, ((object) (global::HxSweep.Sweep_Clothes) )))
					{
						global::haxe.lang.Runtime.callField(this.ClothesArr, "push", 1247875546, new global::Array<object>(new object[]{mopupConfig[i]}));
					}
					else if (global::haxe.lang.Runtime.eq(sweepItem, ((object) (global::HxSweep.Sweep_Belt) )))
					{
						global::haxe.lang.Runtime.callField(this.BeltArr, "push", 1247875546, new global::Array<object>(new object[]{mopupConfig[i]}));
					}
					else if (global::haxe.lang.Runtime.eq(sweepItem, ((object) (global::HxSweep.Sweep_Ornaments) )))
					{
						global::haxe.lang.Runtime.callField(this.OrnamentsArr, "push", 1247875546, new global::Array<object>(new object[]{mopupConfig[i]}));
					}
					else if (global::haxe.lang.Runtime.eq(sweepItem, ((object) (global::HxSweep.Sweep_Boots) )))
					{
						global::haxe.lang.Runtime.callField(this.BootsArr, "push", 1247875546, new global::Array<object>(new object[]{mopupConfig[i]}));
					}
					else if (global::haxe.lang.Runtime.eq(sweepItem, ((object) (global::HxSweep.Sweep_StoneStars) )))
					{
						global::haxe.lang.Runtime.callField(this.StoneStarsArr, "push", 1247875546, new global::Array<object>(new object[]{mopupConfig[i]}));
					}
					
				}
				
			}
			
			// Each part array is sorted on its rank field, numerically and in descending order.
			// The result is assigned back, so the field holds whatever array sortByKey returns.
			this.WeaponsArr = global::HxArraySort.sortByKey(this.WeaponsArr, "rank", new global::haxe.lang.Null<int>(global::HxArraySort.DESC, true), new global::haxe.lang.Null<int>(global::HxArraySort.NUMERIC, true));
			this.CloakArr = global::HxArraySort.sortByKey(this.CloakArr, "rank", new global::haxe.lang.Null<int>(global::HxArraySort.DESC, true), new global::haxe.lang.Null<int>(global::HxArraySort.NUMERIC, true));
			this.ClothesArr = global::HxArraySort.sortByKey(this.ClothesArr, "rank", new global::haxe.lang.Null<int>(global::HxArraySort.DESC, true), new global::haxe.lang.Null<int>(global::HxArraySort.NUMERIC, true));
			this.BeltArr = global::HxArraySort.sortByKey(this.BeltArr, "rank", new global::haxe.lang.Null<int>(global::HxArraySort.DESC, true), new global::haxe.lang.Null<int>(global::HxArraySort.NUMERIC, true));
			this.OrnamentsArr = global::HxArraySort.sortByKey(this.OrnamentsArr, "rank", new global::haxe.lang.Null<int>(global::HxArraySort.DESC, true), new global::haxe.lang.Null<int>(global::HxArraySort.NUMERIC, true));
			this.BootsArr = global::HxArraySort.sortByKey(this.BootsArr, "rank", new global::haxe.lang.Null<int>(global::HxArraySort.DESC, true), new global::haxe.lang.Null<int>(global::HxArraySort.NUMERIC, true));
			this.StoneStarsArr = global::HxArraySort.sortByKey(this.StoneStarsArr, "rank", new global::haxe.lang.Null<int>(global::HxArraySort.DESC, true), new global::haxe.lang.Null<int>(global::HxArraySort.NUMERIC, true));
			// The reward load is described by a dynamic object carrying the tag Sweep and
			// HxDataManager.LOAD_RewardByIds, together with the collected ids.
			global::HxDataManager.instance().loadRewardsByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{("Sweep")}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_RewardByIds})), rewardArr);
		}
	}
	
	
	/// <summary>
	/// Handles the cooldown reply. A non-zero code only shows the error and returns, so the view
	/// and CDTime are left unchanged. On success it builds the initial view data from the player's
	/// tokens, the cooldown and the list for initType, then releases the sweep loading state and
	/// notifies the guide.
	/// </summary>
	public virtual  void DinitSweepCD(object msg)
	{
		unchecked
		{
			if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (0) )))
			{
				this.showError(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true))) ));
				return ;
			}
			
			// On success, the reply's content is taken as the cooldown value itself and is
			// converted to a double.
			this.CDTime = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true))) );
			object sendObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(((object) (sendObj) ), "manual", 936586822, ((object) (global::HxRoleUser.instance().getpvpToken()) ));
			global::haxe.lang.Runtime.setField(((object) (sendObj) ), "maxManual", 1734230026, ((object) (global::HxRoleUser.instance().getpvpTokenMax()) ));
			global::haxe.lang.Runtime.setField(((object) (sendObj) ), "coolTime", 1862945654, ((object) (this.CDTime) ));
			global::haxe.lang.Runtime.setField(((object) (sendObj) ), "typeInt", 2026095189, ((object) (this.initType) ));
			// The list is built for initType, which no method here assigns; it is set only through
			// the dynamic setters. The part arrays must also exist by now.
			global::haxe.lang.Runtime.setField(((object) (sendObj) ), "SweepList", 1948820554, ((object) (this.getSweepList(this.initType, default(object))) ));
			// Init is sent with the data object first, then Show is sent with no payload.
			this.sweep.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Init, true), sendObj);
			this.sweep.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Show, true), default(object));
			global::HxLoading.Release(global::HxLoading.Sweep, default(global::haxe.lang.Null<bool>));
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_SHAO_DANG, global::HxNewGuide.instance().CurTaskId());
		}
	}
	
	
	/// <summary>
	/// Handles the sweep reply. The loading state registered by beginMoupup is released first, so
	/// it is cleared on both success and error.
	/// </summary>
	public virtual  void DbeginMoupup(object msg)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Sweep, new global::haxe.lang.Null<bool>(false, true));
			object SendObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (0) )))
			{
				// On success, the new cooldown is read from content.cumTime.
				this.CDTime = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), "cumTime", 1460754216, true))) );
				global::Array booty = default(global::Array);
				global::HxRewardsResult rewards = new global::HxRewardsResult();
				rewards.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), "rewardsResult", 1984689697, true));
				// Tokens are deducted on the client as count times cost, using the values
				// beginMoupup stored. For example, count 3 and cost 6 lowers the token balance by
				// 18.
				global::HxRoleUser.instance().setpvpToken(global::HxRoleUser.instance().getpvpToken() - ((int) (((this.count * this.cost))) ));
				// The HP pack is set to progressVO.deductHp from the reply.
				global::HxRoleUser.instance().sethpPack(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), "progressVO", 546981926, true), "deductHp", 1527170667, true))) ));
				rewards.Deal(new global::haxe.lang.Null<int>(2, true));
				global::haxe.lang.Runtime.setField(((object) (SendObj) ), "manual", 936586822, ((object) (global::HxRoleUser.instance().getpvpToken()) ));
				global::haxe.lang.Runtime.setField(((object) (SendObj) ), "coolTime", 1862945654, ((object) (this.CDTime) ));
				// The goods list is read after Deal has run on the same rewards object.
				booty = rewards.getGoods();
				// The summary starts with a colour and size tag and text 164. Then come text 492
				// with the copper amount and text 166 with the exp amount, separated by <n>
				// markers.
				string contents = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.048><c:FFFFFF>", global::HxTEXT.OneString(164)), "<n>"), global::HxTEXT.OneString(492)), global::haxe.lang.Runtime.toString(((object) (rewards.getCopper()) ))), "<n>"), global::HxTEXT.OneString(166)), global::haxe.lang.Runtime.toString(((object) (rewards.getExp()) )));
				string bootyStr = global::haxe.lang.Runtime.concat("<n>", global::HxTEXT.OneString(167));
				// This padding is put before an item's colour and name when that item follows a
				// <n> marker.
				string spaceStr = "               ";
				bool newLine = false;
				{
					int next = 0;
					int total = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(booty, "length", 520590566, true))) );
					while (( next < total )){
						int i = next++;
						object vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						// Each item is shown as its name, ×, and its count. Its colour comes from
						// the label colour for its quality.
						global::haxe.lang.Runtime.setField(((object) (vo) ), "Booty", 1243977703, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(booty[i], "name", 1224700491, true)), "×"), global::Std.@string(global::haxe.lang.Runtime.getField(booty[i], "count", 1248019663, true)))) ));
						global::haxe.lang.Runtime.setField(((object) (vo) ), "Color", 1569317187, ((object) (global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(booty[i], "quality", 1145832639, true))) ))) ));
						if (newLine)
						{
							bootyStr = global::haxe.lang.Runtime.concat(bootyStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(((object) (vo) ), "Color", 1569317187, true)), spaceStr), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (vo) ), "Booty", 1243977703, true))));
						}
						else
						{
							bootyStr = global::haxe.lang.Runtime.concat(bootyStr, global::Std.@string(global::haxe.lang.Runtime.plus(((object) (global::haxe.lang.Runtime.getField(((object) (vo) ), "Color", 1569317187, true)) ), ((object) (global::haxe.lang.Runtime.getField(((object) (vo) ), "Booty", 1243977703, true)) ))));
						}
						
						// Items are laid out in pairs. After each odd index that is not the last,
						// a <n> marker is added and the next item is indented. After an even index
						// that is not the last, a white separator is added. For three items the
						// result reads: first item, separator, second item, <n>, spaces, third
						// item. Nothing is added after the last item.
						if (( ( ( i < (((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(booty, "length", 520590566, true))) ) - 1) ) && global::haxe.lang.Runtime.eq(i & 1, ((object) (1) )) ) ))
						{
							newLine = true;
							bootyStr = global::haxe.lang.Runtime.concat(bootyStr, "<n>");
						}
						else if (( ( i < (((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(booty, "length", 520590566, true))) ) - 1) ) ))
						{
							newLine = false;
							bootyStr = global::haxe.lang.Runtime.concat(bootyStr, "<c:FFFFFF>、");
						}
						
					}
					
				}
				
				// The goods section, including its text 167 heading, is added only when at least
				// one item came back.
				if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(booty, "length", 520590566, true))) )) ), ((object) (0) )) > 0 ))
				{
					contents = global::haxe.lang.Runtime.concat(contents, bootyStr);
				}
				
				global::haxe.lang.Runtime.setField(((object) (SendObj) ), "contents", 790889754, ((object) (contents) ));
				// Sweep is sent with the token, cooldown and summary data first, then Result is
				// sent with no payload.
				this.sweep.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Sweep, true), SendObj);
				this.sweep.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Result, true), default(object));
				// Looks up one bag item by its proto id and reads its amount for the guide step
				// below.
				global::Hx_Goods_Goods sweepTicket = ((global::Hx_Goods_Goods) (global::HxBagControl.instance().getGoodByProtoId("it:111001sp")) );
				// Only an amount from 1 to 7 takes the branch that parses the task number. Zero,
				// or 8 and above, closes the guide directly.
				if (( ( sweepTicket.getAmount() != 0 ) && ( sweepTicket.getAmount() < 8 ) ))
				{
					// The current task id is split on the colon, and the second part is parsed as
					// an integer. For example, guidTask:46 gives 46.
					int NextGuideTaskId = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(global::HxNewGuide.instance().CurTaskId(), ":").__get(1))).value;
					// Task numbers 92 to 97 inclusive report the current task id followed by an
					// underscore and the amount minus one. For example, an amount of 5 gives the
					// suffix _4.
					if (( ( ( NextGuideTaskId > 91 ) && ( NextGuideTaskId < 98 ) ) ))
					{
						global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_SHAO_DANG, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxNewGuide.instance().CurTaskId(), "_"), global::haxe.lang.Runtime.toString((sweepTicket.getAmount() - 1))));
					}
					else
					{
						global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_CLOSE);
					}
					
				}
				else
				{
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_CLOSE);
				}
				
				// This check runs after the branch above. It reads the task id as it stands after
				// those listenerGuide calls, and it can notify the guide a second time.
				if (string.Equals(global::HxNewGuide.instance().CurTaskId(), "guidTask:46"))
				{
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_SHAO_DANG, global::HxNewGuide.instance().CurTaskId());
				}
				
			}
			else
			{
				// On failure the tokens, CDTime and view are left unchanged, and the loading state
				// was already released above.
				this.showError(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the clear-cooldown reply. On success it refreshes the purse from content, tells the
	/// view the cooldown is cleared, and shows text 163. Any non-zero code goes to showError
	/// instead.
	/// </summary>
	public virtual  void DclearCD(object msg)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (0) )))
			{
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true));
				this.sweep.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_SweepCool, true), default(object));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(163), default(global::HxNoticeSetting));
			}
			else
			{
				this.showError(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends only the message code; no serverData is set.
	/// </summary>
	public virtual  void clearCD()
	{
		unchecked
		{
			global::HxMessage HxMsg = new global::HxMessage();
			HxMsg.code = global::HxMessageCode.U_MOPUP_CLEARCD;
			global::HxMessageManager.instance().sendMessage(HxMsg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Starts a sweep request. It registers the sweep loading state and stores count and the
	/// per-sweep cost taken from the row's manual field, because DbeginMoupup needs both to deduct
	/// tokens once the reply arrives.
	/// </summary>
	public virtual  void beginMoupup(object _v, int count)
	{
		unchecked
		{
			global::HxLoading.Register(global::HxLoading.Sweep, new global::haxe.lang.Null<bool>(false, true));
			this.count = count;
			this.cost = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (_v) ), "manual", 936586822, true))) );
			global::HxMessage HxMsg = new global::HxMessage();
			HxMsg.code = global::HxMessageCode.U_REQUEST_MOPUP;
			// Builds the JSON body by joining strings. For example, difficulty HARD, node n1 and
			// count 3 give {"difficulty":"HARD","node":"n1","count":3}.
			HxMsg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"difficulty\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(((object) (_v) ), "difficulty", 1200508475, true))), "\",\"node\":\""), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (_v) ), "node", 1225394690, true))), "\",\"count\":"), global::haxe.lang.Runtime.toString(((object) (count) ))), "}");
			global::HxMessageManager.instance().sendMessage(HxMsg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Asks for the cooldown by sending only the message code, with no payload.
	/// </summary>
	public virtual  void initSweepCD()
	{
		unchecked
		{
			global::HxMessage HxMsg = new global::HxMessage();
			HxMsg.code = global::HxMessageCode.U_MOPUP_TIME;
			global::HxMessageManager.instance().sendMessage(HxMsg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Sets the seven part arrays to empty so getSweepList can run before analyzeMopup.
	/// allSweepItem, sweep and the numeric fields are not touched.
	/// </summary>
	public virtual  void init()
	{
		unchecked
		{
			this.WeaponsArr = new global::Array<object>(new object[]{});
			this.CloakArr = new global::Array<object>(new object[]{});
			this.ClothesArr = new global::Array<object>(new object[]{});
			this.BeltArr = new global::Array<object>(new object[]{});
			this.OrnamentsArr = new global::Array<object>(new object[]{});
			this.BootsArr = new global::Array<object>(new object[]{});
			this.StoneStarsArr = new global::Array<object>(new object[]{});
		}
	}
	
	
	/// <summary>
	/// Numeric setter the runtime uses by name hash. It covers CDTime, initType, count and cost.
	/// The int fields are set by a C# cast that truncates, so 2.7 stores 2, while the original
	/// value is returned. Other hashes go to the base class.
	/// </summary>
	public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 687773518:
				{
					this.CDTime = ((double) (value) );
					return ((double) (value) );
				}
				
				
				case 1371546090:
				{
					this.initType = ((int) (value) );
					return ((double) (value) );
				}
				
				
				case 1248019663:
				{
					this.count = ((int) (value) );
					return ((double) (value) );
				}
				
				
				case 1103412813:
				{
					this.cost = ((int) (value) );
					return ((double) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override  object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1945401514:
				{
					this.WeaponsArr = ((global::Array) (value) );
					return value;
				}
				
				
				case 94950481:
				{
					this.CloakArr = ((global::Array) (value) );
					return value;
				}
				
				
				case 2126140377:
				{
					this.ClothesArr = ((global::Array) (value) );
					return value;
				}
				
				
				case 381234166:
				{
					this.BeltArr = ((global::Array) (value) );
					return value;
				}
				
				
				case 251367042:
				{
					this.OrnamentsArr = ((global::Array) (value) );
					return value;
				}
				
				
				case 1058898176:
				{
					this.BootsArr = ((global::Array) (value) );
					return value;
				}
				
				
				case 1030421989:
				{
					this.StoneStarsArr = ((global::Array) (value) );
					return value;
				}
				
				
				case 1493018558:
				{
					this.allSweepItem = ((global::Array) (value) );
					return value;
				}
				
				
				case 101324268:
				{
					this.sweep = ((global::HxSweep) (value) );
					return value;
				}
				
				
				case 687773518:
				{
					this.CDTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1371546090:
				{
					this.initType = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1248019663:
				{
					this.count = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1103412813:
				{
					this.cost = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
	/// Reads a member by name hash. Fields return their current value, and each method returns a
	/// Closure bound to this instance that the runtime can call later. Unknown hashes go to the
	/// base class.
	/// </summary>
	public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1945401514:
				{
					return this.WeaponsArr;
				}
				
				
				case 94950481:
				{
					return this.CloakArr;
				}
				
				
				case 2126140377:
				{
					return this.ClothesArr;
				}
				
				
				case 381234166:
				{
					return this.BeltArr;
				}
				
				
				case 251367042:
				{
					return this.OrnamentsArr;
				}
				
				
				case 1058898176:
				{
					return this.BootsArr;
				}
				
				
				case 1030421989:
				{
					return this.StoneStarsArr;
				}
				
				
				case 1493018558:
				{
					return this.allSweepItem;
				}
				
				
				case 101324268:
				{
					return this.sweep;
				}
				
				
				case 687773518:
				{
					return this.CDTime;
				}
				
				
				case 1371546090:
				{
					return this.initType;
				}
				
				
				case 1248019663:
				{
					return this.count;
				}
				
				
				case 1103412813:
				{
					return this.cost;
				}
				
				
				case 1704399453:
				{
					return new global::haxe.lang.Closure(this, "initSweepCD", 1704399453);
				}
				
				
				case 1714549985:
				{
					return new global::haxe.lang.Closure(this, "beginMoupup", 1714549985);
				}
				
				
				case 725936494:
				{
					return new global::haxe.lang.Closure(this, "clearCD", 725936494);
				}
				
				
				case 1554725290:
				{
					return new global::haxe.lang.Closure(this, "DclearCD", 1554725290);
				}
				
				
				case 1561006877:
				{
					return new global::haxe.lang.Closure(this, "DbeginMoupup", 1561006877);
				}
				
				
				case 1550856345:
				{
					return new global::haxe.lang.Closure(this, "DinitSweepCD", 1550856345);
				}
				
				
				case 2128022973:
				{
					return new global::haxe.lang.Closure(this, "analyzeMopup", 2128022973);
				}
				
				
				case 1638686964:
				{
					return new global::haxe.lang.Closure(this, "getSweepList", 1638686964);
				}
				
				
				case 1549572800:
				{
					return new global::haxe.lang.Closure(this, "getSweepData", 1549572800);
				}
				
				
				case 2144372633:
				{
					return new global::haxe.lang.Closure(this, "getStageAttr", 2144372633);
				}
				
				
				case 562966923:
				{
					return new global::haxe.lang.Closure(this, "showError", 562966923);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns the four numeric fields as doubles without boxing. Other hashes go to the base
	/// class.
	/// </summary>
	public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 687773518:
				{
					return this.CDTime;
				}
				
				
				case 1371546090:
				{
					return ((double) (this.initType) );
				}
				
				
				case 1248019663:
				{
					return ((double) (this.count) );
				}
				
				
				case 1103412813:
				{
					return ((double) (this.cost) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by name hash with positional arguments from dynargs. The void methods break
	/// out of the switch and return null, while getSweepList, getSweepData and getStageAttr return
	/// their results. beginMoupup's second argument is converted with Runtime.toInt.
	/// </summary>
	public override  object __hx_invokeField(string field, int hash, global::Array dynargs)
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
				
				
				case 1704399453:
				{
					this.initSweepCD();
					break;
				}
				
				
				case 1714549985:
				{
					this.beginMoupup(((object) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 725936494:
				{
					this.clearCD();
					break;
				}
				
				
				case 1554725290:
				{
					this.DclearCD(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1561006877:
				{
					this.DbeginMoupup(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1550856345:
				{
					this.DinitSweepCD(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 2128022973:
				{
					this.analyzeMopup(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 1638686964:
				{
					return this.getSweepList(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((object) (dynargs[1]) ));
				}
				
				
				case 1549572800:
				{
					return this.getSweepData(((global::Array) (dynargs[0]) ));
				}
				
				
				case 2144372633:
				{
					return this.getStageAttr(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 562966923:
				{
					this.showError(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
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
	/// Lists the thirteen field names, then lets the base class add its own. Methods are not
	/// listed.
	/// </summary>
	public override  void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("WeaponsArr");
			baseArr.push("CloakArr");
			baseArr.push("ClothesArr");
			baseArr.push("BeltArr");
			baseArr.push("OrnamentsArr");
			baseArr.push("BootsArr");
			baseArr.push("StoneStarsArr");
			baseArr.push("allSweepItem");
			baseArr.push("sweep");
			baseArr.push("CDTime");
			baseArr.push("initType");
			baseArr.push("count");
			baseArr.push("cost");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
	/// <summary>
	/// The token cost of one sweep, taken from the row's manual field in beginMoupup.
	/// </summary>
	public int cost;
	
	/// <summary>
	/// The number of sweeps in the last request. DbeginMoupup multiplies it by cost.
	/// </summary>
	public int count;
	
	/// <summary>
	/// The part id whose list DinitSweepCD sends. Only the dynamic setters assign it.
	/// </summary>
	public int initType;
	
	/// <summary>
	/// The cooldown value. DinitSweepCD sets it from content and DbeginMoupup from content.cumTime.
	/// </summary>
	public double CDTime;
	
	/// <summary>
	/// The view that receives every sweepOut call. It must be assigned, through __hx_setField here,
	/// before any reply handler runs.
	/// </summary>
	public global::HxSweep sweep;
	
	/// <summary>
	/// The full configuration array from the last analyzeMopup call, including entries with no
	/// matching part.
	/// </summary>
	public global::Array allSweepItem;
	
	/// <summary>
	/// Each of the seven part arrays holds raw configuration entries for one part, sorted by rank
	/// in descending order after analyzeMopup. All stay null until init or analyzeMopup runs.
	/// </summary>
	public global::Array StoneStarsArr;
	
	public global::Array BootsArr;
	
	public global::Array OrnamentsArr;
	
	public global::Array BeltArr;
	
	public global::Array ClothesArr;
	
	public global::Array CloakArr;
	
	public global::Array WeaponsArr;
}
