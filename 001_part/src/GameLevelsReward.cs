/*
 * Builds the rows of the level-reward window from notification data, and plays a hero-head effect
 * when a reward is claimed. Both actions arrive on one observed notification. Init destroys the
 * rows held in AllReward and spawns one row per array element, styled by its difficulty index,
 * Receive state, equipment and optional hero head. ReciveReward either places one head effect
 * beside row Index and then posts PlayReceiveAnimation, or posts a Hide event to main_on_event.
 * Index, headBoo and EffectPos are shared state that must be filled before ReciveReward arrives;
 * GameLevelsReward_Button writes them when its Receive button is released.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevelsReward : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Only element 0 is read: it becomes the receive button's material on rows whose Receive value
	/// is 1.
	/// </summary>
	public UnityEngine.Material[] ButtonMaterial;
	
	public UnityEngine.Transform GateRewardItem;
	
	public UnityEngine.Transform HeadEffect;
	
	/// <summary>
	/// Row index of the reward being claimed, set by GameLevelsReward_Button; it decides the height
	/// of the head effect.
	/// </summary>
	public int Index;
	
	/// <summary>
	/// Copied from the clicked row's GateRewardItem.isHead, which is true only for rows whose data
	/// had a Head entry; it decides whether ReciveReward shows the effect or closes the window.
	/// </summary>
	public bool headBoo;
	
	/// <summary>
	/// Holds SpriteX and SpriteY of the clicked row's hero head sprite; GameLevelsReward_Button
	/// writes them and the head effect reads them.
	/// </summary>
	public haxe.lang.DynamicObject EffectPos;
	
	/// <summary>
	/// Every row Transform spawned by InitGameLevelReward, kept so the next Init can destroy them
	/// first.
	/// </summary>
	private System.Collections.ArrayList AllReward;
	
	/// <summary>
	/// The one live head effect; each new claim with a hero head replaces it.
	/// </summary>
	private UnityEngine.Transform CreateHeadEffect;
	
	public GameLevelsReward()
	{
		this.EffectPos = new haxe.lang.DynamicObject();
		this.AllReward = new System.Collections.ArrayList();
	}
	
	public virtual void Awake()
	{
		// Registers during Awake, so Init notifications can reach the component as soon as it is
		// instantiated.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameLevelsRewardt_Init");
	}
	
	public virtual System.Collections.IEnumerator on_HxGameLevelsRewardt_Init(Notification e)
	{
		// EventThingsName selects the action: Init rebuilds the rows and ReciveReward handles a
		// claim; any other value does nothing.
		object thingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(thingsName, "Init"))
		{
			this.InitGameLevelReward(e);
		}
		else if (RuntimeServices.EqualityOperator(thingsName, "ReciveReward"))
		{
			// EventParam is unboxed as a bool. The effect is shown only when it is true and the
			// clicked row had a hero head; otherwise the window is asked to hide.
			bool boo = RuntimeServices.UnboxBoolean(Reflect.field(e.data, "EventParam"));
			if (boo && this.headBoo)
			{
				// Destroying the previous effect first keeps at most one head effect alive.
				if (this.CreateHeadEffect)
				{
					UnityEngine.Object.DestroyObject(this.CreateHeadEffect.gameObject);
				}
				this.CreateHeadEffect = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(this.HeadEffect)));
				The_2D_Tile_Sprite_MeshUV headEffectMeshUV = ((The_2D_Tile_Sprite_MeshUV)(this.CreateHeadEffect.gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV")));
				// The effect shows the same sprite cell as the clicked row's hero head.
				headEffectMeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(this.EffectPos, "SpriteX"));
				headEffectMeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(this.EffectPos, "SpriteY"));
				headEffectMeshUV.set_mesh_uv();
				UnityEngine.Vector3 effectPosition = this.CreateHeadEffect.localPosition;
				effectPosition.x = 5.045057f;
				this.CreateHeadEffect.localPosition = effectPosition;
				effectPosition = this.CreateHeadEffect.localPosition;
				// The effect's height follows the row: for Index 2, y = 0.8714151 + 1.3228478 × 2
				// = 3.5171107.
				effectPosition.y = 0.8714151f + 1.3228478f * this.Index;
				this.CreateHeadEffect.localPosition = effectPosition;
				// When run as a coroutine, the 0.3 s wait holds back PlayReceiveAnimation until
				// the effect has been placed.
				yield return new UnityEngine.WaitForSeconds(0.3f);
				NotificationCenter.DefaultCenter().PostNotification(this, "PlayReceiveAnimation");
			}
			else
			{
				// This is the same Hide payload that GameLevelsReward_Button_CloseWin posts, so a
				// claim without a hero head closes the window just as the close button does.
				haxe.lang.DynamicObject _closeEv = new haxe.lang.DynamicObject();
				Reflect.setField(_closeEv, "EventType", "click");
				Reflect.setField(_closeEv, "EventNode", "GameLevels");
				Reflect.setField(_closeEv, "EventFrom", "UIGameLevelsReward");
				Reflect.setField(_closeEv, "EventThingsName", "Hide");
				Reflect.setField(_closeEv, "EventParam", null);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _closeEv);
			}
		}
	}
	
	public virtual void InitGameLevelReward(Notification e)
	{
		object rewardParam = Reflect.field(e.data, "EventParam");
		// Old rows are destroyed before new ones are built, so repeated Init calls do not stack
		// rows.
		this.destoryRewardList();
		object rewardArray = rewardParam;
		// A payload that is not already an Array is coerced to one; each element is coerced to a
		// DynamicObject below in the same way.
		if (!(rewardParam is Array))
		{
			rewardArray = RuntimeServices.Coerce(rewardArray, typeof(Array));
		}
		int rewardCount = HxArray.getLength((Array)rewardArray);
		for (int index = 0; index < rewardCount; index++)
		{
			object child = HxArray.getChildByIndex((Array)rewardArray, index);
			if (!(child is haxe.lang.DynamicObject))
			{
				child = RuntimeServices.Coerce(child, typeof(haxe.lang.DynamicObject));
			}
			haxe.lang.DynamicObject rewardData = (haxe.lang.DynamicObject)child;
			UnityEngine.Transform item = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(this.GateRewardItem)));
			item.parent = this.gameObject.transform;
			GateRewardItem rewardItem = ((GateRewardItem)(item.gameObject.GetComponent("GateRewardItem")));
			// GameLevelsReward_Button reads this Index from its parent row to tag its click
			// events.
			rewardItem.Index = index;
			int currentGate = RuntimeServices.UnboxInt32(Reflect.field(rewardData, "CurrentGate"));
			int totalGate = RuntimeServices.UnboxInt32(Reflect.field(rewardData, "TotalGate"));
			ColorTextMain hardText = ((ColorTextMain)(item.FindChild("Hard_Text").GetComponent("ColorTextMain")));
			The_2D_Tile_Sprite_MeshUV rewardTitle = ((The_2D_Tile_Sprite_MeshUV)(item.FindChild("Reward_Tf").GetComponent("The_2D_Tile_Sprite_MeshUV")));
			The_2D_Tile_Sprite_MeshUV rewardBackground = ((The_2D_Tile_Sprite_MeshUV)(item.FindChild("Reward_Bg").GetComponent("The_2D_Tile_Sprite_MeshUV")));
			// Only rows 0–2 get a difficulty label and title and background sprite cells; any
			// further rows keep the prefab's defaults.
			if (index == 0)
			{
				hardText.Text = "<s:0.042><c:ffffff>难度：<c:00ff00>故事";
				// The same markup string is both assigned to Text and passed to change_text.
				hardText.change_text("<s:0.042><c:ffffff>难度：<c:00ff00>故事");
				rewardTitle.SpriteX = 5;
				rewardTitle.SpriteY = 970;
				rewardBackground.SpriteX = 309;
				rewardBackground.SpriteY = 809;
			}
			else if (index == 1)
			{
				hardText.Text = "<s:0.042><c:ffffff>难度：<c:00c8ff>精英";
				hardText.change_text("<s:0.042><c:ffffff>难度：<c:00c8ff>精英");
				rewardTitle.SpriteX = 279;
				rewardTitle.SpriteY = 970;
				rewardBackground.SpriteX = 1;
				rewardBackground.SpriteY = 809;
			}
			else if (index == 2)
			{
				hardText.Text = "<s:0.042><c:ffffff>难度：<c:ff00ff>噩梦";
				hardText.change_text("<s:0.042><c:ffffff>难度：<c:ff00ff>噩梦");
				rewardTitle.SpriteX = 138;
				rewardTitle.SpriteY = 970;
				rewardBackground.SpriteX = 617;
				rewardBackground.SpriteY = 648;
			}
			rewardTitle.set_mesh_uv();
			rewardBackground.set_mesh_uv();
			UnityEngine.TextMesh progressText = ((UnityEngine.TextMesh)(item.FindChild("RewardProgress_Text").GetComponent(typeof(UnityEngine.TextMesh))));
			// Progress shows current/total, with a suffix added when the two differ. A claimable
			// row (Receive 1) overwrites this text further down with a different suffix.
			if (currentGate == totalGate)
			{
				progressText.text = "故事通关进度：" + currentGate + "/" + totalGate;
			}
			else
			{
				progressText.text = "故事通关进度：" + currentGate + "/" + totalGate + "（未通关）";
			}
			UnityEngine.TextMesh buttonText = ((UnityEngine.TextMesh)(item.FindChild("Reward_ButtonTf").GetComponent(typeof(UnityEngine.TextMesh))));
			object receive = Reflect.field(rewardData, "Receive");
			// Receive picks the row's button state: 0 shows the transparent background and a
			// label, 1 turns the receive button on, and 2 shows the received icon. Any other value
			// leaves the prefab as it is.
			if (RuntimeServices.EqualityOperator(receive, 0))
			{
				((UnityEngine.MeshRenderer)(item.FindChild("Reward_TransparentBg").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = true;
				buttonText.text = "未领取";
			}
			else if (RuntimeServices.EqualityOperator(receive, 1))
			{
				GuiButton receiveButton = ((GuiButton)(item.FindChild("Reward_Button_Receive").GetComponent("GuiButton")));
				// MyClickLayer 1 is the same value that GameLevelsReward_ShowCloseWin puts in
				// ClickLayer.NowClickLayer when the window is shown.
				receiveButton.MyClickLayer = 1;
				((UnityEngine.MeshRenderer)(item.FindChild("Reward_Button_Receive").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = this.ButtonMaterial[0];
				((UnityEngine.MeshRenderer)(item.FindChild("Reward_ReceiveBtn_Effect").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = true;
				The_2D_Tile_Sprite_MeshUV receiveButtonMeshUV = ((The_2D_Tile_Sprite_MeshUV)(item.FindChild("Reward_Button_Receive").GetComponent("The_2D_Tile_Sprite_MeshUV")));
				// The receive button is re-skinned with a new sprite cell and size, moved to x
				// 3.743357 and rescaled, and its label is cleared.
				receiveButtonMeshUV.SpriteX = 398;
				receiveButtonMeshUV.SpriteY = 45;
				receiveButtonMeshUV.SpriteWidth = 95;
				receiveButtonMeshUV.SpriteHeight = 38;
				receiveButtonMeshUV.set_mesh_uv();
				UnityEngine.Vector3 buttonPosition = item.FindChild("Reward_Button_Receive").transform.localPosition;
				buttonPosition.x = 3.743357f;
				item.FindChild("Reward_Button_Receive").transform.localPosition = buttonPosition;
				UnityEngine.Vector3 buttonScale = item.FindChild("Reward_Button_Receive").transform.localScale;
				buttonScale.x = 0.7421875f;
				item.FindChild("Reward_Button_Receive").transform.localScale = buttonScale;
				buttonScale = item.FindChild("Reward_Button_Receive").transform.localScale;
				buttonScale.y = 0.296875f;
				item.FindChild("Reward_Button_Receive").transform.localScale = buttonScale;
				buttonText.text = string.Empty;
				progressText.text = "故事通关进度：" + currentGate + "/" + totalGate + "（可领取）";
			}
			else if (RuntimeServices.EqualityOperator(receive, 2))
			{
				buttonText.text = "已领取";
				((UnityEngine.MeshRenderer)(item.FindChild("Reward_ReceiveIco").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = true;
			}
			The_2D_Tile_Sprite_MeshUV equipmentMeshUV = ((The_2D_Tile_Sprite_MeshUV)(item.FindChild("Reward_Equipment").GetComponent("The_2D_Tile_Sprite_MeshUV")));
			// Equip is read without a null check, so the data for every row must carry an Equip
			// object with X and Y.
			equipmentMeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(rewardData, "Equip"), "X"));
			equipmentMeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(rewardData, "Equip"), "Y"));
			equipmentMeshUV.set_mesh_uv();
			// A non-null Head marks the row as a hero row (isHead), which becomes headBoo when the
			// row's receive button is pressed.
			if (!RuntimeServices.EqualityOperator(Reflect.field(rewardData, "Head"), null))
			{
				rewardItem.isHead = true;
				The_2D_Tile_Sprite_MeshUV heroHeadMeshUV = ((The_2D_Tile_Sprite_MeshUV)(item.FindChild("Reward_HeroHead").GetComponent("The_2D_Tile_Sprite_MeshUV")));
				heroHeadMeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(rewardData, "Head"), "X"));
				heroHeadMeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(rewardData, "Head"), "Y"));
				heroHeadMeshUV.set_mesh_uv();
			}
			else
			{
				UnityEngine.Transform heroHead = item.FindChild("Reward_HeroHead");
				UnityEngine.Vector3 heroHeadPosition = heroHead.position;
				// Without a hero, the head sprite is moved to world x −10 instead of being filled;
				// this sets the world position, unlike the local positions used elsewhere.
				heroHeadPosition.x = -10;
				heroHead.position = heroHeadPosition;
			}
			this.AllReward.Add(item);
			UnityEngine.Vector3 itemPosition = item.localPosition;
			itemPosition.x = 1.317251f;
			item.localPosition = itemPosition;
			itemPosition = item.localPosition;
			// Rows stack upward from 0.257897 in steps of 1.315643, so row 1 sits at y 1.57354.
			itemPosition.y = 0.257897f + 1.315643f * index;
			item.localPosition = itemPosition;
		}
	}
	
	public virtual void destoryRewardList()
	{
		// DestroyImmediate removes each row within the same frame, so the list can be cleared and
		// rebuilt straight away.
		for (int index = 0; index < this.AllReward.Count; index++)
		{
			UnityEngine.Transform reward = this.AllReward[index] as UnityEngine.Transform;
			UnityEngine.Object.DestroyImmediate(reward.gameObject);
		}
		this.AllReward.Clear();
	}
	
	public virtual void Main()
	{
	}
}
