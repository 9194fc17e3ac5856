/*
 * Posts a reward-claim click as a main_on_event notification whose parameter is RewardId, which
 * Set_Item_Data in ServicePacks_Rewards_Cut_Set fills from the row's Id.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ServicePacks_Gain_Reward_Click : MonoBehaviour
{
	public object RewardId ;

	public string EventThingsName ;

	public Transform ServicePacks_Series_Cards_Nums_txt_T ;

	public ServicePacks_Gain_Reward_Click ()
	{
		EventThingsName = "GainReward" ;
	}

	public virtual void  on_release ()
	{
		TextMesh textMesh = null;
		// For card rewards, the text of the linked text mesh replaces RewardId before posting;
		// without the linked transform, the RewardId set earlier is sent.
		if(EventThingsName == "GainCardReward" && ServicePacks_Series_Cards_Nums_txt_T)
		{
			textMesh = (TextMesh) ServicePacks_Series_Cards_Nums_txt_T.GetComponent(typeof(TextMesh));
			RewardId = textMesh.text ;
		}

		haxe.lang.DynamicObject _dobj_ = new haxe.lang.DynamicObject();
		Reflect.setField(_dobj_, "EventType", "click");
		Reflect.setField(_dobj_, "EventNode", "ServicePacks");
		Reflect.setField(_dobj_, "EventFrom", "UIServicePacks");
		Reflect.setField(_dobj_, "EventParam", RewardId);
		Reflect.setField(_dobj_, "EventThingsName", EventThingsName);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _dobj_);
	}

	public virtual void  Main ()
	{
		
	}

} 
