/*
 * Drives a loading bar from ResourceBox's www progress. Update applies only progress greater than
 * the last value, showing the rounded percent and moving the tip right by progress times Total_X
 * from its start position. When progress reaches 1, a coroutine destroys the loading object one
 * second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ResLoadManage
	: MonoBehaviour
{

	public Transform txt;
	public 	GameObject ProgressTip;
	private TextMesh ttxt;
	private float LoadProgress;
	public 	Vector3 OrginPos = Vector3.zero;
	public 	GameObject ShineAnimation;
	public float Process;
	public  float Total_X = 5.11f;//总共要走的长度
	
	public 	virtual void Start ()
	{
		ttxt = ((TextMesh)(txt.GetComponent(typeof(TextMesh))));
		// Start position of the tip, captured once so each update offsets from it rather than from
		// the moved position.
		OrginPos = ProgressTip.transform.position;
		ShineAnimation.animation.Play();
		
	}
	public 	virtual void Awake ()
	{
		
	}
	public 	virtual void Update ()
	{
		//网络请求的资源
		if(!(ResourceBox.@ref().www==null))
		{

			Process = ResourceBox.@ref().www.progress;
			if(!((Process)<=(LoadProgress)))
			{
				LoadProgress = Process;
				ttxt.text = (System.Math.Round((double)(LoadProgress),2)*100).ToString()+"%";
				float position_x = OrginPos.x+(LoadProgress*Total_X);
				Vector3 k_v = ProgressTip.transform.position;
				k_v.x = position_x;
				ProgressTip.transform.position = k_v;
			}
			
			//加载完毕之后，销毁加载界面
			if(LoadProgress == 1)
			{
				
				// 10 is above any later progress value, so the check above skips further updates
				// and the coroutine is started only once.
				LoadProgress = 10;
				StartCoroutine(DestroyObj());
			}
		}
	}
	
	public  virtual IEnumerator DestroyObj ()
	{
		yield return new WaitForSeconds((float)1);
		Destroy(this.gameObject);
	}
	public virtual void Main (){
	}
}
