/*
 * Lays out a tagged string as a row of TextMesh children under _parent, starting a new mesh
 * whenever the colour, size, link or line changes. print walks myString with the shared cursor _p.
 * is_tag_format consumes tags and updates NowColor, Size and Link; create_text closes the current
 * mesh and spawns the next one at letterPos; new_line advances letterPos and the height totals.
 * Plain characters are appended to the current mesh and measured to track line width and to wrap
 * at MaxWidth. After the loop, align_text shifts every child by the chosen alignment and the last
 * link mesh gets its collider sized.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public partial class ColorText
{
	/// <summary>
	/// Only element 0 is ever instantiated, for plain text; LinkedFontStylesList is used the same
	/// way for link text.
	/// </summary>
	public Transform[] FontStylesList;

	public Transform[] LinkedFontStylesList;

	public Shader TextShader;

	public Texture TextTexture;

	public Transform _parent;

	public string myString;

	/// <summary>
	/// Extra gap added to _height each time a line ends, and included in the look-ahead check
	/// against MaxHeight.
	/// </summary>
	public double LineSpace;

	public ColorTextAlignType Align = ColorTextAlignType.LeftTop;

	/// <summary>
	/// Zero disables wrapping; a MaxHeight of zero likewise disables the height limit.
	/// </summary>
	public double MaxWidth;

	public double MaxHeight;

	private Color NowColor;

	private float Size;

	/// <summary>
	/// The string "null" means no link; any other value is passed to link meshes through set_link.
	/// </summary>
	private string Link = "null";

	/// <summary>
	/// Local position where the next mesh is placed; x moves right by each finished mesh's width.
	/// </summary>
	private Vector3 letterPos = Vector3.zero;

	private Transform _current_text_mesh;

	/// <summary>
	/// Sum of finished line heights plus one LineSpace per line; _ling_height is the tallest mesh
	/// on the current line.
	/// </summary>
	private double _height;

	private double _width;

	private double _ling_height;

	private double _ling_width;

	private double line_point_top = 0.2;

	private double line_point_bottom = 0.8;

	/// <summary>
	/// Read position in myString, kept as a field so is_tag_format can jump it to a tag's '&gt;'.
	/// It is never reset, so each print needs a new ColorText.
	/// </summary>
	private int _p;

	public virtual void print()
	{
		ColorText colorText = this;
		int num = myString.Length;
		for (; _p < num; _p++)
		{
			// Stops before a line would cross MaxHeight. With one finished line (_height 0.4),
			// _ling_height 0.3, LineSpace 0.1 and MaxHeight 1.0, the check gives 0.7 + 0.1 + 0.3 =
			// 1.1, which exceeds 1.0, so printing ends.
			if (MaxHeight != 0 && !(get_total_height() + LineSpace + _ling_height <= MaxHeight))
			{
				break;
			}
			// May advance _p past a whole tag, and creates the first mesh when plain text arrives
			// and none exists yet.
			Tag tag = colorText.is_tag_format(myString[_p]);
			if (tag == Tag.None)
			{
				((TextMesh)((Component)_current_text_mesh).GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(((TextMesh)((Component)_current_text_mesh).GetComponent(typeof(TextMesh))).text, myString[_p]);
				Bounds bounds = ((Component)((TextMesh)((Component)_current_text_mesh).GetComponent(typeof(TextMesh)))).renderer.bounds;
				float num2 = letterPos.x;
				Bounds bounds2 = bounds;
				// Line width so far is the current mesh's x plus its rendered width, so each
				// appended letter re-measures the whole mesh.
				_ling_width = num2 + (bounds2.max.x - bounds2.min.x);
				_width = Math.Max(_width, _ling_width);
				// The letter that reached MaxWidth stays on the current line; only the letters
				// after it go to the fresh mesh on the next line.
				if (MaxWidth != 0 && !(_ling_width < MaxWidth))
				{
					_width = MaxWidth;
					_ling_width = 0.0;
					colorText.new_line();
					colorText.create_text();
				}
			}
			else if (tag == Tag.Create)
			{
				// Starting a new mesh makes the changed colour, size or link apply only to the
				// text after the tag.
				colorText.create_text();
			}
			else if (tag == Tag.CreateNewLine)
			{
				colorText.create_text();
			}
			else if (tag == Tag.Skip)
			{
				// Unknown or valueless tags are dropped without starting a new mesh.
				continue;
			}
		}
		colorText.align_text();
		// The final mesh is never followed by another create_text call, so its link collider is
		// fitted here.
		colorText.reflash_box_click();
	}

	private void reflash_box_click()
	{
		if (_current_text_mesh.name == "link")
		{
			Bounds bounds = ((Component)((TextMesh)((Component)_current_text_mesh).GetComponent(typeof(TextMesh)))).renderer.bounds;
			BoxCollider boxCollider = (BoxCollider)((Component)_current_text_mesh).GetComponent(typeof(BoxCollider));
			// Putting the centre at half the width and minus half the height places the box right
			// of and below the mesh origin, matching the size of its bounds.
			boxCollider.center = new Vector3((bounds.max.x - bounds.min.x) / 2, (0f - (bounds.max.y - bounds.min.y)) / 2, 0f);
			boxCollider.size = bounds.max - bounds.min;
		}
	}

	private void create_text()
	{
		ColorText colorText = this;
		// Before switching meshes, the finished mesh's width moves letterPos.x on, and if it is a
		// link its collider is fitted to its final text.
		if ((bool)(UnityEngine.Object)_current_text_mesh)
		{
			Bounds bounds = ((Component)((TextMesh)((Component)_current_text_mesh).GetComponent(typeof(TextMesh)))).renderer.bounds;
			letterPos.x = letterPos.x + (bounds.max.x - bounds.min.x);
			colorText.reflash_box_click();
		}
		if (Link == "null")
		{
			_current_text_mesh = (Transform)UnityEngine.Object.Instantiate(FontStylesList[0]);
			// The name doubles as the marker that reflash_box_click checks ("link" or "null").
			_current_text_mesh.name = "null";
		}
		else
		{
			_current_text_mesh = (Transform)UnityEngine.Object.Instantiate(LinkedFontStylesList[0]);
			((Component)_current_text_mesh).SendMessage("set_link", Link, SendMessageOptions.DontRequireReceiver);
			_current_text_mesh.name = "link";
		}
		((Component)_current_text_mesh).gameObject.layer = ((Component)_parent).gameObject.layer;
		((Component)_current_text_mesh).renderer.sharedMaterial = new UnityEngine.Material(TextShader);
		((Component)_current_text_mesh).renderer.sharedMaterial.color = NowColor;
		((Component)_current_text_mesh).transform.parent = _parent;
		((Component)_current_text_mesh).renderer.sharedMaterial.mainTexture = TextTexture;
		((TextMesh)((Component)_current_text_mesh).GetComponent(typeof(TextMesh))).characterSize = Size;
		((Component)_current_text_mesh).transform.localPosition = letterPos;
		((TextMesh)((Component)_current_text_mesh).GetComponent(typeof(TextMesh))).text = " ";
		// A single space measures the line height at the current Size. The text is then cleared so
		// the mesh starts empty, and _ling_height keeps the tallest mesh on the line.
		Bounds bounds2 = ((Component)((TextMesh)((Component)_current_text_mesh).GetComponent(typeof(TextMesh)))).renderer.bounds;
		_ling_height = Math.Max((double)(bounds2.max.y - bounds2.min.y), _ling_height);
		((TextMesh)((Component)_current_text_mesh).GetComponent(typeof(TextMesh))).text = string.Empty;
	}

	private void new_line()
	{
		if ((bool)(UnityEngine.Object)_current_text_mesh)
		{
			Bounds bounds = ((Component)((TextMesh)((Component)_current_text_mesh).GetComponent(typeof(TextMesh)))).renderer.bounds;
			_height += _ling_height + LineSpace;
			_ling_height = 0.0;
			// Set to minus the current mesh width because create_text, called next in both places
			// that use new_line, adds that same width back, leaving x at 0 for the new line. y
			// takes the running height.
			letterPos.x = 0f - (bounds.max.x - bounds.min.x);
			letterPos.y = (float)_height;
		}
	}

	public virtual double get_total_height()
	{
		// Includes the unfinished line, so the result is the full laid-out height.
		return _height + _ling_height;
	}

	// A tag is "<k:value>" (c colour RRGGBB, s character size, l link or "null") or "<n>"
	// (new line); _p moves to its '>' so that print goes on after it. Any other character is plain text.
	private Tag is_tag_format(char c)
	{
		// Only a '<' with a later '>' opens a tag; a '<' with no '>' after it is printed as text.
		int end = c == '<' ? myString.IndexOf('>', _p) : -1;
		if (end < 0)
		{
			if (!_current_text_mesh) create_text();
			return Tag.None;
		}
		string tag = myString.Substring(_p + 1, end - _p - 1);
		_p = end;
		if (tag == "n")
		{
			new_line();
			return Tag.CreateNewLine;
		}
		// "<c:>" or "<q>" has no value and falls through to Skip, as does any unknown key letter.
		string value = tag.Length > 2 && tag[1] == ':' ? tag.Substring(2) : null;
		switch (value == null ? ' ' : tag[0])
		{
			// HexToRGB reads the first six characters, so "<c:FF8000>" gives r 1, g 128/255, b 0.
			case 'c': NowColor = HexColorTools.HexToRGB(value); return Tag.Create;
			// The invariant culture makes "<s:0.5>" parse with a dot whatever the system locale.
			case 's': Size = float.Parse(value, System.Globalization.CultureInfo.InvariantCulture); return Tag.Create;
			case 'l': Link = value; return Tag.Create;
		}
		return Tag.Skip;
	}

	private void align_text()
	{
		ColorText colorText = this;
		// Offsets are the negatives of the laid-out size. With _width 4 and a total height of 2,
		// Center moves every child by (-2, -1) and RightBottom by (-4, -2).
		ColorTextAlignType align = Align;
		if (align == ColorTextAlignType.LeftTop)
		{
			colorText.change_text_content_location(new Vector2(0f, 0f));
		}
		else if (align == ColorTextAlignType.CenterTop)
		{
			colorText.change_text_content_location(new Vector2((float)(0.0 - _width) / 2f, 0f));
		}
		else if (align == ColorTextAlignType.RightTop)
		{
			colorText.change_text_content_location(new Vector2((float)(0.0 - _width), 0f));
		}
		else if (align == ColorTextAlignType.LeftCenter)
		{
			colorText.change_text_content_location(new Vector2(0f, (float)(0.0 - get_total_height()) / 2f));
		}
		else if (align == ColorTextAlignType.Center)
		{
			colorText.change_text_content_location(new Vector2((float)(0.0 - _width) / 2f, (float)(0.0 - get_total_height()) / 2f));
		}
		else if (align == ColorTextAlignType.RightCenter)
		{
			colorText.change_text_content_location(new Vector2((float)(0.0 - _width), (float)(0.0 - get_total_height()) / 2f));
		}
		else if (align == ColorTextAlignType.LeftBottom)
		{
			colorText.change_text_content_location(new Vector2(0f, (float)(0.0 - get_total_height())));
		}
		else if (align == ColorTextAlignType.CenterBottom)
		{
			colorText.change_text_content_location(new Vector2((float)(0.0 - _width) / 2f, (float)(0.0 - get_total_height())));
		}
		else if (align == ColorTextAlignType.RightBottom)
		{
			colorText.change_text_content_location(new Vector2((float)(0.0 - _width), (float)(0.0 - get_total_height())));
		}
	}

	private void change_text_content_location(Vector2 _v)
	{
		Transform transform;
		// Moves every child of _parent, including any not made by this print; ColorTextMain clears
		// them beforehand.
		foreach (Transform item in _parent)
		{
			transform = item;
			float num = transform.localPosition.x + _v.x;
			Vector3 localPosition = transform.localPosition;
			localPosition.x = num;
			transform.localPosition = localPosition;
			float num3 = transform.localPosition.y + _v.y;
			Vector3 vector = transform.localPosition;
			vector.y = num3;
			transform.localPosition = vector;
		}
	}
}
