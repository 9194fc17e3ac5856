/*
 * Collects the GuiButton components on this object and its children once in Awake, then calls
 * check_camera on each of them every frame.
 */
using UnityEngine;

[System.Serializable]
public class Check_Page_Button_Camera : MonoBehaviour
{
	
	public Component[] Btns;
	
	public Check_Page_Button_Camera()
	{
	}
	
	public virtual void Awake() {
		// Buttons added after Awake are not in this array and are not checked.
		Btns = gameObject.GetComponentsInChildren(typeof(GuiButton));
	}
	
	public virtual void Update() {
		check_camera();
	}
	
	private void check_camera () {
		{
			int i = 0;
			Component[] buttons = Btns;
			for (int len = buttons.Length; i < len; i++ ) {
				((GuiButton) buttons[i]).check_camera();
			}
		}
	}
	
	public virtual void Main()
	{
	}
	
}
