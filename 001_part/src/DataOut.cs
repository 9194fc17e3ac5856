/*
 * Answers on_data_out notifications: if the data's EventNode equals Sql_Read_Write, the read
 * result from Sql_SH_read is posted back as main_data_event, and other nodes are ignored. When the
 * app quits, it posts dis_connect_server.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class DataOut : MonoBehaviour
{
	public void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_data_out");
	}

	public void on_data_out(Notification e)
	{
		object _value = e.data;
		if (!(_value is DynamicObject))
		{
			_value = RuntimeServices.Coerce(_value, typeof(DynamicObject));
		}
		DynamicObject _data = (DynamicObject)_value;
		if (RuntimeServices.EqualityOperator(Reflect.field(_data, "EventNode"), "Sql_Read_Write"))
		{
			DynamicObject _backData = Sql_SH_Read_Write.Sql_SH_read(_data);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_data_event", _backData);
		}
	}

	public void OnApplicationQuit()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "dis_connect_server", null);
	}

	public void Main()
	{
	}
}
