/*
 * Builds a markup string for rich text display by appending segments to the shared field m_text,
 * each segment being a size tag, a colour tag, the raw text and a mode marker. Every append goes
 * through addText, which turns its three enum arguments into tag strings with getTTFSize,
 * getTTFColour and getTTFMode before joining them onto m_text. The set* helpers chain several
 * addText calls into round, battle-result and ranking messages with fixed colours and wording.
 * None of these methods clear m_text, so each call extends the same text and returns everything
 * built so far. The __hx_* overrides expose the field and methods to the haxe.lang dynamic runtime
 * through hash-keyed lookup and invocation.
 */
using System;
using haxe.root;
using haxe.lang;

/// <summary>
/// An instance holds one growing markup string, so segments from successive calls on the same
/// instance are joined with nothing between them but their own tags.
/// </summary>
public class HxTTF : haxe.lang.HxObject {
    /// <summary>
    /// The normal constructor runs __hx_ctor, so m_text starts as an empty string before the first
    /// append.
    /// </summary>
    public HxTTF() {
        __hx_ctor(this);
    }

    /// <summary>
    /// Builds an instance without running __hx_ctor, so m_text stays null until something assigns
    /// it, for example through __hx_setField; __hx_createEmpty takes this path.
    /// </summary>
    public HxTTF(haxe.lang.EmptyObject empty) {
    }

    /// <summary>
    /// Shared constructor body; its only job is to set m_text to an empty string so later
    /// concatenations start from "".
    /// </summary>
    public static void __hx_ctor(HxTTF __temp_me224) {
        unchecked {
            __temp_me224.m_text = "";
        }
    }

    public static object __hx_createEmpty() {
        return new HxTTF(haxe.lang.EmptyObject.EMPTY);
    }

    /// <summary>
    /// Ignores arr and returns a fully constructed instance whose text is empty.
    /// </summary>
    public static object __hx_create(Array arr) {
        return new HxTTF();
    }

    /// <summary>
    /// The accumulated markup; every append method writes here and returns its new whole value, not
    /// just the piece that was added.
    /// </summary>
    public string m_text;

