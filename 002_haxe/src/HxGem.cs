/*
 * Models a gem whose worth comes from six slot keys held in _valueindex; each key is resolved
 * through the value_str table to an integer. getGemValue pulls those six integers through getValue
 * and scores them by how often each one repeats. It caches the score in finalValue and compares it
 * with getMaxValue to set isPerfect, while setValue clears the cache so the next read recomputes.
 * The display helpers build markup strings from name, quality, valueType and the scores, and
 * TipsSample packs them into a dynamic object. The override switch blocks let the haxe.lang
 * runtime read, write and call these members by integer hash.
 */
using System;
using haxe.lang;




/// <summary>
/// All instance state lives in public fields, so reflection-based callers can read and write it
/// through the hash switches further down.
/// </summary>
public class HxGem : global::haxe.lang.HxObject {
    /// <summary>
    /// ATTACK through IGNORE are the eight strings that getTypeAbbreviation and getTypeString
    /// compare valueType against. A valueType outside this set makes both methods return null.
    /// </summary>
    public static string ATTACK;
    
    public static string ARMOR;
    
    public static string HEALTH;
    
    public static string SPEED;
    
    public static string ACCURACY;
    
    public static string MISS;
    
    public static string CRIT;
    
    public static string IGNORE;
    
    public static int TYPE_REFRESH_VIEW;
    
    /// <summary>
    /// Held as an untyped object and never interpreted here. getPoint returns it as is, and
    /// TipsSample exposes it under the key "Map".
    /// </summary>
    public object gemPoint;
    
    /// <summary>
    /// Only written by getGemValue when it recomputes, so it can be stale after setValue until
    /// getGemValue runs again.
    /// </summary>
    public bool isPerfect;
    
    /// <summary>
    /// Cache for getGemValue. A value of 0 means "not computed", which means a gem whose real score
    /// is 0 is recomputed on every call.
    /// </summary>
    public int finalValue;
    
    public int sortValue;
    
    /// <summary>
    /// The normal constructor sets this to 1, but an instance built through the EmptyObject
    /// constructor keeps the CLR default of 0.
    /// </summary>
    public int amount;
    
    /// <summary>
    /// Passed to HxConstant.getColor to pick the color markup used by getTitleName and
    /// getColorName.
    /// </summary>
    public int quality;
    
    public string name;
    
    /// <summary>
    /// Dynamic table whose field names are decimal strings ("1", "2", ...). Each value is a string
    /// whose text before the first "|" must parse as an integer, for example "15|..." yields 15.
    /// </summary>
    public object value_str;
    
    /// <summary>
    /// Slot keys into value_str. getValue reads indexes 0 to 5, so this array needs at least six
    /// entries before getGemValue or getValue is called.
    /// </summary>
    public global::Array _valueindex;
    
    public int typeIndex;
    
    public int costPrestige;
    
    public string typeId;
    
    public string res;
    
    public string info;
    
    public global::Array valueFluctuation;
    
    public int index;
    
    /// <summary>
    /// Compared with the static type strings to choose the localized labels.
    /// </summary>
    public string valueType;
    
    public int price;
    
    public string type;
    
    public string id;
    
    /// <summary>
    /// Normal construction path: field defaults are applied by __hx_ctor, so a subclass or a
    /// factory can reuse the same initialization.
    /// </summary>
    public HxGem() {
        global::HxGem.__hx_ctor(this);
    }
    
    /// <summary>
    /// Skips __hx_ctor entirely, so every field keeps its CLR default (amount 0, references null).
    /// __hx_createEmpty uses this path.
    /// </summary>
    public HxGem(global::haxe.lang.EmptyObject empty) {
    }
    
    /// <summary>
    /// Runs once before first use of the type and fills in the type strings and TYPE_REFRESH_VIEW.
    /// </summary>
    static HxGem() {
        global::HxGem.ATTACK = "ATTACK";
        global::HxGem.ARMOR = "ARMOR";
        global::HxGem.HEALTH = "HEALTH";
        global::HxGem.SPEED = "SPEED";
        global::HxGem.ACCURACY = "ACCURACY";
        global::HxGem.MISS = "MISS";
        global::HxGem.CRIT = "CRIT";
        global::HxGem.IGNORE = "IGNORE";
        global::HxGem.TYPE_REFRESH_VIEW = 1;
    }
    
