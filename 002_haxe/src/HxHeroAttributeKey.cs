/*
 * Maps hero attributes between three forms: the uppercase server keys, the integer client keys
 * held in the ATTR_ constants, and display text fetched through HxTEXT.OneString. The static
 * constructor fills every constant and the legendChineseName table before any static member is
 * used. The lookup methods read only those statics, so they need neither an instance nor a setup
 * call. getClientKeyByServerKey and getHeroAttrKey turn strings into client keys, getAttrName
 * turns a client key into text, and getLegendName_cn and getLegendIndex search the table by its
 * lowercase name. A lookup that finds nothing returns -1, null or a fallback text, depending on
 * the method.
 */
using System;

/// <summary>
/// Instances carry no state, and the dynamic-access overrides below expose only the empty init
/// method.
/// </summary>
public class HxHeroAttributeKey : global::haxe.lang.HxObject {
    
    public HxHeroAttributeKey() {
        unchecked {
            global::HxHeroAttributeKey.__hx_ctor(this);
        }
    }
    
    
    /// <summary>
    /// Builds an instance without running __hx_ctor; __hx_createEmpty uses this path.
    /// </summary>
    public HxHeroAttributeKey(global::haxe.lang.EmptyObject empty) {
    }
    
    
    /// <summary>
    /// Each row is [lowercase name, display text, client key]. The third column repeats the values
    /// of ATTR_ATTACK through ATTR_IGNORES, 1 to 8, as literals.
    /// </summary>
    public static global::Array<object> legendChineseName;
    
    public static int ATTR_ATTACK;
    
    public static int ATTR_DEFENCE;
    
    public static int ATTR_HP_MAX;
    
    public static int ATTR_SPEED;
    
    public static int ATTR_HIT_RATE;
    
    public static int ATTR_MISS;
    
    public static int ATTR_CRIT_RATE;
    
    public static int ATTR_IGNORES;
    
    public static int ATTR_GROWTH;
    
    public static int ATTR_ATTACK_GROWTH;
    
    public static int ATTR_DEFENCE_GROWTH;
    
    public static int ATTR_HP_MAX_GROWTH;
    
    public static int ATTR_SPEED_GROWTH;
    
    public static int ATTR_TOTALl_GROWTH;
    
    public static int ATTR_COMBAT_POWER;
    
    public static int ATTR_DAMAGE_RESIST;
    
    public static int ATTR_HP;
    
    public static int ATTR_MP;
    
    /// <summary>
    /// Set to 23, the same value as ATTR_MP, which is the highest key assigned here.
    /// </summary>
    public static int SHOW_ATTR_SUM;
    
    /// <summary>
    /// getClientKeyByServerKey compares the server keys case-sensitively, so "attack" does not
    /// match "ATTACK".
    /// </summary>
    public static string SERVER_ATTACK;
    
    public static string SERVER_DEFENCE;
    
    public static string SERVER_HP_MAX;
    
    public static string SERVER_SPEED;
    
    public static string SERVER_HIT_RATE;
    
    public static string SERVER_MISS;
    
    public static string SERVER_CRIT_RATE;
    
    public static string SERVER_IGNORES;
    