    /// <summary>
    /// Appends a round line for a player with no opponent: for RoundNumber 3 and Name "A" it adds
    /// "第3轮    " in orange, "[A]" in NameColour, then ",本轮轮空" in white with the ENTER mode, and
    /// returns all of m_text.
    /// </summary>
    public virtual string setFightInformationAllNoFight(int RoundNumber, string Name, TTFColour NameColour) {
        unchecked {
            // The four trailing spaces after 轮 pad the round label from the name; the My* variants
            // below use the label without them.
            string StrRound = ((string) (haxe.lang.Runtime.concat(("第" + ((string) (global::haxe.lang.Runtime.toString(RoundNumber)) )), "轮    ")) );
            this.addText(TTFSize.SIZE042, TTFColour.ORANGE, StrRound, TTFMode.MODE_NULL);
            // Reassigning the parameter only changes the local copy; the caller's string is
            // untouched.
            Name = ((string) (haxe.lang.Runtime.concat(("[" + ((string) (Name) )), "]")) );
            this.addText(TTFSize.SIZE042, NameColour, Name, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, ",本轮轮空", TTFMode.ENTER);
            return this.m_text;
        }
    }
    /// <summary>
    /// Appends a two-part battle result: the round label, "[Win]" in WinNameColour and "   VS   "
    /// with the ENTER mode, then "[Fail]," in FaileNameColour, "[Win]" again and "获得了胜利" with the
    /// ENTER mode.
    /// </summary>
    public virtual string setFightInformationAll(int RoundNumber, string WinName, TTFColour WinNameColour, string FaileName, TTFColour FaileNameColour) {
        unchecked {
            string StrRound = ((string) (haxe.lang.Runtime.concat(("第" + ((string) (global::haxe.lang.Runtime.toString(RoundNumber)) )), "轮    ")) );
            this.addText(TTFSize.SIZE042, TTFColour.ORANGE, StrRound, TTFMode.MODE_NULL);
            // WinName is bracketed once here and the bracketed form is reused below, so both
            // mentions of the winner carry brackets.
            WinName = ((string) (haxe.lang.Runtime.concat(("[" + ((string) (WinName) )), "]")) );
            this.addText(TTFSize.SIZE042, WinNameColour, WinName, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "   VS   ", TTFMode.ENTER);
            // The loser gets "]," so a comma separates the loser's name from the winner's name
            // that follows it.
            FaileName = ((string) (haxe.lang.Runtime.concat(("[" + ((string) (FaileName) )), "],")) );
            this.addText(TTFSize.SIZE042, FaileNameColour, FaileName, TTFMode.MODE_NULL);
            // The second winner mention reuses WinNameColour so both mentions of the winner are
            // coloured the same.
            this.addText(TTFSize.SIZE042, WinNameColour, WinName, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "获得了胜利", TTFMode.ENTER);
            return this.m_text;
        }
    }
    /// <summary>
    /// Appends the caller's own bye-round line: round label in orange, bracketed myName always in
    /// blue, "本轮轮空，获得了" with the ENTER mode, then FeatsNumber and EXP in green, each followed by
    /// its white label.
    /// </summary>
    public virtual string setFightInformationMyNoFight(int RoundNumber, string myName, int FeatsNumber, int EXP) {
        unchecked {
            string StrRound = ((string) (haxe.lang.Runtime.concat(("第" + ((string) (global::haxe.lang.Runtime.toString(RoundNumber)) )), "轮")) );
            this.addText(TTFSize.SIZE042, TTFColour.ORANGE, StrRound, TTFMode.MODE_NULL);
            myName = ((string) (haxe.lang.Runtime.concat(("[" + ((string) (myName) )), "]")) );
            this.addText(TTFSize.SIZE042, TTFColour.BLUE, myName, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "本轮轮空，获得了", TTFMode.ENTER);
            // Numbers are written with Runtime.toString and no grouping or padding, so 1200
            // appears as "1200".
            this.addText(TTFSize.SIZE042, TTFColour.GREEN, global::haxe.lang.Runtime.toString(FeatsNumber), TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "战功，", TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.GREEN, global::haxe.lang.Runtime.toString(EXP), TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "经验。", TTFMode.ENTER);
            return this.m_text;
        }
    }
    /// <summary>
    /// Appends the caller's win line; compared with the fail variant it adds a purple win-streak
    /// segment after "取得", e.g. WinNumber 5 gives "5连胜", before the feats and experience figures.
    /// </summary>
    public virtual string setFightingInformationMyWin(int RoundNumber, string myName, string OpponentName, int WinNumber, int FeatsNumber, int EXP) {
        unchecked {
            string StrRound = ((string) (haxe.lang.Runtime.concat(("第" + ((string) (global::haxe.lang.Runtime.toString(RoundNumber)) )), "轮")) );
            this.addText(TTFSize.SIZE042, TTFColour.ORANGE, StrRound, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, " 经过一翻激战 ", TTFMode.MODE_NULL);
            myName = ((string) (haxe.lang.Runtime.concat(("[" + ((string) (myName) )), "]")) );
            this.addText(TTFSize.SIZE042, TTFColour.BLUE, myName, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "击败了", TTFMode.MODE_NULL);
            OpponentName = ((string) (haxe.lang.Runtime.concat(("[" + ((string) (OpponentName) )), "]")) );
            this.addText(TTFSize.SIZE042, TTFColour.BLUE, OpponentName, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "取得", TTFMode.MODE_NULL);
            string StrWinNumber = "连胜";
            // The count is put in front of the suffix, so 5 becomes "5连胜"; this uses Std.string
            // while the other numbers in these methods go through Runtime.toString.
            StrWinNumber = Std.@string(WinNumber) + StrWinNumber;
            this.addText(TTFSize.SIZE042, TTFColour.PURPLE, StrWinNumber, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "，获得了", TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.GREEN, global::haxe.lang.Runtime.toString(FeatsNumber), TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "战功，", TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.GREEN, global::haxe.lang.Runtime.toString(EXP), TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "经验。", TTFMode.ENTER);
            return this.m_text;
        }
    }
    /// <summary>
    /// Appends the caller's loss line with the same layout as the win line minus the streak
    /// segment; the opening white text here ends with a comma that the win variant lacks.
    /// </summary>
    public virtual string setFightingInformationMyFail(int RoundNumber, string myName, string OpponentName, int FeatsNumber, int EXP) {
        unchecked {
            string StrRound = ((string) (haxe.lang.Runtime.concat(("第" + ((string) (global::haxe.lang.Runtime.toString(RoundNumber)) )), "轮")) );
            this.addText(TTFSize.SIZE042, TTFColour.ORANGE, StrRound, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, " 经过一翻激战 ,", TTFMode.MODE_NULL);
            myName = ((string) (haxe.lang.Runtime.concat(("[" + ((string) (myName) )), "]")) );
            this.addText(TTFSize.SIZE042, TTFColour.BLUE, myName, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "不幸被", TTFMode.MODE_NULL);
            OpponentName = ((string) (haxe.lang.Runtime.concat(("[" + ((string) (OpponentName) )), "]")) );
            this.addText(TTFSize.SIZE042, TTFColour.BLUE, OpponentName, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "击败，获得了", TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.GREEN, global::haxe.lang.Runtime.toString(FeatsNumber), TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "战功，", TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.GREEN, global::haxe.lang.Runtime.toString(EXP), TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, "经验。", TTFMode.ENTER);
            return this.m_text;
        }
    }
    /// <summary>
    /// Fixes the name colour to green and forwards to setContinuationWinRanking.
    /// </summary>
    public virtual string setContinuationWinRankingGreenName(int Ranking, string Name, int WinNumber) {
        return this.setContinuationWinRanking(Ranking, Name, WinNumber, TTFColour.GREEN);
    }
    /// <summary>
    /// Fixes the name colour to blue and forwards to setContinuationWinRanking.
    /// </summary>
    public virtual string setContinuationWinRankingBlueName(int Ranking, string Name, int WinNumber) {
        return this.setContinuationWinRanking(Ranking, Name, WinNumber, TTFColour.BLUE);
    }
    /// <summary>
    /// Appends one ranking row: for Ranking 2, Name "A" and WinNumber 7 it adds "NO.2" in white,
    /// "A" unbracketed in NameColour, then "7连胜" in white with the ENTER mode.
    /// </summary>
    public virtual string setContinuationWinRanking(int Ranking, string Name, int WinNumber, TTFColour NameColour) {
        unchecked {
            string StrRanking = "NO.";
            StrRanking = StrRanking + ((string) (global::haxe.lang.Runtime.toString(Ranking)) );
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, StrRanking, TTFMode.MODE_NULL);
            this.addText(TTFSize.SIZE042, NameColour, Name, TTFMode.MODE_NULL);
            string StrWinNumber = "连胜";
            StrWinNumber = Std.@string(WinNumber) + StrWinNumber;
            this.addText(TTFSize.SIZE042, TTFColour.WHITE, StrWinNumber, TTFMode.ENTER);
            return this.m_text;
        }
    }
    /// <summary>
    /// Appends Name in blue with the ENTER mode and returns the whole accumulated text.
    /// </summary>
    public virtual string setBlueText(string Name) {
        unchecked {
            return this.addText(TTFSize.SIZE042, TTFColour.BLUE, Name, TTFMode.ENTER);
        }
    }
    /// <summary>
    /// Appends Text in white with the chosen size and the MODE_NULL mode.
    /// </summary>
    public virtual string setSize(TTFSize Size, string Text) {
        unchecked {
            return this.addText(Size, TTFColour.WHITE, Text, TTFMode.MODE_NULL);
        }
    }
    /// <summary>
    /// Appends Text in the chosen colour with the SIZE042 size and the MODE_NULL mode.
    /// </summary>
    public virtual string setColour(TTFColour Colour, string Text) {
        unchecked {
            return this.addText(TTFSize.SIZE042, Colour, Text, TTFMode.MODE_NULL);
        }
    }
    /// <summary>
    /// Reads the accumulated text without changing it; on an instance built through the EmptyObject
    /// constructor this is null until something is set.
    /// </summary>
    public virtual string getTTFText() {
        unchecked {
            return this.m_text;
        }
    }
    /// <summary>
    /// Appends only what SIZE_NULL, COLOUR_NULL and the given mode map to, with empty text, so it
    /// can add a mode marker without new visible text.
    /// </summary>
    public virtual string addTextMode(TTFMode Mode) {
        unchecked {
            return this.addText(TTFSize.SIZE_NULL, TTFColour.COLOUR_NULL, "", Mode);
        }
    }
    /// <summary>
    /// Same as addText with every argument passed straight through.
    /// </summary>
    public virtual string addOneTextHaveMode(TTFSize Size, TTFColour Colour, string Text, TTFMode Mode) {
        unchecked {
            return this.addText(Size, Colour, Text, Mode);
        }
    }
    /// <summary>
    /// Same as addText with the MODE_NULL mode.
    /// </summary>
    public virtual string addOneText(TTFSize Size, TTFColour Colour, string Text) {
        unchecked {
            return this.addText(Size, Colour, Text, TTFMode.MODE_NULL);
        }
    }
    /// <summary>
    /// Central append used by every other text method; the order is fixed as size tag, colour tag,
    /// text, mode marker. If the lookups give "&lt;s:0.042&gt;", "&lt;c:ffffff&gt;" and "" and Text
    /// is "Hi", an empty m_text becomes "&lt;s:0.042&gt;&lt;c:ffffff&gt;Hi".
    /// </summary>
    public virtual string addText(TTFSize Size, TTFColour Colour, string Text, TTFMode Mode) {
        unchecked {
            // All three lookups are done before any concatenation; these locals hide the enum type
            // names within this method only.
            string TTFSize = this.getTTFSize(Size);
            string TTFColour = this.getTTFColour(Colour);
            string TTFMode = this.getTTFMode(Mode);
            // Each target local refers to this same instance, so the four concatenations below
            // simply extend m_text in sequence.
            HxTTF sizeTarget = this;
            sizeTarget.m_text = ((string) (haxe.lang.Runtime.concat(sizeTarget.m_text, TTFSize)) );
            HxTTF colourTarget = this;
            colourTarget.m_text = ((string) (haxe.lang.Runtime.concat(colourTarget.m_text, TTFColour)) );
            HxTTF textTarget = this;
            textTarget.m_text = ((string) (haxe.lang.Runtime.concat(textTarget.m_text, Text)) );
            HxTTF modeTarget = this;
            modeTarget.m_text = ((string) (haxe.lang.Runtime.concat(modeTarget.m_text, TTFMode)) );
            return this.m_text;
        }
    }
    /// <summary>
    /// Maps a mode by its enum ordinal, read through Runtime.toInt: ordinal 0 gives "&lt;n&gt;",
    /// ordinal 1 gives an empty string, and any other ordinal gives null.
    /// </summary>
    public virtual string getTTFMode(TTFMode mode) {
        unchecked {
            {
                TTFMode index = mode;
                switch (global::haxe.lang.Runtime.toInt(((object) (index) ))) {
                    case 0:
                    {
                        return "<n>";
                    }
                    
                    
                    case 1:
                    {
                        return "";
                    }
                    
                    
                    default:
                    {
                        return null;
                    }
                    
                }
                
            }
            
        }
    }
    /// <summary>
    /// Maps a colour by its enum ordinal: ordinals 0 to 6 each give a "&lt;c:…&gt;" tag with a
    /// six-digit hex value, 7 gives an empty string, and anything else gives null; the order of the
    /// cases in the switch has no effect.
    /// </summary>
    public virtual string getTTFColour(TTFColour Colour) {
        unchecked {
            {
                TTFColour index = Colour;
                switch (global::haxe.lang.Runtime.toInt(((object) (index) ))) {
                    case 1:
                    {
                        return "<c:3300ff>";
                    }
                    
                    
                    case 5:
                    {
                        return "<c:ffff33>";
                    }
                    
                    
                    case 0:
                    {
                        return "<c:009966>";
                    }
                    
                    
                    case 3:
                    {
                        return "<c:ff6600>";
                    }
                    
                    
                    case 2:
                    {
                        return "<c:660099>";
                    }
                    
                    
                    case 4:
                    {
                        return "<c:990033>";
                    }
                    
                    
                    case 6:
                    {
                        return "<c:ffffff>";
                    }
                    
                    
                    case 7:
                    {
                        return "";
                    }
                    
                    
                    default:
                    {
                        return null;
                    }
                    
                }
                
            }
            
        }
    }
    /// <summary>
    /// Maps a size by its enum ordinal: ordinals 0 to 2 give "&lt;s:…&gt;" tags with a decimal
    /// scale, 3 gives an empty string, and anything else gives null.
    /// </summary>
    public virtual string getTTFSize(TTFSize Size) {
        unchecked {
            {
                TTFSize index = Size;
                switch (global::haxe.lang.Runtime.toInt(((object) (index) ))) {
                    case 0:
                    {
                        return "<s:0.042>";
                    }
                    
                    
                    case 1:
                    {
                        return "<s:0.048>";
                    }
                    
                    
                    case 2:
                    {
                        return "<s:0.058>";
                    }
                    
                    
                    case 3:
                    {
                        return "";
                    }
                    
                    
                    default:
                    {
                        return null;
                    }
                    
                }
                
            }
            
        }
    }
    
    /// <summary>
    /// Dynamic field write: the one case here assigns m_text after converting value with
    /// Runtime.toString and returns the stored string; any other hash is handed to the base class.
    /// </summary>
    public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 351354111:
                {
                    this.m_text = global::haxe.lang.Runtime.toString(value);
                    return this.m_text;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Dynamic field read by hash: the m_text case returns the current text, each method case
    /// returns a Closure bound to this with the method name and the same hash, and unknown hashes
    /// go to the base class.
    /// </summary>
    public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 351354111:
                {
                    return this.m_text;
                }
                
                
                case 1112476881:
                {
                    // A Closure carries the hash, so calling it later goes through
                    // __hx_invokeField; a new method needs matching cases in both switches.
                    return new global::haxe.lang.Closure(this, "getTTFSize", 1112476881);
                }
                
                
                case 1128355932:
                {
                    return new global::haxe.lang.Closure(this, "getTTFColour", 1128355932);
                }
                
                
                case 1046232947:
                {
                    return new global::haxe.lang.Closure(this, "getTTFMode", 1046232947);
                }
                
                
                case 154603374:
                {
                    return new global::haxe.lang.Closure(this, "addText", 154603374);
                }
                
                
                case 1239804434:
                {
                    return new global::haxe.lang.Closure(this, "addOneText", 1239804434);
                }
                
                
                case 377130525:
                {
                    return new global::haxe.lang.Closure(this, "addOneTextHaveMode", 377130525);
                }
                
                
                case 2092457457:
                {
                    return new global::haxe.lang.Closure(this, "addTextMode", 2092457457);
                }
                
                
                case 1123367101:
                {
                    return new global::haxe.lang.Closure(this, "getTTFText", 1123367101);
                }
                
                
                case 640564622:
                {
                    return new global::haxe.lang.Closure(this, "setColour", 640564622);
                }
                
                
                case 299360643:
                {
                    return new global::haxe.lang.Closure(this, "setSize", 299360643);
                }
                
                
                case 1204509225:
                {
                    return new global::haxe.lang.Closure(this, "setBlueText", 1204509225);
                }
                
                
                case 1980281299:
                {
                    return new global::haxe.lang.Closure(this, "setContinuationWinRanking", 1980281299);
                }
                
                
                case 1908223736:
                {
                    return new global::haxe.lang.Closure(this, "setContinuationWinRankingBlueName", 1908223736);
                }
                
                
                case 1351919195:
                {
                    return new global::haxe.lang.Closure(this, "setContinuationWinRankingGreenName", 1351919195);
                }
                
                
                case 2051449218:
                {
                    return new global::haxe.lang.Closure(this, "setFightingInformationMyFail", 2051449218);
                }
                
                
                case 1627881720:
                {
                    return new global::haxe.lang.Closure(this, "setFightingInformationMyWin", 1627881720);
                }
                
                
                case 1834018213:
                {
                    return new global::haxe.lang.Closure(this, "setFightInformationMyNoFight", 1834018213);
                }
                
                
                case 1780613507:
                {
                    return new global::haxe.lang.Closure(this, "setFightInformationAll", 1780613507);
                }
                
                
                case 373966476:
                {
                    return new global::haxe.lang.Closure(this, "setFightInformationAllNoFight", 373966476);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Dynamic call by hash with positional arguments in dynargs; enum parameters are read by
    /// unboxing to int and casting to the enum, int parameters through Runtime.toInt, and strings
    /// through Runtime.toString.
    /// </summary>
    public override   object __hx_invokeField(string field, int hash, Array dynargs) {
        unchecked {
            switch (hash) {
                case 1112476881:
                {
                    return this.getTTFSize(((TTFSize) ((int) (dynargs[0]) ) ));
                }
                
                
                case 1128355932:
                {
                    return this.getTTFColour(((TTFColour) ((int) (dynargs[0]) ) ));
                }
                
                
                case 1046232947:
                {
                    return this.getTTFMode(((TTFMode) ((int) (dynargs[0]) ) ));
                }
                
                
                case 154603374:
                {
                    return this.addText(((TTFSize) ((int) (dynargs[0]) ) ), ((TTFColour) ((int) (dynargs[1]) ) ), global::haxe.lang.Runtime.toString(dynargs[2]), ((TTFMode) ((int) (dynargs[3]) ) ));
                }
                
                
                case 1239804434:
                {
                    return this.addOneText(((TTFSize) ((int) (dynargs[0]) ) ), ((TTFColour) ((int) (dynargs[1]) ) ), global::haxe.lang.Runtime.toString(dynargs[2]));
                }
                
                
                case 377130525:
                {
                    return this.addOneTextHaveMode(((TTFSize) ((int) (dynargs[0]) ) ), ((TTFColour) ((int) (dynargs[1]) ) ), global::haxe.lang.Runtime.toString(dynargs[2]), ((TTFMode) ((int) (dynargs[3]) ) ));
                }
                
                
                case 2092457457:
                {
                    return this.addTextMode(((TTFMode) ((int) (dynargs[0]) ) ));
                }
                
                
                case 1123367101:
                {
                    return this.getTTFText();
                }
                
                
                case 640564622:
                {
                    return this.setColour(((TTFColour) ((int) (dynargs[0]) ) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                }
                
                
                case 299360643:
                {
                    return this.setSize(((TTFSize) ((int) (dynargs[0]) ) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                }
                
                
                case 1204509225:
                {
                    return this.setBlueText(global::haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                
                case 1980281299:
                {
                    // The colour argument comes last here, matching the parameter order of
                    // setContinuationWinRanking.
                    return this.setContinuationWinRanking(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((TTFColour) ((int) (dynargs[3]) ) ));
                }
                
                
                case 1908223736:
                {
                    return this.setContinuationWinRankingBlueName(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
                }
                
                
                case 1351919195:
                {
                    return this.setContinuationWinRankingGreenName(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
                }
                
                
                case 2051449218:
                {
                    return this.setFightingInformationMyFail(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[4])) ));
                }
                
                
                case 1627881720:
                {
                    return this.setFightingInformationMyWin(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[4])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[5])) ));
                }
                
                
                case 1834018213:
                {
                    return this.setFightInformationMyNoFight(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ));
                }
                
                
                case 1780613507:
                {
                    // Colours sit at positions 2 and 4, between the two names, following the
                    // signature of setFightInformationAll.
                    return this.setFightInformationAll(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((TTFColour) ((int) (dynargs[2]) ) ), global::haxe.lang.Runtime.toString(dynargs[3]), ((TTFColour) ((int) (dynargs[4]) ) ));
                }
                
                
                case 373966476:
                {
                    return this.setFightInformationAllNoFight(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((TTFColour) ((int) (dynargs[2]) ) ));
                }
                
                
                default:
                {
                    // Hashes not matched above fall through to the base class.
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Adds "m_text" to the list before the base class appends its own field names.
    /// </summary>
    public override   void __hx_getFields(Array<object> baseArr) {
        unchecked {
            baseArr.push("m_text");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
    }
    
}
