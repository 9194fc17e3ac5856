/*
 * On release, opens an on-screen keyboard seeded with the shown text. Each frame it polls until
 * the keyboard is done, then copies at most ten characters into the TextMesh and drops the
 * keyboard.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Battle_Array_Show_KeyBoard : MonoBehaviour
{
	public GameObject InputShowText;

	private TextMesh InputShowTextMesh;

	public iPhoneKeyboard keyboard;

	public virtual void Start()
	{
		InputShowTextMesh = (TextMesh)InputShowText.GetComponent("TextMesh");
	}

	public virtual void Update()
	{
		if (RuntimeServices.EqualityOperator(keyboard, null))
		{
			return;
		}
		if (!keyboard.done)
		{
			return;
		}
		if (keyboard.text.Length > 10)
		{
			InputShowTextMesh.text = keyboard.text.Substring(0, 10);
		}
		if (keyboard.text.Length <= 10)
		{
			InputShowTextMesh.text = keyboard.text;
		}
		// Clearing the reference stops later frames from copying the text again.
		keyboard = null;
	}

	public virtual void on_release()
	{
		keyboard = iPhoneKeyboard.Open(InputShowTextMesh.text, iPhoneKeyboardType.NamePhonePad);
	}

	public virtual void Main()
	{	
	}
}
