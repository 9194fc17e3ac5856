/*
 * Fills a ranked list from a dynamic array, with one instantiated row per entry under AllListMc,
 * and writes a count into a text mesh. set_msg is the entry point: it shows the count and starts
 * create_list as a coroutine. Each row's child renderers get clip bounds copied from the
 * SetPostionMask on PostionMask, so that component must be fetched and create_mask run first;
 * Start and create_list both do this. Each row's button receives the entry id through set_link.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class AwordPannel : MonoBehaviour {
	
	public Transform AwordListSingle;
	
	public Transform PostionMask;
	
	public Transform AllListMc;
	
	private SetPostionMask PostionMaskSrc;
	
	public virtual IEnumerator create_list(object _FightListArr) {
		// Building starts 0.1 s after set_msg starts the coroutine, not in the same call.
		yield return new WaitForSeconds(0.1f);
		object Re_Var = _FightListArr;
		if (!(Re_Var is UnityScript.Lang.Array)) Re_Var = RuntimeServices.Coerce(Re_Var, typeof(UnityScript.Lang.Array));
		int list_length = HxArray.getLength((UnityScript.Lang.Array) Re_Var);
		// Rows stack upward at this spacing: row i sits at local y = step * i, so row 3 is at
		// about 1.624.
		float step = 0.5412651f;
		PostionMaskSrc = (SetPostionMask) PostionMask.GetComponent(typeof(SetPostionMask));
		// Refreshes the mask bounds before change_all_child_shader copies them into each row.
		PostionMaskSrc.create_mask();
		int i = 0;
		while (i < list_length) {
			object ref_temp_0 = _FightListArr;
			if (!(ref_temp_0 is UnityScript.Lang.Array)) ref_temp_0 = RuntimeServices.Coerce(ref_temp_0, typeof(UnityScript.Lang.Array));
			object ref_temp_1 = HxArray.getChildByIndex((UnityScript.Lang.Array) ref_temp_0, i);
			if (!(ref_temp_1 is haxe.lang.DynamicObject)) ref_temp_1 = RuntimeServices.Coerce(ref_temp_1, typeof(haxe.lang.DynamicObject));
			haxe.lang.DynamicObject one_data = (haxe.lang.DynamicObject) ref_temp_1;
			Transform list_item = (Transform) UnityEngine.Object.Instantiate(AwordListSingle);
			list_item.parent = AllListMc.transform;
			list_item.localPosition = new Vector3((float) 0, step * i, (float) 1);
			change_all_child_shader(list_item);
			TextMesh rank_text = (TextMesh) list_item.Find("T1").GetComponent(typeof(TextMesh));
			// The rank is one-based, so the first entry shows 1.
			rank_text.text = (i + 1).ToString();
			TextMesh name_text = (TextMesh) list_item.Find("T2").GetComponent(typeof(TextMesh));
			object ref_temp_2 = Reflect.field(one_data, "name");
			if (!(ref_temp_2 is string)) ref_temp_2 = RuntimeServices.Coerce(ref_temp_2, typeof(string));
			name_text.text = (string) ref_temp_2;
			Transform fight_button = list_item.Find("FightBT");
			int gang_id = RuntimeServices.UnboxInt32(Reflect.field(one_data, "id"));
			// The id is sent as a string through SendMessage; AwordPanelSendLink.set_link keeps
			// such a string and posts it as EventParam when released.
			fight_button.SendMessage("set_link", gang_id.ToString());
			++i;
		}
		PostionMaskSrc.create_mask();
	}
	
	public virtual void change_all_child_shader(object _Contents) {
		// Enumerating a Transform yields only its direct children, so deeper descendants do not
		// get these material values.
		IEnumerator smst_temp_9 = UnityRuntimeServices.GetEnumerator(_Contents);
		while (smst_temp_9.MoveNext()) {
			object ref_temp = smst_temp_9.Current;
			if (!(ref_temp is Transform)) ref_temp = RuntimeServices.Coerce(ref_temp, typeof(Transform));
			Transform one = (Transform) ref_temp;
			one.renderer.material.SetFloat("_t", PostionMaskSrc._t);
			UnityRuntimeServices.Update(smst_temp_9, one);
			one.renderer.material.SetFloat("_r", PostionMaskSrc._r);
			UnityRuntimeServices.Update(smst_temp_9, one);
			one.renderer.material.SetFloat("_d", PostionMaskSrc._d);
			UnityRuntimeServices.Update(smst_temp_9, one);
			one.renderer.material.SetFloat("_l", PostionMaskSrc._l);
			UnityRuntimeServices.Update(smst_temp_9, one);
			one.renderer.material.SetFloat("_clip", (float) 1);
			UnityRuntimeServices.Update(smst_temp_9, one);
		}
	}
	
	public virtual void set_time(string _v) {
		TextMesh cs = (TextMesh) this.transform.Find("TimeTxt").GetComponent(typeof(TextMesh));
		cs.text = _v;
	}
	
	public virtual void set_bag(string _v) {
		TextMesh cs = (TextMesh) this.transform.Find("BagTxt").GetComponent(typeof(TextMesh));
		cs.text = _v;
	}
	
	public virtual void set_msg(haxe.lang.DynamicObject _v) {
		// "count" must unbox to an int; set_bag writes it into BagTxt.
		int count = RuntimeServices.UnboxInt32(Reflect.field(_v, "count"));
		set_bag(count.ToString());
		object ref_temp = Reflect.field(_v, "gangList");
		StartCoroutine(create_list(ref_temp));
	}
	
	public AwordPannel()
	{
	}
	
	public virtual void Start() {
		PostionMaskSrc = (SetPostionMask) PostionMask.GetComponent(typeof(SetPostionMask));
		PostionMaskSrc.create_mask();
	}
	
	public virtual void Main() {
	}
	
}
