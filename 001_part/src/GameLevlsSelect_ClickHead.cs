/*
 * Handles a click on one of three difficulty heads in the level-select window. ButtonName EASY,
 * NORMAL or HARD picks entry 0, 1 or 2 of the grandparent GameLevelsSelect's AllHeroInfo. Mark
 * then decides what follows. With 1, it spawns a hero explain panel and posts the chosen entry,
 * then a Show for that panel. With 2, it posts an Equip event with the chosen index to
 * main_on_event.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class GameLevlsSelect_ClickHead : MonoBehaviour 
{
	public Transform GatherHero_HeroExplain;
	public string ButtonName;
	public int Mark;
	private DynamicObject _v;
	/// <summary>
	/// The last explain panel this head spawned, kept so that a repeat click replaces it instead of
	/// stacking another.
	/// </summary>
	private Transform gatherHeroExplainTrans;
	
	public GameLevlsSelect_ClickHead()
	{
	}
	public virtual void on_release()
	{
		// Starts as an empty object and keeps that value, with index 0, when ButtonName matches
		// none of the three cases.
		DynamicObject myEvent = new DynamicObject();
		DynamicObject data = new DynamicObject();
		int index = 0;
		Reflect.setField((object) data, "EventType", "click");
		// The GameLevelsSelect component must sit on this object's grandparent, two levels up.
		GameLevelsSelect mapScript = ((GameLevelsSelect) this.transform.parent.parent.GetComponent("GameLevelsSelect"));
		object allHeroInfo = mapScript.AllHeroInfo;
		if (ButtonName == "EASY")
		{
			object tempObjInfo = allHeroInfo;
			// AllHeroInfo is coerced to Array only if it is not one already; the same pattern then
			// coerces the picked entry to DynamicObject.
			if (!(allHeroInfo is Array))
				tempObjInfo = RuntimeServices.Coerce(tempObjInfo, typeof(Array));
			object tempObj = (HxArray.getChildByIndex((Array) tempObjInfo, 0));
			if (!(tempObj is DynamicObject))
				tempObj = RuntimeServices.Coerce(tempObj, typeof(DynamicObject));
			myEvent = ((DynamicObject) tempObj);
			index = 0;
		}
		else
		{
			if (ButtonName == "NORMAL")
			{
				object tempObjInfo2 = allHeroInfo;
				if (!(allHeroInfo is Array))
					tempObjInfo2 = RuntimeServices.Coerce(tempObjInfo2, typeof(Array));
				object tempObj2 = (HxArray.getChildByIndex((Array) tempObjInfo2, 1));
				if (!(tempObj2 is DynamicObject))
					tempObj2 = RuntimeServices.Coerce(tempObj2, typeof(DynamicObject));
				myEvent = ((DynamicObject) tempObj2);
				index = 1;
			}
			else
			{
				if (ButtonName == "HARD")
				{
					object tempObjInfo3 = allHeroInfo;
					if (!(allHeroInfo is Array))
						tempObjInfo3 = RuntimeServices.Coerce(tempObjInfo3, typeof(Array));
					object tempObj3 = (HxArray.getChildByIndex((Array) tempObjInfo3, 2));
					if (!(tempObj3 is DynamicObject))
						tempObj3 = RuntimeServices.Coerce(tempObj3, typeof(DynamicObject));
					myEvent = ((DynamicObject) tempObj3);
					index = 2;
				}
			}
		}
		// Any Mark other than 1 or 2 builds the data but posts nothing.
		if (Mark == 1)
		{
			Reflect.setField((object) data, "EventNode", "GatherHero");
			Reflect.setField((object) data, "EventFrom", "UIGatherHero");
			Reflect.setField((object) data, "EventThingsName", "Explain");
			if (this.gatherHeroExplainTrans)
				UnityEngine.Object.DestroyImmediate(this.gatherHeroExplainTrans.gameObject);
			Reflect.setField((object) data, "EventParam", myEvent);
			// Spawned before on_HxGatherHeroExplain is posted, so the new panel's observers can
			// receive the chosen hero entry.
			this.gatherHeroExplainTrans = ((Transform) UnityEngine.Object.Instantiate(this.GatherHero_HeroExplain));
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGatherHeroExplain", data);
			DynamicObject nowExplainEvent = new DynamicObject();
			Reflect.setField((object) nowExplainEvent, "EventType", "click");
			Reflect.setField((object) nowExplainEvent, "EventNode", "GatherHero");
			Reflect.setField((object) nowExplainEvent, "EventFrom", "UIGatherHeroExplain");
			Reflect.setField((object) nowExplainEvent, "EventThingsName", "Show");
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGatherHeroExplainShowClose", nowExplainEvent);
		}
		else
		{
			if (Mark == 2)
			{
				Reflect.setField((object) data, "EventNode", "GameLevelsSelect");
				Reflect.setField((object) data, "EventFrom", "UIGameLevelsSelect");
				Reflect.setField((object) data, "EventThingsName", "Equip");
				Reflect.setField((object) data, "EventParam", index);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
			}
		}
	}
	public virtual void Main()
	{
	}
} // class GameLevlsSelect_ClickHead
