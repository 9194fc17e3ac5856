/*
 * Plays the reward animation of a hero head. Awake uses the gather-hero menu icon's position when
 * that object exists and registers for PlayReceiveAnimation. When that notification arrives, a
 * coroutine chain tweens the head and shows a receive effect. The head then flies to the icon and
 * is destroyed, and the layer returns to 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class Reward_HeroHead : MonoBehaviour 
{
	public Transform ReceiveEffect;
	private Vector3 gatherIcoPos;
	private TweenPositionObject position;
	private UnityTween unityTween;
	private Transform ReceiveEffectTrans;
	private Transform HeadEffectTrans;
	
	public Reward_HeroHead()
	{
		// Fallback target, used when Awake finds no Game_menu_v_GatherHero object.
		this.gatherIcoPos = new Vector3(7.452737F, 4.568963F, 2);
	}
	public virtual void Awake()
	{
		if (GameObject.Find("Game_menu_v_GatherHero"))
			gatherIcoPos = GameObject.Find("Game_menu_v_GatherHero").transform.position;
		NotificationCenter.DefaultCenter().AddObserver(this, "PlayReceiveAnimation");
	}
	public virtual void PlayReceiveAnimation(Notification e)
	{
		// Only the first tween starts now; the rest runs over later frames, so the layer set below
		// stays 1 until DestroyEffect resets it.
		this.StartCoroutine_Auto(this.playRewardEffect());
		DynamicObject myEvent = new DynamicObject();
		Reflect.setField((object) myEvent, "EventType", "click");
		Reflect.setField((object) myEvent, "EventNode", "GameLevels");
		Reflect.setField((object) myEvent, "EventFrom", "UIGameLevelsReward");
		Reflect.setField((object) myEvent, "EventThingsName", "Hide");
		Reflect.setField((object) myEvent, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", myEvent);
		ClickLayer.NowClickLayer = 1;
	}
	public virtual IEnumerator playRewardEffect()
	{
		this.position = new TweenPositionObject();
		position.tweenValue = new Vector3(2.843758F, 2.194263F, 20);
		position.totalTime = 1;
		// Needs a UnityTween component on this object; DestroyEffect reuses both it and this
		// position object.
		this.unityTween = ((UnityTween) this.gameObject.GetComponent("UnityTween"));
		this.unityTween.TweenPosition(this.position);
		yield return new WaitForSeconds(1);
		this.CreateReceiveEffect();
		yield return new WaitForSeconds(1);
		this.StartCoroutine_Auto(this.DestroyEffect());
	}
	public virtual void CreateReceiveEffect()
	{
		this.ReceiveEffectTrans = ((Transform) UnityEngine.Object.Instantiate(this.ReceiveEffect, new Vector3(3.143758F, 2.194263F, 20), Quaternion.identity));
	}
	public virtual IEnumerator DestroyEffect()
	{
		if (this.ReceiveEffectTrans)
			UnityEngine.Object.Destroy(this.ReceiveEffectTrans.gameObject);
		this.position.tweenValue = new Vector3(4.076159F, 1.805084F, 20);
		this.position.totalTime = 0.5F;
		this.unityTween.TweenPosition(this.position);
		yield return new WaitForSeconds(0.5F);
		this.position.tweenValue = gatherIcoPos;
		this.position.totalTime = 1;
		this.unityTween.TweenPosition(this.position);
		// Timeline from the notification: 1 s to the first point, 1 s with the effect, 0.5 s to
		// the second point, then 1.2 s covering the 1 s flight, so the head is destroyed after
		// about 3.7 s.
		yield return new WaitForSeconds(1.2F);
		ClickLayer.NowClickLayer = 0;
		UnityEngine.Object.Destroy(this.transform.gameObject);
	}
	public virtual void Main()
	{
	}
} // class Reward_HeroHead
