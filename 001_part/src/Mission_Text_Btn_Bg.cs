/*
 * Each time on_color_text_create_complete is called, this destroys the previous background copy
 * and builds a new one sized to the ColorTextMain text on the same object, so only one copy exists
 * at a time.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable()]
public class Mission_Text_Btn_Bg : MonoBehaviour {
	public GameObject Mission_Click_Back;
	private GameObject Mission_Link_Back=null;
	private float Mission_Click_Back_height;
	public void  on_color_text_create_complete (){
		if (this.Mission_Link_Back != null) UnityEngine.Object.DestroyImmediate(this.Mission_Link_Back);
		ColorTextMain ParentMesh = (ColorTextMain)this.gameObject.GetComponent("ColorTextMain");
		float Text_Height = ParentMesh.FontTotalHeight;
		// Scales the prefab's y so that its height follows the text; for example, a text height of
		// 0.12, the reference height of 1 and a prefab scale of 2 give 0.24.
		float Dis = Text_Height / this.Mission_Click_Back_height * this.Mission_Click_Back.transform.localScale.y;
		this.Mission_Link_Back = (GameObject)UnityEngine.Object.Instantiate(this.Mission_Click_Back);
		this.Mission_Link_Back.transform.localScale = new Vector3(this.Mission_Link_Back.transform.localScale.x, Dis, this.Mission_Link_Back.transform.localScale.z);
		this.Mission_Link_Back.transform.parent = this.transform;
		this.Mission_Link_Back.transform.localPosition = new Vector3(-0.02f, ((float)0), 0.5f);
	}
	public virtual void Main (){
	}
	
	public Mission_Text_Btn_Bg() {
		this.Mission_Click_Back_height = 1f;
	}
}
