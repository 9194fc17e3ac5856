/*
 * Keeps the current platform name, account id and server id on a component that outlives scene
 * loads. The constructor sets defaults, and store_now_server_info overwrites all three from the
 * Platform, PlatformAccountId and PlatformServerId fields of a server data object, each coerced to
 * string.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class Now_Server_Info : MonoBehaviour
{
	public string NowPlatform;
	public string NowPlatformAccountId;
	public string NowPlatformServerId;
	
	public Now_Server_Info ()
	{
		NowPlatform="office";
		NowPlatformAccountId="demo_user";
		NowPlatformServerId="area:1";
	}
	
	public virtual void Awake()
	{
		// Marks the whole game object, not just this component, to survive scene changes.
		UnityEngine.Object.DontDestroyOnLoad(transform.gameObject);
	}
	
	public virtual void store_now_server_info(DynamicObject server_data)
	{
		NowPlatform=(string)RuntimeServices.Coerce(Reflect.field(server_data,"Platform"),typeof(string));
		NowPlatformAccountId=(string)RuntimeServices.Coerce(Reflect.field(server_data,"PlatformAccountId"),typeof(string));
		NowPlatformServerId=(string)RuntimeServices.Coerce(Reflect.field(server_data,"PlatformServerId"),typeof(string));
	}
}
