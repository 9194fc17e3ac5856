/*
 * Toggles the quit page. When no page exists, any reconnect tip is moved off-screen and the page
 * is instantiated. When a page exists, it is closed through its cancel button, which calls
 * android_ask_quit_clicklayer_return to restore the click layer and the tip position.
 */
using UnityEngine;

[System.Serializable]
public class Android_Ask_Quit_Page_Show : MonoBehaviour
{
	
	public Transform AskQuitPage;
	private int OldClickLayer;
	private GameObject DisConnectWin;
	private Vector3 DisConnectWinPos;
	private Vector3 DisappearPos;
	
	public Android_Ask_Quit_Page_Show()
	{
		DisappearPos = new Vector3(-1000, -1000, 0);
	}
	
	public virtual void android_ask_quit_page_show() {
		// The tip's position is saved only when the tip is first found, so a later toggle never
		// overwrites it with the off-screen position.
		if (DisConnectWin == null) {
			DisConnectWin = UnityEngine.GameObject.Find("Reconnect_Tip(Clone)");
			if (DisConnectWin != null) {
				DisConnectWinPos = DisConnectWin.transform.position;
			}
		}
		if (DisConnectWin != null) {
			DisConnectWin.transform.position = DisappearPos;
		}
		UnityEngine.GameObject win = UnityEngine.GameObject.Find("AndroidAskQuitPage(Clone)");
		if (win == null) {
			UnityEngine.Object.Instantiate(AskQuitPage);
		}
		else {
			Android_Ask_Quit_Cancle_Btn_Clicked cancelClickScri = (Android_Ask_Quit_Cancle_Btn_Clicked) win.GetComponentInChildren(typeof(Android_Ask_Quit_Cancle_Btn_Clicked));
			cancelClickScri.android_ask_quit_page_destroy();
		}
	}
	
	/// <summary>
	/// Called by the cancel button with the layer it recorded. The tip returns to its saved
	/// position only if it is still present.
	/// </summary>
	public virtual void android_ask_quit_clicklayer_return( int _layer ) {
		ClickLayer.NowClickLayer = _layer;
		if (DisConnectWin != null) {
			DisConnectWin.transform.position = DisConnectWinPos;
		}
	}
	
	public virtual void Main()
	{
	}
	
}
