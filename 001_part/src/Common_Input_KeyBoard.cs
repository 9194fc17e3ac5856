/*
 * Opens the iPhone on-screen keyboard on release and polls it every frame. Once the keyboard is
 * done, it stores the entered text and shows it either in a TextMesh or through a TextWarp, as
 * chosen by IsTextWap in Start. When Issecure is set, the keyboard opens in secure mode and the
 * display shows masking dots instead of the text.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Common_Input_KeyBoard : MonoBehaviour
{
    public GameObject InputShowText;

    private TextMesh InputShowTextMesh;

    public string InputString;

    public bool Issecure;

    public bool IsTextWap;

    private TextWarp TextWarp_p;

    public iPhoneKeyboard keyboard;

    public Common_Input_KeyBoard() => InputString = string.Empty;

    public virtual void Start()
    {
        // Only the matching component is cached, so IsTextWap must not change after Start.
        if (!IsTextWap)
        {
            InputShowTextMesh = (TextMesh)InputShowText.GetComponent("TextMesh");
        }
        else
        {
            TextWarp_p = (TextWarp)InputShowText.GetComponent("TextWarp");
        }
    }

    public virtual void Update()
    {
        if (!RuntimeServices.EqualityOperator(keyboard, null) && keyboard.done)
        {
            set_string_keyboard(keyboard.text);
            // Clearing the reference makes sure each finished keyboard's text is applied only
            // once.
            keyboard = null;
        }
    }

    public virtual void on_release()
    {
        if (!Issecure)
        {
            keyboard = iPhoneKeyboard.Open(InputString, iPhoneKeyboardType.NamePhonePad);
            return;
        }

        // The extra arguments turn autocorrection off, keep input to a single line, and enable
        // secure entry.
        keyboard = iPhoneKeyboard.Open(InputString, iPhoneKeyboardType.NamePhonePad, false, false, true);
    }

    public virtual void set_string_keyboard(string key_s)
    {
        string text = null;
        // InputString keeps the real text, so the next Open starts from it even when the display
        // is masked.
        InputString = key_s;
        if (!Issecure)
        {
            text = key_s;
        }
        else
        {
            // Shows one dot per character; for example, "abc" is displayed as three dots.
            int length = key_s.Length;
            text = string.Empty;
            for (int i = 0; i < length; i++)
            {
                text = RuntimeServices.op_Addition(text, "●");
            }
        }

        if (!IsTextWap)
        {
            InputShowTextMesh.text = text;
            return;
        }

        TextWarp_p.or_text = text;
        TextWarp_p.fomat_text();
    }

    public virtual void Main()
    {
    }
}
