/*
 * Converts between Color and six-digit RRGGBB hex strings, one character per 4-bit digit. HexToRGB
 * is what ColorText uses for "<c:...>" tags; RGBToHex goes the other way through GetHex.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class HexColorTools
{
	public static string GetHex(int _decimal)
	{
		string text = "0123456789ABCDEF";
		// Indexes the digit table, so only 0 to 15 are valid inputs.
		return RuntimeServices.op_Addition(string.Empty, text[_decimal]);
	}

	public static int HexToInt(char hexChar)
	{
		string a = RuntimeServices.op_Addition(string.Empty, hexChar);
		string text = a;
		// Accepts upper or lower case; any other character, including '#', reads as 0.
		return (!(text == "0")) ? ((!(text == "1")) ? ((!(text == "2")) ? ((!(text == "3")) ? ((!(text == "4")) ? ((!(text == "5")) ? ((!(text == "6")) ? ((!(text == "7")) ? ((!(text == "8")) ? ((!(text == "9")) ? ((!(text == "A")) ? ((!(text == "B")) ? ((!(text == "C")) ? ((!(text == "D")) ? ((!(text == "E")) ? ((!(text == "F")) ? ((!(text == "a")) ? ((!(text == "b")) ? ((!(text == "c")) ? ((!(text == "d")) ? ((!(text == "e")) ? ((!(text == "f")) ? 0 : 15) : 14) : 13) : 12) : 11) : 10) : 15) : 14) : 13) : 12) : 11) : 10) : 9) : 8) : 7) : 6) : 5) : 4) : 3) : 2) : 1) : 0;
	}

	public static string RGBToHex(Color color)
	{
		float num = Mathf.Round(color.r * 255f);
		float num2 = Mathf.Round(color.g * 255f);
		float num3 = Mathf.Round(color.b * 255f);
		// Each channel is rounded to 0-255 and split into a high and a low digit. An r of 1.0
		// gives 255; 255/16 floors to 15 and 255 % 16 is 15, so the result is "FF".
		string hex = GetHex((int)Mathf.Floor(num / 16f));
		string hex2 = GetHex((int)Mathf.Round(num % 16f));
		string hex3 = GetHex((int)Mathf.Floor(num2 / 16f));
		string hex4 = GetHex((int)Mathf.Round(num2 % 16f));
		string hex5 = GetHex((int)Mathf.Floor(num3 / 16f));
		string hex6 = GetHex((int)Mathf.Round(num3 % 16f));
		return RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(hex, hex2), hex3), hex4), hex5), hex6);
	}

	public static Color HexToRGB(string color)
	{
		// Needs at least six characters. Each pair is high*16 + low, divided by 255, and alpha is
		// always 1.
		float num = ((float)HexToInt(color[1]) + (float)HexToInt(color[0]) * 16f) / 255f;
		float num2 = ((float)HexToInt(color[3]) + (float)HexToInt(color[2]) * 16f) / 255f;
		float num3 = ((float)HexToInt(color[5]) + (float)HexToInt(color[4]) * 16f) / 255f;
		Color result = default(Color);
		result.r = num;
		result.g = num2;
		result.b = num3;
		result.a = 1f;
		return result;
	}
}
