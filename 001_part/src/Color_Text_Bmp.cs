/*
 * Lays out a tagged string as a row-by-row run of TextMesh pieces and picture prefabs under one
 * parent transform, and gives buttons a small press offset. Color_Text_Bmp_Main copies its
 * inspector settings into a fresh Color_Text_Bmp on each change_text call, after destroying the
 * previous children, and then calls print. print walks the string with the shared cursor _p, and
 * is_tag_format consumes tags and updates colour, size, link or picture state. create_text closes
 * the current piece and starts the next one at letterPos, and new_line moves letterPos to the next
 * row. The measured height ends up in FontTotalHeight.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Btn_Click_Down_Effect : MonoBehaviour {
    /// <summary>
    /// Every on_press call adds these to the local y and x, so repeated presses without a release
    /// add up: two presses move x by 0.016.
    /// </summary>
    private float down_dis = 0.01f;
    private float right_dis = 0.008f;
    private Vector3 Pos = new Vector3();
    private bool getPos = false;

    public virtual void Awake () {
        getPos = false;
    }

    public virtual void on_press () {
        // Pos is captured only on the first press after Awake and is not refreshed, so a release
        // returns to that first position even if the object was moved in between.
        if (!getPos) {
            Pos = gameObject.transform.localPosition;
            getPos = true;
        }
        var r = gameObject.transform.localPosition.x + right_dis;
        var posX = gameObject.transform.localPosition;
        var newX = r;
        posX.x = newX;
        gameObject.transform.localPosition = posX;
        var _move = gameObject.transform.localPosition.y + down_dis;
        var posY = gameObject.transform.localPosition;
        var newY = _move;
        posY.y = newY;
        gameObject.transform.localPosition = posY;
    }

    public virtual void on_release () {
        gameObject.transform.localPosition = Pos;
    }

    public virtual void on_release_outside () {
        gameObject.transform.localPosition = Pos;
    }

    public virtual void Main () {}
}

[System.Serializable]
public partial class Color_Text_Bmp {
    /// <summary>
    /// Only element 0 of each list is used: BmpList for Vip pictures, FontStylesList for plain
    /// pieces and LinkedFontStylesList for linked pieces.
    /// </summary>
    public Transform[] BmpList;
    public Transform[] FontStylesList;
    public Transform[] LinkedFontStylesList;
    public Shader TextShader;
    public Texture TextTexture;
    public Transform _parent;
    public string myString;
    /// <summary>
    /// LineSpace is added between rows; a MaxWidth or MaxHeight of 0 turns off wrapping or the
    /// height cut-off.
    /// </summary>
    public double LineSpace;
    public double MaxWidth;
    public double MaxHeight;
    /// <summary>
    /// NowColor and Size keep their defaults (transparent black and 0) until a c or s tag sets
    /// them; Link and BmpName use the text "null" as their no-value marker.
    /// </summary>
    private Color NowColor;
    private float Size;
    private string Link = "null";
    private string BmpName = "null";
    /// <summary>
    /// Local position of the next piece: x grows along the row and y is set by new_line.
    /// </summary>
    private Vector3 letterPos = Vector3.zero;
    private Transform _current_text_mesh;
    /// <summary>
    /// _height sums finished rows and their LineSpace, _ling_height is the tallest piece in the
    /// current row, and _ling_width is scratch space for the wrap test.
    /// </summary>
    private double _height;
    private double _ling_height;
    private double _ling_width;
    private double line_point_top;
    private double line_point_bottom;
    /// <summary>
    /// Read cursor shared with is_tag_format, which jumps it to a tag's '&gt;'; because it is a
    /// field, a second print call on the same instance resumes where the first stopped.
    /// </summary>
    private int _p;

    public virtual void print () {
        var me = this;
        var _print = false;
        for (var _c = myString.Length; _p < _c; _p++) {
            // This test runs before each character, tags included: with MaxHeight 10, _height 8,
            // _ling_height 1.5 and LineSpace 1, 9.5 + 1 + 1.5 = 12 > 10, so the rest of the string
            // is dropped.
            if (MaxHeight!=0 && get_total_height () + LineSpace + _ling_height > MaxHeight) {
                break;
            }
            var _t = me.is_tag_format (myString [_p]);
            if (_t == Tag.None) {
                if (!_current_text_mesh) me.create_text ();
                ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text += myString [_p];
                // Row width is letterPos.x plus the current piece's rendered width; the character
                // that crosses MaxWidth stays on this row, and the next character starts a fresh
                // piece on a new row.
                if (MaxWidth != 0) {
                    var _s = ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).renderer.bounds;
                    _ling_width = letterPos.x + _s.max.x - _s.min.x;
                    if (_ling_width >= MaxWidth) {
                        _ling_width = 0;
                        me.new_line ();
                        me.create_text ();
                    }
                }
            }
            else if (_t == Tag.Create) {
                me.create_text ();
            }
            else if (_t == Tag.CreateNewLine) {
                // is_tag_format has already advanced the row, so this opens the new row's first
                // piece at x 0.
                me.create_text ();
            }
            else if (_t == Tag.Skip) continue;
            else if (_t == Tag.Bmp) {
                // A picture ends any link, then the current piece is closed so that create_bmp
                // places the picture at the advanced letterPos.
                Link = "null";
                me.create_text ();
                me.create_bmp ();
            }
        }
        // The last piece is never closed by create_text, so its link collider is sized here.
        me.reflash_box_click ();
    }

    /// <summary>
    /// Only pieces named "link" have their BoxCollider fitted to the rendered bounds, spanning
    /// right and downward from the local origin: bounds of 2 by 0.5 give centre (1, -0.25, 0).
    /// </summary>
    private void reflash_box_click () {
        if (_current_text_mesh && _current_text_mesh.name == "link") {
            var _size = ((TextMesh)_current_text_mesh.GetComponent (typeof(TextMesh))).renderer.bounds;
            var _this_box = (BoxCollider)_current_text_mesh.GetComponent(typeof(BoxCollider));
            _this_box.center = new Vector3((_size.max.x - _size.min.x)/2, -(_size.max.y - _size.min.y) / 2, 0);
            _this_box.size = _size.max - _size.min;
        }
    }

    private void create_bmp () {
        var me = this;
        // BmpName is "Type:Value": "Vip:10" splits to ["Vip","10"]. Both parts are indexed below,
        // so a name with no value after the colon throws.
        if (BmpName != string.Empty && BmpName != null) {
            string[] _self_array = {
                ":"
            };
            var _self_ary = BmpName.Split (_self_array, StringSplitOptions.RemoveEmptyEntries);
            Transform _this_bmp = null;
            var _id = _self_ary[0];
            switch (_id) {
                case "Vip":
                    _this_bmp = (Transform)Object.Instantiate (BmpList [0]);
                    Parent_Set_Player_Info.vip_set_value (_this_bmp.Find ("Value").gameObject, int.Parse(_self_ary[1]));
                break;
                // Face creates nothing; set_bmp_info then leaves _bw at 0 and places nothing.
                case "Face":
                break;
            }
            me.set_bmp_info (_self_ary [0], _this_bmp, _self_ary [1]);
        }
    }

    private void set_bmp_info (string _type, Transform _bmp, string _vip) {
        var me = this;
        float _bw = 0;
        switch (_type) {
            case "Vip":
                var _v = _bmp.Find ("Value");
                var _t = _bmp.Find ("Title");
                var _size_v = _v.renderer.bounds.size.x;
                var _size_t = _t.renderer.bounds.size.x;
                // Advance width of a Vip picture: 22.25/32 (about 0.695) for value "10", otherwise
                // 19/32 (about 0.594).
                if (_vip == "10")
                    _bw = 22.25f / 32;
                else
                    _bw = 19f / 32;
                break;
            case "Face":
                break;
        }
        // Same wrap rule as for text: the picture moves to a new row when letterPos.x plus its
        // width reaches MaxWidth.
        if (_bw != 0) {
            _ling_width = letterPos.x + _bw;
            if (MaxWidth != 0 && _ling_width >=MaxWidth) {
                _ling_width = 0;
                me.new_line ();
            }
            _bmp.parent = _parent;
            _bmp.localPosition = letterPos;
            letterPos.x += _bw;
            _bmp.gameObject.layer = _parent.gameObject.layer;
            // foreach over a Transform visits direct children only, so deeper descendants keep
            // their own layer.
            foreach (Transform tf in _bmp) {
                tf.gameObject.layer = _parent.gameObject.layer;
            }
            // Clearing the piece stops the next create_text from adding the empty piece's width
            // again, and the next character opens a new piece to the right of the picture.
            _current_text_mesh = null;
        }
    }

    private void create_text () {
        var me = this;
        // Closing the old piece: its rendered width moves letterPos.x along the row, and a linked
        // piece gets its collider sized.
        if (_current_text_mesh) {
            var _old_size = ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).renderer.bounds;
            letterPos.x += (_old_size.max.x - _old_size.min.x);
            me.reflash_box_click ();
        }
        // The piece's name records whether it is linked; reflash_box_click checks for "link".
        if (Link == "null") {
            _current_text_mesh = (Transform)Object.Instantiate (FontStylesList[0]);
            _current_text_mesh.name = "null";
        }
        else {
            _current_text_mesh = (Transform)Object.Instantiate (LinkedFontStylesList[0]);
            _current_text_mesh.SendMessage ("set_link", Link, SendMessageOptions.DontRequireReceiver);
            _current_text_mesh.name = "link";
        }
        _current_text_mesh.gameObject.layer = _parent.gameObject.layer;
        // Each piece gets its own new Material, so setting the colour changes only this piece.
        _current_text_mesh.renderer.sharedMaterial = new Material (TextShader);
        _current_text_mesh.renderer.sharedMaterial.color = NowColor;
        _current_text_mesh.transform.parent = _parent;
        _current_text_mesh.renderer.sharedMaterial.mainTexture = TextTexture;
        ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).characterSize = Size;
        _current_text_mesh.transform.localPosition = letterPos;
        ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text = " ";
        var _size = ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).renderer.bounds;
        _ling_height = Math.Max(_size.max.y - _size.min.y, _ling_height);
        ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).text = string.Empty;
    }

    /// <summary>
    /// Does nothing when no piece is open, so a line break before any text or right after a picture
    /// does not advance the row.
    /// </summary>
    private void new_line () {
        if (_current_text_mesh) {
            var _size = ((TextMesh)_current_text_mesh.GetComponent(typeof(TextMesh))).renderer.bounds;
            _height += _ling_height + LineSpace;
            _ling_height = 0;
            // The negative width cancels the advance that the next create_text makes for this
            // piece: width 1.5 gives x = -1.5, create_text adds 1.5, and the row starts at 0.
            letterPos.x = -(_size.max.x - _size.min.x);
            // Rows 0.5 tall with LineSpace 0.1 put the second row at 0.6 and the third at 1.2.
            letterPos.y = (float)_height;
        }
    }

    /// <summary>
    /// LineSpace counts only between finished rows, not after the current one.
    /// </summary>
    public virtual double get_total_height () {
        return _height + _ling_height;
    }

    // A tag is "<k:value>" (c colour RRGGBB, s character size, l link or "null", b picture "Type:Value") or "<n>"
    // (new line); _p moves to its '>' so that print goes on after it. Any other character is plain text.
    private Tag is_tag_format (char c) {
        // The search starts at the '<' itself; a '<' with no later '>' returns None and is printed
        // as text.
        var _end = c == '<' ? myString.IndexOf ('>', _p) : -1;
        if (_end < 0) return Tag.None;
        var _tag = myString.Substring (_p + 1, _end - _p - 1);
        _p = _end;
        if (_tag == "n") {
            new_line ();
            return Tag.CreateNewLine;
        }
        // A value needs at least one character after "k:": "s:0.5" gives "0.5", while "c:", "ab"
        // or an unknown letter such as "x:5" return Skip.
        var _value = _tag.Length > 2 && _tag[1] == ':' ? _tag.Substring (2) : null;
        switch (_value == null ? ' ' : _tag[0]) {
            case 'c': NowColor = HexColorTools.HexToRGB (_value); return Tag.Create;
            // InvariantCulture keeps '.' as the decimal separator under any device locale; a
            // non-numeric value throws.
            case 's': Size = float.Parse (_value, System.Globalization.CultureInfo.InvariantCulture); return Tag.Create;
            case 'l': Link = _value; return Tag.Create;
            case 'b': BmpName = _value; return Tag.Bmp;
        }
        return Tag.Skip;
    }
}

[System.Serializable]
public class Color_Text_Bmp_Main : MonoBehaviour {
    /// <summary>
    /// When true, Start renders nothing, and text appears only once change_text is called.
    /// </summary>
    public bool TextChangeDynamic = false;
    public Transform[] FontStylesList;
    public Transform[] LinkedFontStylesList;
    public Transform[] BmpStylesList;
    public Shader TextShader;
    public Texture TextTexture;
    public string Text = string.Empty;
    public double LineSpace;
    public double MaxWidth;
    public double MaxHeight;
    /// <summary>
    /// Set by change_text to the laid-out height, which is 0 for an empty string.
    /// </summary>
    public float FontTotalHeight;
    private bool IfCreateLinkBack = false;

    public virtual void Start () {
        if (!TextChangeDynamic)
            change_text (Text);
    }

    public virtual void set_if_create_link_back (bool _value) {
        IfCreateLinkBack = _value;
    }

    public virtual void change_text (string _v) {
        var me = this;
        me.clear ();
        // A new Color_Text_Bmp per call starts the cursor, position and heights at zero.
        var _my_text = new Color_Text_Bmp ();
        _my_text.FontStylesList = FontStylesList;
        _my_text.LinkedFontStylesList = LinkedFontStylesList;
        _my_text.BmpList = BmpStylesList;
        _my_text.TextShader = TextShader;
        _my_text.TextTexture = TextTexture;
        _my_text._parent = this.transform;
        _my_text.LineSpace = LineSpace;
        _my_text.myString = _v;
        _my_text.MaxWidth = MaxWidth;
        _my_text.MaxHeight = MaxHeight;
        if (_v != string.Empty)
            _my_text.print ();

        FontTotalHeight = (float)_my_text.get_total_height ();
        if (IfCreateLinkBack) gameObject.SendMessage ("on_color_text_create_complete", null, SendMessageOptions.DontRequireReceiver);
    }

    private void clear () {
        var _list = new System.Collections.Generic.List<GameObject> ();
        // Children are gathered first because destroying them while enumerating the transform
        // would change the set being walked.
        foreach ( Transform _mychild in this.transform ) {
            _list.Add(_mychild.gameObject);
        }
        _list.ForEach(sx);
    }

    public virtual void Main () {}

    internal void sx(GameObject child)
    {
        // DestroyImmediate removes the child at once instead of at frame end, so the old pieces
        // are gone before the new layout is built in the same call.
        DestroyImmediate(child);
    }
}
