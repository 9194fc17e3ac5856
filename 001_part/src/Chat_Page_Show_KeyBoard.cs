/*
 * Opens the on-screen keyboard prefilled with the current input text. Update polls it until it
 * reports done, then copies at most 50 characters into the input TextMesh. Example: 60 typed
 * characters keep the first 50.
 */
using System;
using UnityEngine;

[Serializable]
public class Chat_Page_Show_KeyBoard : MonoBehaviour
{
    
    public GameObject InputShowText;
    
    private TextMesh InputShowTextMesh;
    
    public iPhoneKeyboard keyboard;
    
    public virtual void Start()
    {
        this.InputShowTextMesh = (TextMesh)this.InputShowText.GetComponent("TextMesh");
    }
    
    public virtual void Update()
    {
        if (this.keyboard != null && this.keyboard.done)
        {
            if (this.keyboard.text.Length > 50)
            {
                this.InputShowTextMesh.text = this.keyboard.text.Substring(0, 50);
            }
            else
            {
                this.InputShowTextMesh.text = this.keyboard.text;
            }
            // Clearing the reference stops Update from copying the same result again on later
            // frames.
            this.keyboard = null;
        }
    }
    
    public virtual void on_release()
    {
        this.keyboard = iPhoneKeyboard.Open(this.InputShowTextMesh.text, iPhoneKeyboardType.NamePhonePad);
    }
}
