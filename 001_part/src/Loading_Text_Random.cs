/*
 * When the object wakes, picks one fixed loading-screen message at random and writes it to the
 * TextMesh on the same GameObject.
 */
using System;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class Loading_Text_Random : MonoBehaviour{
	private string[] ShowWords;

	
	public Loading_Text_Random(){
		ShowWords = new string[]{
				"提升英雄星阶能够开启侧击等附加技能",
				"通过扫荡可以获得大量的经验和铜钱",
				"使用速战速决符能够快速跳过战斗",
				"提升VIP等级可以享受更多的优惠",
				"不断聚义英雄可获得更高的属性加成",
				"在背包中可以进行装备与物品的合成",
				"按时经营黑店可以获取丰富的奖励",
				"装备纹饰后会获得更高的属性加成",
				"按时参加Boss战可以领取丰厚的奖励",
				"成为VIP用户可以购买更多的体力",
				"使用商城道具，游戏不费力。"
		};
	}
	
	public virtual void Awake(){
		TextMesh Mtext= (TextMesh)((Component)this.gameObject.GetComponent("TextMesh"));
		// Integer Range excludes its upper bound, so with 11 entries the index runs from 0 to 10.
		int _sec= UnityEngine.Random.Range(0, ((object[])this.ShowWords).Length);
		Mtext.text = this.ShowWords[_sec];
	}
} // class Loading_Text_Random
