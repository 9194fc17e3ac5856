/*
 * Maps a colour name to a material in Color_Material by fixed index, so the array must be set up
 * in this exact order.
 */
using UnityEngine;
using System;

[Serializable]
public class Common_Param_function : MonoBehaviour
{
	public Material[] Color_Material;

	public Material get_text_color(string _color)
	{
		string text = _color;
		if (text != null)
		{
			if (text == "Green")
			{
				return this.Color_Material[0];
			}
			if (text == "Blue")
			{
				return this.Color_Material[1];
			}
			if (text == "Orange")
			{
				return this.Color_Material[2];
			}
			if (text == "Purple")
			{
				return this.Color_Material[3];
			}
			if (text == "Red")
			{
				return this.Color_Material[4];
			}
			if (text == "Yellow")
			{
				return this.Color_Material[5];
			}
			if (text == "White")
			{
				// Gold maps to index 8 and Brown to index 10, so Color_Material needs at least 11
				// entries.
				return this.Color_Material[7];
			}
			if (text == "Gold")
			{
				return this.Color_Material[8];
			}
			if (text == "Gray")
			{
				return this.Color_Material[9];
			}
			if (text == "Brown")
			{
				return this.Color_Material[10];
			}
		}
		// A null or unknown name falls back to index 1, the same material as Blue.
		return this.Color_Material[1];
	}

	public void Main()
	{
	}
}
