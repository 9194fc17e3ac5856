/*
 * Gives text an optional glow by placing eight copies, rendered with EffectMaterial, around it at
 * offset LitPoint. Start builds the glow at once unless TextChangeDynamic is set; otherwise it is
 * built only when rebuild_text is called, which deletes every child before building again.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TextEffect : MonoBehaviour
{
	public float LitPoint = 0.01f;
	public EffectType Effect = EffectType.None;	
	public Material EffectMaterial;
	public bool TextChangeDynamic = false;
	
	public virtual void Start() 
	{
		if(!TextChangeDynamic)
		{
			set_text_effect();
		}
	}
	
	public virtual void create_glow_effect () 
	{
		if(EffectMaterial == null)
			return;
		
		//1
		TextEffect cloned_text1 = clone_text();
		//2
		TextEffect cloned_text2 = clone_text();
		//3
		TextEffect cloned_text3 = clone_text();
		//4
		TextEffect cloned_text4 = clone_text();
		//5
		TextEffect cloned_text5 = clone_text();
		//6
		TextEffect cloned_text6 = clone_text();
		//7
		TextEffect cloned_text7 = clone_text();
		//8
		TextEffect cloned_text8 = clone_text();
		
		
		// Parenting waits until all eight clones exist, so each clone copies only the original and
		// not the earlier clones.
		cloned_text1.transform.parent = transform;
		cloned_text2.transform.parent = transform;
		cloned_text3.transform.parent = transform;
		cloned_text4.transform.parent = transform;
		cloned_text5.transform.parent = transform;
		cloned_text6.transform.parent = transform;
		cloned_text7.transform.parent = transform;
		cloned_text8.transform.parent = transform;
		
		
		// Offsets go round the text in the eight compass directions; with LitPoint 0.01 the second
		// clone sits at (0.01, -0.01), and each clone is one unit further along local z.
		cloned_text1.transform.localPosition = new Vector3(0,-LitPoint,1);
		cloned_text2.transform.localPosition = new Vector3(LitPoint,-LitPoint,1);
		cloned_text3.transform.localPosition = new Vector3(LitPoint,0,1);
		cloned_text4.transform.localPosition = new Vector3(LitPoint,LitPoint,1);
		cloned_text5.transform.localPosition = new Vector3(0,LitPoint,1);
		cloned_text6.transform.localPosition = new Vector3(-LitPoint,LitPoint,1);
		cloned_text7.transform.localPosition = new Vector3(-LitPoint,0,1);
		cloned_text8.transform.localPosition = new Vector3(-LitPoint,-LitPoint,1);
	}
	
	
	///处理文字效果
	public virtual void set_text_effect () 
	{
		switch(Effect)
		{
		///光晕
		case EffectType.GlowEffect:
			create_glow_effect();
			break;
		}
	}
	
	
	public virtual TextEffect clone_text()
	{
		TextEffect cloned = (TextEffect)GameObject.Instantiate(this);
		
		// Removing the copied TextEffect keeps the clone from building a glow of its own.
		GameObject.Destroy((TextEffect)cloned.GetComponent(typeof(TextEffect)));
		
		
		cloned.renderer.sharedMaterial = EffectMaterial;
		
		return cloned;
	}
	
	
	/// 重建文本
	
	public virtual void rebuild_text()
	{
		delete_child_text();
		
		set_text_effect();
	}
	
	
	/// 删除子节点
	void delete_child_text()
	{
		System.Collections.Generic.List<GameObject> child_list = new System.Collections.Generic.List<GameObject>();
		
		// Children are collected first because destroying them immediately would change the set
		// being enumerated.
		foreach(Transform child in transform)
		{
			child_list.Add(child.gameObject);
		}
		child_list.ForEach(delegate(GameObject child) { GameObject.DestroyImmediate(child);});
		
		
	}
}
