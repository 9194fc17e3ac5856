/*
 * Gate info panel driven by two notifications. tong_weiming_chapter_info_show stores a world
 * position. tong_weiming_chapter_info_init takes the info text, stretches the background to fit
 * its lines, shows the text and moves the panel to the stored position. The show notification
 * therefore has to arrive before init; Tong_Weiming_Clicked posts it before requesting the gate
 * info.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Weiming_Addtion_Info_Show : MonoBehaviour
{
	public Tong_Weiming_Addtion_Info_Show () : 
			base()
	{
	}

	private Vector3 BackObjOrginScale;

	private ColorTextMain InfoTextMesh;

	private Vector3 WeimingShowPos;

	public GameObject InfoText;

	public GameObject BackObj;

	public virtual void Awake()
	{
		// Captured once so every resize starts from the original scale rather than piling up.
		BackObjOrginScale = BackObj.transform.localScale;
		InfoTextMesh = (ColorTextMain)InfoText.GetComponent("ColorTextMain");
		NotificationCenter.DefaultCenter().AddObserver(this, "tong_weiming_chapter_info_show");
		NotificationCenter.DefaultCenter().AddObserver(this, "tong_weiming_chapter_info_init");
	}

	public virtual void tong_weiming_chapter_info_show(Notification e)
	{
		WeimingShowPos = ((Vector3)e.data);
	}

	private void tong_weiming_chapter_info_really_show()
	{
		transform.position = WeimingShowPos;
	}

	public virtual void tong_weiming_chapter_info_init(Notification e)
	{
		Tong_Weiming_Addtion_Info_Show self = this;
		object data = e.data;
		string text = (string)((data is string) ? data : RuntimeServices.Coerce(data, typeof(string)));
		string[] elements = new string[]{"<n>"};
		string[] textArray = text.Split(elements, StringSplitOptions.RemoveEmptyEntries);
		int textCount = textArray.Length;
		Vector3 origScale = this.BackObjOrginScale;
		// Height grows 0.14 per non-empty line separated by "<n>"; for example, three lines give
		// the original y plus 0.42.
		Vector3 vector = new Vector3(origScale.x, origScale.y + 0.14f * float.Parse(textCount.ToString()), origScale.z);
		BackObj.transform.localScale = vector;
		InfoTextMesh.change_text(text);
		self.tong_weiming_chapter_info_really_show();
	}

	public virtual void Main()
	{
	}
}
