/*
 * Join button on one guild row. It holds the guild's id and rank, shows one of two labels
 * according to its state, and on release posts an Apply event to main_on_event.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Join_Guild_Button : UnityEngine.MonoBehaviour
{
	private string m_guildName;

	private int m_guildID;

	/// <summary>
	/// Public so the list can find rows by rank when a ChangeBtn event arrives.
	/// </summary>
	public int m_guildRank;

	private bool m_isHaveJoin;

	public Tong_Join_Guild_Button()
	{
	}

	public virtual void Start()
	{
	}

	/// <summary>
	/// Operate is 1 while the first label is shown and 2 after setButtonOff; GangId is the value
	/// set through setGuildID.
	/// </summary>
	public virtual void on_release()
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", "Gang");
		Reflect.setField(dynamicObject, "EventFrom", "UIGangAskIn");
		Reflect.setField(dynamicObject, "EventThingsName", "Apply");
		if (!m_isHaveJoin)
		{
			Reflect.setField(param, "Operate", 1);
		}
		else
		{
			Reflect.setField(param, "Operate", 2);
		}
		Reflect.setField(param, "GangId", m_guildID);
		Reflect.setField(dynamicObject, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	public virtual void setGuildName(string name)
	{
		m_guildName = name;
	}

	public virtual void setGuildID(int ID, int Rank)
	{
		m_guildID = ID;
		m_guildRank = Rank;
	}

	public virtual void setButtonON()
	{
		Tong_Join_Guild_Button self = this;
		self.setGuildText("申请加入", false);
	}

	public virtual void setButtonOff()
	{
		Tong_Join_Guild_Button self = this;
		self.setGuildText("已经申请", true);
	}

	private void setGuildText(string text, bool isJoin)
	{
		UnityEngine.Transform buttonText = gameObject.transform.Find("Tong_List_Element_Button_Text");
		UnityEngine.TextMesh textMesh = (UnityEngine.TextMesh)buttonText.GetComponent("TextMesh");
		textMesh.text = text;
		m_isHaveJoin = isJoin;
	}

	/// <summary>
	/// true shows the first label and clears m_isHaveJoin; false shows the second label and sets
	/// it.
	/// </summary>
	public virtual void setButtonState(bool state)
	{
		bool flag = true;
		if (RuntimeServices.EqualityOperator(state, flag))
		{
			setButtonON();
		}
		else
		{
			setButtonOff();
		}
	}

	public virtual void Main()
	{
	}
}
