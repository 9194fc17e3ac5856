/*
 * Drives the gang-fight overlay. It listens for "on_event_out" notifications whose EventNode is
 * "GangFight" and dispatches on EventThingsName to create, update or destroy child objects cloned
 * from the public prefab Transforms. show_hide_main_scecne_obj switches between fight mode and
 * normal mode. Fight mode builds the persistent children through init_all_child, shifts every
 * HideObject by HideValueX and moves SceneChat, and normal mode reverses each step. The shared
 * flags IsHided, IsBangFightStart, IsDieing and LevelNum decide which panels may appear. Many
 * handlers use GateMsgMc, GateWallMc or GuideMc without null checks, so they expect init_all_child
 * to have run.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;

[System.Serializable]
public class BangFightMain : MonoBehaviour
{
	/// <summary>
	/// Scene objects that are shifted on x by HideValueX when the fight view is shown and shifted
	/// back when it is left.
	/// </summary>
	public Transform[] HideObject;
	/// <summary>
	/// Prefab sources. Each is cloned into the matching private field below only while that field
	/// is null, and the clone is parented to this transform.
	/// </summary>
	public Transform GateHpMcOr;
	public Transform FightListMcOr;
	public Transform GateMsgMcOr;
	public Transform GateWallMcOr;
	public Transform GateDieTimeMcOr;
	public Transform EndPannelOr;
	public Transform StandbyPannelOr;
	public Transform AwordPannelOr;
	public Transform SceneChat;
	public Transform GuideMcOr;
	public Transform GatePeopleMcOr;
	public Transform GateFireEffectMcOr;
	public Transform IsDefendedIcoMcOr;

	private Transform GateHpMc;
	private Transform FightListMc;
	private GateFightList FightListMcTxt;
	/// <summary>
	/// Added to x on hide and subtracted on show, so a hide/show pair restores the position, for
	/// example x 3 becomes -9997 and then 3 again.
	/// </summary>
	private float HideValueX = -10000;
	/// <summary>
	/// Guards show_hide_main_scecne_obj so a repeated hide or show does not shift HideObject twice.
	/// </summary>
	private bool IsHided;
	/// <summary>
	/// Last refreshFightList payload, passed unchanged to the list's create_list.
	/// </summary>
	private object FightListArr;
	private Transform GateMsgMc;
	private Transform GateWallMc;
	private Transform GateDieTimeMc;
	private Transform EndPannelMc;
	private Transform StandbyPannelMc;
	private Transform AwordPannelMc;
	/// <summary>
	/// Set to whichever pop-up window was instantiated most recently.
	/// </summary>
	private Transform NowOpenWindows;
	private Transform GuideMc;
	private bool StartFight;
	private Transform GatePeopleMc;
	private Transform GateFireEffectMc;
	private Transform IsDefendedIcoMc;

	/// <summary>
	/// HP bar world positions chosen by the CurrentWall value "out", "inner" or "end" in
	/// set_gate_hp. The end variant sets z to -1000.
	/// </summary>
	private Vector3 HpOutLocation = new Vector3(1.751534f,3.242218f,-8);
	private Vector3 HpInLocation = new Vector3(0.581238f,1.581552f,-8);
	private Vector3 HpEndLocation = new Vector3(0.581238f,1.81882f,-1000);

	private Vector3 GuideOutLocation = new Vector3(1.116028f,3.885307f,-8);
	private Vector3 GuideInLocation = new Vector3(0.2952392f,2.154189f,-8);
	private Vector3 GuideEndLocation = new Vector3(0.2952392f,2.154189f,-1000);

	private Vector3 GatePeopleOutLocation = new Vector3(-2.881973f,7.398747f,-8);
	private Vector3 GatePeopleInLocation = new Vector3(-4.56674f,5.994773f,-8);
	private Vector3 GatePeopleEndLocation = new Vector3(2.379732f,2.892205f,-1000);


	/// <summary>
	/// SceneChat's local position saved on hide and restored on show.
	/// </summary>
	private Vector3 CurrentSceneChatLocation;
	private Vector3 SceneChatLocation = new Vector3(-0.1383653f,-0.5219116f,0.0f);


	/// <summary>
	/// True from init_all_child until remove_all_child. set_redie_up ignores revive countdowns
	/// while it is false.
	/// </summary>
	private bool IsBangFightStart;
	/// <summary>
	/// Set by collingTime and cleared by hideRelive. While it is set, the fight list opens only in
	/// countdown state 4.
	/// </summary>
	private bool IsDieing;
	/// <summary>
	/// Last countdown state received by set_count_down, and -1 before the first one.
	/// </summary>
	private int LevelNum = -1;
	private bool IsDefended;
	
	/// <summary>
	/// The observer is registered before the post below, so the refreshWallHp event reaches
	/// on_event_out. After one second, set_gate_hp applies the inner-wall layout and a 30000 /
	/// 100000 * 100 = 30 percent bar.
	/// </summary>
	public new IEnumerator Start()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_event_out");
		show_hide_main_scecne_obj("hide");
		yield return new WaitForSeconds(1);

		var Obj = new DynamicObject();
		Reflect.setField(Obj, "MaxHp","100000");
		Reflect.setField(Obj, "NowHp","30000");
		Reflect.setField(Obj, "CurrentWall","inner");

		var RetObj = new DynamicObject();
		Reflect.setField(RetObj, "EventType","click");
		Reflect.setField(RetObj, "EventNode", "GangFight");
		Reflect.setField(RetObj, "EventFrom", "HxGangFight");
		Reflect.setField(RetObj, "EventThingsName", "refreshWallHp");
		Reflect.setField(RetObj, "EventParam", Obj);

		NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out" , RetObj);
	}
	
	public void Update()
	{
	}
	
	/// <summary>
	/// e.data must be a DynamicObject or the cast throws. Events from any other EventNode, and
	/// unknown EventThingsName values, are ignored.
	/// </summary>
	public void on_event_out(Notification e)
	{
		BangFightMain vObject = this;
		DynamicObject Obj = (DynamicObject)e.data;

		if(object.Equals(Reflect.field(Obj, "EventNode"), "GangFight"))
		{
			var EventThingsName = Reflect.field(Obj, "EventThingsName");
			
			if(object.Equals(EventThingsName, "init"))
			{
				// EventParam must convert to bool; it picks the defender or attacker titles and
				// icons. Those are applied when the panels are created; an existing guide is rebuilt.
				IsDefended = System.Convert.ToBoolean(Reflect.field(Obj, "EventParam"));
				if(IsHided && GuideMc)
				{
					// The guide's position is saved because the new clone starts at the prefab
					// position, and restoring it keeps the placement from set_gate_hp. GuideMc is
					// nulled so init_all_child recreates it, which also reapplies the icon sprite.
					var guidePosition = GuideMc.position;
					Destroy(GuideMc.gameObject);
					GuideMc = null;
					vObject.init_all_child();
					GuideMc.position = guidePosition;
				}
				vObject.show_hide_main_scecne_obj("hide");
			}
			else if(object.Equals(EventThingsName, "refreshFightList"))
			{
				// The payload is kept so the coroutine can create the list if needed and fill it
				// after its delay.
				FightListArr = Reflect.field(Obj, "EventParam");
				StartCoroutine_Auto(show_fight_list_by_gate());
			}
			else if(object.Equals(EventThingsName, "refreshScore"))
			{
				GateMsgMc.SendMessage("set_ListScore", Reflect.field(Obj, "EventParam"));
			}
			else if(object.Equals(EventThingsName, "refreshWallHp"))
			{
				vObject.set_gate_hp((DynamicObject)Reflect.field(Obj, "EventParam"));
			}
			else if(object.Equals(EventThingsName, "recordInfo"))
			{
				GateMsgMc.SendMessage("set_msg_up", Reflect.field(Obj, "EventParam"));
			}
			else if(object.Equals(EventThingsName, "ranking"))
			{
				GateMsgMc.SendMessage("set_msg_down", Reflect.field(Obj, "EventParam"));
			}
			else if(object.Equals(EventThingsName, "collingTime"))
			{
				// IsDieing is set even when set_redie_up returns early because the fight has not
				// started.
				IsDieing = true;
				vObject.set_redie_up((DynamicObject)Reflect.field(Obj, "EventParam"));
			}
			else if(object.Equals(EventThingsName, "hideRelive"))
			{
				IsDieing = false;
				vObject.show_hide_redie_panel(false);
			}
			else if(object.Equals(EventThingsName, "endPanel"))
			{
				
				// The other windows are closed first, so only the end panel stays open.
				if(FightListMc)Destroy(FightListMc.gameObject);
				if(GateDieTimeMc)Destroy(GateDieTimeMc.gameObject);
				if(StandbyPannelMc)Destroy(StandbyPannelMc.gameObject);
				if(AwordPannelMc)Destroy(AwordPannelMc.gameObject);
				vObject.set_endpanel((DynamicObject)Reflect.field(Obj, "EventParam"));
			}
			else if(object.Equals(EventThingsName, "readyPanel"))
			{
				vObject.set_standy_panel();
			}
			else if(object.Equals(EventThingsName, "countDown"))
			{
				vObject.set_count_down((DynamicObject)Reflect.field(Obj, "EventParam"));
			}
			else if(object.Equals(EventThingsName, "gangBox"))
			{
				vObject.set_aword_panel((DynamicObject)Reflect.field(Obj, "EventParam"));
			}
			else if(object.Equals(EventThingsName, "gangBoxRefresh"))
			{
				// EventParam must convert to an int.
				vObject.reflash_aword_num(System.Convert.ToInt32(Reflect.field(Obj, "EventParam")));
			}
		}
	}
	
	/// <summary>
	/// Needs both the payload and the list instance. The list must carry an AutoFixScreen
	/// component, and its flag is set before set_location runs.
	/// </summary>
	private void show_fight_list()
	{
		if(FightListArr == null)return;
		if (FightListMc == null) return;
		((AutoFixScreen)FightListMc.GetComponent(typeof(AutoFixScreen))).isAutoLocation = true;
		FightListMc.SendMessage("set_location");
		FightListMc.SendMessage("create_list",FightListArr);
	}
	/// <summary>
	/// Exits with no payload, or while dying outside countdown state 4. The list is created and
	/// titled only once, then filled after 0.2 seconds.
	/// </summary>
	private IEnumerator show_fight_list_by_gate()
	{
		if(FightListArr == null)yield break;
		if(IsDieing && LevelNum != 4)yield break;

		if(FightListMc == null)
		{
			FightListMc = Instantiate(FightListMcOr) as Transform;
			set_fight_list_title();
			NowOpenWindows = FightListMc;
			FightListMc.parent = transform;
		}
		yield return new WaitForSeconds(0.2f);
		show_fight_list();
	}
	private void set_fight_list_title()
	{
		if(FightListMc == null)return;
		// The sprite cell is (0, 4) for a defender and (1, 69) otherwise, and set_mesh_uv applies
		// it.
		var TitleMc = FightListMc.Find("TitleName").GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;
		if(IsDefended)
		{
			TitleMc.SpriteX = 0;
			TitleMc.SpriteY = 4;
		}
		else
		{
			TitleMc.SpriteX = 1;
			TitleMc.SpriteY = 69;
		}
		TitleMc.set_mesh_uv();
	}
	
	private void set_gate_hp( DynamicObject _obj )
	{
		// MaxHp and NowHp arrive as strings. The percentage uses double division, so MaxHp "0"
		// gives Infinity or NaN rather than an exception.
		double MaxHp = double.Parse((string)Reflect.field(_obj, "MaxHp"));             
		double NowHp = double.Parse((string)Reflect.field(_obj, "NowHp"));
		// Only the inner case pushes the GateOut child to z -1000. An unrecognized CurrentWall
		// moves nothing but still broadcasts.
		if(object.Equals(Reflect.field(_obj, "CurrentWall"), "inner"))
		{
			GateHpMc.position = HpInLocation;
			GuideMc.position = GuideInLocation;
			GatePeopleMc.position = GatePeopleInLocation;
			var gateOutPosition = GateWallMc.Find("GateOut").transform.position;
			gateOutPosition.z = -1000;
			GateWallMc.Find("GateOut").transform.position = gateOutPosition;
		}
		else if(object.Equals(Reflect.field(_obj, "CurrentWall"), "out"))
		{
			GateHpMc.position = HpOutLocation;
			GuideMc.position = GuideOutLocation;
			GatePeopleMc.position = GatePeopleOutLocation;
		}
		else if(object.Equals(Reflect.field(_obj, "CurrentWall"), "end"))
		{
			GateHpMc.position = HpEndLocation;
			GuideMc.position = GuideEndLocation;
			GatePeopleMc.position = GatePeopleEndLocation;
		}

		// BroadcastMessage reaches every child of this object, so each existing panel can react.
		// For example, 30000 of 100000 gives 30.
		BroadcastMessage("set_blood", NowHp / MaxHp * 100 );
		BroadcastMessage("set_blood_num", _obj );
		BroadcastMessage("set_GateWall", Reflect.field(_obj, "CurrentWall") );
	}
	private void set_redie_up( DynamicObject _obj )
	{
		var vObject = this;
		// "time" and "gold" are read only after the fight has started. The time "00:00:01" is
		// treated as finished and closes the revive panel.
		if(!IsBangFightStart)return;
		var liveTime = (string)Reflect.field(_obj, "time");
		if(liveTime == "00:00:01")
		{
			vObject.show_hide_redie_panel(false);
			return;
		}
		vObject.show_hide_redie_panel(true);

		GateDieTimeMc.BroadcastMessage("set_time_txt", liveTime );
		GateDieTimeMc.BroadcastMessage("set_gold_txt", Reflect.field(_obj, "gold").ToString() );
	}
	/// <summary>
	/// false closes the revive panel, creates the wall if it is missing and makes the wall
	/// clickable. true disables wall clicks, closes the fight list and creates the revive panel
	/// once.
	/// </summary>
	private void show_hide_redie_panel( bool _v )
	{
		if(!_v)
		{
			if(GateDieTimeMc)Destroy(GateDieTimeMc.gameObject);

			if(GateWallMc == null)
			{
				GateWallMc = Instantiate(GateWallMcOr) as Transform;
				GateWallMc.parent = transform;
			}
			GateWallMc.BroadcastMessage("set_IsCanClick", true);
		}
		else
		{
			if(GateWallMc)GateWallMc.BroadcastMessage("set_IsCanClick", false);
			if(FightListMc)Destroy(FightListMc.gameObject);
			if(GateDieTimeMc == null)
			{
				GateDieTimeMc = Instantiate(GateDieTimeMcOr) as Transform;
				NowOpenWindows = GateDieTimeMc;
				GateDieTimeMc.parent = transform;
			}
		}
	}
	/// <summary>
	/// "hide" enters fight mode and any other string leaves it. The early returns keep HideObject
	/// offsets from piling up.
	/// </summary>
	private void show_hide_main_scecne_obj( string _v )
	{
		bool tt=true;
		BangFightMain vObject = this;
		if(_v == "hide")
		{
			if(IsHided == tt)return;
			IsHided = true;
			vObject.init_all_child();
			Goals.NowFightScence = "Scence3DModle_BangFight";
			CurrentSceneChatLocation = SceneChat.localPosition;
			SceneChat.localPosition = SceneChatLocation;
		}
		else
		{
			if(!IsHided)return;
			IsHided = false;
			vObject.remove_all_child();
			Goals.NowFightScence = "Scence3DModle_Normal";
			SceneChat.localPosition = CurrentSceneChatLocation;
		}
		// Runs after IsHided changes, so the direction follows the new state.
		foreach(var Hoc in HideObject)
		{
			if(IsHided)
			{
				var t1 = Hoc.position.x + HideValueX;
				var set1 = Hoc.position;
				set1.x = t1;
				Hoc.position = set1;
			}
			else
			{
				var t2 = Hoc.position.x - HideValueX;
				var set2 = Hoc.position;
				set2.x = t2;
				Hoc.position = set2;
			}
		}
	}
	
	/// <summary>
	/// The panel is created once, and every call passes the payload to set_msg.
	/// </summary>
	private void set_endpanel( DynamicObject _v )
	{
		if(EndPannelMc == null)
		{
			EndPannelMc = Instantiate(EndPannelOr) as Transform;
			NowOpenWindows = EndPannelMc;
			EndPannelMc.parent = transform;
		}
		EndPannelMc.SendMessage("set_msg", _v);
	}
	private void set_standy_panel()
	{
		if(StandbyPannelMc == null)
		{
			StandbyPannelMc = Instantiate(StandbyPannelOr) as Transform;
			NowOpenWindows = StandbyPannelMc;
			StandbyPannelMc.parent = transform;
		}
	}
	/// <summary>
	/// Closes the end panel, fight list and revive panel, leaving the standby panel, then creates
	/// or updates the award panel.
	/// </summary>
	private void set_aword_panel( DynamicObject _v )
	{
		if(EndPannelMc)Destroy(EndPannelMc.gameObject);
		if(FightListMc)Destroy(FightListMc.gameObject);
		if(GateDieTimeMc)Destroy(GateDieTimeMc.gameObject);
		if(AwordPannelMc == null)
		{
			AwordPannelMc = Instantiate(AwordPannelOr) as Transform;
			NowOpenWindows = AwordPannelMc;
			AwordPannelMc.parent = transform;
		}
		AwordPannelMc.SendMessage("set_msg", _v);
	}
	private void reflash_aword_num( int _v )
	{
		if(AwordPannelMc)AwordPannelMc.SendMessage("set_bag", _v.ToString() );
	}
	
	/// <summary>
	/// LevelNum is stored before the switch so show_fight_list_by_gate sees the new state. Case 3
	/// shows the standby timer and blocks the wall. Case 4 sends the fight timer and unblocks the
	/// wall unless the revive panel is open. Case 5 closes the list and revive panels, switches the
	/// timer title, marks the fight over and feeds the award timer. Case 6 only marks the fight
	/// over and blocks the wall. Other states only update LevelNum.
	/// </summary>
	private void set_count_down( DynamicObject _v )
	{
		var vObject = this;
		var state = System.Convert.ToInt32(Reflect.field(_v, "state"));
		var time = (string)Reflect.field(_v, "time");
		LevelNum = state;
		
		switch(state)
		{
		case 3:
			vObject.set_standy_panel();
			StandbyPannelMc.SendMessage("set_time", time);
			GateWallMc.BroadcastMessage("set_IsCanClick", false);
			break;
		case 4:
			if(GateMsgMc)
			{
				GateMsgMc.SendMessage("set_TimeTitleTxt", "战斗倒计时：");
				GateMsgMc.SendMessage("set_time", time);
			}
			if(StandbyPannelMc)StandbyPannelMc.SendMessage("set_time", "00:00:00");
			if(!GateDieTimeMc)GateWallMc.BroadcastMessage("set_IsCanClick", true);
			if(StandbyPannelMc)StandbyPannelMc.SendMessage("set_time", "00:00:00");
			break;
		case 5:
			if(FightListMc)Destroy(FightListMc.gameObject);
			if(GateDieTimeMc)Destroy(GateDieTimeMc.gameObject);
			if(GateMsgMc)
			{
				GateMsgMc.SendMessage("set_TimeTitleTxt", "发宝箱倒计时：");
				GateMsgMc.SendMessage("set_time", time);
				GateMsgMc.BroadcastMessage("IsBangFightOver", true);
			}
			
			if(AwordPannelMc)AwordPannelMc.SendMessage("set_time", time);
			GateWallMc.BroadcastMessage("set_IsCanClick", false);
			break;
		case 6:
			if(GateMsgMc)GateMsgMc.BroadcastMessage("IsBangFightOver", true);
			GateWallMc.BroadcastMessage("set_IsCanClick", false);
			break;
		default:
			break;
		}
	}
	
	/// <summary>
	/// IsDefendedIcoMc is created before the guide block because that block reads it. The guide
	/// text and icon sprite follow IsDefended, and they are set only when the guide itself is
	/// created.
	/// </summary>
	private void init_all_child()
	{
		if(GateHpMc == null)
		{
			GateHpMc = Instantiate(GateHpMcOr) as Transform;
			GateHpMc.parent = transform;
		}
		if(GateWallMc == null)
		{
			GateWallMc = Instantiate(GateWallMcOr) as Transform;
			GateWallMc.parent = transform;
		}
		if(GateMsgMc == null)
		{
			GateMsgMc = Instantiate(GateMsgMcOr) as Transform;
			GateMsgMc.parent = transform;
		}
		if(IsDefendedIcoMc == null)
		{
			IsDefendedIcoMc = Instantiate(IsDefendedIcoMcOr) as Transform;
			IsDefendedIcoMc.parent = transform;
		}
		if(GuideMc == null)
		{
			GuideMc = Instantiate(GuideMcOr) as Transform;
			GuideMc.parent = transform;
			var GuideTxtArrow = GuideMc.Find("Arrow/GuideTxt2").GetComponent(typeof(TextMesh)) as TextMesh;
			var IsDefendedIco = IsDefendedIcoMc.Find("IsDefendedIco").GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;
			if(IsDefended)
			{
				GuideTxtArrow.text = "抵御进攻";
				IsDefendedIco.SpriteX = 911;
				IsDefendedIco.SpriteY = 649;
			}
			else
			{
				GuideTxtArrow.text = "开始进攻";
				IsDefendedIco.SpriteX = 871;
				IsDefendedIco.SpriteY = 648;
			}
			IsDefendedIco.set_mesh_uv();
		}
		if(GatePeopleMc == null)
		{
			GatePeopleMc = Instantiate(GatePeopleMcOr) as Transform;
			GatePeopleMc.parent = transform;
		}
		if(GateFireEffectMc == null)
		{
			GateFireEffectMc = Instantiate(GateFireEffectMcOr) as Transform;
			GateFireEffectMc.parent = transform;
		}
		IsBangFightStart = true;
	}
	/// <summary>
	/// The fields are not nulled, because Unity's null check treats destroyed objects as null and
	/// init_all_child recreates them on the next hide.
	/// </summary>
	private void remove_all_child()
	{
		var vObject = this;
		if(GateHpMc)Destroy(GateHpMc.gameObject);
		if(GateMsgMc)Destroy(GateMsgMc.gameObject);
		if(GateWallMc)Destroy(GateWallMc.gameObject);
		if(GuideMc)Destroy(GuideMc.gameObject);
		if(GatePeopleMc)Destroy(GatePeopleMc.gameObject);
		if(GateFireEffectMc)Destroy(GateFireEffectMc.gameObject);
		if(IsDefendedIcoMc)Destroy(IsDefendedIcoMc.gameObject);
		vObject.remove_open_window();
		IsBangFightStart = false;
	}
	/// <summary>
	/// Closes every pop-up window while leaving the persistent children in place.
	/// </summary>
	private void remove_open_window()
	{
		if(FightListMc)Destroy(FightListMc.gameObject);
		if(GateDieTimeMc)Destroy(GateDieTimeMc.gameObject);
		if(EndPannelMc)Destroy(EndPannelMc.gameObject);
		if(StandbyPannelMc)Destroy(StandbyPannelMc.gameObject);
		if(AwordPannelMc)Destroy(AwordPannelMc.gameObject);
	}
	
	public void Main() 
	{
	}
}
