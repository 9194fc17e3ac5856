/*
 * Reacts to a release on a tab by reading the tab's selected flag and index from its
 * GripTabStatus, then turning that index into a tab name based on the stored identity. It then has
 * the Grip component on the Grip transform init and select the tab, and finally either posts a
 * click notification or asks Grip to show its servant list. getIdentity must be called before
 * on_release, because the name mapping reads identity.
 */
using System;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class GripSelected : MonoBehaviour
{
	public GripSelected() : base()
	{
	}
	public Material[] TextMaterials;
	public GameObject[] TabButton;
	public GameObject[] TabButtonTf;
	public Transform Grip;
	private string identity;
	private Grip grip;
	private int Index;
	private string tabName;
	/// <summary>
	/// Stores the identity that byIdGetTabName uses to choose between the SLAVE tab set and the tab
	/// set for every other identity.
	/// </summary>
	public virtual void getIdentity(string _identity)
	{
		identity = _identity;
	}
	public virtual void on_release()
	{
		GripTabStatus status = (GripTabStatus)((GripTabStatus)gameObject.GetComponent("GripTabStatus"));
		bool select = status.IsSelected;
		// Index and tabName are set here, before sendEvent runs, because sendEvent reads both from
		// these fields.
		Index = status.Index;
		tabName = byIdGetTabName(Index);
		grip = (Grip)((Grip)((Component)(Component)Grip).GetComponent("Grip"));
		grip.initTab(Index, identity);
		grip.selectedTab(select, Index);
		sendEvent(Index);
	}
	public virtual void sendEvent(int _index)
	{
		grip.initGripInfo(tabName);
		
		haxe.lang.DynamicObject gripEvent = new haxe.lang.DynamicObject();
		Reflect.setField(gripEvent, "EventType", "click");
		Reflect.setField(gripEvent, "EventNode", "Grip");
		Reflect.setField(gripEvent, "EventFrom", "UIGrip");
		Reflect.setField(gripEvent, "EventParam", Index);
		{
			string selectedName = tabName;
			// Four names post send_Click_Event with the tab name attached, and MyServant calls
			// showMyServant instead. SearchServants or a null name posts nothing.
			switch (selectedName)
			{
				case "ServantList":
				{
					Reflect.setField(gripEvent, "EventThingsName", tabName);
					NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", gripEvent);
					break;
				}
				
				
				case "HelpList":
				{
					Reflect.setField(gripEvent, "EventThingsName", tabName);
					NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", gripEvent);
					break;
				}
				
				
				case "Revolt":
				{
					Reflect.setField(gripEvent, "EventThingsName", tabName);
					NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", gripEvent);
					break;
				}
				
				
				case "SaveList":
				{
					Reflect.setField(gripEvent, "EventThingsName", tabName);
					NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", gripEvent);
					break;
				}
				
				
				case "MyServant":
				{
					grip.showMyServant();
					break;
				}
				
				
			}
		}
	}
	/// <summary>
	/// Returns null for an unmapped index, for example identity SLAVE with index 2. SLAVE maps tabs
	/// 0 and 1, and every other identity maps 0 to 3.
	/// </summary>
	public virtual string byIdGetTabName(object _index)
	{
		string result = null;
		if (identity == "SLAVE")
		{
			object tabIndex = _index;
			if (RuntimeServices.EqualityOperator(tabIndex, 0))
			{
				result = "Revolt";
			}
			else
			{
				if (RuntimeServices.EqualityOperator(tabIndex, 1))
				{
					result = "SaveList";
				}
				
			}
		}
		else
		{
			object tabIndex = _index;
			if (RuntimeServices.EqualityOperator(tabIndex, 0))
			{
				result = "ServantList";
			}
			else
			{
				if (RuntimeServices.EqualityOperator(tabIndex, 1))
				{
					result = "SearchServants";
				}
				else
				{
					if (RuntimeServices.EqualityOperator(tabIndex, 2))
					{
						result = "HelpList";
					}
					else
					{
						if (RuntimeServices.EqualityOperator(tabIndex, 3))
						{
							result = "MyServant";
						}
						
					}
					
				}
				
			}
			
		}
		
		return result;
	}
	public virtual void Main()
	{}
}