    /// <summary>
    /// The table rows use literal client keys rather than the ATTR_ fields, so assigning the table
    /// before the constants cannot leave zeros in it. The integer keys are not contiguous: 10 to 14
    /// are unassigned, and ATTR_MP and SHOW_ATTR_SUM share 23.
    /// </summary>
    static HxHeroAttributeKey() {
        unchecked {
            global::HxHeroAttributeKey.legendChineseName = new global::Array<object>(new object[]{new global::Array<object>(new object[]{"attack", global::HxTEXT.OneString(51), 1}), new global::Array<object>(new object[]{"armor", global::HxTEXT.OneString(52), 2}), new global::Array<object>(new object[]{"health", global::HxTEXT.OneString(53), 3}), new global::Array<object>(new object[]{"speed", global::HxTEXT.OneString(57), 4}), new global::Array<object>(new object[]{"accuracy", global::HxTEXT.OneString(58), 5}), new global::Array<object>(new object[]{"miss", global::HxTEXT.OneString(54), 6}), new global::Array<object>(new object[]{"crit", global::HxTEXT.OneString(55), 7}), new global::Array<object>(new object[]{"ignore", global::HxTEXT.OneString(56), 8})});
            global::HxHeroAttributeKey.ATTR_ATTACK = 1;
            global::HxHeroAttributeKey.ATTR_DEFENCE = 2;
            global::HxHeroAttributeKey.ATTR_HP_MAX = 3;
            global::HxHeroAttributeKey.ATTR_SPEED = 4;
            global::HxHeroAttributeKey.ATTR_HIT_RATE = 5;
            global::HxHeroAttributeKey.ATTR_MISS = 6;
            global::HxHeroAttributeKey.ATTR_CRIT_RATE = 7;
            global::HxHeroAttributeKey.ATTR_IGNORES = 8;
            global::HxHeroAttributeKey.ATTR_GROWTH = 9;
            global::HxHeroAttributeKey.ATTR_ATTACK_GROWTH = 15;
            global::HxHeroAttributeKey.ATTR_DEFENCE_GROWTH = 16;
            global::HxHeroAttributeKey.ATTR_HP_MAX_GROWTH = 17;
            global::HxHeroAttributeKey.ATTR_SPEED_GROWTH = 18;
            global::HxHeroAttributeKey.ATTR_TOTALl_GROWTH = 19;
            global::HxHeroAttributeKey.ATTR_COMBAT_POWER = 20;
            global::HxHeroAttributeKey.ATTR_DAMAGE_RESIST = 21;
            global::HxHeroAttributeKey.ATTR_HP = 22;
            global::HxHeroAttributeKey.ATTR_MP = 23;
            global::HxHeroAttributeKey.SHOW_ATTR_SUM = 23;
            global::HxHeroAttributeKey.SERVER_ATTACK = "ATTACK";
            global::HxHeroAttributeKey.SERVER_DEFENCE = "ARMOR";
            global::HxHeroAttributeKey.SERVER_HP_MAX = "HEALTH";
            global::HxHeroAttributeKey.SERVER_SPEED = "SPEED";
            global::HxHeroAttributeKey.SERVER_HIT_RATE = "ACCURACY";
            global::HxHeroAttributeKey.SERVER_MISS = "MISS";
            global::HxHeroAttributeKey.SERVER_CRIT_RATE = "CRIT";
            global::HxHeroAttributeKey.SERVER_IGNORES = "IGNORE";
        }
    }
    
    
    /// <summary>
    /// Runs from the public parameterless constructor and sets nothing, because the class has no
    /// instance fields.
    /// </summary>
    public static void __hx_ctor(global::HxHeroAttributeKey __temp_me159) {
    }
    
    
    /// <summary>
    /// Tests the eight SERVER_ keys in order and returns the matching ATTR_ key. For example,
    /// "ARMOR" gives ATTR_DEFENCE, which is 2. Any other string, a differently cased one or null
    /// leaves result at -1.
    /// </summary>
    public static int getClientKeyByServerKey(string param1) {
        unchecked {
            int result = -1;
            if (string.Equals(param1, global::HxHeroAttributeKey.SERVER_ATTACK)) {
                result = global::HxHeroAttributeKey.ATTR_ATTACK;
            }
            else if (string.Equals(param1, global::HxHeroAttributeKey.SERVER_DEFENCE)) {
                result = global::HxHeroAttributeKey.ATTR_DEFENCE;
            }
            else if (string.Equals(param1, global::HxHeroAttributeKey.SERVER_HP_MAX)) {
                result = global::HxHeroAttributeKey.ATTR_HP_MAX;
            }
            else if (string.Equals(param1, global::HxHeroAttributeKey.SERVER_SPEED)) {
                result = global::HxHeroAttributeKey.ATTR_SPEED;
            }
            else if (string.Equals(param1, global::HxHeroAttributeKey.SERVER_HIT_RATE)) {
                result = global::HxHeroAttributeKey.ATTR_HIT_RATE;
            }
            else if (string.Equals(param1, global::HxHeroAttributeKey.SERVER_MISS)) {
                result = global::HxHeroAttributeKey.ATTR_MISS;
            }
            else if (string.Equals(param1, global::HxHeroAttributeKey.SERVER_CRIT_RATE)) {
                result = global::HxHeroAttributeKey.ATTR_CRIT_RATE;
            }
            else if (string.Equals(param1, global::HxHeroAttributeKey.SERVER_IGNORES)) {
                result = global::HxHeroAttributeKey.ATTR_IGNORES;
            }
            
            return result;
        }
    }
    
    
    /// <summary>
    /// Returns the display text of the first row whose name equals legendname. For example, "crit"
    /// gives text id 55, the same text getAttrName returns for ATTR_CRIT_RATE. When no row matches,
    /// the fallback text id 573 is returned.
    /// </summary>
    public static string getLegendName_cn(string legendname) {
        unchecked {
            string result = global::HxTEXT.OneString(573);
            {
                int _g = 0;
                int _g1 = ((global::Array) (global::HxHeroAttributeKey.legendChineseName) ).length;
                while (( _g < _g1 )) {
                    int b = _g++;
                    if (global::haxe.lang.Runtime.eq(legendname, ((global::Array) (((global::Array) (global::HxHeroAttributeKey.legendChineseName[b]) )) )[0])) {
                        result = global::haxe.lang.Runtime.toString(((global::Array) (((global::Array) (global::HxHeroAttributeKey.legendChineseName[b]) )) )[1]);
                        break;
                    }
                    
                }
                
            }
            
            return result;
        }
    }
    
    
    /// <summary>
    /// Reads the client key from the third column by turning it into text and parsing it back. For
    /// example, "speed" gives 4. The loop does not stop on a match, so if two rows shared a name,
    /// the later row's key would be returned. An unknown name returns -1.
    /// </summary>
    public static int getLegendIndex(string legendname) {
        unchecked {
            int i = -1;
            int b = 0;
            while (( b < ((global::Array) (global::HxHeroAttributeKey.legendChineseName) ).length )) {
                if (global::haxe.lang.Runtime.eq(legendname, ((global::Array) (((global::Array) (global::HxHeroAttributeKey.legendChineseName[b]) )) )[0])) {
                    i = global::Std.parseInt(global::haxe.lang.Runtime.toString(((global::Array) (((global::Array) (global::HxHeroAttributeKey.legendChineseName[b]) )) )[2])).value;
                }
                
                ++b;
            }
            
            return i;
        }
    }
    
    
    /// <summary>
    /// The value -1, which the other lookups return for an unknown key, has its own text id 574.
    /// Keys 1 to 8 use the same text ids as the table's second column. Every other key, including
    /// the growth, combat-power, resist, HP and MP keys, returns null.
    /// </summary>
    public static string getAttrName(int param1) {
        unchecked {
            string cookie = default(string);
            if (param1 == -1) {
                return global::HxTEXT.OneString(574);
            }
            
            if (param1 == global::HxHeroAttributeKey.ATTR_DEFENCE) {
                cookie = global::HxTEXT.OneString(52);
            }
            else if (param1 == global::HxHeroAttributeKey.ATTR_ATTACK) {
                cookie = global::HxTEXT.OneString(51);
            }
            else if (param1 == global::HxHeroAttributeKey.ATTR_SPEED) {
                cookie = global::HxTEXT.OneString(57);
            }
            else if (param1 == global::HxHeroAttributeKey.ATTR_HP_MAX) {
                cookie = global::HxTEXT.OneString(53);
            }
            else if (param1 == global::HxHeroAttributeKey.ATTR_HIT_RATE) {
                cookie = global::HxTEXT.OneString(58);
            }
            else if (param1 == global::HxHeroAttributeKey.ATTR_MISS) {
                cookie = global::HxTEXT.OneString(54);
            }
            else if (param1 == global::HxHeroAttributeKey.ATTR_CRIT_RATE) {
                cookie = global::HxTEXT.OneString(55);
            }
            else if (param1 == global::HxHeroAttributeKey.ATTR_IGNORES) {
                cookie = global::HxTEXT.OneString(56);
            }
            
            return cookie;
        }
    }
    
    
    /// <summary>
    /// Accepts a different set of names than the table or the server keys. "damage" and
    /// "buffDamageOdds" both give ATTR_ATTACK, "healthMax" gives ATTR_HP_MAX and "ignores" gives
    /// ATTR_IGNORES. "speed" has no branch here and, like any unlisted name, returns -1.
    /// </summary>
    public static int getHeroAttrKey(string param1) {
        unchecked {
            if (string.Equals(param1, "accuracy")) {
                return global::HxHeroAttributeKey.ATTR_HIT_RATE;
            }
            
            if (string.Equals(param1, "miss")) {
                return global::HxHeroAttributeKey.ATTR_MISS;
            }
            
            if (string.Equals(param1, "crit")) {
                return global::HxHeroAttributeKey.ATTR_CRIT_RATE;
            }
            
            if (string.Equals(param1, "ignores")) {
                return global::HxHeroAttributeKey.ATTR_IGNORES;
            }
            
            if (string.Equals(param1, "buffDamageOdds")) {
                return global::HxHeroAttributeKey.ATTR_ATTACK;
            }
            
            if (string.Equals(param1, "armor")) {
                return global::HxHeroAttributeKey.ATTR_DEFENCE;
            }
            
            if (string.Equals(param1, "healthMax")) {
                return global::HxHeroAttributeKey.ATTR_HP_MAX;
            }
            
            if (string.Equals(param1, "damage")) {
                return global::HxHeroAttributeKey.ATTR_ATTACK;
            }
            
            return - 1;
        }
    }
    
    
    /// <summary>
    /// Resolves dynamic field reads by the name's hash. Only init is handled here, returned as a
    /// closure bound to this instance; every other hash goes to the base class.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        unchecked {
            int field1 = hash;
            switch (field1) {
                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", 1169898256);
                }
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// A dynamic call to init returns null after it runs; every other hash goes to the base class.
    /// </summary>
    public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
        unchecked {
            int field1 = hash;
            switch (field1) {
                case 1169898256:
                {
                    this.init();
                    break;
                }
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }
    }
    
    
    /// <summary>
    /// Creates an instance through the EmptyObject constructor, so __hx_ctor is skipped.
    /// </summary>
    public static object __hx_createEmpty() {
        unchecked {
            return new global::HxHeroAttributeKey(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
    }
    
    
    /// <summary>
    /// Ignores the argument array and runs the normal constructor.
    /// </summary>
    public static object __hx_create(global::Array arr) {
        unchecked {
            return new global::HxHeroAttributeKey();
        }
    }
    
    
    /// <summary>
    /// Does nothing; dynamic calls through __hx_invokeField reach it.
    /// </summary>
    public virtual void init() {
    }
    
}
