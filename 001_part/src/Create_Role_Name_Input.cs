/*
 * Lets the player type a name with the on-screen keyboard. A release opens it, and Update copies
 * the finished text into InputString and the display once, then drops the keyboard.
 */
using UnityEngine;

public class Create_Role_Name_Input : MonoBehaviour {
	
	public GameObject InputShowText;
	private TextMesh InputShowTextMesh;
	
	public bool IfClearText;
	
	public int MaxLen;
	public string InputString;
	
    public iPhoneKeyboard keyboard;
		// Use this for initialization
	public 	Create_Role_Name_Input () {
		MaxLen = 10;
		InputString = string.Empty;
	}
	
	void Start () {
		InputShowTextMesh = ((TextMesh)InputShowText.GetComponent("TextMesh"));
	}
	
	// Update is called once per frame
	void Update () {
		
	  if (keyboard != null && keyboard.done) {
	     	InputString = keyboard.text;
			
			// InputString keeps the full text but the display is cut to MaxLen; with MaxLen 10, a
			// 12-character entry shows its first 10 characters.
			if(keyboard.text.Length > MaxLen){
				InputShowTextMesh.text = keyboard.text.Substring(0,MaxLen);
			}else{
				InputShowTextMesh.text = keyboard.text;
			}
			
	        keyboard = null;
	  }
		
	}
	
	public void on_release(){
		if(!IfClearText){
			keyboard = iPhoneKeyboard.Open(InputString,iPhoneKeyboardType.NamePhonePad);
		}else{
			keyboard = iPhoneKeyboard.Open(string.Empty,iPhoneKeyboardType.NamePhonePad);
		}
	}

	public void Main () {
	
	}
}
