/*
 * Quits the application when the quit page's confirm button is released.
 */
using UnityEngine;

[System.Serializable]
public class Android_Ask_Quit_Btn_Clicked : MonoBehaviour
{
	
	public Android_Ask_Quit_Btn_Clicked()
	{
	}
	
	public virtual void on_release() {
		Application.Quit();
	}
	
	public virtual void Main()
	{
	}
	
}
