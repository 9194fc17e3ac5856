/*
 * Shows a numeric on-screen keyboard and mirrors its text onto a TextMesh. on_release opens the
 * keyboard, prefilled with the last accepted InputString or empty when IfClearText is set. Each
 * frame Update shows the text cut to MaxTextLength.
 */
using Boo.Lang.Runtime;

[System.Serializable]
public class NumberKeyboard : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject InputShowText;
	UnityEngine.TextMesh InputShowTextMesh;
	public bool IfClearText = false;
	
	public int MaxTextLength = 10;
	
	public string InputString = string.Empty;
	
	public UnityEngine.iPhoneKeyboard keyboard;
	// Use this for initialization
	public virtual  void  Start (){
		InputShowTextMesh = (UnityEngine.TextMesh)InputShowText.GetComponent(typeof(UnityEngine.TextMesh));
	}
	// Update is called once per frame
	public virtual  void  Update (){
		if(!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(keyboard, null))
		{
			if(keyboard.text.Length > MaxTextLength)
				InputShowTextMesh.text = keyboard.text.Substring(0,MaxTextLength);
			else
				InputShowTextMesh.text = keyboard.text;
				
			if(keyboard.done){
				// The full text is stored here, even when the display was cut short.
				InputString = keyboard.text;
				// Dropping the reference stops polling until on_release opens a new keyboard.
				keyboard = null;
			}
		}
	}
    public virtual void on_release()
    {
    if(!IfClearText)
			keyboard = UnityEngine.iPhoneKeyboard.Open(InputString,UnityEngine.iPhoneKeyboardType.NumberPad);
		else
			keyboard = UnityEngine.iPhoneKeyboard.Open(string.Empty,UnityEngine.iPhoneKeyboardType.NumberPad);
    }
	public virtual void  Main (){
	}
}