    /// <summary>
    /// Shared initializer for the parameterless constructor. It clears the point and the cached
    /// score, marks the gem not perfect and sets the amount to 1.
    /// </summary>
    public static void __hx_ctor(global::HxGem __temp_me139) {
        __temp_me139.gemPoint = null;
        __temp_me139.finalValue = 0;
        __temp_me139.amount = 1;
        __temp_me139.isPerfect = false;
    }
    
    
    /// <summary>
    /// Builds a fresh dynamic object from a fixed set of numeric fields. EmptyMap below builds one
    /// from exactly the same literals.
    /// </summary>
    public static object getEmpty() {
        return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1946.0, 1946.0}));
    }
    
    
    public static object EmptyMap() {
        return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1946.0, 1946.0}));
    }
    
    
    /// <summary>
    /// Creates an instance without running __hx_ctor, for callers that fill every field themselves
    /// afterwards.
    /// </summary>
    public static object __hx_createEmpty() {
        return new global::HxGem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
    }
    
    
    /// <summary>
    /// The argument array is ignored; the result is always a default-initialized gem.
    /// </summary>
    public static object __hx_create(global::Array arr) {
        return new global::HxGem();
    }
    
    
    /// <summary>
    /// Scores the six slot values by repetition. Each slot contributes its value times the number
    /// of slots sharing that value, and the pairs are summed. For example, [3,5,3,2,5,3] gives 3*3
    /// three times plus 5*2 twice plus 2*1 once, which is 27+20+2 = 49. In effect each distinct
    /// value v adds v times its count squared.
    /// </summary>
    public virtual int getGemValue() {
        // A nonzero cache short-circuits all work, including the isPerfect update.
        if ((this.finalValue != 0)) {
            return this.finalValue;
        }
        
        global::Array a = default(global::Array);
        int b = default(int);
        int c = default(int);
        object d = default(object);
        global::Array<object> f = default(global::Array<object>);
        int g = default(int);
        {
            b = 0;
            c = 0;
            this.finalValue = 0;
            a = this.getValue();
            // Only a null from getValue reaches the final return 0.
            if ((a != default(global::Array))) {
                c = 0;
                f = new global::Array<object>(new object[]{});
                {
                    g = 0;
                    int h = default(int);
                    // The loop bound is read through the runtime's dynamic field access on each
                    // pass because a is the untyped Array.
                    while ((global::haxe.lang.Runtime.compare(((object) (g) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) ) ))) < 0)) {
                        // c is reset per outer element so that it counts only matches of the
                        // current value b.
                        c = 0;
                        b = global::haxe.lang.Runtime.toInt(a[g]);
                        h = 0;
                        // Inner scan over all six slots, including slot g itself, so every count
                        // is at least 1.
                        while ((global::haxe.lang.Runtime.compare(((object) (h) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) ) ))) < 0)) {
                            if (global::haxe.lang.Runtime.eq(((object) (b) ), a[h])) {
                                c++;
                            }
                            
                            h++;
                        }
                        
                        // One {value, num} record is pushed per slot, not per distinct value. A
                        // value that repeats therefore appears several times in f, which is what
                        // squares its count in the sum.
                        d = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                        global::haxe.lang.Runtime.setField(((object) (d) ), "value", 834174833, ((object) (b) ));
                        global::haxe.lang.Runtime.setField(((object) (d) ), "num", 5496390, ((object) (c) ));
                        f.push(((object) (d) ));
                        g++;
                    }
                    
                }
                
                // Resets before summing because the score is accumulated with += into the field
                // itself.
                this.finalValue = 0;
                {
                    g = 0;
                    while (((g < f.length))) {
                        this.finalValue += ((int) (global::haxe.lang.Runtime.getField_f(((object) (f[g]) ), "value", 834174833, true)) ) * ((int) (global::haxe.lang.Runtime.getField_f(((object) (f[g]) ), "num", 5496390, true)) );
                        g++;
                    }
                    
                }
                
                // getMaxValue is 36 times the largest table value m. If all six slots resolve to
                // m, the sum is six records of m*6, that is 36m, so this equality holds for that
                // layout.
                if ((this.finalValue == this.getMaxValue())) {
                    this.isPerfect = true;
                }
                
                else {
                    this.isPerfect = false;
                }
                
                return this.finalValue;
            }
            
            return 0;
        }
    }
    
    
    public virtual object getPoint() {
        return this.gemPoint;
    }
    
    
    /// <summary>
    /// Resolves each of the first six _valueindex keys through value_str and returns the parsed
    /// integers in slot order.
    /// </summary>
    public virtual global::Array getValue() {
        global::Array a = default(global::Array);
        int b = default(int);
        string c = default(string);
        {
            a = new global::Array<object>(new object[]{});
            b = 0;
            c = "";
            {
                int _g = 0;
                // Fixed count of six, independent of the length of _valueindex.
                while (((_g < 6))) {
                    _g++;
                    int i = (_g - 1);
                    // The key is converted to its decimal string so it matches value_str field
                    // names such as "1".
                    b = global::haxe.lang.Runtime.toInt(this._valueindex[i]);
                    c = global::haxe.lang.Runtime.toString(global::Reflect.field(this.value_str, global::Std.@string(((object) (b) ))));
                    // Keeps only the text before the first "|"; the rest of the entry is ignored
                    // here. The push goes through a dynamic call on the untyped array.
                    global::haxe.lang.Runtime.callField(((object) (a) ), "push", 1247875546, new global::Array<object>(new object[]{global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(c, "|")[0])).toDynamic()}));
                }
                
            }
            
            return a;
        }
    }
    
    
    /// <summary>
    /// Returns the flag set by the last recomputation in getGemValue, so call getGemValue after
    /// setValue to get a current answer.
    /// </summary>
    public virtual bool IsPerfect() {
        return this.isPerfect;
    }
    
    
    /// <summary>
    /// Replaces the slot keys and zeroes the cache. The order does not matter, but without the
    /// reset getGemValue would keep returning the old score.
    /// </summary>
    public virtual void setValue(object param1) {
        this.finalValue = 0;
        this._valueindex = ((global::Array) (param1) );
    }
    
    
    /// <summary>
    /// Walks value_str fields "1", "2", "3", ... until the first missing key and takes the largest
    /// leading integer among them. Keys after a gap are never read. With no "1" field the result is
    /// 0.
    /// </summary>
    public virtual int getMaxValue() {
        int a = default(int);
        string b = default(string);
        int c = default(int);
        {
            a = 0;
            {
                int _g1 = 1;
                while (global::Reflect.hasField(this.value_str, global::Std.@string(((object) (_g1) )))) {
                    int _g = ((int) (_g1) );
                    _g1++;
                    int i = _g;
                    b = global::haxe.lang.Runtime.toString(global::Reflect.field(this.value_str, global::Std.@string(((object) (i) ))));
                    // .value unwraps the parsed nullable integer directly, unlike getValue, which
                    // pushes the boxed dynamic form.
                    c = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(b, "|")[0])).value;
                    {
                        if ((c > a)) {
                            a = c;
                        }
                        
                    }
                    
                }
                
            }
            
            // Scales the highest value by 36, matching the best score getGemValue can produce with
            // six equal slots (6 records x m x 6).
            return a * 36;
        }
    }
    
    
    /// <summary>
    /// Same as getColorName with an extra size tag in front. The resulting markup has the form
    /// "&lt;s:0.06&gt;&lt;c:COLOR&gt;name".
    /// </summary>
    public virtual string getTitleName() {
        return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.06><c:", global::HxConstant.getColor(this.quality)), ">"), this.name);
    }
    
    
    /// <summary>
    /// Produces "&lt;c:COLOR&gt;name", with the color chosen by quality.
    /// </summary>
    public virtual string getColorName() {
        return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:", global::HxConstant.getColor(this.quality)), ">"), this.name);
    }
    
    
    /// <summary>
    /// Maps valueType to a localized short label through HxTEXT.OneString. It returns null when
    /// valueType matches none of the eight type strings.
    /// </summary>
    public virtual string getTypeAbbreviation() {
        string a = default(string);
        {
            a = null;
            if (string.Equals(this.valueType, global::HxGem.ATTACK)) {
                a = global::HxTEXT.OneString(450);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.ARMOR)) {
                a = global::HxTEXT.OneString(451);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.HEALTH)) {
                a = global::HxTEXT.OneString(452);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.SPEED)) {
                a = global::HxTEXT.OneString(453);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.ACCURACY)) {
                a = global::HxTEXT.OneString(454);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.MISS)) {
                a = global::HxTEXT.OneString(455);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.CRIT)) {
                a = global::HxTEXT.OneString(456);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.IGNORE)) {
                a = global::HxTEXT.OneString(457);
            }
            
            return a;
        }
    }
    
    
    /// <summary>
    /// Same mapping as getTypeAbbreviation but using the long-label text ids. Note that the ids are
    /// not in the same order as the constants: SPEED and ACCURACY take 57 and 58, while MISS, CRIT
    /// and IGNORE take 54 to 56.
    /// </summary>
    public virtual string getTypeString() {
        string a = default(string);
        {
            a = null;
            if (string.Equals(this.valueType, global::HxGem.ATTACK)) {
                a = global::HxTEXT.OneString(51);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.ARMOR)) {
                a = global::HxTEXT.OneString(52);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.HEALTH)) {
                a = global::HxTEXT.OneString(53);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.SPEED)) {
                a = global::HxTEXT.OneString(57);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.ACCURACY)) {
                a = global::HxTEXT.OneString(58);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.MISS)) {
                a = global::HxTEXT.OneString(54);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.CRIT)) {
                a = global::HxTEXT.OneString(55);
            }
            
            else if (string.Equals(this.valueType, global::HxGem.IGNORE)) {
                a = global::HxTEXT.OneString(56);
            }
            
            return a;
        }
    }
    
    
    /// <summary>
    /// Assembles a dynamic object with four keys. "name" holds the raw name; "Value" holds the
    /// short type label followed by the score; "Desc" holds a markup block; "Map" holds gemPoint.
    /// </summary>
    public virtual object TipsSample() {
        object a = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        global::haxe.lang.Runtime.setField(((object) (a) ), "name", 1224700491, this.name);
        string b = "";
        // The Desc markup has the form: name line, then type label "+" score, then (text 448 + max
        // score) in green, a blank line, text 449, a fixed amount with text 43, and finally info.
        // In info, line breaks are turned into <n> and one pass collapses "<n><n>" pairs. A "\r\n"
        // therefore becomes a single <n>, but three newlines still leave two.
        b = global::haxe.lang.Runtime.concat(b, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.048><c:ac5f4d>", this.name), "<n><s:0.038><c:ffffff>"), this.getTypeString()), "+"), global::haxe.lang.Runtime.toString(this.getGemValue())), "<n><c:00ff00>("), global::HxTEXT.OneString(448)), global::haxe.lang.Runtime.toString(this.getMaxValue())), ")<n><n><c:ffffff>"), global::HxTEXT.OneString(449)), "<c:e7e3b4>3000"), global::HxTEXT.OneString(43)), "<n><s:0.04><c:00ff00>"), this.info.Replace("\n", "<n>").Replace("\r", "<n>").Replace("<n><n>", "<n>")));
        // This is the second getGemValue call in this method; it hits the cache unless the score
        // is 0.
        global::haxe.lang.Runtime.setField(((object) (a) ), "Value", 1155919697, global::haxe.lang.Runtime.concat(this.getTypeAbbreviation(), global::haxe.lang.Runtime.toString(this.getGemValue())));
        global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, b);
        global::haxe.lang.Runtime.setField(((object) (a) ), "Map", 3850876, this.getPoint());
        return a;
    }
    
    
    /// <summary>
    /// Numeric write path keyed by field hash. Values are truncated to int by the C# cast, so 2.9
    /// stores 2. The untyped fields value_str and gemPoint store the boxed double. Each case
    /// returns the value it stored.
    /// </summary>
    public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
        switch (hash) {
            case 1217089161:
            {
                return this.price = ((int) (value) );
            }
            
            
            case 1041537810:
            {
                return this.index = ((int) (value) );
            }
            
            
            case 247385392:
            {
                return this.costPrestige = ((int) (value) );
            }
            
            
            case 49083896:
            {
                return this.typeIndex = ((int) (value) );
            }
            
            
            case 550402467:
            {
                // The assignment stores the boxed double, and the returned number is converted
                // back through the runtime.
                return global::haxe.lang.Runtime.toDouble(this.value_str = value);
            }
            
            
            case 1145832639:
            {
                return this.quality = ((int) (value) );
            }
            
            
            case 1426264536:
            {
                return this.amount = ((int) (value) );
            }
            
            
            case 975983411:
            {
                return this.sortValue = ((int) (value) );
            }
            
            
            case 1802486811:
            {
                return this.finalValue = ((int) (value) );
            }
            
            
            case 1508326721:
            {
                return global::haxe.lang.Runtime.toDouble(this.gemPoint = value);
            }
            
            
            default:
            {
                // Unknown hashes go to the base class, which decides how to handle fields this
                // class does not declare.
                return base.__hx_setField_f(@field, hash, value, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// General write path covering every instance field, including the string and array fields that
    /// have no numeric form.
    /// </summary>
    public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
        switch (hash) {
            case 23515:
            {
                return this.id = global::haxe.lang.Runtime.toString(value);
            }
            
            
            case 1292432058:
            {
                return this.type = global::haxe.lang.Runtime.toString(value);
            }
            
            
            case 1217089161:
            {
                return this.price = global::haxe.lang.Runtime.toInt(value);
            }
            
            
            case 428714699:
            {
                return this.valueType = global::haxe.lang.Runtime.toString(value);
            }
            
            
            case 1041537810:
            {
                return this.index = global::haxe.lang.Runtime.toInt(value);
            }
            
            
            case 1603429135:
            {
                return this.valueFluctuation = ((global::Array) (value) );
            }
            
            
            case 1169897582:
            {
                return this.info = global::haxe.lang.Runtime.toString(value);
            }
            
            
            case 5691744:
            {
                return this.res = global::haxe.lang.Runtime.toString(value);
            }
            
            
            case 1463211317:
            {
                return this.typeId = global::haxe.lang.Runtime.toString(value);
            }
            
            
            case 247385392:
            {
                return this.costPrestige = global::haxe.lang.Runtime.toInt(value);
            }
            
            
            case 49083896:
            {
                return this.typeIndex = global::haxe.lang.Runtime.toInt(value);
            }
            
            
            case 621629216:
            {
                return this._valueindex = ((global::Array) (value) );
            }
            
            
            case 550402467:
            {
                return this.value_str = value;
            }
            
            
            case 1224700491:
            {
                return this.name = global::haxe.lang.Runtime.toString(value);
            }
            
            
            case 1145832639:
            {
                return this.quality = global::haxe.lang.Runtime.toInt(value);
            }
            
            
            case 1426264536:
            {
                return this.amount = global::haxe.lang.Runtime.toInt(value);
            }
            
            
            case 975983411:
            {
                return this.sortValue = global::haxe.lang.Runtime.toInt(value);
            }
            
            
            case 1802486811:
            {
                return this.finalValue = global::haxe.lang.Runtime.toInt(value);
            }
            
            
            case 2127872579:
            {
                // Direct unboxing cast, so the incoming object must already be a boxed bool.
                return this.isPerfect = ((bool) (value) );
            }
            
            
            case 1508326721:
            {
                return this.gemPoint = value;
            }
            
            
            default:
            {
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Read path by hash. Data fields return their current value, while method names return a
    /// Closure bound to this instance that can be invoked later.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        switch (hash) {
            case 23515:
            {
                return this.id;
            }
            
            
            case 1292432058:
            {
                return this.type;
            }
            
            
            case 1217089161:
            {
                return this.price;
            }
            
            
            case 428714699:
            {
                return this.valueType;
            }
            
            
            case 1041537810:
            {
                return this.index;
            }
            
            
            case 1603429135:
            {
                return this.valueFluctuation;
            }
            
            
            case 1169897582:
            {
                return this.info;
            }
            
            
            case 5691744:
            {
                return this.res;
            }
            
            
            case 1463211317:
            {
                return this.typeId;
            }
            
            
            case 247385392:
            {
                return this.costPrestige;
            }
            
            
            case 49083896:
            {
                return this.typeIndex;
            }
            
            
            case 621629216:
            {
                return this._valueindex;
            }
            
            
            case 550402467:
            {
                return this.value_str;
            }
            
            
            case 1224700491:
            {
                return this.name;
            }
            
            
            case 1145832639:
            {
                return this.quality;
            }
            
            
            case 1426264536:
            {
                return this.amount;
            }
            
            
            case 975983411:
            {
                return this.sortValue;
            }
            
            
            case 1802486811:
            {
                return this.finalValue;
            }
            
            
            case 596148514:
            {
                return new global::haxe.lang.Closure(this, "TipsSample", 596148514);
            }
            
            
            case 1712960353:
            {
                return new global::haxe.lang.Closure(this, "getTypeString", 1712960353);
            }
            
            
            case 143641950:
            {
                return new global::haxe.lang.Closure(this, "getTypeAbbreviation", 143641950);
            }
            
            
            case 868456920:
            {
                return new global::haxe.lang.Closure(this, "getColorName", 868456920);
            }
            
            
            case 2080439437:
            {
                return new global::haxe.lang.Closure(this, "getTitleName", 2080439437);
            }
            
            
            case 29988067:
            {
                return new global::haxe.lang.Closure(this, "getMaxValue", 29988067);
            }
            
            
            case 1072490607:
            {
                return new global::haxe.lang.Closure(this, "setValue", 1072490607);
            }
            
            
            // isPerfect the field and IsPerfect the method are distinct cases with different
            // hashes, one returning the flag and one a closure.
            case 2127872579:
            {
                return this.isPerfect;
            }
            
            
            case 547856931:
            {
                return new global::haxe.lang.Closure(this, "IsPerfect", 547856931);
            }
            
            
            case 294620923:
            {
                return new global::haxe.lang.Closure(this, "getValue", 294620923);
            }
            
            
            case 1508326721:
            {
                return this.gemPoint;
            }
            
            
            case 644269018:
            {
                return new global::haxe.lang.Closure(this, "getPoint", 644269018);
            }
            
            
            case 1795410712:
            {
                return new global::haxe.lang.Closure(this, "getGemValue", 1795410712);
            }
            
            
            default:
            {
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Numeric read path. Int fields are widened to double, and the untyped fields go through the
    /// runtime conversion.
    /// </summary>
    public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
        switch (hash) {
            case 1217089161:
            {
                return ((double) (this.price) );
            }
            
            
            case 1041537810:
            {
                return ((double) (this.index) );
            }
            
            
            case 247385392:
            {
                return ((double) (this.costPrestige) );
            }
            
            
            case 49083896:
            {
                return ((double) (this.typeIndex) );
            }
            
            
            case 550402467:
            {
                return global::haxe.lang.Runtime.toDouble(this.value_str);
            }
            
            
            case 1145832639:
            {
                return ((double) (this.quality) );
            }
            
            
            case 1426264536:
            {
                return ((double) (this.amount) );
            }
            
            
            case 975983411:
            {
                return ((double) (this.sortValue) );
            }
            
            
            case 1802486811:
            {
                return ((double) (this.finalValue) );
            }
            
            
            case 1508326721:
            {
                return global::haxe.lang.Runtime.toDouble(this.gemPoint);
            }
            
            
            default:
            {
                return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Dynamic call dispatch by hash. All methods here take no arguments except setValue, which
    /// uses only dynargs[0].
    /// </summary>
    public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
        switch (hash) {
            case 596148514:
            {
                return this.TipsSample();
            }
            
            
            case 1712960353:
            {
                return this.getTypeString();
            }
            
            
            case 143641950:
            {
                return this.getTypeAbbreviation();
            }
            
            
            case 868456920:
            {
                return this.getColorName();
            }
            
            
            case 2080439437:
            {
                return this.getTitleName();
            }
            
            
            case 29988067:
            {
                return this.getMaxValue();
            }
            
            
            case 1072490607:
            {
                this.setValue(dynargs[0]);
                // setValue returns nothing, so control breaks out to the final return null.
                break;
            }
            
            
            case 547856931:
            {
                return this.IsPerfect();
            }
            
            
            case 294620923:
            {
                return this.getValue();
            }
            
            
            case 644269018:
            {
                return this.getPoint();
            }
            
            
            case 1795410712:
            {
                return this.getGemValue();
            }
            
            
            default:
            {
                return base.__hx_invokeField(@field, hash, dynargs);
            }
            
        }
        
        return null;
    }
    
    
    /// <summary>
    /// Reports the twenty instance field names, then appends the base class's names. The static
    /// type strings are not listed.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr) {
        baseArr.push("id");
        baseArr.push("type");
        baseArr.push("price");
        baseArr.push("valueType");
        baseArr.push("index");
        baseArr.push("valueFluctuation");
        baseArr.push("info");
        baseArr.push("res");
        baseArr.push("typeId");
        baseArr.push("costPrestige");
        baseArr.push("typeIndex");
        baseArr.push("_valueindex");
        baseArr.push("value_str");
        baseArr.push("name");
        baseArr.push("quality");
        baseArr.push("amount");
        baseArr.push("sortValue");
        baseArr.push("finalValue");
        baseArr.push("isPerfect");
        baseArr.push("gemPoint");
        {
            base.__hx_getFields(baseArr);
        }
        
    }
    
}
