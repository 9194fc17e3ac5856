/*
 * Swaps scenes from inside the main scene. On "load_scence_from_main_scence" it rebuilds the
 * notification center and snapshots every GameObject present. It then starts an additive async
 * load, and Update destroys the snapshot once progress reaches 1. Objects named "MyMsgObj" or
 * "Default Notification Center" are never destroyed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class LoadSceneBackground : MonoBehaviour{
	private AsyncOperation AsyncU;
	
	private GameObject[] SceneAllGameObject;
	
	private bool IsCompolete;

	
	public LoadSceneBackground(){
	}
	
	public virtual void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this, "load_scence_from_main_scence");
	}
	
	public virtual void load_scence_from_main_scence(Notification e){
		IsCompolete = false;
		object _main_data= e.data;
		DynamicObject _data= (DynamicObject)_main_data;
		// The payload is a DynamicObject with the bool IfDisconnect and the int NextScene. The
		// disconnect notice is posted before loading starts.
		bool _IfDis= Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_data, "IfDisconnect"));
		int _NextScene= Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_data, "NextScene"));
		if (_IfDis == true) 
			NotificationCenter.DefaultCenter().PostNotification(this, "dis_connect_server", null);
		Game_Scence_Info.now_scence = _NextScene;
		// The snapshot is taken before the load starts, so the new scene's objects are not in it
		// and survive the deletion.
		this.get_now_scene_all_gameobject();
		StartCoroutine(LoadNowScene(_NextScene));
	}
	
	public virtual void Update(){
		if(AsyncU != null && IsCompolete==false){	
			float progress= AsyncU.progress;
			// IsCompolete makes the deletion happen once per load, even though Update keeps
			// running.
			if(progress==1){
				IsCompolete=true;
				this.DeleteNowScene();
			}
		}
	}
	
	public virtual IEnumerator LoadNowScene(int next_scene){
		AsyncU=Application.LoadLevelAdditiveAsync(next_scene);
		
		yield return AsyncU;
	}
	
	public virtual void DeleteNowScene(){
		GameObject[] all_objects = this.SceneAllGameObject;
		int index = 0; 
		int count = all_objects.Length;
		while ((index < count)) {
			GameObject item= all_objects[index];
			++index;
			if (item != null && ((Transform)item.transform).name != "MyMsgObj" && ((Transform)item.transform).name != "Default Notification Center") 
				UnityEngine.Object.DestroyImmediate(item);
		}
	}
	
	public virtual void get_now_scene_all_gameobject(){
		this.recreate_notification_center();
		this.SceneAllGameObject = UnityEngine.Object.FindObjectsOfType(typeof(GameObject)) as GameObject[];
	}
	
	public virtual void recreate_notification_center(){
		UnityEngine.Object.DestroyImmediate(GameObject.Find("Default Notification Center"));
		// The observer is re-added because the center it was registered with has just been
		// destroyed.
		NotificationCenter.DefaultCenter().AddObserver(this, "load_scence_from_main_scence");
	}
} // class LoadSceneBackground
