/*
 * Shows a notice popup for either the famous general notice or the gold upgrade notice. Each
 * method writes Content into ShowText, clears the check mark, sets ClickLayer.NowClickLayer and
 * moves this object onto PageShowPos. The two differ only in the layer value, 2 or 3. Both static
 * flags start true and are read by the general help and gold upgrade buttons to decide whether a
 * release shows a notice first.
 */
using Boo.Lang.Runtime;
using haxe.lang;
using System;
using UnityEngine;

[System.Serializable]
public class Tong_Dojo_Notice_Page : MonoBehaviour
{
	public GameObject ShowText;

	public GameObject CheckObj;

	public GameObject PageShowPos;

	[NonSerialized]
	public static bool TongDojoGeneralNoticeShow = true;

	[NonSerialized]
	public static bool TongDojoQualityUpNoticeShow = true;

	public Tong_Dojo_Notice_Page()
	{
	}

	public virtual void tong_dojo_famous_general_notice_show(DynamicObject e)
	{
		object contentValue = Reflect.field(e, "Content");
		if (!(contentValue is string))
		{
			contentValue = RuntimeServices.Coerce(contentValue, typeof(string));
		}
		string content = (string)contentValue;
		ClickLayer.NowClickLayer = 2;
		CheckObj.renderer.enabled = false;
		((TextMesh)ShowText.GetComponent("TextMesh")).text = content;
		((Component)this).transform.position = PageShowPos.transform.position;
	}

	public virtual void tong_dojo_enemy_lv_up_gold_notice_show(DynamicObject e)
	{
		object contentValue = Reflect.field(e, "Content");
		if (!(contentValue is string))
		{
			contentValue = RuntimeServices.Coerce(contentValue, typeof(string));
		}
		string content = (string)contentValue;
		ClickLayer.NowClickLayer = 3;
		CheckObj.renderer.enabled = false;
		((TextMesh)ShowText.GetComponent("TextMesh")).text = content;
		((Component)this).transform.position = PageShowPos.transform.position;
	}

	public virtual void Main()
	{
	}
}
