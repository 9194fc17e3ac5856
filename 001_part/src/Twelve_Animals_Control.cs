/*
 * Finds which props the player may win and builds a reward text by posting SQL requests through
 * NotificationCenter and handling the replies. Each request posts on_data_out with a mark, and
 * main_data_event dispatches replies by that mark. The selectProp reply leads to analysisPropID,
 * which builds a second query; that query is marked selectPropInformation, and its results are
 * placed through Twelve_Animals_Accept. Reward data enters through analysisSeverSendInformation.
 * Item and gem names, like currency amounts, are appended to m_rewardsText, which is resent with
 * setTrendsText after each addition and cleared only in Awake.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Twelve_Animals_Control : MonoBehaviour
{
	/// <summary>
	/// Holds the accumulated reward lines, each prefixed with a label colour and ended with
	/// &lt;n&gt;. It is shared by analysisItem, analysisGemColourName and analysisReward.
	/// </summary>
	public string m_rewardsText;

	public Twelve_Animals_Control()
	{
	}

	public virtual void Awake()
	{
		// The observer is registered in Awake so it already exists when Start posts the first
		// query.
		NotificationCenter.DefaultCenter().AddObserver(this, "main_data_event");
		m_rewardsText = string.Empty;
	}

	public virtual void Start()
	{
		selectWillGetProp();
	}

	public virtual void main_data_event(Notification e)
	{
		Notification obj = e;
		// The mark sits inside EventThingsName and is coerced to string if needed. Marks that
		// match no case are ignored.
		object obj2 = Reflect.field(obj.data, "EventThingsName");
		object obj3 = Reflect.field(obj2, "mark");
		if (!(obj3 is string))
		{
			obj3 = (string)RuntimeServices.Coerce(obj3, typeof(string));
		}
		switch ((string)obj3)
		{
		case "selectProp":
			analysisPropID(e);
			break;
		case "selectPropInformation":
			analysisPropInformation(e);
			break;
		case "sqlselectGem":
			analysisGemColourName(e);
			break;
		case "selectItem":
			analysisItem(e);
			break;
		}
	}

	/// <summary>
	/// Doubles every double quote so the value can sit inside a double-quoted SQL literal, so a"b
	/// becomes a""b. A null value is returned as null.
	/// </summary>
	private static string quoteSqlValue(string value)
	{
		return (value == null) ? value : value.Replace("\"", "\"\"");
	}

	private void analysisItem(Notification e)
	{
		// EventParam holds the rows of a selectItem query, each with a name and a quality. Each
		// row appends one line ending in " X 1".
		object obj = Reflect.field(e.data, "EventParam");
		object obj2 = obj;
		if (!(obj is Array))
		{
			obj2 = (Array)RuntimeServices.Coerce(obj2, typeof(Array));
		}
		int length = HxArray.getLength((Array)obj2);
		int num = 0;
		while (num < length)
		{
			object obj3 = obj;
			if (!(obj is Array))
			{
				obj3 = (Array)RuntimeServices.Coerce(obj3, typeof(Array));
			}
			object childByIndex = HxArray.getChildByIndex((Array)obj3, num);
			object obj4 = Reflect.field(childByIndex, "quality");
			object obj5 = Reflect.field(childByIndex, "name");
			string labelColorbyIndex = HxConstant.getLabelColorbyIndex(RuntimeServices.UnboxInt32(obj4));
			m_rewardsText = RuntimeServices.op_Addition(m_rewardsText, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.042>", labelColorbyIndex), obj5), " X 1"), "<n>"));
			// The whole accumulated text is resent after each row, not just the new line.
			gameObject.SendMessage("setTrendsText", m_rewardsText);
			num++;
		}
	}

	private void analysisPropID(Notification e)
	{
		// Uses the first selectProp row. levelArray picks a tier from the player's level, and the
		// ids that rewards lists for that tier go into an IN clause on sh_itemsample.
		string sql = "select goodPoint,id from sh_itemsample where id in (";
		int level = HxRoleUser.instance().getLevel();
		object obj = Reflect.field(e.data, "EventParam");
		object lij;
		if (obj is Array)
		{
			lij = obj;
		}
		else
		{
			object obj2 = (Array)RuntimeServices.Coerce(obj, typeof(Array));
			lij = obj2;
		}
		object childByIndex = HxArray.getChildByIndex((Array)lij, 0);
		object obj3 = childByIndex;
		if (!(childByIndex is DynamicObject))
		{
			obj3 = (DynamicObject)RuntimeServices.Coerce(obj3, typeof(DynamicObject));
		}
		DynamicObject dynamicObject = (DynamicObject)obj3;
		object obj4 = Reflect.field(dynamicObject, "levelArray");
		if (!(obj4 is string))
		{
			obj4 = (string)RuntimeServices.Coerce(obj4, typeof(string));
		}
		object obj5 = global::haxe.Json.parse((string)obj4);
		object obj6 = obj5;
		if (!(obj5 is Array))
		{
			obj6 = (Array)RuntimeServices.Coerce(obj6, typeof(Array));
		}
		int length = HxArray.getLength((Array)obj6);
		// num ends as the index of the first levelArray entry at or above the player's level, or
		// as the array length if there is none. Example: with [10, 20, 30], level 15 gives 1 and
		// level 30 gives 2.
		int num = 0;
		int num2 = 0;
		while (num2 < length)
		{
			object obj7 = obj5;
			if (!(obj5 is Array))
			{
				obj7 = (Array)RuntimeServices.Coerce(obj7, typeof(Array));
			}
			int num3 = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array)obj7, num2));
			if (level <= num3)
			{
				break;
			}
			num++;
			num2++;
		}
		object obj8 = Reflect.field(dynamicObject, "rewards");
		if (!(obj8 is string))
		{
			obj8 = (string)RuntimeServices.Coerce(obj8, typeof(string));
		}
		object obj9 = global::haxe.Json.parse((string)obj8);
		object obj10 = obj9;
		if (!(obj9 is Array))
		{
			obj10 = (Array)RuntimeServices.Coerce(obj10, typeof(Array));
		}
		int length2 = HxArray.getLength((Array)obj10);
		object obj11 = obj9;
		if (!(obj9 is Array))
		{
			obj11 = (Array)RuntimeServices.Coerce(obj11, typeof(Array));
		}
		object childByIndex2 = HxArray.getChildByIndex((Array)obj11, num);
		// The chosen rewards element is read by the key num + 1 as text, so num 1 reads field "2"
		// of rewards[1].
		string message = RuntimeServices.op_Addition(string.Empty, num + 1);
		object childByIndex3 = Reflect.field(childByIndex2, message);
		object obj12 = childByIndex3;
		if (!(childByIndex3 is Array))
		{
			obj12 = (Array)RuntimeServices.Coerce(obj12, typeof(Array));
		}
		int length3 = HxArray.getLength((Array)obj12);
		int num4 = 0;
		while (num4 < length3)
		{
			object obj13 = childByIndex3;
			if (!(childByIndex3 is Array))
			{
				obj13 = (Array)RuntimeServices.Coerce(obj13, typeof(Array));
			}
			object childByIndex4 = HxArray.getChildByIndex((Array)obj13, num4);
			object obj14 = childByIndex4;
			if (!(childByIndex4 is string))
			{
				obj14 = (string)RuntimeServices.Coerce(obj14, typeof(string));
			}
			string text = (string)obj14;
			// Each id is quoted and comma-separated, and the last one closes the list: ids a and b
			// produce in ("a","b").
			if (num4 < length3 - 1)
			{
				sql = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(sql, "\""), quoteSqlValue(text)), "\""), ",");
			}
			else
			{
				sql = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(sql, "\""), quoteSqlValue(text)), "\""), ")");
			}
			num4++;
		}
		// The request is marked selectPropInformation, which main_data_event routes to
		// analysisPropInformation.
		StartCoroutine_Auto(selectWillGetPropInformation(sql, "selectPropInformation"));
	}

	private void analysisPropInformation(Notification e)
	{
		// This needs a Twelve_Animals_Accept on the same object. Each row's goodPoint is JSON text
		// with X and Y, which are passed as integers to createWillGetPropList along with the row
		// id and the row index.
		Twelve_Animals_Accept twelve_Animals_Accept = (Twelve_Animals_Accept)transform.GetComponent(typeof(Twelve_Animals_Accept));
		object obj = Reflect.field(e.data, "EventParam");
		object obj2 = obj;
		if (!(obj is Array))
		{
			obj2 = (Array)RuntimeServices.Coerce(obj2, typeof(Array));
		}
		int length = HxArray.getLength((Array)obj2);
		int num = 0;
		while (num < length)
		{
			object obj3 = obj;
			if (!(obj is Array))
			{
				obj3 = (Array)RuntimeServices.Coerce(obj3, typeof(Array));
			}
			object childByIndex = HxArray.getChildByIndex((Array)obj3, num);
			object obj4 = Reflect.field(childByIndex, "goodPoint");
			if (!(obj4 is string))
			{
				obj4 = (string)RuntimeServices.Coerce(obj4, typeof(string));
			}
			object obj5 = global::haxe.Json.parse((string)obj4);
			object obj6 = Reflect.field(obj5, "X");
			object obj7 = Reflect.field(obj5, "Y");
			object obj8 = Reflect.field(childByIndex, "id");
			object obj9 = obj8;
			if (!(obj8 is string))
			{
				obj9 = (string)RuntimeServices.Coerce(obj9, typeof(string));
			}
			twelve_Animals_Accept.createWillGetPropList((string)obj9, RuntimeServices.UnboxInt32(obj6), RuntimeServices.UnboxInt32(obj7), num);
			num++;
		}
	}

	public virtual void selectWillGetProp()
	{
		// The request is posted at once, unlike selectWillGetPropInformation, which waits a frame.
		// It uses the same envelope with the mark selectProp.
		string sql = "select rewards,levelArray from sh_guessnumsample";
		DynamicObject dynamicObject = new DynamicObject();
		DynamicObject dynamicObject2 = new DynamicObject();
		Reflect.setField(dynamicObject2, "mark", "selectProp");
		Reflect.setField(dynamicObject, "EventType", "DataRequest");
		Reflect.setField(dynamicObject, "EventNode", "Sql_Read_Write");
		Reflect.setField(dynamicObject, "EventFrom", "HxDataManager");
		Reflect.setField(dynamicObject, "EventThingsName", dynamicObject2);
		Reflect.setField(dynamicObject, "EventParam", sql);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_data_out", dynamicObject);
	}

	public virtual void analysisReward(DynamicObject Reward)
	{
		// Walks the reward's content list. ITEM and GEM entries start a lookup whose line is
		// appended later, while CURRENCY lines are appended at once, so lines can appear in a
		// different order from the list. Other types are skipped.
		object field = Reflect.field(Reward, "content");
		object obj = field;
		if (!(field is Array))
		{
			obj = (Array)RuntimeServices.Coerce(obj, typeof(Array));
		}
		int length = HxArray.getLength((Array)obj);
		int num = 0;
		while (num < length)
		{
			object childByIndex = field;
			if (!(field is Array))
			{
				childByIndex = (Array)RuntimeServices.Coerce(childByIndex, typeof(Array));
			}
			object childByIndex2 = HxArray.getChildByIndex((Array)childByIndex, num);
			object field2 = Reflect.field(childByIndex2, "type");
			if (!(field2 is string))
			{
				field2 = (string)RuntimeServices.Coerce(field2, typeof(string));
			}
			string text = (string)field2;
			string text2 = text;
			if (text2 == "ITEM")
			{
				object field3 = Reflect.field(childByIndex2, "content");
				Twelve_Animals_Control twelve_Animals_Control = this;
				object obj2 = field3;
				if (!(field3 is DynamicObject))
				{
					obj2 = (DynamicObject)RuntimeServices.Coerce(obj2, typeof(DynamicObject));
				}
				twelve_Animals_Control.selectItemPorp((DynamicObject)obj2);
			}
			else if (text2 == "GEM")
			{
				object field4 = Reflect.field(childByIndex2, "content");
				Twelve_Animals_Control twelve_Animals_Control2 = this;
				object obj3 = field4;
				if (!(field4 is DynamicObject))
				{
					obj3 = (DynamicObject)RuntimeServices.Coerce(obj3, typeof(DynamicObject));
				}
				twelve_Animals_Control2.selectGemPorp((DynamicObject)obj3);
			}
			else if (text2 == "CURRENCY")
			{
				object field5 = Reflect.field(childByIndex2, "content");
				object field6 = Reflect.field(field5, "alter");
				string array = m_rewardsText;
				string labelColorbyIndex = HxConstant.getLabelColorbyIndex(0);
				// Currency always uses colour index 0 and shows the alter value as its amount.
				m_rewardsText = RuntimeServices.op_Addition(array, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.042>", labelColorbyIndex), "铜钱 X "), field6), "<n>"));
				gameObject.SendMessage("setTrendsText", m_rewardsText);
			}
			num++;
		}
	}

	private void analysisGemColourName(Notification e)
	{
		object obj = Reflect.field(e.data, "EventParam");
		object obj2 = obj;
		if (!(obj is Array))
		{
			obj2 = (Array)RuntimeServices.Coerce(obj2, typeof(Array));
		}
		object childByIndex = HxArray.getChildByIndex((Array)obj2, 0);
		object obj3 = childByIndex;
		if (!(childByIndex is DynamicObject))
		{
			obj3 = (DynamicObject)RuntimeServices.Coerce(obj3, typeof(DynamicObject));
		}
		DynamicObject dynamicObject = (DynamicObject)obj3;
		// Takes the quality and name from the first row and appends one colour-prefixed line
		// ending in " X 1".
		int num = RuntimeServices.UnboxInt32(Reflect.field(dynamicObject, "quality"));
		string labelColorbyIndex = HxConstant.getLabelColorbyIndex(num);
		object obj4 = Reflect.field(dynamicObject, "name");
		if (!(obj4 is string))
		{
			obj4 = (string)RuntimeServices.Coerce(obj4, typeof(string));
		}
		string text = (string)obj4;
		m_rewardsText = RuntimeServices.op_Addition(m_rewardsText, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.042>", labelColorbyIndex), text), " X 1"), "<n>"));
		gameObject.SendMessage("setTrendsText", m_rewardsText);
	}

	private void selectItemPorp(DynamicObject item)
	{
		object obj = Reflect.field(item, "sampleId");
		if (!(obj is string))
		{
			obj = (string)RuntimeServices.Coerce(obj, typeof(string));
		}
		string sampleId = (string)obj;
		int num = RuntimeServices.UnboxInt32(Reflect.field(item, "count"));
		// Looks up one item sample by its quoted sampleId. The request is marked selectItem, so
		// analysisItem handles it.
		string sql = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("select name,quality from sh_itemsample where id =", "\""), quoteSqlValue(sampleId)), "\"");
		StartCoroutine_Auto(selectWillGetPropInformation(sql, "selectItem"));
	}

	private void selectGemPorp(DynamicObject Gem)
	{
		// Collects every sampleId in the gems list into one IN clause on sh_gemsample, quoted the
		// same way as in analysisPropID, and marks the request sqlselectGem.
		string sql = "select name,quality from sh_gemsample where id in (";
		object field = Reflect.field(Gem, "gemBackpack");
		object field2 = Reflect.field(Gem, "gems");
		object obj = field2;
		if (!(field2 is Array))
		{
			obj = (Array)RuntimeServices.Coerce(obj, typeof(Array));
		}
		int length = HxArray.getLength((Array)obj);
		for (int num = 0; num < length; num++)
		{
			object childByIndex = field2;
			if (!(field2 is Array))
			{
				childByIndex = (Array)RuntimeServices.Coerce(childByIndex, typeof(Array));
			}
			object childByIndex2 = HxArray.getChildByIndex((Array)childByIndex, num);
			object field3 = Reflect.field(childByIndex2, "sampleId");
			if (!(field3 is string))
			{
				field3 = (string)RuntimeServices.Coerce(field3, typeof(string));
			}
			string text = (string)field3;
			if (num < length - 1)
			{
				sql = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(sql, "\""), quoteSqlValue(text)), "\""), ",");
			}
			else
			{
				sql = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(sql, "\""), quoteSqlValue(text)), "\""), ")");
			}
		}
		StartCoroutine_Auto(selectWillGetPropInformation(sql, "sqlselectGem"));
	}

	public virtual void analysisSeverSendInformation(DynamicObject Reward)
	{
		// This public entry point passes the reward data unchanged to analysisReward.
		analysisReward(Reward);
	}

	public virtual IEnumerator selectWillGetPropInformation(string sql, string markString)
	{
		// Posting waits one frame, so the method that started the lookup returns before this
		// request is sent.
		yield return null;
		DynamicObject dynamicObject = new DynamicObject();
		DynamicObject dynamicObject2 = new DynamicObject();
		// The mark travels in EventThingsName, and main_data_event switches on it.
		Reflect.setField(dynamicObject2, "mark", markString);
		Reflect.setField(dynamicObject, "EventType", "DataRequest");
		Reflect.setField(dynamicObject, "EventNode", "Sql_Read_Write");
		Reflect.setField(dynamicObject, "EventFrom", "HxDataManager");
		Reflect.setField(dynamicObject, "EventThingsName", dynamicObject2);
		Reflect.setField(dynamicObject, "EventParam", sql);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_data_out", dynamicObject);
	}

	public virtual void Main()
	{
	}
}
