/*
 * Fills the star upgrade panel from "on_UpgradeStar_info" notifications. Awake caches the text
 * meshes and sprite component of the assigned objects, so those inspector fields must be set. On a
 * "StarUpInit" event it shows the tips, the current/max stone count, the stone sprite, the price,
 * the buy button and the gold tick from EventParam. It then broadcasts the user id to getUseId
 * receivers.
 */
using System;
using UnityEngine;

[Serializable]
public class UpgradeStar : MonoBehaviour
{
	
	
	public GameObject UpgradeStarText;
	public GameObject StarStoneNum;
	public GameObject StarStoneBmp;
	public GameObject StarStonePrice;
	public GameObject Tick;
	
	private TextMesh UpgradeStarTextMesh;
	private TextMesh StarStoneNumMesh;
	private The_2D_Tile_Sprite_MeshUV StarStoneBmpMesh;
	private TextMesh StarStonePriceMesh;
	
	public virtual void Awake(){
		
        NotificationCenter.DefaultCenter().AddObserver(this,"on_UpgradeStar_info");
        
        UpgradeStarTextMesh = (TextMesh)UpgradeStarText.GetComponent("TextMesh");
		StarStoneNumMesh = (TextMesh)StarStoneNum.GetComponent("TextMesh");
		StarStoneBmpMesh = (The_2D_Tile_Sprite_MeshUV)StarStoneBmp.GetComponent("The_2D_Tile_Sprite_MeshUV");
		StarStonePriceMesh = (TextMesh)StarStonePrice.GetComponent("TextMesh");
    }
	
	public virtual void on_UpgradeStar_info(Notification e){
		haxe.lang.DynamicObject p = (haxe.lang.DynamicObject)e.data;
		if(object.Equals(Reflect.field(p,"EventThingsName"), "StarUpInit"))
		{
			// Held until the end, then broadcast to child scripts.
			string userId = (string)Reflect.field(Reflect.field(p,"EventParam"),"UserId");
			//由PHP返回的值
			UpgradeStarTextMesh.text = (string)Reflect.field(Reflect.field(p,"EventParam"),"Tips");
			string curNum = Std.@string(Reflect.field(Reflect.field(p,"EventParam"),"CurNum"));
			string maxNum = Std.@string(Reflect.field(Reflect.field(p,"EventParam"),"MaxNum"));
			// Example: CurNum 3 and MaxNum 10 show "3/10".
			StarStoneNumMesh.text = curNum + "/" + maxNum;
			StarStoneBmpMesh.SpriteX = Convert.ToSingle(Reflect.field(Reflect.field(Reflect.field(p,"EventParam"),"HeadBmp"),"X"));
			StarStoneBmpMesh.SpriteY = Convert.ToSingle(Reflect.field(Reflect.field(Reflect.field(p,"EventParam"),"HeadBmp"),"Y"));
			StarStoneBmpMesh.set_mesh_uv();
			
			int gold = Convert.ToInt32(Reflect.field(Reflect.field(p,"EventParam"),"Gold"));
			
			// Gold -1 hides the buy button by moving it to x -100; any other value moves it back
			// to its visible x and shows the price.
			if(gold == -1) 
			{
				Vector3 hidePosition = transform.Find("UpgradeStar_Sub/UpgradeStar_BuyStar").localPosition;
				hidePosition.x = -100;
				transform.Find("UpgradeStar_Sub/UpgradeStar_BuyStar").localPosition = hidePosition;
			}
			else
			{
				Vector3 showPosition = transform.Find("UpgradeStar_Sub/UpgradeStar_BuyStar").localPosition;
				showPosition.x = 8.440696f;
				transform.Find("UpgradeStar_Sub/UpgradeStar_BuyStar").localPosition = showPosition;
				StarStonePriceMesh.text = "（" + Std.@string(gold) + "元宝）";
			}
			
			// This check sets the same button position after the Gold check, so ShowBtn decides
			// the final visibility; with Gold -1 and ShowBtn true the button shows the earlier
			// price text.
			if( Convert.ToBoolean(Reflect.field(Reflect.field(p,"EventParam"),"ShowBtn")) )
			{
				Vector3 showPosition = transform.Find("UpgradeStar_Sub/UpgradeStar_BuyStar").localPosition;
				showPosition.x = 8.440696f;
				transform.Find("UpgradeStar_Sub/UpgradeStar_BuyStar").localPosition = showPosition;
			}
			else
			{
				Vector3 hidePosition = transform.Find("UpgradeStar_Sub/UpgradeStar_BuyStar").localPosition;
				hidePosition.x = -100;
				transform.Find("UpgradeStar_Sub/UpgradeStar_BuyStar").localPosition = hidePosition;
			}
			
			bool UseGold = Convert.ToBoolean(Reflect.field(Reflect.field(p,"EventParam"),"UseGold"));
			// The tick's visibility is the gold checkbox state that UpgradeStar_BuyStarStone
			// reads.
			Tick.renderer.enabled = UseGold;
			
			BroadcastMessage("getUseId", userId);
		}
	}
}
