/*
 * Shows and hides loading screens on notification by moving their z between 43 (shown) and 1000
 * (hidden), without activating or deactivating them. Awake finds the Loading_Page and
 * Loading_Shield children, parks them hidden and subscribes to two notifications. The general
 * loading moves the existing page. The battle loading creates an instance from a prefab on Show
 * and destroys it on Hide.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;


[Serializable]
public class loading : MonoBehaviour
{
	private Transform loading_page;
	public  Transform battle_loading_page_prefab;
	private Transform battle_loading_page;
	private Transform all_shield;
	public Transform loading_back;
	
	///显示loading的Z坐标
	private float show_loading_z = 43;
	private float hide_loading_z = 1000;
	
	public virtual void Awake() 
	{
		
		// Both children must exist under this transform; the handlers below use them without
		// checks.
		loading_page = transform.Find("Loading_Page");
		all_shield = transform.Find("Loading_Shield");
		
		
		//设置Z坐标
		loading_page.position = new Vector3(loading_page.position.x, loading_page.position.y, hide_loading_z);
		all_shield.position = new Vector3(all_shield.position.x, all_shield.position.y, hide_loading_z);
		
		
		//监听 loading 状态
		NotificationCenter.DefaultCenter().AddObserver(this, "system_show_loading");
		NotificationCenter.DefaultCenter().AddObserver(this, "system_show_battle_loading");
	}
	
	
	
	///显示 LOADING
	public virtual void system_show_loading(Notification e) 
	{
		object loadingData = e.data;
		if(!(loadingData is haxe.lang.DynamicObject))
			loadingData = RuntimeServices.Coerce(loadingData, typeof(haxe.lang.DynamicObject));
		haxe.lang.DynamicObject loadingObj = (haxe.lang.DynamicObject)loadingData;
		
		object isShow = Reflect.field(loadingObj,"State");
		
		
		// State is compared to "Show" and "Hide"; any other value does nothing.
		if(RuntimeServices.EqualityOperator(isShow, "Show"))
		{
			
			//显示 LOADING界面
			if(RuntimeServices.ToBool(Reflect.field(loadingObj,"Screen")))
			{
				// With Screen true the page and shield are shown and loading_back is left as it
				// is; the else branch shows both and also pushes loading_back to the hidden z.
				loading_page.transform.localPosition = new Vector3(loading_page.transform.localPosition.x, loading_page.transform.localPosition.y, show_loading_z);
			
				all_shield.transform.localPosition = new Vector3(all_shield.transform.localPosition.x, all_shield.transform.localPosition.y, show_loading_z);
			}
			else
			{
			
				loading_page.transform.localPosition = new Vector3(loading_page.transform.localPosition.x, loading_page.transform.localPosition.y, show_loading_z);
			
				all_shield.transform.localPosition = new Vector3(all_shield.transform.localPosition.x, all_shield.transform.localPosition.y, show_loading_z);
				
				
				//隐藏 LOADING BACK界面
				loading_back.transform.localPosition = new Vector3(loading_back.transform.localPosition.x, loading_back.transform.localPosition.y, hide_loading_z);
			}
			
		}
		else if(RuntimeServices.EqualityOperator(isShow, "Hide"))
		{
			//隐藏 LOADING界面
			loading_page.transform.localPosition = new Vector3(loading_page.transform.localPosition.x, loading_page.transform.localPosition.y,hide_loading_z);
			
			all_shield.transform.localPosition = new Vector3(all_shield.transform.localPosition.x, all_shield.transform.localPosition.y, hide_loading_z);
			
			
			//隐藏 LOADING BACK界面
			loading_back.transform.localPosition = new Vector3(loading_back.transform.localPosition.x, loading_back.transform.localPosition.y, 0);
		}
	}
	
	///显示 战斗场景 LOADING
	public virtual void system_show_battle_loading(Notification e) 
	{
		object loadingData = e.data;
		if(!(loadingData is haxe.lang.DynamicObject))
			loadingData = RuntimeServices.Coerce(loadingData, typeof(haxe.lang.DynamicObject));
		haxe.lang.DynamicObject loadingObj = (haxe.lang.DynamicObject)loadingData;

		object isShow = Reflect.field(loadingObj,"State");

		
		if(RuntimeServices.EqualityOperator(isShow, "Show"))
		{
			//显示 LOADING界面
			battle_loading_page = (Transform)GameObject.Instantiate(battle_loading_page_prefab);
			// Each Show creates a new instance placed at a fixed local offset; only the latest is
			// kept in battle_loading_page.
			battle_loading_page.parent = transform;
			battle_loading_page.localPosition = new Vector3(3.94f, 2.25f, show_loading_z);
			
			
			all_shield.transform.localPosition = new Vector3(all_shield.transform.localPosition.x, all_shield.transform.localPosition.y, show_loading_z);
			

		}
		else if(RuntimeServices.EqualityOperator(isShow, "Hide"))
		{
			//隐藏 LOADING界面
			battle_loading_page.transform.localPosition = new Vector3(battle_loading_page.transform.localPosition.x, battle_loading_page.transform.localPosition.y,hide_loading_z);

			
			// Hide relies on an earlier Show having set battle_loading_page; the instance is
			// destroyed at once afterwards, so the next Show builds a new one.
			all_shield.transform.localPosition = new Vector3(all_shield.transform.localPosition.x, all_shield.transform.localPosition.y, hide_loading_z);
			
			
			///删除战斗场景资源
			
			GameObject.DestroyImmediate(battle_loading_page.gameObject);
		}
	}
}
