/*
 * Holds the click layer at 10 while the quit page is open. When the page closes, through this
 * button or through the page toggle, it restores the layer that was active before.
 */
using UnityEngine;

[System.Serializable]
public class Android_Ask_Quit_Cancle_Btn_Clicked : MonoBehaviour
{
	
	private int OldClickLayer;
	[System.NonSerialized]
	public static int MyClickLayer = 10;
	public GameObject Parent_win;
	private bool UpdateLayer;
	
	public Android_Ask_Quit_Cancle_Btn_Clicked()
	{
	}
	
	public virtual void Awake() {
		OldClickLayer = ClickLayer.NowClickLayer;
		UpdateLayer = true;
	}
	
	public virtual void on_release() {
		UpdateLayer = false;
		android_ask_quit_page_destroy();
	}
	
	/// <summary>
	/// Both on_release and a second toggle of the page end here. Forcing is switched off before the
	/// layer is handed back through the MyMsgObj page script and the window is destroyed.
	/// </summary>
	public virtual void android_ask_quit_page_destroy() {
		UpdateLayer = false;
		Android_Ask_Quit_Page_Show script = (Android_Ask_Quit_Page_Show) UnityEngine.GameObject.Find("MyMsgObj").GetComponent("Android_Ask_Quit_Page_Show");
		script.android_ask_quit_clicklayer_return(OldClickLayer);
		UnityEngine.Object.DestroyImmediate(Parent_win);
	}
	
	public virtual void Update() {
		if (ClickLayer.NowClickLayer != MyClickLayer) {
			// Any layer other than 10 is recorded before forcing. Example: if the layer was 1 when
			// the page opened, OldClickLayer stays 1 and is restored on close.
			OldClickLayer = ClickLayer.NowClickLayer;
		}
		if (UpdateLayer) {
			ClickLayer.NowClickLayer = MyClickLayer;
		}
	}
	
	public virtual void Main()
	{
	}
	
}
