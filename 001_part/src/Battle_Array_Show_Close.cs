/*
 * Listens for "on_HxBattleArrayShowClose" notifications and acts on the event's EventThingsName
 * field. "Show" sets the click layer to 1 and plays the show clip. "Hide" clears the click layer,
 * waits, and then destroys the BattleArray clone.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Battle_Array_Show_Close : MonoBehaviour
{
	private int CurPageLayer;

	public Battle_Array_Show_Close()
	{
		CurPageLayer = 1;
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBattleArrayShowClose");
	}

	public virtual IEnumerator on_HxBattleArrayShowClose(Notification e)
	{
		object obj = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(obj, "Show"))
		{
			ClickLayer.NowClickLayer = CurPageLayer;
			animation.Play("Windows_Show");
		}
		if (RuntimeServices.EqualityOperator(obj, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			animation.Play("Windows_Hide");
			// Waits for the length of the default clip on the Animation component before the
			// destroy step.
			yield return new WaitForSeconds(animation.clip.length);
			UnityEngine.Object.DestroyImmediate(GameObject.Find("BattleArray(Clone)"));
		}
	}

	public virtual void Main()
	{	
	}
}
