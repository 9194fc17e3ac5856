/*
 * Unity component that rebuilds its own children from a tagged string. change_text destroys the
 * existing children, copies the inspector settings into a fresh ColorText parented to this
 * transform, and prints it. It then stores the resulting height in FontTotalHeight and, if
 * enabled, sends on_color_text_create_complete. Start renders Text once unless TextChangeDynamic
 * is set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ColorTextMain : MonoBehaviour
{
	public bool TextChangeDynamic;

	public Transform[] FontStylesList;

	public Transform[] LinkedFontStylesList;

	public Shader TextShader;

	public Texture TextTexture;

	public string Text = string.Empty;

	public double LineSpace;

	public double MaxWidth;

	public double MaxHeight;

	public float FontTotalHeight;

	public ColorTextAlignType Align = ColorTextAlignType.LeftTop;

	private bool IfCreateLinkBack;

	private ColorText _color_text;

	public virtual void Start()
	{
		if (!TextChangeDynamic)
		{
			change_text(Text);
		}
	}

	public virtual void set_if_create_link_back(bool _value)
	{
		IfCreateLinkBack = _value;
	}

	public virtual void change_text(string _v)
	{
		ColorTextMain colorTextMain = this;
		colorTextMain.clear();
		ColorText colorText = new ColorText();
		colorText.FontStylesList = FontStylesList;
		colorText.LinkedFontStylesList = LinkedFontStylesList;
		colorText.TextShader = TextShader;
		colorText.TextTexture = TextTexture;
		colorText._parent = ((Component)this).transform;
		colorText.LineSpace = LineSpace;
		colorText.myString = _v;
		colorText.MaxWidth = MaxWidth;
		colorText.MaxHeight = MaxHeight;
		colorText.Align = Align;
		// An empty string creates no meshes and leaves FontTotalHeight at 0.
		if (_v != string.Empty)
		{
			colorText.print();
		}
		FontTotalHeight = (float)colorText.get_total_height();
		if (IfCreateLinkBack)
		{
			((Component)this).SendMessage("on_color_text_create_complete", null, SendMessageOptions.DontRequireReceiver);
		}
	}

	private void clear()
	{
		// Children are collected first and destroyed afterwards, so the transform is not changed
		// while it is being enumerated. DestroyImmediate removes them before print adds new ones
		// and align_text moves every child.
		List<GameObject> list = new List<GameObject>();
		Transform transform;
		foreach (Transform item in ((Component)this).transform)
		{
			transform = item;
			list.Add(((Component)transform).gameObject);
		}
		list.ForEach(delegate(GameObject child)
		{
			UnityEngine.Object.DestroyImmediate(child);
		});
	}
}
