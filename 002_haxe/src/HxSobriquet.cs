/*
 * Tracks a set of knight entries on the client and turns their data into display text and panel
 * events. Server replies arrive in the handlers DinitNickname, DataReady, DactivityNickname,
 * DupgradeNickname, DinheritNickname and DuseHunmingdan. These fill two arrays that share an
 * index: knightAttrsArr holds each knight's parsed level table and condition list, and knightInfo
 * holds the matching display record, which setKnightsInfo rebuilds from a server knight object.
 * Player actions come in through event_in, which updates the shared selection fields (passId,
 * acceptId, isUserGold, inheritExp), sends requests through HxMessageManager and reports results
 * to the UI through upgradeOut, InheritOut and nickNameOut on root. init() must create the arrays
 * before any handler runs, and setHeroAddAttr copies the active knight's stat bonuses into the
 * static sobriAddAttrArr.
 */
using haxe.lang;
using System;
using UnityEngine;

/// <summary>
/// One shared instance is reached through instance(). Its state is split between server data
/// (knights), per-knight config (knightAttrsArr) and per-knight display records (knightInfo), and
/// the reflection overrides at the end expose that state and the methods by field-name hash.
/// </summary>
public class HxSobriquet : global::haxe.lang.HxObject {
	
	/// <summary>
	/// Used by __hx_createEmpty: this constructor skips __hx_ctor entirely, so every field keeps
	/// its default value.
	/// </summary>
	public HxSobriquet(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Static constructor body that the parameterless constructor calls. It assigns nothing, so
	/// knights, knightInfo and knightAttrsArr stay null until init() creates them.
	/// </summary>
	public static void __hx_ctor(global::HxSobriquet __temp_me236){
	}

    /// <summary>
    /// Builds the TATTOO part of a condition line: a quality label chosen from q, followed by c.
    /// getCondition passes the current green or gray colour string as c, so the label comes first
    /// and the colour code is appended after it.
    /// </summary>
    public virtual string getTatooNameByqua(string q, string c) {
        // Stays empty for a null q and for any q that qualityIndex maps to -1, so the result is
        // then just c.
        string acolor = string.Empty;
        string eq = q;
        if (eq != null) {
            // q values "3" to "6" map to indexes 0 to 3, which select text entries 742 to 745. For
            // example q "5" gives index 2 and text 744.
            switch (qualityIndex(q)) {
            case 0:
                acolor = HxTEXT.OneString(742);
                break;
            case 1:
                acolor = HxTEXT.OneString(743);
                break;
            case 2:
                acolor = HxTEXT.OneString(744);
                break;
            case 3:
                acolor = HxTEXT.OneString(745);
                break;
            
            }
        }
        
        // The quality label is placed before c, never after it. With an unknown quality the return
        // value equals c.
        acolor = global::haxe.lang.Runtime.concat(acolor, c);
        return acolor;
    }
    
    /// <summary>
    /// Turns a quality code string into a zero-based index for getTatooNameByqua: "3" gives 0, "4"
    /// gives 1, "5" gives 2, "6" gives 3, and any other value gives -1.
    /// </summary>
    int qualityIndex(string p) {
        // A null p is replaced by the text "null" so the string switch has something to compare.
        // That text matches no case and falls to the default -1.
        switch ((p??"null")) {
        case "3":
            return 0;
        case "4":
            return 1;
        case "5":
            return 2;
        case "6":
            return 3;
        default:
            return -1;
        }
    }

    /// <summary>
    /// Stat bonuses of the active knight, stored by attribute slot. setHeroAddAttr overwrites this
    /// array, and it is shared by every user of the class because it is static.
    /// </summary>
    public static global::Array<int> sobriAddAttrArr;
    static HxSobriquet() {
        // Starts as nine zero slots, so no bonus applies until setHeroAddAttr writes the real
        // values.
        sobriAddAttrArr = new global::Array<int>(new int[]{0, 0, 0, 0, 0, 0, 0, 0, 0});
    }
    
    /// <summary>
    /// Backing field for instance(). Because it is public, other code can also replace it.
    /// </summary>
    public static global::HxSobriquet m_instance;
    /// <summary>
    /// Creates the shared object on the first call and returns the same object afterwards. It does
    /// not call init(), so the caller must call init() once before using the knight arrays.
    /// </summary>
    public static global::HxSobriquet instance() {
        if (global::HxSobriquet.m_instance == null) {
            global::HxSobriquet.m_instance = new global::HxSobriquet();
        }
        
        return global::HxSobriquet.m_instance;
    }
    
    
    /// <summary>
    /// Builds the markup for a knight's unlock conditions. It pairs each progress entry in current
    /// with each target entry in complete that has the same "type", and for each pair appends a
    /// colour, a description with its placeholders filled in, and a progress counter. isOpen forces
    /// every pair to show as met. Pairs with no matching type add nothing, so two empty arrays
    /// return only the prefix tag.
    /// </summary>
    public virtual string getCondition(global::Array current, global::Array complete, bool isOpen) {
        // Fixed prefix tag for the condition text. getAttr uses a different prefix tag for its
        // attribute text.
        string ret = ("<s:0.036>");
        string temp_str = default(string);
        string temp_condition = default(string);
        {
            int _g = 0;
            {
                // The outer loop walks the progress entries and the inner loop walks the target
                // entries. All lengths are read through the Haxe runtime because both arrays are
                // dynamic.
                int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(current, "length", 520590566, true)) );
                while (( _g < _g1 )) {
                    int i = _g++;
                    {
                        int _g2 = 0;
                        int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(complete, "length", 520590566, true)) );
                        while (( _g2 < _g3 )) {
                            int j = _g2++;
                            // Only entries whose "type" fields are equal are combined. Several
                            // targets of the same type each produce their own line.
                            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(current[i], "type", 1292432058, true), global::haxe.lang.Runtime.getField(complete[j], "type", 1292432058, true))) {
                                // For most types the condition is met when the current value is at
                                // or above the target. For example value 7 against complete 5
                                // gives green, and value 3 gives gray. An open knight is always
                                // green.
                                if (( isOpen || (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(current[i], "value", 834174833, true), global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true)) >= 0) )) {
                                    temp_str = HxChat.GREEN;
                                    ret = global::haxe.lang.Runtime.concat(ret, temp_str);
                                    // The met counter shows the target on both sides. For example
                                    // target 5 gives "【5/5】" followed by text 740, even when the
                                    // real value is larger.
                                    temp_condition = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("【", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))), "/"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))), "】"), HxTEXT.OneString(740));
                                }
                                else {
                                    temp_str = HxChat.GRAY;
                                    ret = global::haxe.lang.Runtime.concat(ret, temp_str);
                                    // The unmet counter shows real progress over the target. For
                                    // example value 3 and target 5 give "【3/5】" followed by text
                                    // 741.
                                    temp_condition = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("【", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(current[i], "value", 834174833, true))), "/"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))), "】"), HxTEXT.OneString(741));
                                }
                                
                                {
                                    // Chooses the description template by type. Each template has
                                    // its placeholder "X" replaced with the target value, and a
                                    // type not listed here adds no description: only the colour
                                    // and the counter are added.
                                    object eq = global::haxe.lang.Runtime.getField(current[i], "type", 1292432058, true);
                                    if (global::haxe.lang.Runtime.eq(eq, "LOYALTY_HERO")) {
                                        ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(746).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                    }
                                    else 
                                    {
                                        if (global::haxe.lang.Runtime.eq(eq, "FARMINDUSTRY")) {
                                            ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(747).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                        }
                                        else 
                                        {
                                            if (global::haxe.lang.Runtime.eq(eq, "GUESSNUMBER_WIN_COUNT")) {
                                                ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(748).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                            }
                                            else 
                                            {
                                                if (global::haxe.lang.Runtime.eq(eq, "GUESSNUMBER_COUNT")) {
                                                    ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(749).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                }
                                                else 
                                                {
                                                    if (global::haxe.lang.Runtime.eq(eq, "TATTOO")) {
                                                        // TATTOO fills three placeholders: "X" with the
                                                        // target, "Y" with context.TATTOO_LEVEL, and "Z"
                                                        // with the quality label from context.TATTOO_QUALITY
                                                        // followed by the colour just chosen in temp_str.
                                                        ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(750).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))).Replace("Y", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(complete[j], "context", 427267567, true), "TATTOO_LEVEL", 47738610, true))).Replace("Z", this.getTatooNameByqua(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(complete[j], "context", 427267567, true), "TATTOO_QUALITY", 1608317357, true)), ((string) (temp_str) ))));
                                                    }
                                                    else 
                                                    {
                                                        if (global::haxe.lang.Runtime.eq(eq, "PERFECT_LOYALTY")) {
                                                            ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(751).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                        }
                                                        else 
                                                        {
                                                            if (global::haxe.lang.Runtime.eq(eq, "CAMP_CON_WIN")) {
                                                                ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(752).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                            }
                                                            else 
                                                            {
                                                                if (global::haxe.lang.Runtime.eq(eq, "GEM")) {
                                                                    ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(753).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                }
                                                                else 
                                                                {
                                                                    if (global::haxe.lang.Runtime.eq(eq, "HUOBING_RANK")) {
                                                                        // HUOBING_RANK reverses the test, so a value at or
                                                                        // below the target counts as met. For example rank 3
                                                                        // against target 10 is green.
                                                                        if (( isOpen || (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(current[i], "value", 834174833, true), global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true)) <= 0) )) {
                                                                            // A second colour code is appended here, after the
                                                                            // one already added above for this pair.
                                                                            // temp_condition becomes the plain status text with
                                                                            // no counter.
                                                                            ret = global::haxe.lang.Runtime.concat(ret, HxChat.GREEN);
                                                                            temp_condition = HxTEXT.OneString(740);
                                                                        }
                                                                        else {
                                                                            ret = global::haxe.lang.Runtime.concat(ret, HxChat.GRAY);
                                                                            temp_condition = HxTEXT.OneString(741);
                                                                        }
                                                                        
                                                                        ret = global::haxe.lang.Runtime.concat(ret, global::haxe.lang.Runtime.concat(HxTEXT.OneString(754).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))), ((string) (temp_condition) )));
                                                                        // Leaves the inner loop at once, so the shared
                                                                        // counter append below is skipped for this pair and
                                                                        // no later target is checked for this progress
                                                                        // entry. The outer loop still goes on to the next
                                                                        // progress entry.
                                                                        break;
                                                                    }
                                                                    else 
                                                                    {
                                                                        if (global::haxe.lang.Runtime.eq(eq, "HOOK_SPEED")) {
                                                                            ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(755).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                        }
                                                                        else 
                                                                        {
                                                                            if (global::haxe.lang.Runtime.eq(eq, "SLAUGHTER_SLAVE")) {
                                                                                ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(756).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                            }
                                                                            else 
                                                                            {
                                                                                if (global::haxe.lang.Runtime.eq(eq, "BUY_ENDURACNCE")) {
                                                                                    ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(757).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                }
                                                                                else 
                                                                                {
                                                                                    if (global::haxe.lang.Runtime.eq(eq, "BOSS_ATTACK_VALUE")) {
                                                                                        // The boss types choose a template by
                                                                                        // context.BOSS_ID: "huodong:1" or "huodong:3". Any
                                                                                        // other id adds no description, but the colour and
                                                                                        // counter are still appended.
                                                                                        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(complete[j], "context", 427267567, true), "BOSS_ID", 1344360557, true), "huodong:1")) {
                                                                                            ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(758).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                        }
                                                                                        else {
                                                                                            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(complete[j], "context", 427267567, true), "BOSS_ID", 1344360557, true), "huodong:3")) {
                                                                                                ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(759).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                            }
                                                                                            
                                                                                        }
                                                                                        
                                                                                    }
                                                                                    else {
                                                                                        // Same BOSS_ID split as BOSS_ATTACK_VALUE, using
                                                                                        // templates 760 and 761.
                                                                                        if (global::haxe.lang.Runtime.eq(eq, "BOSS_KILL")) {
                                                                                            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(complete[j], "context", 427267567, true), "BOSS_ID", 1344360557, true), "huodong:1")) {
                                                                                                ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(760).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                            }
                                                                                            else {
                                                                                                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(complete[j], "context", 427267567, true), "BOSS_ID", 1344360557, true), "huodong:3")) {
                                                                                                    ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(761).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                                }
                                                                                                
                                                                                            }
                                                                                            
                                                                                        }
                                                                                        else {
                                                                                            if (global::haxe.lang.Runtime.eq(eq, "PRACTICE_GANG")) {
                                                                                                ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(762).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                            }
                                                                                            else {
                                                                                                if (global::haxe.lang.Runtime.eq(eq, "GOLD_FARMINDUSTRY")) {
                                                                                                    ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(763).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                                }
                                                                                                else {
                                                                                                    if (global::haxe.lang.Runtime.eq(eq, "MAMMON")) {
                                                                                                        ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(764).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                                    }
                                                                                                    else {
                                                                                                        if (global::haxe.lang.Runtime.eq(eq, "SAVE_GANG")) {
                                                                                                            ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(765).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                                        }
                                                                                                        else {
                                                                                                            if (global::haxe.lang.Runtime.eq(eq, "OUT_WALL_BREAK")) {
                                                                                                                ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(766).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                                            }
                                                                                                            else {
                                                                                                                if (global::haxe.lang.Runtime.eq(eq, "INNER_WALL_BREAK")) {
                                                                                                                    ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(767).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                                                }
                                                                                                                else {
                                                                                                                    if (global::haxe.lang.Runtime.eq(eq, "ROLE_QUALITY")) {
                                                                                                                        ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(768).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if (global::haxe.lang.Runtime.eq(eq, "HUNT_SLAVE")) {
                                                                                                                            ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(769).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if (global::haxe.lang.Runtime.eq(eq, "SUPPRESS")) {
                                                                                                                                ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(770).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if (global::haxe.lang.Runtime.eq(eq, "SUPPRESS_GOLDCLEAR_CD")) {
                                                                                                                                    ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(771).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if (global::haxe.lang.Runtime.eq(eq, "BUY_PHYSICAL")) {
                                                                                                                                        ret = global::haxe.lang.Runtime.concat(ret, HxTEXT.OneString(772).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(complete[j], "complete", 2143813817, true))));
                                                                                                                                    }
                                                                                                                                    
                                                                                                                                }
                                                                                                                                
                                                                                                                            }
                                                                                                                            
                                                                                                                        }
                                                                                                                        
                                                                                                                    }
                                                                                                                    
                                                                                                                }
                                                                                                                
                                                                                                            }
                                                                                                            
                                                                                                        }
                                                                                                        
                                                                                                    }
                                                                                                    
                                                                                                }
                                                                                                
                                                                                            }
                                                                                            
                                                                                        }
                                                                                        
                                                                                    }
                                                                                    
                                                                                }
                                                                                
                                                                            }
                                                                            
                                                                        }
                                                                        
                                                                    }
                                                                    
                                                                }
                                                                
                                                            }
                                                            
                                                        }
                                                        
                                                    }
                                                    
                                                }
                                                
                                            }
                                            
                                        }
                                        
                                    }
                                    
                                }
                                
                                // Every matched pair except HUOBING_RANK ends with its counter
                                // text. That text was set in the colour branch above for this same
                                // pair, so an older value is never reused.
                                ret = global::haxe.lang.Runtime.concat(ret, temp_condition);
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
        // The result joins the lines of all matched pairs in order, and each line starts with a
        // colour code.
        return ret;
    }
    
    
    /// <summary>
    /// Formats a stat bonus object as lines of text: the prefix tag and color, then one line for
    /// each non-zero stat. Each line has the stat's legend name, " +", the value and a "&lt;n&gt;"
    /// marker. The stats always appear in the fixed order ignore, crit, miss, health, attack,
    /// accuracy, armor, speed.
    /// </summary>
    public virtual string getAttr(object attr, string color) {
        string ret = global::haxe.lang.Runtime.concat("<s:0.035>", color);
        // Zero values are left out. For example crit 5 with all other stats at 0 gives the prefix,
        // the color, then only the crit line ending " +5<n>".
        if ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(attr, "ignore", 315144466, true), 0) ) ) {
            ret = global::haxe.lang.Runtime.concat(ret, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxHeroAttributeKey.getLegendName_cn("ignore"), " +"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(attr, "ignore", 315144466, true))), "<n>"));
        }
        
        if ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(attr, "crit", 1103559770, true), 0) ) ) {
            ret = global::haxe.lang.Runtime.concat(ret, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxHeroAttributeKey.getLegendName_cn("crit"), " +"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(attr, "crit", 1103559770, true))), "<n>"));
        }
        
        if ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(attr, "miss", 1214010108, true), 0) ) ) {
            ret = global::haxe.lang.Runtime.concat(ret, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxHeroAttributeKey.getLegendName_cn("miss"), " +"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(attr, "miss", 1214010108, true))), "<n>"));
        }
        
        if ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(attr, "health", 2097555612, true), 0) ) ) {
            ret = global::haxe.lang.Runtime.concat(ret, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxHeroAttributeKey.getLegendName_cn("health"), " +"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(attr, "health", 2097555612, true))), "<n>"));
        }
        
        if ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(attr, "attack", 1611660232, true), 0) ) ) {
            ret = global::haxe.lang.Runtime.concat(ret, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxHeroAttributeKey.getLegendName_cn("attack"), " +"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(attr, "attack", 1611660232, true))), "<n>"));
        }
        
        if ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(attr, "accuracy", 2143618617, true), 0) ) ) {
            ret = global::haxe.lang.Runtime.concat(ret, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxHeroAttributeKey.getLegendName_cn("accuracy"), " +"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(attr, "accuracy", 2143618617, true))), "<n>"));
        }
        
        if ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(attr, "armor", 629911167, true), 0) ) ) {
            ret = global::haxe.lang.Runtime.concat(ret, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxHeroAttributeKey.getLegendName_cn("armor"), " +"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(attr, "armor", 629911167, true))), "<n>"));
        }
        
        if ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(attr, "speed", 23697287, true), 0) ) ) {
            ret = global::haxe.lang.Runtime.concat(ret, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxHeroAttributeKey.getLegendName_cn("speed"), " +"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(attr, "speed", 23697287, true))), "<n>"));
        }
        
        // If all eight stats are 0, the result is only the prefix tag and the color.
        return ret;
    }
    
    
    /// <summary>
    /// Finds the level entry for an experience total. _v is a level table keyed "1", "2" and so on,
    /// where each entry has an "exp" threshold. The method returns the highest entry whose
    /// threshold is at or below exp.
    /// </summary>
    public virtual object getLevel(double exp, object _v) {
        string temp_string = string.Empty;
        // Entry "1" is the fallback, so an exp below every threshold still returns the first
        // level.
        object temp_obj = global::haxe.lang.Runtime.getField(_v, "1", 49, false);
        object temp_temp_object = default(object);
        {
            int _g = 1;
            // Checks keys "1" to "98" in order and stops at the first threshold that exceeds exp.
            // Every key it reaches must therefore exist in the table, and the result can be no
            // higher than entry "98".
            while (( _g < 99 )) {
                int i = _g++;
                temp_string = (global::haxe.lang.Runtime.toString(((int) (i) )));
                temp_temp_object = ((object) (global::Reflect.field(_v, temp_string)) );
                // For example, with thresholds 1:0, 2:100 and 3:250 and exp 180: key 1 and key 2
                // pass, key 3 fails because 180 is below 250, and entry 2 is returned.
                if ((global::haxe.lang.Runtime.compare(((double) (exp) ), global::haxe.lang.Runtime.getField(temp_temp_object, "exp", 5049501, true)) < 0)) {
                    break;
                }
                
                temp_obj = ((object) (temp_temp_object) );
            }
            
        }
        
        // The table entry itself is returned, not a level number. Callers read its "level", "exp"
        // and "knightAtt" fields.
        return temp_obj;
    }
    
    
    /// <summary>
    /// Applies a knight's stat bonus object to the hero lineup. It copies each stat into
    /// sobriAddAttrArr, tells every lineup hero its power changed, and then refreshes the user
    /// info. The bonuses are stored before the heroes are notified.
    /// </summary>
    public virtual void setHeroAddAttr(object obj) {
        global::Array temp_lineHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll()
        ;
        global::Hx_Hero_Hero temp_hero = default(global::Hx_Hero_Hero);
        int temp_index = default(int);
        {
            int _g = 0;
            // Each entry of legendChineseName is an array whose element 0 is the field name to
            // read from obj and whose element 2 is the slot index as a string.
            global::Array<object> _g1 = global::HxHeroAttributeKey.legendChineseName;
            while (( _g < _g1.length )) {
                global::Array temp_superAttr = ((global::Array) (_g1[_g]) );
                ++_g;
                // The slot comes from parsing element 2 as an integer. For example "4" writes to
                // sobriAddAttrArr[4].
                temp_index = ((int) (global::Std.parseInt(global::haxe.lang.Runtime.toString(((global::Array) (temp_superAttr) )[2])).@value) );
                // A stat missing from obj is converted by the runtime and written as well, so
                // every listed slot is overwritten on each call.
                global::HxSobriquet.sobriAddAttrArr[temp_index] = global::haxe.lang.Runtime.toInt(global::Reflect.field(obj, global::haxe.lang.Runtime.toString(((global::Array) (temp_superAttr) )[0])));
            }
            
        }
        
        {
            int _g = 0;
            int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(temp_lineHeros, "length", 520590566, true)) );
            while (( _g < _g1 )) {
                int i = _g++;
                temp_hero = ((global::Hx_Hero_Hero) (temp_lineHeros[i]) );
                // Sends each lineup hero a power change of 0. The bonus values themselves are held
                // in sobriAddAttrArr, not passed here.
                temp_hero.SetPowerChange(new global::haxe.lang.Null<int>(0, true));
            }
            
        }
        
        // Refreshes the user info once, after all heroes have been notified.
        global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
    }
    
    
    /// <summary>
    /// Rebuilds the display record knightInfo[index] from the server knight object obj, using the
    /// level table in knightAttrsArr[index]. It always updates experience and State. It rebuilds
    /// the level-dependent fields only when the level has changed, and it applies stat bonuses for
    /// the active knight.
    /// </summary>
    public virtual void setKnightsInfo(int index, object obj) {
        object temp_temp_object = global::haxe.lang.Runtime.getField(obj, "exp", 5049501, true);
        // The level is found from the server's total exp, looked up in this knight's own level
        // table.
        object lv = this.getLevel(global::haxe.lang.Runtime.toDouble(temp_temp_object), global::haxe.lang.Runtime.getField(this.knightAttrsArr[index], "knightAttrs", 91572565, true));
        // Exp holds progress inside the current level. For example a total of 180 with a level
        // threshold of 100 gives 80.
        global::haxe.lang.Runtime.setField(this.knightInfo[index], "Exp", 3458173, global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(obj, "exp", 5049501, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(lv, "exp", 5049501, true)));
        // TotalExp keeps the raw total. inheritClick uses it to work out transfer amounts.
        global::haxe.lang.Runtime.setField(this.knightInfo[index], "TotalExp", 1329061721, temp_temp_object);
        // State follows this rule: 0 when the knight is not open, 1 when it is open but not the
        // current knight, and 2 when its sampleId equals currentKnightId.
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "open", 1236534218, true), true)) {
            if (global::haxe.lang.Runtime.eq(currentKnightId, global::haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true))) {
                // Bonuses are applied again only when the knight was not already active or its
                // level changed. Level still holds the old value at this point, so the first call,
                // with Level unset, always applies them.
                if (( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.knightInfo[index], "State", 389604849, true), 2) ) || ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(lv, "level", 1919096196, true), global::haxe.lang.Runtime.getField(this.knightInfo[index], "Level", 93357412, true)) ) )) {
                    this.setHeroAddAttr(global::haxe.lang.Runtime.getField(lv, "knightAtt", 707696788, true));
                }
                
                global::haxe.lang.Runtime.setField(this.knightInfo[index], "State", 389604849, 2);
            }
            else {
                global::haxe.lang.Runtime.setField(this.knightInfo[index], "State", 389604849, 1);
            }
            
        }
        else {
            global::haxe.lang.Runtime.setField(this.knightInfo[index], "State", 389604849, 0);
        }
        
        // When Level is already set and equal to the new level, the method returns here, and
        // HeadPoint, the attribute texts and NextExp keep their earlier values.
        if (( global::haxe.lang.Runtime.getField(this.knightInfo[index], "Level", 93357412, true) != null && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(lv, "level", 1919096196, true), global::haxe.lang.Runtime.getField(this.knightInfo[index], "Level", 93357412, true)) )) {
            return ;
        }
        
        // HeadPoint is set by level band. Levels up to 15 give (564, 650), up to 30 give (795,
        // 650), up to 50 give (564, 824), and above 50 give (795, 824). For example level 20 falls
        // in the second band.
        if ((global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(lv, "level", 1919096196, true), 15) <= 0)) {
            global::haxe.lang.Runtime.setField(this.knightInfo[index], "HeadPoint", 2078000880, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{((double) (564) ), ((double) (650) )})));
        }
        else {
            if ((global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(lv, "level", 1919096196, true), 30) <= 0)) {
                global::haxe.lang.Runtime.setField(this.knightInfo[index], "HeadPoint", 2078000880, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{((double) (795) ), ((double) (650) )})));
            }
            else {
                if ((global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(lv, "level", 1919096196, true), 50) <= 0)) {
                    global::haxe.lang.Runtime.setField(this.knightInfo[index], "HeadPoint", 2078000880, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{((double) (564) ), ((double) (824) )})));
                }
                else {
                    global::haxe.lang.Runtime.setField(this.knightInfo[index], "HeadPoint", 2078000880, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{((double) (795) ), ((double) (824) )})));
                }
                
            }
            
        }
        
        // Level is written only after the early-return check and the HeadPoint choice, so the next
        // call can compare against it.
        global::haxe.lang.Runtime.setField(this.knightInfo[index], "Level", 93357412, global::haxe.lang.Runtime.getField(lv, "level", 1919096196, true));
        // The current-level bonus text is green, and the next-level text below is gray.
        global::haxe.lang.Runtime.setField(this.knightInfo[index], "CurrentAttr", 1564118506, this.getAttr(global::haxe.lang.Runtime.getField(lv, "knightAtt", 707696788, true), HxChat.GREEN));
        object temp_temp_object2 = global::haxe.lang.Runtime.getField(this.knightAttrsArr[index], "knightAttrs", 91572565, true);
        object temp_temp_object3 = ((object) (temp_temp_object2) );
        // Reads the table entry keyed by Level + 1. For example Level 2 reads key "3".
        object nlv = ((object) (global::Reflect.field(temp_temp_object3, global::Std.@string(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.knightInfo[index], "Level", 93357412, true), 1)))) );
        // NextExp is the gap between the two thresholds. For example 250 minus 100 gives 150.
        global::haxe.lang.Runtime.setField(this.knightInfo[index], "NextExp", 1921827146, global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(nlv, "exp", 5049501, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(lv, "exp", 5049501, true)));
        global::haxe.lang.Runtime.setField(this.knightInfo[index], "NextAttr", 1173651428, this.getAttr(global::haxe.lang.Runtime.getField(nlv, "knightAtt", 707696788, true), HxChat.GRAY));
    }
    
    
    /// <summary>
    /// Per-knight config objects holding "knightAttrs" (the level table) and "conditions"
    /// (targets). They are kept at the same index as knightInfo, because both arrays are pushed
    /// together in DataReady.
    /// </summary>
    public global::Array knightAttrsArr;
    
    /// <summary>
    /// Display records sent to the UI, with the fields Id, Name, Desc, Point, Conditions, Exp,
    /// TotalExp, State, Level, HeadPoint, CurrentAttr, NextExp and NextAttr.
    /// </summary>
    public global::Array knightInfo;
    
    /// <summary>
    /// Set by initNickname. When true, DinitNickname only updates data, and does not open the
    /// window or report a failure.
    /// </summary>
    public bool isInitGame;
    
    /// <summary>
    /// Experience amount, as a string, that the chosen inheritance would move. inheritClick
    /// computes it, and the "Inherit" event checks it against "0" before asking for confirmation.
    /// </summary>
    public string inheritExp;
    
    /// <summary>
    /// Inheritance mode from the UI. When it is 1, inheritClick previews a transfer of the full
    /// TotalExp; any other value previews half. It is also sent as "cost".
    /// </summary>
    public int isUserGold;
    
    /// <summary>
    /// Id of the knight receiving inherited experience, chosen by a ClickName event with isInherit
    /// true.
    /// </summary>
    public string acceptId;
    
    /// <summary>
    /// Id of the knight giving experience, chosen by a ClickName event without isInherit.
    /// </summary>
    public string passId;
    
    /// <summary>
    /// sampleId of the active knight. setKnightsInfo compares it to give State 2, and
    /// DactivityNickname replaces it.
    /// </summary>
    public string currentKnightId;
    
    /// <summary>
    /// Server knight objects from the last init reply. Each has sampleId, exp, open and conditions.
    /// </summary>
    public global::Array knights;
    
    /// <summary>
    /// Merges config records arr into the arrays. Each config record has id, name, desc and JSON
    /// strings point, conditions and knightAttrs. For each server knight whose sampleId matches a
    /// config id, it adds a new display record and config entry. It then refreshes conditions and
    /// level data for every knight that has a record.
    /// </summary>
    public virtual void DataReady(global::Array arr) {
        object temp_obj = default(object);
        object temp_array = default(object);
        object temp_array2 = default(object);
        int index = default(int);
        {
            int _g = 0;
            int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.knights, "length", 520590566, true)) );
            while (( _g < _g1 )) {
                int i = _g++;
                // The config is matched by "id" against the server knight's sampleId, and -1 means
                // no config in this batch.
                index = ((int) (HxArraySort.GetArrayIndex(arr, global::haxe.lang.Runtime.getField(this.knights[i], "sampleId", 1287814821, true), "id")) );
                if ((index != -1)) {
                    // The record starts empty and gets its fields one at a time. Level stays
                    // unset, so the setKnightsInfo call below builds all level-dependent fields.
                    temp_obj = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) );
                    global::haxe.lang.Runtime.setField(temp_obj, "Id", 16379, global::haxe.lang.Runtime.getField(this.knights[i], "sampleId", 1287814821, true));
                    global::haxe.lang.Runtime.setField(temp_obj, "Name", 869834347, global::haxe.lang.Runtime.getField(arr[index], "name", 1224700491, true));
                    global::haxe.lang.Runtime.setField(temp_obj, "Desc", 759138929, global::haxe.lang.Runtime.getField(arr[index], "desc", 1114005073, true));
                    // point, conditions and knightAttrs arrive as JSON text and are parsed here.
                    // Text that is not valid JSON makes haxe.Json.parse throw.
                    global::haxe.lang.Runtime.setField(temp_obj, "Point", 1505567792, global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[index], "point", 1183822928, true))));
                    temp_array = ((object) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[index], "conditions", 825785976, true)))) );
                    temp_array2 = ((object) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[index], "knightAttrs", 91572565, true)))) );
                    // The config entry and the display record are pushed one after the other, so
                    // they keep the same index.
                    global::haxe.lang.Runtime.callField(this.knightAttrsArr, "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{91572565, 825785976}), new global::Array<object>(new object[]{((object) (temp_array2) ), ((object) (temp_array) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    global::haxe.lang.Runtime.callField(this.knightInfo, "push", 1247875546, new global::Array<object>(new object[]{((object) (temp_obj) )}));
                    // The new record is the last element, and the same index is used in
                    // knightAttrsArr because both arrays grew together.
                    index = ((int) (((int) (global::haxe.lang.Runtime.getField_f(this.knightInfo, "length", 520590566, true)) )) ) - 1;
                    // Conditions pairs the server's progress list with the config's targets. An
                    // open knight is shown with every condition met.
                    global::haxe.lang.Runtime.setField(this.knightInfo[index], "Conditions", 669614744, this.getCondition(((global::Array) (global::haxe.lang.Runtime.getField(this.knights[i], "conditions", 825785976, true)) ), ((global::Array) (global::haxe.lang.Runtime.getField(this.knightAttrsArr[index], "conditions", 825785976, true)) ), global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.knights[i], "open", 1236534218, true), true)));
                    this.setKnightsInfo(((int) (index) ), this.knights[i]);
                }
                
                // The second lookup is by display Id, so it also refreshes knights whose config
                // came in an earlier batch. For a knight just added it repeats the same update,
                // and setKnightsInfo then returns early because Level is unchanged.
                index = ((int) (HxArraySort.GetArrayIndex(this.knightInfo, global::haxe.lang.Runtime.getField(this.knights[i], "sampleId", 1287814821, true), "Id")) );
                if ((index != -1)) {
                    global::haxe.lang.Runtime.setField(this.knightInfo[index], "Conditions", 669614744, this.getCondition(((global::Array) (global::haxe.lang.Runtime.getField(this.knights[i], "conditions", 825785976, true)) ), ((global::Array) (global::haxe.lang.Runtime.getField(this.knightAttrsArr[index], "conditions", 825785976, true)) ), global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.knights[i], "open", 1236534218, true), true)));
                    this.setKnightsInfo(((int) (index) ), this.knights[i]);
                }
                
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Updates one knight from the first element of _v.knights, when a display record has that
    /// sampleId. It sends no UI event.
    /// </summary>
    public virtual void DuseHunmingdan(object _v) {
        object obj = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "knights", 372344390, true), "__get", 1915412854, new global::Array<object>(new object[]{0}))
        ;
        int index = ((int) (HxArraySort.GetArrayIndex(this.knightInfo, global::haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true), "Id")) );
        if ((index != -1)) {
            this.setKnightsInfo(((int) (index) ), obj);
        }
        
    }
    
    
    /// <summary>
    /// Handles the reply to upgradeNickname. On code 0 it updates the role's exp and the knight,
    /// refreshes the upgrade panel and the knight list, and shows a notice. Codes -1 to -5 each
    /// show their own text, and any other code shows nothing.
    /// </summary>
    public virtual void DupgradeNickname(object _v) {
        // The Bag loading state registered by the "Upgrade" event is released before the code is
        // checked, so it is cleared on both success and failure.
        global::HxLoading.Release(global::HxLoading.Bag, new global::haxe.lang.Null<bool>(false, true));
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
            object obj = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "knights", 372344390, true), "__get", 1915412854, new global::Array<object>(new object[]{0}));
            // The remaining exp from the reply becomes the role's exp before the upgrade panel is
            // refreshed with the same value.
            global::HxRoleUser.instance().setexp(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "exp", 5049501, true))) ));
            int index = ((int) (HxArraySort.GetArrayIndex(this.knightInfo, global::haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true), "Id")) );
            if ((index != -1)) {
                this.setKnightsInfo(((int) (index) ), obj);
            }
            
            // Upgrade panel "Init" with the new exp, and then the list refresh below, so both
            // panels show the updated values.
            this.upgradeOut(1, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "exp", 5049501, true));
            global::HxMessageManager.Notice(HxTEXT.OneString(782), null);
            this.nickNameOut(1, this.knightInfo);
        }
        else {
            // Maps error codes to notices. -1 uses text 221, -2 uses 775, -3 uses 774, -4 uses 812
            // and -5 uses 813.
            object eq = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
            if (global::haxe.lang.Runtime.eq(eq, -1)) {
                global::HxMessageManager.Notice(HxTEXT.OneString(221), null);
            }
            else {
                if (global::haxe.lang.Runtime.eq(eq, -2)) {
                    global::HxMessageManager.Notice(HxTEXT.OneString(775), null);
                }
                else {
                    if (global::haxe.lang.Runtime.eq(eq, -3)) {
                        global::HxMessageManager.Notice(HxTEXT.OneString(774), null);
                    }
                    else {
                        if (global::haxe.lang.Runtime.eq(eq, -4)) {
                            global::HxMessageManager.Notice(HxTEXT.OneString(812), null);
                        }
                        else {
                            if (global::haxe.lang.Runtime.eq(eq, -5)) {
                                global::HxMessageManager.Notice(HxTEXT.OneString(813), null);
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
    }
    
    /// <summary>
    /// Handles the reply to inheritNickname. On code 0 it hides the inherit panel, refreshes the
    /// purse, updates each returned knight and refreshes the list. Failure codes show notices, and
    /// -4 also opens the charge flow.
    /// </summary>
    public virtual void DinheritNickname(object _v) {
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
            // The inherit panel is hidden first, before the records it showed are changed.
            this.InheritOut(2, null);
            int index = default(int);
            global::Array temp_array = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "knights", 372344390, true)) );
            // The purse is refreshed from the reply before the knight records are updated.
            global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
            {
                int _g = 0;
                int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(temp_array, "length", 520590566, true)) );
                while (( _g < _g1 )) {
                    int i = _g++;
                    // Each returned knight is matched by sampleId against display Id, and knights
                    // without a record are skipped.
                    index = ((int) (HxArraySort.GetArrayIndex(this.knightInfo, global::haxe.lang.Runtime.getField(temp_array[i], "sampleId", 1287814821, true), "Id")) );
                    if ((index != -1)) {
                        this.setKnightsInfo(((int) (index) ), temp_array[i]);
                    }
                    
                }
                
            }
            
            global::HxMessageManager.Notice(HxTEXT.OneString(781), null);
            this.nickNameOut(1, this.knightInfo);
        }
        else {
            object eq = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
            if (global::haxe.lang.Runtime.eq(eq, -1)) {
                global::HxMessageManager.Notice(HxTEXT.OneString(776), null);
            }
            else {
                // Code -2 has no branch, so it shows nothing. -3 shares text 774 with other
                // handlers.
                if (global::haxe.lang.Runtime.eq(eq, -3)) {
                    global::HxMessageManager.Notice(HxTEXT.OneString(774), null);
                }
                else {
                    if (global::haxe.lang.Runtime.eq(eq, -4)) {
                        global::HxMessageManager.Notice(HxTEXT.OneString(22), null);
                        // Code -4 shows text 22 and then calls HxCharge.CallCharge.
                        global::HxCharge.CallCharge();
                    }
                    else {
                        if (global::haxe.lang.Runtime.eq(eq, -5)) {
                            global::HxMessageManager.Notice(HxTEXT.OneString(777), null);
                        }
                        else {
                            if (global::haxe.lang.Runtime.eq(eq, -6)) {
                                global::HxMessageManager.Notice(HxTEXT.OneString(778), null);
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Handles the reply to activityNickname. The knight named by content.knightId gets State 2 and
    /// its bonuses applied, the previous current knight drops to State 1, and currentKnightId is
    /// then replaced.
    /// </summary>
    public virtual void DactivityNickname(object _v) {
        // Releases the Bag loading registered by the "Active" event, whatever the result.
        global::HxLoading.Release(global::HxLoading.Bag, new global::haxe.lang.Null<bool>(false, true));
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
            string kid = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "knightId", 1428411080, true));
            {
                int _g = 0;
                int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.knightInfo, "length", 520590566, true)) );
                while (( _g < _g1 )) {
                    int i = _g++;
                    // The reply's knightId is compared with each record's Id. A match is marked
                    // active and gets the bonuses of its current Level.
                    if (global::haxe.lang.Runtime.eq(kid, global::haxe.lang.Runtime.getField(this.knightInfo[i], "Id", 16379, true))) {
                        global::haxe.lang.Runtime.setField(this.knightInfo[i], "State", 389604849, 2);
                        object temp_temp_object = global::haxe.lang.Runtime.getField(this.knightAttrsArr[i], "knightAttrs", 91572565, true);
                        object temp_temp_object2 = ((object) (temp_temp_object) );
                        // The bonus entry is read by the record's stored Level key, so
                        // setKnightsInfo must have set Level before this runs.
                        object temp_lv = ((object) (global::Reflect.field(temp_temp_object2, global::Std.@string(global::haxe.lang.Runtime.getField(this.knightInfo[i], "Level", 93357412, true)))) );
                        this.setHeroAddAttr(global::haxe.lang.Runtime.getField(temp_lv, "knightAtt", 707696788, true));
                    }
                    
                    // The previous current knight is found here, before currentKnightId is
                    // overwritten below, and set back to State 1.
                    if (global::haxe.lang.Runtime.eq(this.currentKnightId, global::haxe.lang.Runtime.getField(this.knightInfo[i], "Id", 16379, true))) {
                        global::haxe.lang.Runtime.setField(this.knightInfo[i], "State", 389604849, 1);
                    }
                    
                }
                
            }
            
            // The new id is stored only after the loop, so the check above still sees the old
            // current knight.
            this.currentKnightId = kid;
            global::HxMessageManager.Notice(HxTEXT.OneString(780), null);
            this.nickNameOut(1, this.knightInfo);
        }
        else {
            // Codes -1, -2 and -3 show texts 773, 774 and 790. Other failure codes show nothing.
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), -1)) {
                global::HxMessageManager.Notice(HxTEXT.OneString(773), null);
            }
            else {
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), -2)) {
                    global::HxMessageManager.Notice(HxTEXT.OneString(774), null);
                }
                else {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), -3)) {
                        global::HxMessageManager.Notice(HxTEXT.OneString(790), null);
                    }
                    
                }
                
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Handles the init reply. It stores the knight list and the current id, asks the data manager
    /// to load config for sampleIds it had not seen before, and, unless isInitGame is set, closes
    /// the property panel and opens the knight window.
    /// </summary>
    public virtual void DinitNickname(object _v) {
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
            global::Array temp_array = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "knights", 372344390, true)) );
            // currentKnightId is set before any record is rebuilt, so later setKnightsInfo calls
            // give the right knight State 2.
            this.currentKnightId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "knightId", 1428411080, true));
            global::Array<object> ids = new global::Array<object>(new object[]{});
            {
                int _g = 0;
                int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(temp_array, "length", 520590566, true)) );
                while (( _g < _g1 )) {
                    int x = _g++;
                    // Only sampleIds missing from the previous knights list are requested, which
                    // keeps DataReady from adding a second record for a knight that already has
                    // one.
                    if ((HxArraySort.GetArrayIndex(this.knights, global::haxe.lang.Runtime.getField(temp_array[x], "sampleId", 1287814821, true), "sampleId") == -1)) {
                        ids.push(global::haxe.lang.Runtime.getField(temp_array[x], "sampleId", 1287814821, true));
                    }
                    
                }
                
            }
            
            // The list is replaced only after the comparison above, because that comparison needs
            // the old list.
            this.knights = temp_array;
            // The request object has its "Id" field set to LOAD_Knightsample, and ids lists the
            // new sampleIds. An empty ids list is still sent.
            HxDataManager.instance().loadKnightByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (HxDataManager.LOAD_Knightsample) )})), ids);
            // isInitGame is set by initNickname. MenuOpen passes nothing, which leaves it false,
            // so a menu open always reaches this window step.
            if ( ! ( this.isInitGame ) ) {
                HxPeopleProperty.instance().ClosePanel();
                // Opens the knight window, passing this instance and the window id WIN_Sobriquet.
                global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Sobriquet) )})), default(global::haxe.lang.Null<bool>));
            }
            
        }
        else {
            // On failure outside initialisation, the UserInfo loading registered by MenuOpen is
            // released and text 613 is shown. During initialisation a failure is silent.
            if ( ! ( this.isInitGame ) ) {
                global::HxLoading.Release(global::HxLoading.UserInfo, default(global::haxe.lang.Null<bool>));
                global::HxMessageManager.Notice(HxTEXT.OneString(613), null);
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Sends a request to spend exp on the knight configId. The reply is handled by
    /// DupgradeNickname.
    /// </summary>
    public virtual void upgradeNickname(string configId, double exp) {
        global::HxMessage msg = new global::HxMessage();
        msg.code = HxMessageCode.U_UPGRADE_KNIGHTHOOD;
        // The body is built as text, giving {"configId":"<configId>","exp":<exp>}. configId goes
        // between quotes exactly as given, and exp is written as a number.
        msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"configId\":\"", configId), "\",\"exp\":"), global::haxe.lang.Runtime.toString(((object) (exp) ))), "}");
        global::HxMessageManager.instance().sendMessage(msg.gcontent());
    }
    
    
    /// <summary>
    /// Sends an inheritance request using the current passId, acceptId and isUserGold, in the form
    /// {"passId":"…","acceptId":"…","cost":n}. The reply is handled by DinheritNickname.
    /// </summary>
    public virtual void inheritNickname() {
        global::HxMessage msg = new global::HxMessage();
        msg.code = HxMessageCode.U_INHERIT_KNIGHTHOOD;
        msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"passId\":\"", this.passId), "\",\"acceptId\":\""), this.acceptId), "\",\"cost\":"), global::haxe.lang.Runtime.toString(((object) (this.isUserGold) ))), "}");
        global::HxMessageManager.instance().sendMessage(msg.gcontent());
    }
    
    
    /// <summary>
    /// Sends an activation request {"configId":"…"} for one knight. The reply is handled by
    /// DactivityNickname.
    /// </summary>
    public virtual void activityNickname(string configId) {
        global::HxMessage msg = new global::HxMessage();
        msg.code = HxMessageCode.U_ACTIVATING_KNIGHTHOOD;
        msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"configId\":\"", configId), "\"}");
        global::HxMessageManager.instance().sendMessage(msg.gcontent());
    }
    
    
    /// <summary>
    /// Records whether this is the initialisation call and asks the server for the knight data.
    /// DinitNickname reads isInitGame to decide whether to open the window.
    /// </summary>
    public virtual void initNickname(global::haxe.lang.Null<bool> __temp_isInit235) {
        // An absent argument counts as false.
        bool isInit = ( (! __temp_isInit235.hasValue) ? (false) : __temp_isInit235.@value );
        this.isInitGame = isInit;
        global::HxMessage msg = new global::HxMessage();
        msg.code = HxMessageCode.U_INIT_KNIGHTHOOD;
        global::HxMessageManager.instance().sendMessage(msg.gcontent());
    }
    
    
    /// <summary>
    /// Entry point for opening the knight menu. It registers the UserInfo loading state and sends
    /// the init request, which is not an initialisation call, so DinitNickname opens the window.
    /// </summary>
    public virtual void MenuOpen() {
        global::HxLoading.Register(global::HxLoading.UserInfo, default(global::haxe.lang.Null<bool>));
        this.initNickname(default(global::haxe.lang.Null<bool>));
    }
    
    
    /// <summary>
    /// Runs once the window exists. It sends the record list with "Init", releases the UserInfo
    /// loading from MenuOpen and then sends "Show", so the data arrives before the window becomes
    /// visible.
    /// </summary>
    public virtual void UICreated(object Mark) {
        this.nickNameOut(1, this.knightInfo);
        global::HxLoading.Release(global::HxLoading.UserInfo, default(global::haxe.lang.Null<bool>));
        this.nickNameOut(2, null);
    }
    
    
    /// <summary>
    /// Builds the inheritance preview for the current passId, acceptId and isUserGold. The result
    /// has five string fields: gold, passDes, passLev, acceptDes and acceptLev. Fields with nothing
    /// to show stay empty.
    /// </summary>
    public virtual object inheritClick() {
        object passObj = default(object);
        object acceptObj = default(object);
        object temp_object = null;
        object temp_object_ = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1147769504, 1284830122, 1285227957, 2102273409, 2102671244}), new global::Array<object>(new object[]{((object) (string.Empty) ), ((object) (string.Empty) ), ((object) (string.Empty) ), ((object) (string.Empty) ), ((object) (string.Empty) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))
        ;
        {
            int _g = 0;
            int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.knightInfo, "length", 520590566, true)) );
            while (( _g < _g1 )) {
                int i = _g++;
                // Finds the giving record, the receiving record and the receiving knight's level
                // table by Id. The table comes from knightAttrsArr at the same index.
                if (global::haxe.lang.Runtime.eq(this.passId, global::haxe.lang.Runtime.getField(this.knightInfo[i], "Id", 16379, true))) {
                    passObj = this.knightInfo[i];
                }
                
                if (global::haxe.lang.Runtime.eq(this.acceptId, global::haxe.lang.Runtime.getField(this.knightInfo[i], "Id", 16379, true))) {
                    acceptObj = this.knightInfo[i];
                    temp_object = global::haxe.lang.Runtime.getField(this.knightAttrsArr[i], "knightAttrs", 91572565, true);
                }
                
            }
            
        }
        
        // While either id is still empty, only the side already chosen is filled, with its current
        // bonus text and level, and no gold or inheritExp is computed.
        if ((( this.acceptId == string.Empty ) || ( this.passId == string.Empty ) )) {
            if ((passObj != null)) {
                global::haxe.lang.Runtime.setField(temp_object_, "passDes", 2102273409, global::haxe.lang.Runtime.getField(passObj, "CurrentAttr", 1564118506, true));
                global::haxe.lang.Runtime.setField(temp_object_, "passLev", 2102671244, ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(passObj, "Level", 93357412, true))) ));
            }
            
            if ((acceptObj != null)) {
                global::haxe.lang.Runtime.setField(temp_object_, "acceptDes", 1284830122, global::haxe.lang.Runtime.getField(acceptObj, "CurrentAttr", 1564118506, true));
                global::haxe.lang.Runtime.setField(temp_object_, "acceptLev", 1285227957, ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(acceptObj, "Level", 93357412, true))) ));
            }
            
        }
        else {
            // With both ids set, the giving side shows its current state and the gold field is
            // filled.
            global::haxe.lang.Runtime.setField(temp_object_, "passDes", 2102273409, global::haxe.lang.Runtime.getField(passObj, "CurrentAttr", 1564118506, true));
            global::haxe.lang.Runtime.setField(temp_object_, "passLev", 2102671244, ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(passObj, "Level", 93357412, true))) ));
            // Gold is floor(TotalExp / 49731) + 1. For example a TotalExp of 100000 gives 2 + 1 =
            // 3, and a TotalExp of 0 gives 1.
            global::haxe.lang.Runtime.setField(temp_object_, "gold", 1147769504, global::Std.@string(((object) (((int) (global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(passObj, "TotalExp", 1329061721, true)) / 49731)) ) + 1) )));
            if ( ! ( global::haxe.lang.Runtime.eq(this.acceptId, this.passId) ) ) {
                object alv = default(object);
                double aexp = default(double);
                // Mode 1 adds the full TotalExp of the giving knight. For example 301 plus the
                // receiver's 50 gives 351, and inheritExp becomes "301".
                if (global::haxe.lang.Runtime.eq(((int) (((int) (this.isUserGold) )) ), 1)) {
                    aexp = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(passObj, "TotalExp", 1329061721, true), global::haxe.lang.Runtime.getField(acceptObj, "TotalExp", 1329061721, true)));
                    this.inheritExp = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(passObj, "TotalExp", 1329061721, true));
                }
                else {
                    // Any other mode adds half the TotalExp, rounded down. For example floor(301 /
                    // 2) = 150, plus 50 gives 200, and inheritExp becomes "150".
                    aexp = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.plus((((int) (global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(passObj, "TotalExp", 1329061721, true)) / 2)) )), global::haxe.lang.Runtime.getField(acceptObj, "TotalExp", 1329061721, true)));
                    this.inheritExp = global::haxe.lang.Runtime.toString(((int) (global::System.Math.Floor(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(passObj, "TotalExp", 1329061721, true)) / 2)) ));
                }
                
                // The receiver's new level is previewed from its own level table, and its bonus
                // text is shown in green.
                alv = this.getLevel(aexp, temp_object);
                global::haxe.lang.Runtime.setField(temp_object_, "acceptDes", 1284830122, this.getAttr(global::haxe.lang.Runtime.getField(alv, "knightAtt", 707696788, true), HxChat.GREEN));
                global::haxe.lang.Runtime.setField(temp_object_, "acceptLev", 1285227957, ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(alv, "level", 1919096196, true))) ));
            }
            else {
                // When both ids are the same, the receiver shows its current state and inheritExp
                // keeps its earlier value.
                global::haxe.lang.Runtime.setField(temp_object_, "acceptDes", 1284830122, global::haxe.lang.Runtime.getField(acceptObj, "CurrentAttr", 1564118506, true));
                global::haxe.lang.Runtime.setField(temp_object_, "acceptLev", 1285227957, ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(acceptObj, "Level", 93357412, true))) ));
            }
            
        }
        
        return ((object) (temp_object_) );
    }
    
    
    /// <summary>
    /// Routes UI events for the "Sobriquet" node by their source panel (UISobriquet, UIInherit or
    /// UIUpgrade) and by the event's EventThingsName. Events for other nodes or names are ignored.
    /// </summary>
    public virtual void event_in(object _v) {
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Sobriquet")) {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISobriquet")) {
                object obj = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
                if (global::haxe.lang.Runtime.eq(obj, "Hide")) {
                    // "Hide" in the main panel sends "Hide" through nickNameOut.
                    this.nickNameOut(3, null);
                }
                else {
                    if (global::haxe.lang.Runtime.eq(obj, "Inherit")) {
                        // Opening the inheritance panel clears both selections and sets the mode
                        // to 0, so the first preview has empty fields.
                        this.passId = string.Empty;
                        this.acceptId = string.Empty;
                        this.isUserGold = 0;
                        global::Array<object> arr = new global::Array<object>(new object[]{});
                        object temp = default(object);
                        {
                            int _g = 0;
                            int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.knightInfo, "length", 520590566, true)) );
                            while (( _g < _g1 )) {
                                int i = _g++;
                                // Only knights with State above 0, meaning open ones, are offered
                                // for inheritance, each with its Id and Name.
                                if ((global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(this.knightInfo[i], "State", 389604849, true), 0) > 0)) {
                                    temp = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) );
                                    global::haxe.lang.Runtime.setField(temp, "Id", 16379, global::haxe.lang.Runtime.getField(this.knightInfo[i], "Id", 16379, true));
                                    global::haxe.lang.Runtime.setField(temp, "Name", 869834347, global::haxe.lang.Runtime.getField(this.knightInfo[i], "Name", 869834347, true));
                                    global::haxe.lang.Runtime.callField(arr, "push", 1247875546, new global::Array<object>(new object[]{temp}));
                                }
                                
                            }
                            
                        }
                        
                        // The list is sent with "Init" before "Show", so the panel has its entries
                        // when it appears.
                        this.InheritOut(4, arr);
                        this.InheritOut(1, null);
                    }
                    else {
                        if (global::haxe.lang.Runtime.eq(obj, "Active")) {
                            // Registers the Bag loading state, which DactivityNickname releases,
                            // and sends the activation for the knight id in EventParam.
                            global::HxLoading.Register(global::HxLoading.Bag, new global::haxe.lang.Null<bool>(false, true));
                            this.activityNickname(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) ));
                        }
                        else {
                            if (global::haxe.lang.Runtime.eq(obj, "Upgrade")) {
                                // The upgrade panel first gets the role's current exp, then is
                                // shown.
                                this.upgradeOut(1, ((object) (global::HxRoleUser.instance().getexp()) ));
                                this.upgradeOut(2, null);
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            else {
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIInherit")) {
                    object obj = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
                    if (global::haxe.lang.Runtime.eq(obj, "ClickGold")) {
                        // Changing the mode stores the new value and recomputes the preview at
                        // once.
                        this.isUserGold = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
                        this.InheritOut(3, this.inheritClick());
                    }
                    else {
                        if (global::haxe.lang.Runtime.eq(obj, "Hide")) {
                            this.InheritOut(2, null);
                        }
                        else {
                            if (global::haxe.lang.Runtime.eq(obj, "ClickName")) {
                                // A name click with isInherit true picks the receiver, and any
                                // other click picks the giver. Either choice refreshes the
                                // preview.
                                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "isInherit", 844341553, true), true)) {
                                    this.acceptId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Id", 16379, true));
                                }
                                else {
                                    this.passId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Id", 16379, true));
                                }
                                
                                this.InheritOut(3, this.inheritClick());
                            }
                            else {
                                if (global::haxe.lang.Runtime.eq(obj, "Inherit")) {
                                    // Confirmation is reached only when both knights are chosen,
                                    // they differ and inheritExp is not "0". Each failed check
                                    // shows its own notice.
                                    if (( global::haxe.lang.Runtime.eq(this.passId, string.Empty) || global::haxe.lang.Runtime.eq(this.acceptId, string.Empty) )) {
                                        global::HxMessageManager.Notice(HxTEXT.OneString(779), null);
                                    }
                                    else {
                                        if (global::haxe.lang.Runtime.eq(this.acceptId, this.passId)) {
                                            global::HxMessageManager.Notice(HxTEXT.OneString(777), null);
                                        }
                                        else {
                                            // inheritExp is whatever the last full inheritClick
                                            // computed. For example a giver with TotalExp 1 in
                                            // half mode gives floor(0.5) = 0, so the value is "0"
                                            // and the request is refused.
                                            if (global::haxe.lang.Runtime.eq(this.inheritExp, "0")) {
                                                global::HxMessageManager.Notice(HxTEXT.OneString(778), null);
                                            }
                                            else {
                                                // Sends the amount to the panel with "Exp". The
                                                // request itself is sent only by the later
                                                // "ComfirmInherit" event.
                                                this.InheritOut(5, this.inheritExp);
                                            }
                                            
                                        }
                                        
                                    }
                                    
                                }
                                else {
                                    if (global::haxe.lang.Runtime.eq(obj, "ComfirmInherit")) {
                                        this.inheritNickname();
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                else {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIUpgrade")) {
                        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
                            this.upgradeOut(3, null);
                        }
                        else {
                            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Upgrade")) {
                                // Registers the Bag loading state, which DupgradeNickname
                                // releases, and sends the upgrade using the Id and Exp from
                                // EventParam.
                                global::HxLoading.Register(global::HxLoading.Bag, new global::haxe.lang.Null<bool>(false, true));
                                this.upgradeNickname(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Id", 16379, true))) ), ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Exp", 3458173, true))) ));
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Sends an event to root's event_out for the upgrade panel, with EventFrom "HxUpgrade",
    /// EventNode "Sobriquet" and EventParam param. Mark 1 sends "Init", 2 sends "Show" and 3 sends
    /// "Hide" as EventThingsName. Any other mark sends nothing.
    /// </summary>
    public virtual void upgradeOut(int mark, object param) {
        switch (mark) {
        case 1:{
            // The same five-field event object is built in every case, and only EventThingsName
            // changes. Its fourth field is always "click".
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxUpgrade") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        case 2:{
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxUpgrade") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        case 3:{
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxUpgrade") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        default:{
            break;
        }
        }
    }
    
    
    /// <summary>
    /// Same pattern as upgradeOut for the inheritance panel, with EventFrom "HxInherit". Marks 1 to
    /// 5 send "Show", "Hide", "ShowChange", "Init" and "Exp", and any other mark sends nothing.
    /// </summary>
    public virtual void InheritOut(int mark, object param) {
        switch (mark) {
        case 1:{
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxInherit") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        case 2:{
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxInherit") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        case 3:{
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxInherit") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("ShowChange") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        case 4:{
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxInherit") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        case 5:{
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxInherit") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("Exp") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        default:{
            break;
        }
        }
    }
    
    
    /// <summary>
    /// Same pattern for the knight list panel, with EventFrom "HxSobriquet". Marks 1 to 4 send
    /// "Init", "Show", "Hide" and "Inherit", and any other mark sends nothing.
    /// </summary>
    public virtual void nickNameOut(int mark, object param) {
        switch (mark) {
        case 1:{
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxSobriquet") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        case 2:{
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxSobriquet") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        case 3:{
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxSobriquet") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        case 4:{
            global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxSobriquet") ), ((object) ("Sobriquet") ), ((object) ("click") ), ((object) (param) ), ((object) ("Inherit") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
            break;
        }
        
        default:{
            break;
        }
        }
    }
    
    
    /// <summary>
    /// Creates empty knights, knightInfo and knightAttrsArr. It must run before the handlers, which
    /// read their lengths. Calling it again drops every record and config entry.
    /// </summary>
    public virtual void init() {
        // knights is also replaced wholesale by DinitNickname.
        this.knights = ((global::Array) (new global::Array<object>(new object[]{})) );
        this.knightInfo = ((global::Array) (new global::Array<object>(new object[]{})) );
        this.knightAttrsArr = ((global::Array) (new global::Array<object>(new object[]{})) );
    }
    
    
    public virtual void destory() {
    }
    
    /// <summary>
    /// Target object for all outgoing UI events. It is assigned only from outside, directly or
    /// through reflection, and every *Out method calls event_out on it.
    /// </summary>
    public object root;
    
    /// <summary>
    /// Reflection setter for numeric values, looked up by field-name hash. Only root and isUserGold
    /// are handled here, and every other hash goes to the base class.
    /// </summary>
    public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
        switch (hash) {
        case 1269755426:
        {
            this.root = ((object) (@value) );
            return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
        }
        
        
        case 31319189:
        {
            this.isUserGold = ((int) (@value) );
            return ((double) (this.isUserGold) );
        }
        
        
        default:
        {
            return base.__hx_setField_f(@field, hash, @value, handleProperties);
        }
        
        }
    }
    
    
    /// <summary>
    /// Reflection setter for object values. It covers the ten instance fields by hash and converts
    /// strings, ints and bools with the runtime helpers. Unknown hashes go to the base class.
    /// </summary>
    public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
        switch (hash) {
        case 1269755426:
        {
            this.root = ((object) (@value) );
            return ((object) (@value) );
        }
        
        
        case 372344390:
        {
            this.knights = ((global::Array) (@value) );
            return this.knights;
        }
        
        
        case 695569441:
        {
            this.currentKnightId = ((string) (global::haxe.lang.Runtime.toString(@value)) );
            return this.currentKnightId;
        }
        
        
        case 1848752908:
        {
            this.passId = ((string) (global::haxe.lang.Runtime.toString(@value)) );
            return this.passId;
        }
        
        
        case 1209509123:
        {
            this.acceptId = ((string) (global::haxe.lang.Runtime.toString(@value)) );
            return this.acceptId;
        }
        
        
        case 31319189:
        {
            this.isUserGold = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
            return ((int) (global::haxe.lang.Runtime.toInt(@value)) );
        }
        
        
        case 2103447394:
        {
            this.inheritExp = ((string) (global::haxe.lang.Runtime.toString(@value)) );
            return this.inheritExp;
        }
        
        
        case 1136997676:
        {
            this.isInitGame = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
            return ((bool) (@value) );
        }
        
        
        case 1138492571:
        {
            this.knightInfo = ((global::Array) (@value) );
            return this.knightInfo;
        }
        
        
        case 178204684:
        {
            this.knightAttrsArr = ((global::Array) (@value) );
            return this.knightAttrsArr;
        }
        
        
        default:
        {
            return base.__hx_setField(@field, hash, @value, handleProperties);
        }
        
        }
    }
    
    
    /// <summary>
    /// Reflection getter. Field hashes return the stored value, and method hashes return a new
    /// Closure bound to this instance, so each call gives a separate function object.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        switch (hash) {
        case 612624596:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "destory", 612624596)) );
        }
        
        
        case 1269755426:
        {
            return this.root;
        }
        
        
        case 1169898256:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "init", 1169898256)) );
        }
        
        
        case 372344390:
        {
            return this.knights;
        }
        
        
        case 695569441:
        {
            return this.currentKnightId;
        }
        
        
        case 862117280:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "nickNameOut", 862117280)) );
        }
        
        
        case 1947772787:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "InheritOut", 1947772787)) );
        }
        
        
        case 1395682642:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "upgradeOut", 1395682642)) );
        }
        
        
        case 1088435754:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "event_in", 1088435754)) );
        }
        
        
        case 1848752908:
        {
            return this.passId;
        }
        
        
        case 1209509123:
        {
            return this.acceptId;
        }
        
        
        case 31319189:
        {
            return this.isUserGold;
        }
        
        
        case 2103447394:
        {
            return this.inheritExp;
        }
        
        
        case 1917549133:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "inheritClick", 1917549133)) );
        }
        
        
        case 944129524:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "UICreated", 944129524)) );
        }
        
        
        case 701820201:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "MenuOpen", 701820201)) );
        }
        
        
        case 1136997676:
        {
            return this.isInitGame;
        }
        
        
        case 1088783006:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "initNickname", 1088783006)) );
        }
        
        
        case 1580977245:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "activityNickname", 1580977245)) );
        }
        
        
        case 1430441609:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "inheritNickname", 1430441609)) );
        }
        
        
        case 990013482:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "upgradeNickname", 990013482)) );
        }
        
        
        case 1208408290:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "DinitNickname", 1208408290)) );
        }
        
        
        case 654283937:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "DactivityNickname", 654283937)) );
        }
        
        
        case 1041087173:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "DinheritNickname", 1041087173)) );
        }
        
        
        case 600659046:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "DupgradeNickname", 600659046)) );
        }
        
        
        case 1397178526:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "DuseHunmingdan", 1397178526)) );
        }
        
        
        case 1138492571:
        {
            return this.knightInfo;
        }
        
        
        case 178204684:
        {
            return this.knightAttrsArr;
        }
        
        
        case 1316815289:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "DataReady", 1316815289)) );
        }
        
        
        case 1523302738:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "setKnightsInfo", 1523302738)) );
        }
        
        
        case 1709170326:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "setHeroAddAttr", 1709170326)) );
        }
        
        
        case 1379542286:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getLevel", 1379542286)) );
        }
        
        
        case 318295271:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getAttr", 318295271)) );
        }
        
        
        case 193627685:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getCondition", 193627685)) );
        }
        
        
        case 2072160298:
        {
            return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getTatooNameByqua", 2072160298)) );
        }
        
        
        default:
        {
            return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
        }
        
        }
    }
    
    
    /// <summary>
    /// Numeric reflection getter, covering only root and isUserGold.
    /// </summary>
    public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
        switch (hash) {
        case 1269755426:
        {
            return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
        }
        
        
        case 31319189:
        {
            return ((double) (this.isUserGold) );
        }
        
        
        default:
        {
            return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
        }
        
        }
    }
    
    
    /// <summary>
    /// Calls a method by hash with dynamic arguments converted to the declared parameter types.
    /// Methods that return a value return it directly, and void methods fall through to the null at
    /// the end.
    /// </summary>
    public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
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
        
        
        case 862117280:
        {
            this.nickNameOut(global::haxe.lang.Runtime.toInt(dynargs[0]), ((object) (dynargs[1]) ));
            break;
        }
        
        
        case 1947772787:
        {
            this.InheritOut(global::haxe.lang.Runtime.toInt(dynargs[0]), ((object) (dynargs[1]) ));
            break;
        }
        
        
        case 1395682642:
        {
            this.upgradeOut(global::haxe.lang.Runtime.toInt(dynargs[0]), ((object) (dynargs[1]) ));
            break;
        }
        
        
        case 1088435754:
        {
            this.event_in(((object) (dynargs[0]) ));
            break;
        }
        
        
        case 1917549133:
        {
            return this.inheritClick();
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
        
        
        case 1088783006:
        {
            // The nullable bool is rebuilt from the dynamic argument, so a missing or null
            // argument counts as false in initNickname.
            this.initNickname(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
            break;
        }
        
        
        case 1580977245:
        {
            this.activityNickname(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
            break;
        }
        
        
        case 1430441609:
        {
            this.inheritNickname();
            break;
        }
        
        
        case 990013482:
        {
            this.upgradeNickname(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
            break;
        }
        
        
        case 1208408290:
        {
            this.DinitNickname(((object) (dynargs[0]) ));
            break;
        }
        
        
        case 654283937:
        {
            this.DactivityNickname(((object) (dynargs[0]) ));
            break;
        }
        
        
        case 1041087173:
        {
            this.DinheritNickname(((object) (dynargs[0]) ));
            break;
        }
        
        
        case 600659046:
        {
            this.DupgradeNickname(((object) (dynargs[0]) ));
            break;
        }
        
        
        case 1397178526:
        {
            this.DuseHunmingdan(((object) (dynargs[0]) ));
            break;
        }
        
        
        case 1316815289:
        {
            this.DataReady(((global::Array) (dynargs[0]) ));
            break;
        }
        
        
        case 1523302738:
        {
            this.setKnightsInfo(global::haxe.lang.Runtime.toInt(dynargs[0]), ((object) (dynargs[1]) ));
            break;
        }
        
        
        case 1709170326:
        {
            this.setHeroAddAttr(((object) (dynargs[0]) ));
            break;
        }
        
        
        case 1379542286:
        {
            return this.getLevel(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((object) (dynargs[1]) ));
        }
        
        
        case 318295271:
        {
            return this.getAttr(((object) (dynargs[0]) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
        }
        
        
        case 193627685:
        {
            return this.getCondition(((global::Array) (dynargs[0]) ), ((global::Array) (dynargs[1]) ), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[2])) ));
        }
        
        
        case 2072160298:
        {
            return this.getTatooNameByqua(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
        }
        
        
        default:
        {
            return base.__hx_invokeField(@field, hash, dynargs);
        }
        
        }
        // Result returned for every void method reached through reflection.
        return null;
    }
    
    
    /// <summary>
    /// Lists the ten instance field names for reflection and then adds the base class fields. The
    /// static sobriAddAttrArr is not included.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr) {
        baseArr.push("root");
        baseArr.push("knights");
        baseArr.push("currentKnightId");
        baseArr.push("passId");
        baseArr.push("acceptId");
        baseArr.push("isUserGold");
        baseArr.push("inheritExp");
        baseArr.push("isInitGame");
        baseArr.push("knightInfo");
        baseArr.push("knightAttrsArr");
        {
            base.__hx_getFields(baseArr);
        }
    }
    
    
    /// <summary>
    /// Reflection factory that leaves the fields unset, using the EmptyObject constructor.
    /// </summary>
    public static new object __hx_createEmpty() {
        return new global::HxSobriquet(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
    }
    
    
    /// <summary>
    /// Reflection factory that ignores arr and uses the normal constructor.
    /// </summary>
    public static new object __hx_create(global::Array arr) {
        return new global::HxSobriquet();
    }
    
    
    /// <summary>
    /// Normal constructor. It runs only the empty __hx_ctor, so init() is still needed before use.
    /// </summary>
    public HxSobriquet() {
        global::HxSobriquet.__hx_ctor(this);
    }
    
}
