/*
 * Edits the tong notice with the on-screen keyboard. Start caches the TextMesh, and on_release
 * opens the keyboard seeded with its text. Update then polls each frame until the keyboard is
 * done, copies its text into the mesh and posts an EditNotice main_on_event carrying it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tong_Page1_Edit_Notice_Clicked : MonoBehaviour
{
    public GameObject InputShowText;   //此对象必须具有TEXTMESH组件
    TextMesh InputShowTextMesh;

	iPhoneKeyboard keyboard = null;

	public virtual void Start ()
	{
		InputShowTextMesh = (TextMesh)InputShowText.GetComponent("TextMesh");
	}
	
	public virtual void Update ()
	{
		if ( keyboard != null && keyboard.done ) {
			InputShowTextMesh.text = keyboard.text;
			on_release_send_message();
			// The keyboard is cleared after sending so that one finished keyboard posts only once.
			keyboard = null;
		}
	} 
	
    public virtual void on_release ()
    {
		if(this.gameObject.renderer.enabled)
			keyboard = iPhoneKeyboard.Open(InputShowTextMesh.text, iPhoneKeyboardType.NamePhonePad);
    }

    public virtual void on_release_send_message ()
    {
	// If the renderer is off by now, the text is still copied but nothing is posted.
	if(this.gameObject.renderer.enabled) {	
		var uieventnotice = new Hashtable{{"Notice",InputShowTextMesh.text}};
		var uievent = new Hashtable{{"EventType","click"},{"EventNode","TongPanel"},
					    {"EventFrom","UITongInfo"},{"EventThingsName","EditNotice"},
					    {"EventParam",uieventnotice}};		
		NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent);
	}
    }
}
