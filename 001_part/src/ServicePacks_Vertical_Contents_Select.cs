/*
 * Drives one selectable entry in a vertical list of service packs and fills the shared
 * service-pack panel with that entry's reward view. initFunction must run before any click,
 * because it resolves the ServicePacks_Init component on ServicePacksObject and the reward-list
 * component that every other method uses. On release, the panel is reset and told which entry is
 * selected, and then showRewardContent branches on the type string. Empty, "card" and "talent"
 * types configure the single claim button and its click data. The other known types set the two
 * header labels and build a list of reward rows from contentsData, which is an array of dynamic
 * objects read through reflection.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ServicePacks_Vertical_Contents_Select : MonoBehaviour
{
	public int selectNum;
	public string content;
	public object contentsData;
	public string type;
	public Transform ServicePacksObject;
	private ServicePacks_Init ServicePacksInitJs;
	private ServicePacks_Rewards_Cut_Set itemJS;
	/// <summary>
	/// Full-length horizontal scale of the progress bar; set_progess multiplies it by the progress
	/// ratio.
	/// </summary>
	private double totalNums;
	/// <summary>
	/// Full sprite width of the progress bar; it is scaled by the same ratio as totalNums.
	/// </summary>
	private double progessWidth;
	public ServicePacks_Vertical_Contents_Select() : base()
	{
		// Defaults to 1; it is passed unchanged to game_set_figure_select when this entry is
		// released.
		this.selectNum = 1;
		this.totalNums = 2.2438869476318359;
		this.progessWidth = 287;
	}
	
	public virtual void Awake()
	{
	}
	
	public virtual void on_release()
	{
		// The panel is reset before the new selection and content are applied, so state left by a
		// previously selected entry does not carry over.
		this.ServicePacksInitJs.init_state();
		this.ServicePacksInitJs.game_set_figure_select(this.selectNum);
		this.ServicePacksInitJs.set_right_contents(this.content);
		this.showRewardContent();
	}
	
	/// <summary>
	/// Must be called once ServicePacksObject is assigned and before on_release; otherwise both
	/// component references stay null.
	/// </summary>
	public virtual void initFunction()
	{
		this.ServicePacksInitJs = (ServicePacks_Init) this.ServicePacksObject.GetComponent("ServicePacks_Init");
		this.itemJS = (ServicePacks_Rewards_Cut_Set) this.ServicePacksInitJs.ServicePacks_Drag_Part_Content_T.GetComponent("ServicePacks_Rewards_Cut_Set");
	}
	
	public virtual void showRewardContent()
	{
		// Clears the reward rows first, so a type that matches no branch below leaves the list
		// empty.
		this.itemJS.clean_item(0);
		string reward_type = this.type;
		if (RuntimeServices.EqualityOperator(reward_type, string.Empty))
		{
			// Plain reward: IsObject is false, so the reward Id is copied onto the claim handler.
			this.set_gainBtn_state(this.contentsData, true, false);
			this.ServicePacksInitJs.set_gameobject_show_hide("ServicePacks_IsGet_Reward_Btn", true);
		}
		else if (RuntimeServices.EqualityOperator(reward_type, "card"))
		{
			// Card reward: IsObject true selects the card claim event, and no RewardId is set.
			this.set_gainBtn_state(this.contentsData, true, true);
			this.ServicePacksInitJs.set_gameobject_show_hide("ServicePacks_IsGet_Reward_Btn", true);
			this.ServicePacksInitJs.set_gameobject_show_hide("ServicePacks_Series_Cards_Nums", true);
		}
		else if (RuntimeServices.EqualityOperator(reward_type, "talent"))
		{
			int cur_num = RuntimeServices.UnboxInt32(Reflect.field(this.contentsData, "Current"));
			int total_num = RuntimeServices.UnboxInt32(Reflect.field(this.contentsData, "Total"));
			// Clamps the count so the bar never exceeds full; for example, Current 7 and Total 5
			// become 5 and show "5/5".
			if (cur_num >= total_num)
			{
				cur_num = total_num;
			}
			GameObject button_claim = (GameObject) this.ServicePacksObject.Find("ServicePacks_IsGet_Reward_Btn/ServicePacks_Get_Praise_Btn").gameObject;
			string b1 = RuntimeServices.op_Addition(RuntimeServices.op_Addition((object) cur_num, "/"), (object) total_num);
			this.set_progess((double) cur_num, (double) total_num);
			this.set_gainBtn_state(this.contentsData, true, false);
			this.set_gameobject_text_contents("ServicePacks_Qualification_Progress/ServicePacks_Qualification_Progress_text", b1);
			this.ServicePacksInitJs.set_gameobject_show_hide("ServicePacks_IsGet_Reward_Btn", true);
			this.ServicePacksInitJs.set_gameobject_show_hide("ServicePacks_Qualification_Progress", true);
		}
		else if (RuntimeServices.EqualityOperator(reward_type, "gather"))
		{
			this.set_title_tag_text("聚义人数", "奖励");
			// Only the "soul" and "vip" branches pass isClick true, and only "soul" passes item
			// type 1.
			this.setListData(this.contentsData, false, 0);
		}
		else if (RuntimeServices.EqualityOperator(reward_type, "soul"))
		{
			this.set_title_tag_text("魂变等级", "奖励");
			this.setListData(this.contentsData, true, 1);
		}
		else if (RuntimeServices.EqualityOperator(reward_type, "tatoo"))
		{
			this.set_title_tag_text("纹身需求", "奖励");
			this.setListData(this.contentsData, false, 0);
		}
		else if (RuntimeServices.EqualityOperator(reward_type, "gem"))
		{
			this.set_title_tag_text("洗练", "奖励");
			this.setListData(this.contentsData, false, 0);
		}
		else if (RuntimeServices.EqualityOperator(reward_type, "star"))
		{
			this.set_title_tag_text("完成条件", "奖励");
			this.setListData(this.contentsData, false, 0);
		}
		else if (RuntimeServices.EqualityOperator(reward_type, "vip"))
		{
			this.set_title_tag_text("VIP等级", "战功奖励");
			this.setListData(this.contentsData, true, 0);
		}
	}
	
	/// <summary>
	/// With GainState true, the dynamic State field sets the claim button: "IN_PROGRESS" gives
	/// click layer 0 and the inactive look, while "COMPLETED", or a State that converts to false,
	/// gives layer 1 and the active look. Any other State string leaves the button unchanged.
	/// IsObject then picks the event name the click handler will raise.
	/// </summary>
	public virtual void set_gainBtn_state(object e, bool GainState, bool IsObject)
	{
		GameObject button_claim = (GameObject) this.ServicePacksObject.Find("ServicePacks_IsGet_Reward_Btn/ServicePacks_Get_Praise_Btn").gameObject;
		// Unlike the other lookups, this searches the whole scene by name rather than under
		// ServicePacksObject.
		GameObject PraiseBtnText = (GameObject) GameObject.Find("ServicePacks_Get_Praise_Btn_text").gameObject;
		ServicePacks_Gain_Reward_Click GainRewardClick = (ServicePacks_Gain_Reward_Click) button_claim.GetComponent("ServicePacks_Gain_Reward_Click");
		if (GainState)
		{
			GuiButton tmpguibtn = (GuiButton) button_claim.GetComponent("GuiButton");
			object stateId_t = Reflect.field(e, "State");
			if (RuntimeServices.ToBool(stateId_t))
			{
				if (RuntimeServices.EqualityOperator(stateId_t, "IN_PROGRESS"))
				{
					tmpguibtn.MyClickLayer = 0;
					this.itemJS.Item_Gain_Button_Statu(button_claim, PraiseBtnText, false);
				}
				else if (RuntimeServices.EqualityOperator(stateId_t, "COMPLETED"))
				{
					tmpguibtn.MyClickLayer = 1;
					this.itemJS.Item_Gain_Button_Statu(button_claim, PraiseBtnText, true);
				}
			}
			else
			{
				tmpguibtn.MyClickLayer = 1;
				this.itemJS.Item_Gain_Button_Statu(button_claim, PraiseBtnText, true);
			}
		}
		if (!IsObject)
		{
			GainRewardClick.RewardId = Reflect.field(e, "Id");
			GainRewardClick.EventThingsName = "GainReward";
		}
		else
		{
			GainRewardClick.EventThingsName = "GainCardReward";
		}
	}
	
	/// <summary>
	/// Shows the list area, sizes the reward component to the array length, passes its drag extent
	/// to the panel, and fills one row per element. The int parameter named type shadows the field
	/// and is only forwarded to Set_Item_Data.
	/// </summary>
	public virtual void setListData(object arrData, bool isClick, int type)
	{
		this.ServicePacksInitJs.set_gameobject_show_hide("ServicePacks_GetterRewards", true);
		object rewardArray = arrData;
		if (!(rewardArray is Array))
		{
			// Non-array input is coerced to Array before its length is read.
			rewardArray = RuntimeServices.Coerce(rewardArray, typeof(Array));
		}
		int rewardLength = HxArray.getLength((Array) rewardArray);
		this.itemJS.clean_item(rewardLength);
		this.ServicePacksInitJs.Set_Drag_nums(this.itemJS.Drag_Vertor(rewardLength));
		{
			for (int i = 0; i < rewardLength; i++)
			{
				object rewardItem = HxArray.getChildByIndex((Array) rewardArray, i);
				if (!(rewardItem is haxe.lang.DynamicObject))
				{
					rewardItem = RuntimeServices.Coerce(rewardItem, typeof(haxe.lang.DynamicObject));
				}
				this.itemJS.Set_Item_Data(i, (haxe.lang.DynamicObject) rewardItem, isClick, type);
			}
		}
	}
	
	public virtual void set_title_tag_text(string leftText, string middleText)
	{
		this.set_gameobject_text_contents("ServicePacks_GetterRewards/ServicePacks_GetterRewards_left_fixed_text", leftText);
		this.set_gameobject_text_contents("ServicePacks_GetterRewards/ServicePacks_GetterRewards_middle_fixed_text", middleText);
	}
	
	/// <summary>
	/// Path is resolved relative to ServicePacksObject, and the target must carry a TextMesh.
	/// </summary>
	public virtual void set_gameobject_text_contents(string url, string text_s)
	{
		TextMesh tmp = null;
		tmp = (TextMesh) this.ServicePacksObject.Find(url).GetComponent(typeof(TextMesh));
		tmp.text = text_s;
	}
	
	/// <summary>
	/// The ratio scales both the sprite width and the x scale; for example, 3 of 6 gives 0.5 and a
	/// SpriteWidth of 143.5. The talent branch clamps current to total, so the ratio stays at or
	/// below 1 when total is positive.
	/// </summary>
	public virtual void set_progess(double cur_num, double total_num)
	{
		double Proportion = cur_num / total_num;
		Transform progressBar = this.ServicePacksObject.Find("ServicePacks_Qualification_Progress/ServicePacks_Qualification_Progress_progressBar");
		The_2D_Tile_Sprite_MeshUV tmp = (The_2D_Tile_Sprite_MeshUV) progressBar.GetComponent("The_2D_Tile_Sprite_MeshUV");
		tmp.SpriteWidth = (float) (this.progessWidth * Proportion);
		// Rebuilds the UVs after the width change so the texture is not stretched.
		tmp.set_mesh_uv();
		// localScale returns a Vector3 struct copy, so it must be written back after x changes.
		Vector3 localsc = progressBar.transform.localScale;
		localsc.x = (float) (this.totalNums * Proportion);
		progressBar.transform.localScale = localsc;
	}
	
	public virtual void Main()
	{
	}
}
