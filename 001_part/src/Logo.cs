/*
 * Shows a progress bar and text while Logo loads a scene additively, then removes the loading
 * screen. Awake ensures a single "MyMsgObj" object, created from LoadScenePre, and subscribes to
 * two notifications. Either game_start_load_scence overload sets NextScence and starts loadScene.
 * For role creation, server selection and recharge, the screen removes itself at progress 1. For
 * the main scene, display is capped at 90% until game_init_loading_scence_destroy arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class Logo : MonoBehaviour{
	public AsyncOperation async;
	
	public GameObject ProgressTip;
	
	public GameObject ShineAnimation;
	
	public GameObject ProgressText;
	
	public int progress;
	
	/// <summary>
	/// World-space distance the tip travels from OrginPos at 100%.
	/// </summary>
	public float Total_X;
	
	public Vector3 OrginPos;
	
	public bool IsComplete;
	
	private bool MainScenceInitComplete;
	
	/// <summary>
	/// Highest progress shown so far; it only rises, so the bar never moves back.
	/// </summary>
	private float LoadProgress;
	
	private int NextScence;
	
	public GameObject LoadScenePre;

	
	public Logo(){
		Total_X = 5.11f;
		OrginPos = Vector3.zero;
	}
	
	public virtual void Awake(){
		GameObject _MyMsgObj= GameObject.Find("MyMsgObj");
		if (_MyMsgObj == null) {
			_MyMsgObj = ((GameObject)(((GameObject)UnityEngine.Object.Instantiate(LoadScenePre))));
			_MyMsgObj.transform.name = "MyMsgObj";
		}
		NotificationCenter.DefaultCenter().AddObserver(this, "game_start_load_scence");
		NotificationCenter.DefaultCenter().AddObserver(this, "game_init_loading_scence_destroy");
	}
	
	public virtual void Start(){
		OrginPos = ProgressTip.transform.position;
		ShineAnimation.animation.Play();
	}
	
	public virtual void Update(){
		if(async != null){
			float progress= async.progress;
			if(NextScence==Game_Scence_Info.GameMainScenceNum){
				if(progress==1)
					progress = 0.9f;
			}
			// Example: progress 0.856 selects the second message, shows about 86%, and puts the
			// tip at OrginPos.x + 0.856 × 5.11 ≈ 4.37.
			if(progress > LoadProgress){
				LoadProgress=progress;
				
				string _text= "努力加载中...";
				if(progress>=0.85f) _text="正在为您努力加载，请稍候...";
				if(progress>=1.0f) _text="加载完成...";
				((TextMesh)((Component)ProgressText.GetComponent("TextMesh"))).text = _text + (Math.Round(LoadProgress,2) * 100)+"%";
				
				Vector3 _tipPos= OrginPos;
				_tipPos.y= ProgressTip.transform.position.y;
				_tipPos.x=_tipPos.x+LoadProgress*Total_X;
				ProgressTip.transform.position=_tipPos;
			}
			
			if(NextScence==Game_Scence_Info.CreateRoleScenceNum || NextScence==Game_Scence_Info.ServerSelectScenceNum || NextScence==Game_Scence_Info.RechageScenceNum){
				if(progress==1 && IsComplete==false){
					IsComplete=true;
					StartCoroutine(DeleteNowSceneWait());
				}
			}
		}
	}
	
	public virtual IEnumerator loadScene(){
		async=Application.LoadLevelAdditiveAsync(NextScence);
		yield return async;
	}
	
	public virtual void game_start_load_scence(Notification e){
		NextScence = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data);
		StartCoroutine(loadScene());
	}
	
	public virtual void game_start_load_scence(int e){
		NextScence = e;
		StartCoroutine(loadScene());
	}
	
	public virtual IEnumerator DeleteNowSceneWait(){
		// The one-second wait leaves the full bar visible before now_scence is set,
		// "on_load_over_scene_init" is posted and this GameObject is destroyed.
		yield return new WaitForSeconds(1f);
		
		ShineAnimation.animation.Stop();
		
		Game_Scence_Info.now_scence=NextScence;
		NotificationCenter.DefaultCenter().PostNotification(this, "on_load_over_scene_init", null);
		UnityEngine.Object.DestroyImmediate(this.gameObject);
	}
	
	public virtual void game_init_loading_scence_destroy(){
		MainScenceInitComplete= true;
		// Forces the display to 100% and then runs the same teardown as the self-removing scenes.
		LoadProgress=1;
		((TextMesh)((Component)ProgressText.GetComponent("TextMesh"))).text = "加载完成..." + (Math.Round(LoadProgress,2) * 100) + "%";
		Vector3 _tipPos= OrginPos;
		_tipPos.x += LoadProgress * Total_X;
		_tipPos.y= ProgressTip.transform.position.y;
		ProgressTip.transform.position=_tipPos;
		StartCoroutine(DeleteNowSceneWait());
	}
} // class Logo
