/*
 * Shows an editable 800x600 text area, limited to 2400 characters, and appends each "onTestIn"
 * notification's data on a new line.
 */
using UnityEngine;

public class UnityGuiText : MonoBehaviour
{
	public UnityGuiText()
	{
		stringToEdit="你好 Hello World";
	}
	private string stringToEdit;
	public GUISkin customSkin;
	public void OnGUI()
	{
		
		GUI.skin= customSkin;
		stringToEdit = GUI.TextArea (new Rect (10, 10, 800,600),stringToEdit,2400);
	}
	public void Start ()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "onTestIn");
	}
	public void Update ()
	{
	
	}
	public void onTestIn(Notification e)
	{
		stringToEdit+="\n"+e.data;
	}
}
