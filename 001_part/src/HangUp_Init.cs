/*
 * Listens for "on_HxHangUpInfo" notifications and redraws an idle-training panel: a speed label,
 * an efficiency label, a "current / max" experience label and a progress bar. Init, UpSpeed and
 * GainExp events refresh all of these, while RefreshExp refreshes only the experience parts.
 * expChange reads the experience pair and hands it to set_progess, which scales the bar's sprite
 * width and its transform x scale by the same ratio. Child components are looked up on every event
 * rather than cached.
 */
using UnityEngine;

[System.Serializable]
public class HangUp_Init : MonoBehaviour {
	
	public GameObject ProgressText;		//进度文本
	public GameObject ProgressBar; 		//进度条
	public GameObject UpSpeedText;		//修炼速度文本
	public GameObject NotesText;		//注释文本
	private TextMesh ProgressTextMesh;		//挂机的文本组件
	private Transform ProgressBarTransform;	//挂机进度条的文本组件

	private TextMesh UpSpeedTextMesh;
	private TextMesh NotesTextMesh;
	
	private	double _curPro;						//进度条当前值
	private	double	_maxPro;					//进度条最大值
	private double _minPro;						//速度
	private double starttime;
	private double endtime;
	/// <summary>
	/// Bar x scale at 100% progress.
	/// </summary>
	private double totalNums= 3.9f;			//进度条总长度
	/// <summary>
	/// Bar sprite width at 100% progress.
	/// </summary>
	private double progessWidth = 287;			//进度条默认长度
	
	
	public void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxHangUpInfo");
	}
	
	
	public void on_HxHangUpInfo( Notification e )
	{
		starttime=System.DateTime.Now.Second;
		endtime=System.DateTime.Now.Second;
		// EventParam carries SpeedNum, Efficiency, CurrentExp and MaxExp, read by field name.
		haxe.lang.DynamicObject eventParam =Reflect.field(e.data,"EventParam") as haxe.lang.DynamicObject;
		string eventThingsName = Reflect.field( e.data, "EventThingsName" ) as string;
		switch(eventThingsName){
		case "Init":
		case "UpSpeed":
		case "GainExp":
			// Init, UpSpeed and GainExp share this body through case fall-through.
			int _speedNum= Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(eventParam,"SpeedNum"));
			UpSpeedTextMesh=UpSpeedText.GetComponent(typeof(TextMesh)) as TextMesh;
			UpSpeedTextMesh.text=_speedNum+string.Empty;						//刷新修炼速度
			_minPro= Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(eventParam,"Efficiency"));;
			NotesTextMesh=NotesText.GetComponent(typeof(TextMesh)) as TextMesh;	//刷新效率文本
			NotesTextMesh.text="操练效率："+_minPro+"经验/分钟";
			// Experience is refreshed after speed and efficiency, so these events also update the
			// bar.
			expChange(eventParam);
			break;
		case "RefreshExp":
			expChange(eventParam);
			break;
		default:
			break;
		}
	}
	//刷新经验进度条
	public void expChange( object info ){
		_curPro= Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(info,"CurrentExp"));;
		_maxPro= Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(info,"MaxExp"));;
		ProgressTextMesh=ProgressText.GetComponent(typeof(TextMesh)) as TextMesh;
		ProgressTextMesh.text=_curPro+" / "+_maxPro;						//设置进度百分比值
		set_progess(_curPro,_maxPro);
	}
	
	public void set_progess(double cur_num,double total_num){
		// Ratio of current to total, e.g. 50 / 200 = 0.25, giving a sprite width of 287 * 0.25 =
		// 71.75 and an x scale of 3.9 * 0.25 = 0.975.
		double persent=cur_num/total_num;
		// The bar is found by child name under this object, not through the ProgressBar field.
		Transform trans=transform.Find("HangUp_ProgressBar");
		The_2D_Tile_Sprite_MeshUV the2d=trans.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;
		the2d.SpriteWidth=(float)(progessWidth*persent);
		the2d.set_mesh_uv();
		
		// The scale is copied, edited and assigned back, because Vector3 is a value type.
		Vector3 _target_scale = trans.transform.localScale;
		_target_scale.x = (float)(totalNums*persent);
		trans.transform.localScale = _target_scale;
	}
	
	
}
