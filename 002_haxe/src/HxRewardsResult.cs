/*
 * Collects the rewards in one payload into running totals and item lists, shows them to the
 * player, and refreshes role state. setRewards stores the payload's content array, and
 * initItemList walks it. Scalar reward types add to counters and update HxRoleUser at once. Gems,
 * heroes, tattoos and most items are instead requested from HxDataManager, with a descriptor that
 * carries this object and the entry. The DataIn* methods read that entry back and merge it through
 * the set*List methods, which fold repeats by sample id. Deal announces the totals and lists, and
 * GetRewardSample packs them into a display object.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

/// <summary>
/// One instance holds the totals and lists for a reward batch. No method here resets the counters
/// or lists after construction, so every setRewards call on the same instance adds to what earlier
/// calls left. Dynamic field access from the haxe.lang runtime goes through the __hx_* overrides at
/// the end, which switch on the field-name hash.
/// </summary>
public class HxRewardsResult : global::haxe.lang.HxObject {
	
	/// <summary>
	/// The normal constructor runs __hx_ctor, so every counter starts at 0 and every list starts as
	/// its own empty array before any reward is folded in.
	/// </summary>
	public HxRewardsResult() {
		unchecked {
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			global::HxRewardsResult.__hx_ctor(this);
		}
		#line default
	}
	
	
	/// <summary>
	/// This constructor takes the runtime's EmptyObject marker and runs no initialization. The ints
	/// stay 0, but goodList, rewardsList, TattooList and GemList stay null, and heroObj stays null.
	/// Callers must assign the lists before calling any method that reads their length.
	/// </summary>
	public HxRewardsResult(global::haxe.lang.EmptyObject empty) {
	}
	
	
	/// <summary>
	/// The shared initializer takes the instance as __temp_me230 and sets each field explicitly.
	/// Each instance therefore gets lists that no other instance shares, and heroObj starts null;
	/// Deal checks heroObj before it announces a hero.
	/// </summary>
	public static void __hx_ctor(global::HxRewardsResult __temp_me230) {
		unchecked {
			#line 16 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// The six counters start at 0. Deal announces a counter only when it is positive, so a
			// batch with no currency, exp, physical or endurance entries produces no scalar
			// notices.
			__temp_me230.physical = 0;
			#line 19 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			__temp_me230.endurance = 0;
			#line 22 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			__temp_me230.gold = 0;
			#line 25 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			__temp_me230.geste = 0;
			#line 28 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			__temp_me230.copper = 0;
			#line 31 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			__temp_me230.exp = 0;
			#line 35 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// goodList starts empty and only grows through setGoodsList, which pushes dynamic
			// objects with id, quality, color, name and count fields.
			__temp_me230.goodList = new global::Array<object>(new object[]{});
			#line 38 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// rewardsList is replaced wholesale by setRewards. It holds the raw entries whose type
			// field initItemList switches on.
			__temp_me230.rewardsList = new global::Array<object>(new object[]{});
			#line 40 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			__temp_me230.TattooList = new global::Array<object>(new object[]{});
			#line 42 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// GemList receives HxGem instances from setGemList, not the plain dynamic objects that
			// goodList and TattooList hold.
			__temp_me230.GemList = new global::Array<object>(new object[]{});
			#line 46 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// A null heroObj means no hero entry has been seen yet; initItemList overwrites it for
			// each hero entry.
			__temp_me230.heroObj = null;
		}
		#line default
	}
	
	
	/// <summary>
	/// This factory serves the runtime's reflective creation. It goes through the EmptyObject
	/// constructor, so the instance it returns has not run __hx_ctor and its lists are null.
	/// </summary>
	public static new object __hx_createEmpty() {
		unchecked {
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			return new global::HxRewardsResult(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		#line default
	}
	
	
	/// <summary>
	/// For reflective creation with arguments, arr is ignored and the full constructor runs. The
	/// result is therefore a freshly initialized, empty instance whatever arr holds.
	/// </summary>
	public static new object __hx_create(global::Array arr) {
		unchecked {
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			return new global::HxRewardsResult();
		}
		#line default
	}
	
	
	/// <summary>
	/// Running totals. Inside this class's methods they change only by adding incoming amounts:
	/// physical and endurance in initItemList, copper, geste and gold in setCurrency, and exp from
	/// experience entries. The additions sit in unchecked blocks, so a sum past int.MaxValue wraps
	/// to a negative number rather than throwing.
	/// </summary>
	public int physical;
	
	public int endurance;
	
	public int gold;
	
	/// <summary>
	/// geste is fed by the merit currency type in setCurrency. It is not fed by the prestige reward
	/// type, whose branch in initItemList has an empty body.
	/// </summary>
	public int geste;
	
	public int copper;
	
	public int exp;
	
	/// <summary>
	/// heroObj holds the content of the last hero entry initItemList met. If a batch has several
	/// hero entries, only the last one survives, and Deal names only that one.
	/// </summary>
	public object heroObj;
	
	/// <summary>
	/// The three item lists (goodList, TattooList, GemList) are what Deal and GetRewardSample show.
	/// In this class they are filled through setGoodsList, setTattooList and setGemList, or
	/// replaced wholesale through __hx_setField.
	/// </summary>
	public global::Array goodList;
	
	public global::Array rewardsList;
	
	public global::Array TattooList;
	
	public global::Array GemList;
	
	/// <summary>
	/// Takes an object whose EventThingsName.Item.content is a hero entry and asks
	/// Hx_Hero_HeroManager to create that hero, wrapped in a one-element array. It then clears the
	/// gathered heroes of the area that holds the current tollgate. heroObj is not touched here;
	/// initItemList set it before the load was requested.
	/// </summary>
	public virtual void DataInHero(object _v) {
		unchecked {
			#line 178 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			global::Hx_Hero_HeroManager.instance().creatHero(new global::Array<object>(new object[]{((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (_v) ), "EventThingsName", 1171064394, true)) ), "Item", 815329587, true)) ), "content", 427265337, true)) )}));
			#line 181 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// The area is found in two steps: HxTollgateManager gives the current tollgate id, and
			// that id is looked up again to get the tollgate's record and its area id.
			int areaId = global::HxTollgateManager.instance().getTollgateByGateId(global::HxTollgateManager.instance().getCurrentTollgate()).getAreaId();
			#line 182 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// The clearing runs after creatHero, so the new hero already exists when the area's
			// gathered heroes are cleared.
			global::HxGatherHeroControl.instance().clearAreaHeros(areaId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Unwraps EventThingsName.Item.content from its argument and merges it into GemList through
	/// setGemList. In the descriptors initItemList passes to the loaders, the field under the same
	/// hash as Item holds the reward entry. That entry's content is what this path reads.
	/// </summary>
	public virtual void DataInGem(object _v) {
		unchecked {
			#line 179 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			this.setGemList(((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (_v) ), "EventThingsName", 1171064394, true)) ), "Item", 815329587, true)) ), "content", 427265337, true)) ));
		}
		#line default
	}
	
	
	/// <summary>
	/// Unwraps EventThingsName.Item.content the same way and merges it into goodList through
	/// setGoodsList, which also updates the bag.
	/// </summary>
	public virtual void DataInGood(object _v) {
		unchecked {
			#line 180 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			this.setGoodsList(((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (_v) ), "EventThingsName", 1171064394, true)) ), "Item", 815329587, true)) ), "content", 427265337, true)) ));
		}
		#line default
	}
	
	
	/// <summary>
	/// Unwraps EventThingsName.Item.content and merges it into TattooList through setTattooList;
	/// tattoo entries add their amount field rather than count.
	/// </summary>
	public virtual void DataInTattoo(object _v) {
		unchecked {
			#line 181 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			this.setTattooList(((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (_v) ), "EventThingsName", 1171064394, true)) ), "Item", 815329587, true)) ), "content", 427265337, true)) ));
		}
		#line default
	}
	
	
	/// <summary>
	/// Passes vos unchanged to setGoodsList without any lookup of its own. vos must already carry
	/// sampleId and count, because setGoodsList keys and sums on those fields.
	/// </summary>
	public virtual void D_setGoodsList(object vos) {
		unchecked {
			#line 349 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// There is no null check, so a null vos reaches the bag update and the field reads in
			// setGoodsList as is.
			this.setGoodsList(((object) (vos) ));
		}
		#line default
	}
	
	
	/// <summary>
	/// Announces the batch and then refreshes the player's state. mark defaults to 1 when the
	/// Null&lt;int&gt; has no value. Only mark 1 shows notices; any other value skips straight to
	/// the two refresh calls at the end.
	/// </summary>
	public virtual void Deal(global::haxe.lang.Null<int> __temp_mark229) {
		unchecked {
			#line 50 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			int mark = __temp_mark229.@value;
			#line 50 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			bool __temp_markbool227 = __temp_mark229.hasValue;
			#line 50 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// A Null<int> without a value stands for an omitted argument. It is treated as 1, so
			// calling Deal with no mark shows the notices.
			if (! (__temp_markbool227)) {
				#line 50 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				mark = 1;
			}
			
			#line 50 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// Everything inside this block is display only; none of it changes counters or lists.
			if (( mark == 1 )) {
				#line 52 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				// Each scalar total gets its own notice only when it is above zero, so zero and
				// negative totals stay silent. The text is the number followed by a suffix from
				// HxTEXT.OneString, with no colour. Example: exp 120 gives "120" followed by
				// string 46.
				if (( this.getExp() > 0 )) {
					#line 54 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					global::HxMessageManager.Notice(( global::haxe.lang.Runtime.toString(this.getExp()) + global::HxTEXT.OneString(46) ), null);
				}
				
				#line 58 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				// The notices come in a fixed order: exp, copper, geste, gold, physical,
				// endurance. This order is independent of the order of the entries in rewardsList.
				if (( this.getCopper() > 0 )) {
					#line 58 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					global::HxMessageManager.Notice(( global::haxe.lang.Runtime.toString(this.getCopper()) + global::HxTEXT.OneString(43) ), null);
				}
				
				#line 59 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				if (( this.getGeste() > 0 )) {
					#line 59 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					global::HxMessageManager.Notice(( global::haxe.lang.Runtime.toString(this.getGeste()) + global::HxTEXT.OneString(44) ), null);
				}
				
				#line 60 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				if (( this.getGold() > 0 )) {
					#line 60 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					global::HxMessageManager.Notice(( global::haxe.lang.Runtime.toString(this.getGold()) + global::HxTEXT.OneString(45) ), null);
				}
				
				#line 62 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				// physical and endurance use their own suffix indexes, 209 and 114, unlike the
				// consecutive indexes of the currency notices.
				if (( this.getPhysical() > 0 )) {
					#line 62 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					global::HxMessageManager.Notice(( global::haxe.lang.Runtime.toString(this.getPhysical()) + global::HxTEXT.OneString(209) ), null);
				}
				
				#line 63 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				if (( this.getEndurance() > 0 )) {
					#line 63 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					global::HxMessageManager.Notice(( global::haxe.lang.Runtime.toString(this.getEndurance()) + global::HxTEXT.OneString(114) ), null);
				}
				
				#line 68 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				// A hero notice appears only if initItemList saw a hero entry in this or an
				// earlier setRewards call.
				if (( this.heroObj != null )) {
					#line 70 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// The template is chosen by heroObj.isBuy compared with 1 through Runtime.eq.
					// In either template, the letter X is replaced with the name of the hero whose
					// proto id is heroObj.sampleId, as a string.
					if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (this.heroObj) ), "isBuy", 1095298428, true)) ), ((object) (1) ))) {
						#line 70 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						global::HxMessageManager.Notice(global::HxTEXT.OneString(24).Replace("X", global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (this.heroObj) ), "sampleId", 1287814821, true))).getName()), null);
					}
					else {
						#line 72 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// Any isBuy other than 1, including a missing field, selects template 143.
						global::HxMessageManager.Notice(global::HxTEXT.OneString(143).Replace("X", global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (this.heroObj) ), "sampleId", 1287814821, true))).getName()), null);
					}
					
				}
				
				#line 76 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				{
					#line 76 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// Tattoos are shown first, then goods, then gems. Each tattoo and good appears
					// as "name   x count" in the label colour for its quality. For three of an
					// item named Ring, this reads "Ring   x 3".
					int _g = 0;
					
					#line 76 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// The loop bound is read once before iterating, so anything appended to the
					// list during the loop would not be shown.
					int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.TattooList) ), "length", 520590566, true)) );
					
					#line 76 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					while (( _g < _g1 )) {
						#line 76 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						int i = _g++;
						
						#line 78 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						object item = ((object) (this.TattooList[i]) );
						
						#line 80 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// Std.string turns name and count into text whatever their dynamic type.
						// quality goes through Runtime.toInt before it picks the label colour.
						global::HxMessageManager.Notice(( ( global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (item) ), "name", 1224700491, true)) )) + ((string) ("   x ") ) ) + global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (item) ), "count", 1248019663, true)) )) ), global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (item) ), "quality", 1145832639, true))) )));
					}
					
				}
				
				#line 84 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				{
					#line 84 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					int _g2 = 0;
					
					#line 84 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// The goods loop mirrors the tattoo loop. Its entries come from setGoodsList,
					// whose count field is kept as a running sum.
					int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.goodList) ), "length", 520590566, true)) );
					
					#line 84 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					while (( _g2 < _g3 )) {
						#line 84 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						int i1 = _g2++;
						
						#line 86 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						object item1 = ((object) (this.goodList[i1]) );
						
						#line 88 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						global::HxMessageManager.Notice(( ( global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (item1) ), "name", 1224700491, true)) )) + ((string) ("   x ") ) ) + global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (item1) ), "count", 1248019663, true)) )) ), global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (item1) ), "quality", 1145832639, true))) )));
					}
					
				}
				
				#line 92 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				{
					#line 92 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					int _g4 = 0;
					
					#line 92 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// GemList holds HxGem objects, so name and quality are read from them
					// dynamically through the runtime.
					int _g5 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.GemList) ), "length", 520590566, true)) );
					
					#line 92 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					while (( _g4 < _g5 )) {
						#line 92 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						int i2 = _g4++;
						
						#line 94 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						object item2 = ((object) (this.GemList[i2]) );
						
						#line 95 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// Gems always show a count of "1", whatever fields the entry carries.
						global::HxMessageManager.Notice(( ( global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (item2) ), "name", 1224700491, true)) )) + ((string) ("   x ") ) ) + "1" ), global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (item2) ), "quality", 1145832639, true))) )));
					}
					
				}
				
			}
			
			#line 99 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// These two calls run for every mark: first initUserInfo, then levelUp. A caller
			// passing a mark other than 1 still gets the refresh without the notices.
			global::HxSystemConfigure.instance().initUserInfo();
			#line 100 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			global::HxRoleUser.instance().levelUp();
		}
		#line default
	}
	
	
	/// <summary>
	/// Builds a fresh dynamic object with three arrays for display: Currency, Items and Status. It
	/// only reads the instance and changes none of its fields.
	/// </summary>
	public virtual object GetRewardSample() {
		unchecked {
			#line 103 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// The empty DynamicObject is built from four empty arrays, so it starts with no fields
			// until setField adds them.
			object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			#line 112 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.setField(result, "Currency", 1962328945, ((object) (new global::Array<object>(new object[]{})) ));
			#line 113 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// Currency holds exp, copper and gold, in that order; geste, physical and endurance
			// are left out. Zero values are kept, unlike in Deal. Example: exp 50, copper 200 and
			// gold 0 give [50, 200, 0].
			haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (result) ), "Currency", 1962328945, true), "push", 1247875546, new global::Array<object>(new object[]{((object) (this.exp) )}));
			#line 114 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (result) ), "Currency", 1962328945, true), "push", 1247875546, new global::Array<object>(new object[]{((object) (this.copper) )}));
			#line 115 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (result) ), "Currency", 1962328945, true), "push", 1247875546, new global::Array<object>(new object[]{((object) (this.gold) )}));
			#line 121 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// Items collects one display string per list entry: tattoos first, then goods, then
			// gems.
			haxe.lang.Runtime.setField(result, "Items", 1429871584, ((object) (new global::Array<object>(new object[]{})) ));
			#line 127 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			{
				#line 127 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g = 0;
				
				#line 127 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.TattooList) ), "length", 520590566, true)) );
				
				#line 127 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				while (( _g < _g1 )) {
					#line 127 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					int i = _g++;
					
					#line 129 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					object item = ((object) (this.TattooList[i]) );
					
					#line 131 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// Each string is "<s:0.042>", then the label colour for the quality made into
					// text by Std.string, then the name, "   x " and the count. Example: colour c,
					// name Ring, count 3 gives "<s:0.042>" + c + "Ring   x 3".
					string tmp = ( ( ( ( "<s:0.042>" + global::Std.@string(global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (item) ), "quality", 1145832639, true))) ))) ) + global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (item) ), "name", 1224700491, true)) )) ) + ((string) ("   x ") ) ) );
					#line 133 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					tmp = ( tmp + global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (item) ), "count", 1248019663, true)) )) );
					#line 135 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// The Items array is fetched from result again on each push. Every string is
					// therefore appended to the same array that was set under Items.
					haxe.lang.Runtime.callField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "Items", 1429871584, true)) ), "push", 1247875546, new global::Array<object>(new object[]{((string) (tmp) )}));
				}
				
			}
			
			#line 143 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			{
				#line 143 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g2 = 0;
				
				#line 143 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.goodList) ), "length", 520590566, true)) );
				
				#line 143 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				while (( _g2 < _g3 )) {
					#line 143 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					int i1 = _g2++;
					
					#line 145 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					object item1 = ((object) (this.goodList[i1]) );
					
					#line 147 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// Goods strings are built exactly like tattoo strings, and their count is the
					// summed count kept by setGoodsList.
					string tmp1 = ( ( ( ( "<s:0.042>" + global::Std.@string(global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (item1) ), "quality", 1145832639, true))) ))) ) + global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (item1) ), "name", 1224700491, true)) )) ) + ((string) ("   x ") ) ) );
					#line 149 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					tmp1 = ( tmp1 + global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (item1) ), "count", 1248019663, true)) )) );
					#line 151 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					haxe.lang.Runtime.callField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "Items", 1429871584, true)) ), "push", 1247875546, new global::Array<object>(new object[]{((string) (tmp1) )}));
				}
				
			}
			
			#line 155 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			{
				#line 155 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g4 = 0;
				
				#line 155 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g5 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.GemList) ), "length", 520590566, true)) );
				
				#line 155 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				while (( _g4 < _g5 )) {
					#line 155 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					int i2 = _g4++;
					
					#line 157 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					object item2 = ((object) (this.GemList[i2]) );
					
					#line 159 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					string tmp2 = ( ( ( ( "<s:0.042>" + global::Std.@string(global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (item2) ), "quality", 1145832639, true))) ))) ) + global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (item2) ), "name", 1224700491, true)) )) ) + ((string) ("   x ") ) ) );
					#line 161 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// Gem strings end in "1", matching the fixed count Deal shows for gems.
					tmp2 = ( tmp2 + ((string) ("1") ) );
					#line 163 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					haxe.lang.Runtime.callField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "Items", 1429871584, true)) ), "push", 1247875546, new global::Array<object>(new object[]{((string) (tmp2) )}));
				}
				
			}
			
			#line 171 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// Status starts as three false flags. Each is then replaced by HxMainMenu.CheckOpen
			// for the legend, force and tattoo menus, at indexes 0, 1 and 2.
			haxe.lang.Runtime.setField(result, "Status", 982539090, ((object) (new global::Array<object>(new object[]{false, false, false})) ));
			#line 172 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// CheckOpen gets a Null<int> with no value as its second argument, so whatever default
			// it applies is used.
			haxe.lang.Runtime.callField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "Status", 982539090, true)) ), "__set", 1916009602, new global::Array<object>(new object[]{((int) (0) ), global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_LEGEND, default(global::haxe.lang.Null<int>))}));
			#line 173 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.callField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "Status", 982539090, true)) ), "__set", 1916009602, new global::Array<object>(new object[]{((int) (1) ), global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_FORCE, default(global::haxe.lang.Null<int>))}));
			#line 174 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.callField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "Status", 982539090, true)) ), "__set", 1916009602, new global::Array<object>(new object[]{((int) (2) ), global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_TATTOO, default(global::haxe.lang.Null<int>))}));
			#line 177 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// A new object is returned on each call, so callers may keep or alter it without
			// affecting this instance.
			return ((object) (result) );
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns the live GemList reference, not a copy. Pushing into the returned array changes this
	/// object's list and what Deal shows.
	/// </summary>
	public virtual global::Array getGems() {
		unchecked {
			#line 368 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			return this.GemList;
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns the live TattooList reference; changes to it show up in Deal and GetRewardSample.
	/// </summary>
	public virtual global::Array getTattoos() {
		unchecked {
			#line 364 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			return this.TattooList;
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns the live goodList reference; setGoodsList keeps mutating the same array afterwards.
	/// </summary>
	public virtual global::Array getGoods() {
		unchecked {
			#line 357 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			return this.goodList;
		}
		#line default
	}
	
	
	/// <summary>
	/// Deal reads every total through these virtual getters, so a subclass overriding one changes
	/// what Deal announces, though GetRewardSample reads the fields directly.
	/// </summary>
	public virtual int getPhysical() {
		unchecked {
			#line 350 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			return this.physical;
		}
		#line default
	}
	
	
	public virtual int getEndurance() {
		unchecked {
			#line 360 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			return this.endurance;
		}
		#line default
	}
	
	
	/// <summary>
	/// gold sums three currency types in setCurrency, so this value is their combined total.
	/// </summary>
	public virtual int getGold() {
		unchecked {
			#line 354 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			return this.gold;
		}
		#line default
	}
	
	
	public virtual int getGeste() {
		unchecked {
			#line 366 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			return this.geste;
		}
		#line default
	}
	
	
	public virtual int getCopper() {
		unchecked {
			#line 362 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			return this.copper;
		}
		#line default
	}
	
	
	public virtual int getExp() {
		unchecked {
			#line 365 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			return this.exp;
		}
		#line default
	}
	
	
	/// <summary>
	/// Adds curr.alter to one total chosen by curr.type, compared through Runtime.eq.
	/// KEY_MONEY_COPPER goes to copper, KEY_MONEY_MERIT to geste, and any of KEY_MONEY_GOLD,
	/// KEY_MONEY_INTER or KEY_MONEY_GIFT to gold. Any other type changes nothing. Example: copper
	/// 100 with {type copper, alter 30} becomes 130; a negative alter lowers the total.
	/// </summary>
	public virtual void setCurrency(object curr) {
		unchecked {
			#line 383 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (curr) ), "type", 1292432058, true)) ), ((object) (global::HxMoneyType.KEY_MONEY_COPPER) ))) {
				#line 385 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				// alter goes through Runtime.toInt, so a fractional alter is cut to an int before
				// it is added.
				this.copper += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (curr) ), "alter", 563719638, true));
			}
			else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (curr) ), "type", 1292432058, true)) ), ((object) (global::HxMoneyType.KEY_MONEY_MERIT) ))) {
				#line 388 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				this.geste += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (curr) ), "alter", 563719638, true));
			}
			else if ((global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (curr) ), "type", 1292432058, true)) ), ((object) (global::HxMoneyType.KEY_MONEY_GOLD) )) || global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (curr) ), "type", 1292432058, true)) ), ((object) (global::HxMoneyType.KEY_MONEY_INTER) ))) || global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (curr) ), "type", 1292432058, true)) ), ((object) (global::HxMoneyType.KEY_MONEY_GIFT) ))) {
				#line 392 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				this.gold += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (curr) ), "alter", 563719638, true));
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Merges one item entry into goodList, keyed by sampleId. The bag is updated first with the
	/// raw entry, both when the entry merges into an existing one and when it is added as new.
	/// </summary>
	public virtual void setGoodsList(object item) {
		unchecked {
			#line 401 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			global::HxBagControl.instance().updateBagList(new global::Array<object>(new object[]{((object) (item) )}));
			#line 404 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			{
				#line 404 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g1 = 0;
				
				#line 404 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				// The loop bound is read once; the early return means at most one existing entry
				// is ever changed.
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.goodList) ), "length", 520590566, true)) );
				
				#line 404 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				while (( _g1 < _g )) {
					#line 404 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					int i = _g1++;
					
					#line 406 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// Stored entries keep the sample id under id, so the existing id is compared
					// with the incoming sampleId. The first match wins. Because each new sample id
					// gets a single entry, this method never creates two entries with the same id.
					if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (this.goodList[i]) ), "id", 23515, true)) ), ((object) (global::haxe.lang.Runtime.getField(((object) (item) ), "sampleId", 1287814821, true)) ))) {
						#line 408 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						object good = ((object) (this.goodList[i]) );
						#line 409 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// The count grows by item.count through Runtime.plus. Example: an existing
						// count 2 plus an incoming count 3 leaves 5 and skips the lookup below.
						haxe.lang.Runtime.setField(good, "count", 1248019663, haxe.lang.Runtime.plus(haxe.lang.Runtime.getField(((object) (good) ), "count", 1248019663, true), haxe.lang.Runtime.getField(((object) (item) ), "count", 1248019663, true)));
						#line 410 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						return;
					}
					
				}
				
			}
			
			#line 414 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// For a new sample id, HxDataManager.getItemSO supplies quality and name. For onsale 2
			// items, initItemList registers itemInfo with setItemSO just before calling here,
			// which is what lets this lookup find the record.
			object so = ((object) (global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (item) ), "sampleId", 1287814821, true)))) );
			#line 416 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			object temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			#line 417 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.setField(temp, "id", 23515, ((object) (global::haxe.lang.Runtime.getField(((object) (item) ), "sampleId", 1287814821, true)) ));
			#line 418 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.setField(temp, "quality", 1145832639, ((object) (global::haxe.lang.Runtime.getField(((object) (so) ), "quality", 1145832639, true)) ));
			#line 419 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// color is stored from getEColorbyIndex, while Deal and GetRewardSample work out their
			// display colour from quality with getLabelColorbyIndex.
			haxe.lang.Runtime.setField(temp, "color", 1247572323, ((object) (global::HxConstant.getEColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (so) ), "quality", 1145832639, true))) ))) ));
			#line 420 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.setField(temp, "name", 1224700491, ((object) (global::haxe.lang.Runtime.getField(((object) (so) ), "name", 1224700491, true)) ));
			#line 421 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// The first count is the incoming count as is, so later merges add onto it.
			haxe.lang.Runtime.setField(temp, "count", 1248019663, ((object) (global::haxe.lang.Runtime.getField(((object) (item) ), "count", 1248019663, true)) ));
			#line 422 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.callField(((object) (this.goodList) ), "push", 1247875546, new global::Array<object>(new object[]{((object) (temp) )}));
		}
		#line default
	}
	
	
	/// <summary>
	/// Applies the same merge-or-add rule as setGoodsList to TattooList, with three differences.
	/// Counts come from item.amount, name and quality come from getTattooSO, and there is no bag
	/// update.
	/// </summary>
	public virtual void setTattooList(object item) {
		unchecked {
			#line 439 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			{
				#line 439 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g1 = 0;
				
				#line 439 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.TattooList) ), "length", 520590566, true)) );
				
				#line 439 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				while (( _g1 < _g )) {
					#line 439 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					int i = _g1++;
					
					#line 441 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// The match is by stored id against the incoming sampleId, and the first hit
					// returns at once.
					if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (this.TattooList[i]) ), "id", 23515, true)) ), ((object) (global::haxe.lang.Runtime.getField(((object) (item) ), "sampleId", 1287814821, true)) ))) {
						#line 443 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						object tattoo = ((object) (this.TattooList[i]) );
						#line 444 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// Example: an existing count 1 with an incoming amount 2 becomes 3.
						haxe.lang.Runtime.setField(tattoo, "count", 1248019663, haxe.lang.Runtime.plus(haxe.lang.Runtime.getField(((object) (tattoo) ), "count", 1248019663, true), haxe.lang.Runtime.getField(((object) (item) ), "amount", 1426264536, true)));
						#line 445 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						return;
					}
					
				}
				
			}
			
			#line 449 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// The tattoo record is looked up only when no entry matched, so the data manager must
			// already hold it by then.
			object so = ((object) (global::HxDataManager.instance().getTattooSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (item) ), "sampleId", 1287814821, true)))) );
			#line 451 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			object temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			#line 452 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.setField(temp, "id", 23515, ((object) (global::haxe.lang.Runtime.getField(((object) (item) ), "sampleId", 1287814821, true)) ));
			#line 453 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.setField(temp, "quality", 1145832639, ((object) (global::haxe.lang.Runtime.getField(((object) (so) ), "quality", 1145832639, true)) ));
			#line 454 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.setField(temp, "color", 1247572323, ((object) (global::HxConstant.getEColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (so) ), "quality", 1145832639, true))) ))) ));
			#line 455 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.setField(temp, "name", 1224700491, ((object) (global::haxe.lang.Runtime.getField(((object) (so) ), "name", 1224700491, true)) ));
			#line 456 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// A new tattoo entry stores amount under count, so Deal and GetRewardSample can read
			// count for every list.
			haxe.lang.Runtime.setField(temp, "count", 1248019663, ((object) (global::haxe.lang.Runtime.getField(((object) (item) ), "amount", 1426264536, true)) ));
			#line 457 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			haxe.lang.Runtime.callField(((object) (this.TattooList) ), "push", 1247875546, new global::Array<object>(new object[]{((object) (temp) )}));
		}
		#line default
	}
	
	
	/// <summary>
	/// If a GemList entry's id equals item.sampleId, item.amount is added to that entry's count and
	/// nothing else happens. Otherwise, gem instances taken from item.gems are added to both the
	/// gem pack and GemList.
	/// </summary>
	public virtual void setGemList(object item) {
		unchecked {
			#line 474 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			{
				#line 474 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g1 = 0;
				
				#line 474 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.GemList) ), "length", 520590566, true)) );
				
				#line 474 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				while (( _g1 < _g )) {
					#line 474 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					int i = _g1++;
					
					#line 477 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (this.GemList[i]) ), "id", 23515, true)) ), ((object) (global::haxe.lang.Runtime.getField(((object) (item) ), "sampleId", 1287814821, true)) ))) {
						#line 479 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						object gem = ((object) (this.GemList[i]) );
						#line 480 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// Example: count 2 plus amount 1 gives 3. In this path no HxGem is built
						// and the gem pack is left as it is.
						haxe.lang.Runtime.setField(gem, "count", 1248019663, haxe.lang.Runtime.plus(haxe.lang.Runtime.getField(((object) (gem) ), "count", 1248019663, true), haxe.lang.Runtime.getField(((object) (item) ), "amount", 1426264536, true)));
						#line 481 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						return;
					}
					
				}
				
			}
			
			#line 485 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			global::HxGem gems;
			#line 485 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			object nGem = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			#line 486 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// The array returned by HxGemPanel.GetGemPack is captured once, and each new gem is
			// pushed into it as well as into GemList.
			global::Array gemPack = ((global::Array) (global::HxGemPanel.instance().GetGemPack()) );
			#line 487 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// Only the array that HxJadeUtils.sieveOut returns for item.gems and the current
			// GemList is added, so which incoming gems are kept is decided there; the three
			// optional arguments are passed as defaults.
			global::Array newBossGems = global::HxJadeUtils.sieveOut(((global::Array) (global::haxe.lang.Runtime.getField(((object) (item) ), "gems", 1147272452, true))) , this.GemList, default(global::haxe.lang.Null<int>), default(string), default(string));
			#line 488 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			{
				#line 488 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g11 = 0;
				
				#line 488 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (newBossGems) ), "length", 520590566, true)) );
				
				#line 488 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				while (( _g11 < _g2 )) {
					#line 488 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					int i1 = _g11++;
					
					#line 490 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					object gem1 = newBossGems[i1];
					#line 491 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// Each gem is built from the HxDataManager record for its sampleId. It then
					// gets its attr through setValue and its own id; the stored id is this gem's
					// id, not the sample id.
					gems = global::HxDataManager.instance().getGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (gem1) ), "sampleId", 1287814821, true)));
					#line 492 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					gems.setValue(global::haxe.lang.Runtime.getField(((object) (gem1) ), "attr", 1081482545, true));
					#line 493 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					gems.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (gem1) ), "id", 23515, true));
					#line 495 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// The same HxGem object goes into both arrays, so a later change to it is seen
					// through the gem pack and through GemList.
					haxe.lang.Runtime.callField(((object) (gemPack) ), "push", 1247875546, new global::Array<object>(new object[]{((object) (gems) )}));
					#line 497 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					haxe.lang.Runtime.callField(((object) (this.GemList) ), "push", 1247875546, new global::Array<object>(new object[]{((object) (gems) )}));
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Walks rewardsList in order and handles each entry by its type field. The types handled are
	/// exp, currency, gem, hero, hp pack, item, physical, endurance, prestige and tattoo; an entry
	/// of any other type is skipped. The bound is read once, so entries added during the walk are
	/// not visited.
	/// </summary>
	public virtual void initItemList() {
		unchecked {
			#line 514 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			{
				#line 514 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g1 = 0;
				
				#line 514 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.rewardsList) ), "length", 520590566, true)) );
				
				#line 514 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				while (( _g1 < _g )) {
					#line 514 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					int i = _g1++;
					
					#line 516 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// Each entry is expected to carry type and content, and the shape of content
					// depends on the type.
					object result = ((object) (this.rewardsList[i]) );
					#line 518 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					object this1 = ((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "type", 1292432058, true)) );
					#line 519 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					if (global::haxe.lang.Runtime.eq(this1, ((object) (global::HxRewardType.TYPE_EXP) ))) {
						#line 547 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// For experience, content.addExp is added to exp, and the whole content
						// goes to HxRoleUser.changeLevelExp.
						this.exp += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ), "addExp", 519970044, true));
						#line 549 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						global::HxRoleUser.instance().changeLevelExp(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ));
					}
					else if (global::haxe.lang.Runtime.eq(this1, ((object) (global::HxRewardType.TYPE_CURRENCY) ))) {
						#line 523 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// For currency, setCurrency updates the local totals first, then the same
						// content goes to HxRoleUser.changeCurrency. Deal's numbers and the role's
						// balance therefore come from one entry.
						this.setCurrency(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ));
						#line 525 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						global::HxRoleUser.instance().changeCurrency(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ));
					}
					else if (global::haxe.lang.Runtime.eq(this1, ((object) (global::HxRewardType.TYPE_GEM) ))) {
						#line 527 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// For gems, an id list is built with one object per element of
						// content.gems, holding that element's sampleId under hash 23515, the hash
						// this class uses for id.
						global::Array<object> gemList = new global::Array<object>(new object[]{});
						#line 528 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						{
							#line 528 "ftsrc/cs/rewards1/HxRewardsResult.hx"
							int _g11 = 0;
							
							#line 528 "ftsrc/cs/rewards1/HxRewardsResult.hx"
							// The bound is content.gems.length through Runtime.toInt. An empty
							// gems array yields an empty id list, and the load is still requested.
							int _g2 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ), "gems", 1147272452, true)) ), "length", 520590566, true));
							
							#line 528 "ftsrc/cs/rewards1/HxRewardsResult.hx"
							while (( _g11 < _g2 )) {
								#line 528 "ftsrc/cs/rewards1/HxRewardsResult.hx"
								int j = _g11++;
								
								#line 530 "ftsrc/cs/rewards1/HxRewardsResult.hx"
								object gemPackResult = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.callField(((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ), "gems", 1147272452, true)) ), "__get", 1915412854, new global::Array<object>(new object[]{((int) (j) )}))) ), "sampleId", 1287814821, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
								#line 533 "ftsrc/cs/rewards1/HxRewardsResult.hx"
								haxe.lang.Runtime.callField(((object) (gemList) ), "push", 1247875546, new global::Array<object>(new object[]{((object) (gemPackResult) )}));
							}
							
						}
						
						#line 535 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// The load descriptor has three fields: this object, the entry, and the
						// string "RewardGem". The middle field uses the hash the DataIn* methods
						// read as Item, so DataInGem can recover the entry.
						global::HxDataManager.instance().loadGemByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 815329587, 858745901}), new global::Array<object>(new object[]{((object) (this) ), ((object) (result) ), "RewardGem"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), gemList);
					}
					else if (global::haxe.lang.Runtime.eq(this1, ((object) (global::HxRewardType.TYPE_HERO) ))) {
						#line 537 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// heroObj is set before the load is requested, so Deal can name the hero
						// from heroObj.sampleId. loadHeroByIds receives the raw sampleId, not the
						// {id} objects used for gems.
						this.heroObj = ((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) );
						#line 539 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 815329587, 858745901}), new global::Array<object>(new object[]{((object) (this) ), ((object) (result) ), "RewardHero"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{((object) (global::haxe.lang.Runtime.getField(((object) (this.heroObj) ), "sampleId", 1287814821, true)) )}));
					}
					else if (global::haxe.lang.Runtime.eq(this1, ((object) (global::HxRewardType.TYPE_HP_PACK) ))) {
						#line 541 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// For an hp pack, content itself is the number, converted with
						// Runtime.toInt.
						global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)));
					}
					else if (global::haxe.lang.Runtime.eq(this1, ((object) (global::HxRewardType.TYPE_ITEM) ))) {
						#line 567 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// Items with onsale equal to 2 are handled straight away, in a fixed
						// order: itemInfo is registered with setItemSO first, then setGoodsList
						// runs. setGoodsList looks the record up with getItemSO, so swapping the
						// two calls would leave it without that record.
						if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ), "onsale", 67002150, true)) ), ((object) (2) ))) {
							#line 568 "ftsrc/cs/rewards1/HxRewardsResult.hx"
							global::HxDataManager.instance().setItemSO(((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ), "itemInfo", 582463265, true)) ));
							#line 569 "ftsrc/cs/rewards1/HxRewardsResult.hx"
							this.setGoodsList(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ));
						}
						else {
							#line 571 "ftsrc/cs/rewards1/HxRewardsResult.hx"
							{
								#line 575 "ftsrc/cs/rewards1/HxRewardsResult.hx"
								// Other items request three loads. The first loads goods by
								// sampleId with a descriptor carrying this, the entry and
								// "RewardGood". The second loads goods by descSimpleId with an
								// empty descriptor object. The third loads equipment by sampleId,
								// with an object whose only field is the number
								// LOAD_EquipByIds_ID. Only the first descriptor carries this
								// object and the entry.
								global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 815329587, 858745901}), new global::Array<object>(new object[]{((object) (this) ), ((object) (result) ), "RewardGood"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ), "sampleId", 1287814821, true)) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
								#line 579 "ftsrc/cs/rewards1/HxRewardsResult.hx"
								global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ), "descSimpleId", 1853261854, true)) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
								#line 592 "ftsrc/cs/rewards1/HxRewardsResult.hx"
								global::HxDataManager.instance().loadEquipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_EquipByIds_ID})), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ), "sampleId", 1287814821, true)) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
							}
							
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(this1, ((object) (global::HxRewardType.TYPE_PHYSICAL) ))) {
						#line 596 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// For physical, content.amount is added to physical and the whole content
						// goes to HxRoleUser.refreshPower.
						this.physical += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ), "amount", 1426264536, true));
						#line 598 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						global::HxRoleUser.instance().refreshPower(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ));
					}
					else if (global::haxe.lang.Runtime.eq(this1, ((object) (global::HxRewardType.TYPE_ENDURANCE) ))) {
						#line 600 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// Endurance works the same way: content.amount is added to endurance, and
						// HxRoleUser.refreshPower receives the same content.
						this.endurance += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ), "amount", 1426264536, true));
						#line 602 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						global::HxRoleUser.instance().refreshPower(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ));
					}
					else if (global::haxe.lang.Runtime.eq(this1, ((object) (global::HxRewardType.TYPE_PRESTIGE) ))) {
						#line 606 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						{
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(this1, ((object) (global::HxRewardType.TYPE_TATTOO) ))) {
						#line 608 "ftsrc/cs/rewards1/HxRewardsResult.hx"
						// For a tattoo, the load gets a descriptor with "RewardTattoo" and the raw
						// sampleId, in the same way as heroes rather than gems.
						global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 815329587, 858745901}), new global::Array<object>(new object[]{((object) (this) ), ((object) (result) ), "RewardTattoo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (result) ), "content", 427265337, true)) ), "sampleId", 1287814821, true)) )}));
					}
					
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// A null reward is ignored. Otherwise rewardsList is replaced with reward.content and
	/// processed at once. Totals and lists are not cleared, so two calls add up: an exp entry of 50
	/// followed by one of 30 leaves exp at 80.
	/// </summary>
	public virtual void setRewards(object reward) {
		unchecked {
			#line 613 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			if (( reward != null )) {
				#line 614 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				// The cast needs content to be a haxe Array; a non-array value makes the cast
				// throw before initItemList runs.
				this.rewardsList = ((global::Array) (global::haxe.lang.Runtime.getField(((object) (reward) ), "content", 427265337, true)) );
				#line 615 "ftsrc/cs/rewards1/HxRewardsResult.hx"
				this.initItemList();
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// The numeric dynamic setter switches on the field hash. int fields take the double through an
	/// (int) cast, which truncates toward zero, so 2.9 stores 2 and -2.9 stores -2. heroObj stores
	/// the boxed double. Unknown hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			switch (hash) {
				case 5049501:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.exp = ((int) (value) );
				}
				
				
				case 1227642649:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.copper = ((int) (value) );
				}
				
				
				case 291501382:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.geste = ((int) (value) );
				}
				
				
				case 1147769504:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.gold = ((int) (value) );
				}
				
				
				case 925807559:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.endurance = ((int) (value) );
				}
				
				
				case 1220568599:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.physical = ((int) (value) );
				}
				
				
				case 873252893:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return global::haxe.lang.Runtime.toDouble(this.heroObj = ((object) (value) ));
				}
				
				
				default:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// The object setter converts ints through Runtime.toInt and casts lists to haxe Array, so a
	/// value of another type throws InvalidCastException. Setting rewardsList here does not run
	/// initItemList, unlike setRewards. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			switch (hash) {
				case 1688342690:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.rewardsList = ((global::Array) (value) );
				}
				
				
				case 5049501:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.exp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1227642649:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.copper = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 291501382:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.geste = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1147769504:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.gold = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 925807559:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.endurance = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1220568599:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.physical = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 873252893:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// Any object is accepted for heroObj. Deal then reads its isBuy and sampleId
					// fields dynamically.
					return this.heroObj = ((object) (value) );
				}
				
				
				case 861257787:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.goodList = ((global::Array) (value) );
				}
				
				
				case 1605952621:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.GemList = ((global::Array) (value) );
				}
				
				
				case 1176591787:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.TattooList = ((global::Array) (value) );
				}
				
				
				default:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// The dynamic getter returns field values for data hashes and a Closure bound to this for
	/// method hashes, so dynamic code can hold a method such as GetRewardSample and call it later.
	/// Unknown hashes go to the base class with the same flags.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			switch (hash) {
				case 2068056719:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "GetRewardSample", 2068056719);
				}
				
				
				case 1176591787:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.TattooList;
				}
				
				
				case 384085178:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "getGems", 384085178);
				}
				
				
				case 1605952621:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.GemList;
				}
				
				
				case 120978256:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "getTattoos", 120978256);
				}
				
				
				case 759134924:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "Deal", 759134924);
				}
				
				
				case 1154492604:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DataInTattoo", 1154492604);
				}
				
				
				case 1663188396:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DataInGood", 1663188396);
				}
				
				
				case 861257787:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.goodList;
				}
				
				
				case 2010124320:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "getGoods", 2010124320);
				}
				
				
				case 633404160:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DataInGem", 633404160);
				}
				
				
				case 1673781353:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DataInHero", 1673781353);
				}
				
				
				case 1688342690:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.rewardsList;
				}
				
				
				case 589055399:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "getExp", 589055399);
				}
				
				
				case 5049501:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// Ints come back boxed as objects here; __hx_getField_f returns them as
					// doubles.
					return this.exp;
				}
				
				
				case 1166205007:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "getCopper", 1166205007);
				}
				
				
				case 1227642649:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.copper;
				}
				
				
				case 1899431120:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "getGeste", 1899431120);
				}
				
				
				case 291501382:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.geste;
				}
				
				
				case 384582230:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "getGold", 384582230);
				}
				
				
				case 1147769504:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.gold;
				}
				
				
				case 1183141969:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "getEndurance", 1183141969);
				}
				
				
				case 925807559:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.endurance;
				}
				
				
				case 1857300685:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "getPhysical", 1857300685);
				}
				
				
				case 1220568599:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.physical;
				}
				
				
				case 873252893:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.heroObj;
				}
				
				
				case 1269158163:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "setCurrency", 1269158163);
				}
				
				
				case 2124221090:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "setRewards", 2124221090);
				}
				
				
				case 1231428161:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "initItemList", 1231428161);
				}
				
				
				case 1441317933:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "D_setGoodsList", 1441317933);
				}
				
				
				case 1030753298:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "setGoodsList", 1030753298);
				}
				
				
				case 1699143947:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "setGemList", 1699143947);
				}
				
				
				case 1894291405:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "setTattooList", 1894291405);
				}
				
				
				default:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			switch (hash) {
				case 5049501:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return ((double) (this.exp) );
				}
				
				
				case 1227642649:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return ((double) (this.copper) );
				}
				
				
				case 291501382:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return ((double) (this.geste) );
				}
				
				
				case 1147769504:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return ((double) (this.gold) );
				}
				
				
				case 925807559:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return ((double) (this.endurance) );
				}
				
				
				case 1220568599:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return ((double) (this.physical) );
				}
				
				
				case 873252893:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return global::haxe.lang.Runtime.toDouble(((object) (this.heroObj) ));
				}
				
				
				default:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Dispatches dynamic calls by method hash. Methods that return a value hand back their result,
	/// with ints boxed. Void methods break out of the switch and return null at the end. Every
	/// one-argument method takes only dynargs[0]; extra arguments are ignored.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked {
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			switch (hash) {
				case 2068056719:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.GetRewardSample();
				}
				
				
				case 384085178:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.getGems();
				}
				
				
				case 120978256:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.getTattoos();
				}
				
				
				case 759134924:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// Deal's argument is turned into a Null<int> with ofDynamic, so Deal's own
					// default of 1 applies when it carries no value.
					this.Deal(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				case 1154492604:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					this.DataInTattoo(dynargs[0]);
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				case 1663188396:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					this.DataInGood(dynargs[0]);
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				case 2010124320:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.getGoods();
				}
				
				
				case 633404160:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					this.DataInGem(dynargs[0]);
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				case 1673781353:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					this.DataInHero(dynargs[0]);
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				case 589055399:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.getExp();
				}
				
				
				case 1166205007:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.getCopper();
				}
				
				
				case 1899431120:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.getGeste();
				}
				
				
				case 384582230:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.getGold();
				}
				
				
				case 1183141969:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.getEndurance();
				}
				
				
				case 1857300685:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					return this.getPhysical();
				}
				
				
				case 1269158163:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					this.setCurrency(dynargs[0]);
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				case 2124221090:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// A dynamic call to setRewards processes the payload at once, just like a
					// direct call.
					this.setRewards(dynargs[0]);
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				case 1231428161:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					this.initItemList();
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				case 1441317933:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					this.D_setGoodsList(dynargs[0]);
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				case 1030753298:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					this.setGoodsList(dynargs[0]);
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				case 1699143947:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					this.setGemList(dynargs[0]);
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				case 1894291405:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					this.setTattooList(dynargs[0]);
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					break;
				}
				
				
				default:
				{
					#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
					// Hashes not handled here, including data fields, go to the base class.
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			// Void methods reach this point, so a dynamic call to any of them yields null.
			return default(object);
		}
		#line default
	}
	
	
	/// <summary>
	/// Appends the eleven data field names, from rewardsList through TattooList, before delegating
	/// to the base class. Methods are not listed, so reflection over this object shows only the
	/// data.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			baseArr.push("rewardsList");
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			baseArr.push("exp");
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			baseArr.push("copper");
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			baseArr.push("geste");
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			baseArr.push("gold");
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			baseArr.push("endurance");
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			baseArr.push("physical");
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			baseArr.push("heroObj");
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			baseArr.push("goodList");
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			baseArr.push("GemList");
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			baseArr.push("TattooList");
			#line 11 "ftsrc/cs/rewards1/HxRewardsResult.hx"
			base.__hx_getFields(baseArr);
		}
		#line default
	}
	
}
