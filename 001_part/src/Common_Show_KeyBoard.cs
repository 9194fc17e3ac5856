/*
 * on_release opens a name-phone-pad keyboard, seeded with the previous input unless IfClearText is
 * set. Update mirrors the typed text into a TextMesh, cut to MaxTextLength.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Common_Show_KeyBoard : MonoBehaviour
{
	public GameObject InputShowText;

	private TextMesh InputShowTextMesh;

	public bool IfClearText;

	public int MaxTextLength = 10;

	public string InputString = string.Empty;

	public iPhoneKeyboard keyboard;
	public void Start()
	{
		this.InputShowTextMesh = (TextMesh)this.InputShowText.GetComponent("TextMesh");
	}

	public void Update()
	{
		if (!RuntimeServices.EqualityOperator(this.keyboard, null))
		{
			// With MaxTextLength 10, a 12-character entry shows only its first 10 characters.
			if (this.keyboard.text.Length > this.MaxTextLength)
			{
				this.InputShowTextMesh.text = this.keyboard.text.Substring(0, this.MaxTextLength);
			}
			else
			{
				this.InputShowTextMesh.text = this.keyboard.text;
			}
			if (this.keyboard.done)
			{
				// The stored InputString keeps the full text, including characters beyond the
				// display limit.
				this.InputString = this.keyboard.text;
				// Dropping the keyboard stops the mirroring until on_release opens a new one.
				this.keyboard = null;
			}
		}
	}

	public void on_release()
	{
		if (!this.IfClearText)
		{
			this.keyboard = iPhoneKeyboard.Open(this.InputString, iPhoneKeyboardType.NamePhonePad);
		}
		else
		{
			this.keyboard = iPhoneKeyboard.Open(string.Empty, iPhoneKeyboardType.NamePhonePad);
		}
	}

	public void Main()
	{
	}
}
