/*
 * Turns a press on a reward row's Equip, Hero or Receive button into a click event on
 * main_on_event, tagged with the row index read from the parent row's GateRewardItem. The button
 * must sit directly under a row, and for Receive that row must sit directly under the
 * GameLevelsReward object, because the code walks parent links to reach both. Before posting,
 * Receive copies the row index, the isHead flag and the hero head sprite cell into
 * GameLevelsReward, where ReciveReward later uses them. Any other ButtonName posts nothing.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevelsReward_Button : UnityEngine.MonoBehaviour
{
	public string ButtonName;
	
	public UnityEngine.Transform GatherHero_HeroExplain;
	
	private int Index;
	
	public GameLevelsReward_Button()
	{
	}
	
	public virtual void on_release()
	{
		GateRewardItem rewardItem = ((GateRewardItem)(this.gameObject.transform.parent.GetComponent("GateRewardItem")));
		this.Index = rewardItem.Index;
		haxe.lang.DynamicObject clickEvent = new haxe.lang.DynamicObject();
		Reflect.setField(clickEvent, "EventType", "click");
		Reflect.setField(clickEvent, "EventNode", "GameLevels");
		Reflect.setField(clickEvent, "EventFrom", "UIGameLevelsReward");
		Reflect.setField(clickEvent, "EventParam", this.Index);
		if (this.ButtonName == "Equip")
		{
			Reflect.setField(clickEvent, "EventThingsName", "Equip");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", clickEvent);
		}
		else if (this.ButtonName == "Hero")
		{
			Reflect.setField(clickEvent, "EventThingsName", "Hero");
			// Hero also spawns the explanation prefab before posting.
			UnityEngine.Object.Instantiate(this.GatherHero_HeroExplain);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", clickEvent);
		}
		else if (this.ButtonName == "Receive")
		{
			GameLevelsReward reward = ((GameLevelsReward)(this.transform.parent.parent.GetComponent("GameLevelsReward")));
			reward.Index = this.Index;
			reward.headBoo = rewardItem.isHead;
			UnityEngine.Transform itemTransform = this.gameObject.transform.parent;
			The_2D_Tile_Sprite_MeshUV heroHeadMeshUV = ((The_2D_Tile_Sprite_MeshUV)(itemTransform.FindChild("Reward_HeroHead").GetComponent("The_2D_Tile_Sprite_MeshUV")));
			Reflect.setField(reward.EffectPos, "SpriteX", heroHeadMeshUV.SpriteX);
			Reflect.setField(reward.EffectPos, "SpriteY", heroHeadMeshUV.SpriteY);
			Reflect.setField(clickEvent, "EventThingsName", "Receive");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", clickEvent);
		}
	}
	
	public virtual void Main()
	{
	}
}
