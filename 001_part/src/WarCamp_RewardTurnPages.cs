/*
 * Builds a masked, paged row of reward icons. In the coroutine showReward, after a 0.2 second
 * wait, it creates the mask. It then instantiates one WarCamp_RewardItem per entry of info under
 * AllList, sets each icon's sprite offset from the entry's Head.X and Head.Y, and copies the mask
 * bounds into its material. Finally it hands the page count to Drag.
 */
using System;
using haxe.lang;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using System.Collections.Generic;


[System.Serializable]
public class WarCamp_RewardTurnPages : MonoBehaviour
{
	public Transform WarCamp_RewardItem;

	public Transform AllList;

	public Transform PostionMask;

	/// <summary>
	/// Holds only the most recent instance once the loop ends.
	/// </summary>
	private Transform warCamp_RewardItem;

	private SetMask PostionMaskSrc;

	public virtual IEnumerator showReward(object info)
	{
		yield return new WaitForSeconds(0.2f);
		PostionMaskSrc = (SetMask)PostionMask.GetComponent(typeof(SetMask));
		PostionMaskSrc.create_mask();
		int showNum = 3;
		int info_len = HxArray.getLength((global::Array)RuntimeServices.Coerce(info, typeof(global::Array)));
		// Three items per page, rounded up: 7 entries give ceil(7/3) = 3 pages, and 0 entries give
		// 0 pages while CurrentPage stays 1.
		int TotalPageNum = (int)Mathf.Ceil((float)info_len / showNum);
		int CurrentPage = 1;
		The_2D_Tile_Sprite_MeshUV rewardMeshUV = null;
		DynamicObject item = null;
		float pos = 0.58f;
		int i = 0;
		while (i < info_len)
		{
			object child = HxArray.getChildByIndex((global::Array)RuntimeServices.Coerce(info, typeof(global::Array)), i);
			item = (DynamicObject)RuntimeServices.Coerce(child, typeof(DynamicObject));
			warCamp_RewardItem = (Transform)Instantiate(WarCamp_RewardItem);
			warCamp_RewardItem.parent = AllList.transform;
			rewardMeshUV = (The_2D_Tile_Sprite_MeshUV)warCamp_RewardItem.GetComponent("The_2D_Tile_Sprite_MeshUV");
			rewardMeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(item, "Head"), "X"));
			rewardMeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(item, "Head"), "Y"));
			rewardMeshUV.set_mesh_uv();
			// Items sit 0.58 local units apart on x, so item 4 is at 2.32.
			warCamp_RewardItem.localPosition = new Vector3(pos * i, 0, 0);
			change_all_child_shader(warCamp_RewardItem);
			i++;
		}
		Drag drag = (Drag)gameObject.GetComponent("Drag");
		drag.initPages(TotalPageNum, CurrentPage);
	}

	/// <summary>
	/// Reads PostionMaskSrc, which showReward sets before its first call here.
	/// </summary>
	public virtual void change_all_child_shader(Transform _Contents)
	{
		_Contents.renderer.material.SetFloat("_t", this.PostionMaskSrc._t);
		_Contents.renderer.material.SetFloat("_r", this.PostionMaskSrc._r);
		_Contents.renderer.material.SetFloat("_d", this.PostionMaskSrc._d);
		_Contents.renderer.material.SetFloat("_l", this.PostionMaskSrc._l);
		_Contents.renderer.material.SetFloat("_clip", 1f);
	}
	
	public virtual void Main() {
		
	}
	
}
