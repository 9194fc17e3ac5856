/*
 * Runs a board-game screen of 30 cells that loop around, driven by "On_MazeInit" notifications.
 * Each EventThingsName either updates scene objects (markers placed from map data, the player, the
 * dice face, boss HP, counters, ranking rows) or forwards a tip payload on
 * "on_HxMazeTipShowClose". "PlayStart" stores the roll and sets move_start. FixedUpdate then
 * counts ticks while window 57 is active and starts set_move_turn every 50 ticks, moving the
 * player one cell per call until MoveNum steps are done and "PlayEnd" is posted. Objects are shown
 * and hidden by moving their local y, with -20 meaning hidden, not by deactivating them.
 */
using System;

public class Maze_Init : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Board cells, indexed by position. set_move_turn wraps positions at 30, so indices 0 to 29
	/// are used during a move.
	/// </summary>
	public UnityEngine.Transform[] mapArr_T;
	/// <summary>
	/// Index 1 is used when the init "sex" field equals 1, and index 0 otherwise.
	/// </summary>
	public UnityEngine.Transform[] player_T;
	/// <summary>
	/// rockArr_T, fightTagArr_T and enemyArr_T are pools that refreshMap fills in order. Each needs
	/// at least as many entries as the map has cells of its code.
	/// </summary>
	public UnityEngine.Transform[] rockArr_T;
	public UnityEngine.Transform[] fightTagArr_T;
	public UnityEngine.Transform[] enemyArr_T;
	public UnityEngine.Transform boss_T;
	/// <summary>
	/// Six dice faces. shaizi_int shows the face whose index it is given and moves the others to y
	/// -20.
	/// </summary>
	public UnityEngine.Transform[] shaizi_T;
	/// <summary>
	/// rankNum_T, rankPlayer_T and rankOrder_T are row slots, indexed by a ranking entry's "order"
	/// minus one.
	/// </summary>
	public UnityEngine.Transform[] rankNum_T;
	public UnityEngine.Transform[] rankPlayer_T;
	public UnityEngine.Transform[] rankOrder_T;
	/// <summary>
	/// Read by Maze_Reward_Click. A value of 1 shows the chest status and fills the progress bar.
	/// </summary>
	public int isGetReward;
	private UnityEngine.Transform currentPlayer;
	private int RoundInit;
	private int MoveNum;
	private int CurrentPoint;
	/// <summary>
	/// FixedUpdate tick counter for the current move. It is reset only on the final step of a move.
	/// </summary>
	private int time_s;
	private bool move_start;
	/// <summary>
	/// Dice face index, which is the roll minus one. It starts at 1, so "Init" shows shaizi_T[1]
	/// until a roll arrives.
	/// </summary>
	private int shaiziNum;
	private int roundNum;
	public UnityEngine.Transform boss_cool_time_T;
	public UnityEngine.Transform boss_blood_T;
	public UnityEngine.Transform boss_blood_text_T;
	/// <summary>
	/// Steps already taken in the current move. It is added to CurrentPoint, which stays at the
	/// start cell for the whole move.
	/// </summary>
	private int turnNum;
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_MazeInit");
		move_start = false;
		isGetReward = 0;
		time_s = 0;
		turnNum = 0;
		shaiziNum = 1;
	}
	public virtual void On_MazeInit(global::Notification e)
	{
		// One payload, reused by every branch that forwards a notification. Only EventThingsName,
		// EventParam and sometimes EventFrom change per branch.
		haxe.lang.DynamicObject mazeRank = new haxe.lang.DynamicObject();
		Reflect.setField(mazeRank, "EventType", "click");
		Reflect.setField(mazeRank, "EventNode", "Maze");
		Reflect.setField(mazeRank, "EventFrom", "UIMaze");
		object EventParam = Reflect.field(e.data, "EventParam");
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Init"))
		{
			object mapNum = Reflect.field(EventParam, "mapData");
			refreshMap(mapNum);
			// The player is placed with playerPosition at mapArr_T[CurrentPoint] without wrapping,
			// so "current" must be within the cell array.
			CurrentPoint = ((int) (global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(EventParam, "current"))) );
			refreshProgress(((double) (CurrentPoint) ));
			shaizi_int(shaiziNum);
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(EventParam, "sex"), 1))
			{
				set_object_show_hide("Maze_Game_nanzhujue_box", true, ((float) (0) ));
				set_object_show_hide("Maze_Game_nvzhujue_box", false, ((float) (0) ));
				// currentPlayer must be chosen before playerPosition below, which moves it.
				currentPlayer = ((UnityEngine.Transform) (player_T[1]) );
			}
			else
			{
				set_object_show_hide("Maze_Game_nvzhujue_box", true, ((float) (0) ));
				set_object_show_hide("Maze_Game_nanzhujue_box", false, ((float) (0) ));
				currentPlayer = ((UnityEngine.Transform) (player_T[0]) );
			}
			playerPosition();
			// roundNum is stored before refreshRewardStatu because that method writes the round
			// label from it.
			roundNum = ((int) (global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(EventParam, "round"))) );
			isGetReward = ((int) (global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(EventParam, "isGetReward"))) );
			refreshRewardStatu(isGetReward);
			// Appending an empty string turns the counts into text, whatever type they arrive as.
			set_gameobject_text_contents("Maze_Game_Today_Timer_Number_Text", global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(EventParam, "actionCount"), string.Empty));
			set_gameobject_text_contents("Maze_Game_Keys_Number_Text", global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(EventParam, "itemCount"), string.Empty));
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "PlayStart"))
		{
			MoveNum = ((int) (global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(EventParam, "move"))) );
			CurrentPoint = ((int) (global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(EventParam, "current"))) );
			playerPosition();
			// A roll of 4 shows shaizi_T[3]. A roll outside 1 to 6 would index past the six faces
			// on the animation lookup.
			shaiziNum = MoveNum - 1;
			shaizi_int(shaiziNum);
			UnityEngine.Animation renew_animtion = ((UnityEngine.Animation) (shaizi_T[shaiziNum].GetComponent(typeof(UnityEngine.Animation))) );
			renew_animtion.Play("Take 001");
			// Setting this lets FixedUpdate start stepping. CurrentPoint keeps the start cell, so
			// each step is an offset from it.
			move_start = true;
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "coolTime"))
		{
			cleanCoolDownTime(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(EventParam, string.Empty));
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "ClearCD"))
		{
			set_gameobject_text_contents("Maze_Game_DownTime_Cool_Text", "00:00:00");
			set_object_show_hide("Maze_Game_Cool_Up_Btn", false, ((float) (0) ));
			Reflect.setField(mazeRank, "EventThingsName", "ClearCD");
			Reflect.setField(mazeRank, "EventParam", EventParam);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", mazeRank);
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "CountOver"))
		{
			set_gameobject_text_contents("Maze_Game_DownTime_Cool_Text", "00:00:00");
			set_object_show_hide("Maze_Game_Cool_Up_Btn", false, ((float) (0) ));
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "bossCoolTime"))
		{
			UnityEngine.TextMesh boss_cool_time_text = null;
			boss_cool_time_text = ((UnityEngine.TextMesh) (boss_cool_time_T.GetComponent(typeof(UnityEngine.TextMesh))) );
			boss_cool_time_text.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(EventParam, string.Empty);
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "HitBoss"))
		{
			object bossParam = Reflect.field(e.data, "EventParam");
			double bossCurrentHp = ((double) (global::Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(bossParam, "bossHp"))) );
			double bossTotalHp = ((double) (global::Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(bossParam, "bossMaxHp"))) );
			// A boss HP of 0 is shown as full. For example, 0 of 500 becomes "500/500" and a full
			// bar.
			if (bossCurrentHp == 0)
			{
				bossCurrentHp = bossTotalHp;
			}
			UnityEngine.TextMesh boss_blood_text = null;
			boss_blood_text = ((UnityEngine.TextMesh) (boss_blood_text_T.GetComponent(typeof(UnityEngine.TextMesh))) );
			boss_blood_text.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(((object) (bossCurrentHp) ), "/"), ((object) (bossTotalHp) ));
			// The boss bar is 287 units wide when full, and its x scale reaches 2.733941 at full
			// HP.
			set_progess(((double) (bossCurrentHp) ), ((double) (bossTotalHp) ), ((double) (2.733941f) ), ((double) (287) ), boss_blood_T, true);
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "RewardRefresh"))
		{
			isGetReward = ((int) (global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(EventParam, "isGetReward"))) );
			CurrentPoint = ((int) (global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(EventParam, "current"))) );
			refreshRewardStatu(isGetReward);
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "RefreshCount"))
		{
			set_gameobject_text_contents("Maze_Game_Today_Timer_Number_Text", global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(EventParam, "actionCount"), string.Empty));
			set_gameobject_text_contents("Maze_Game_Keys_Number_Text", global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(EventParam, "itemCount"), string.Empty));
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "RefreshMap"))
		{
			refreshMap(Reflect.field(EventParam, "mapData"));
			roundNum = ((int) (global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(EventParam, "round"))) );
			isGetReward = ((int) (global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(EventParam, "isGetReward"))) );
			// The same "isGetReward" field is read a second time, so the status shown matches the
			// stored value.
			refreshRewardStatu(((int) (global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(EventParam, "isGetReward")))) );
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Ranking"))
		{
			object rankingList = EventParam;
			// The payload is coerced to Array once to get the count, then again for each entry
			// inside the loop.
			if (!(EventParam is Array)) rankingList = global::Boo.Lang.Runtime.RuntimeServices.Coerce(rankingList, typeof(Array));
			double num = ((double) (HxArray.getLength(((Array) (rankingList) ))) );
			for (int i = 0; i < num; i++)
			{
				object rankingList_1 = EventParam;
				if (!(EventParam is Array)) rankingList_1 = global::Boo.Lang.Runtime.RuntimeServices.Coerce(rankingList_1, typeof(Array));
				object rankParams = HxArray.getChildByIndex(((Array) (rankingList_1) ), i);
				int rankOrderNum = ((int) (global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(rankParams, "order"))) );
				// The row is chosen by the entry's "order", but the rank number written is the
				// loop position. An entry at position 0 with order 3 writes "1" into the third
				// row.
				UnityEngine.TextMesh rank_num = ((UnityEngine.TextMesh) (rankNum_T[rankOrderNum - 1].GetComponent(typeof(UnityEngine.TextMesh))) );
				UnityEngine.TextMesh rank_player = ((UnityEngine.TextMesh) (rankPlayer_T[rankOrderNum - 1].GetComponent(typeof(UnityEngine.TextMesh))) );
				UnityEngine.TextMesh rank_order = ((UnityEngine.TextMesh) (rankOrder_T[rankOrderNum - 1].GetComponent(typeof(UnityEngine.TextMesh))) );
				rank_num.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(((object) (i + 1) ), string.Empty);
				rank_player.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(rankParams, "nickname"), string.Empty);
				rank_order.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(rankParams, "mapId"), string.Empty);
			}
			// After the rows are filled, "RankShow" on "MazeRanking" opens the window handled by
			// Maze_Ranking_Show_Hide.
			Reflect.setField(mazeRank, "EventThingsName", "RankShow");
			Reflect.setField(mazeRank, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "MazeRanking", mazeRank);
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "ClearBossCDTips"))
		{
			// Only this forwarded tip changes EventFrom, marking it as coming from the boss view.
			Reflect.setField(mazeRank, "EventFrom", "UIBossMaze");
			Reflect.setField(mazeRank, "EventThingsName", "ClearBossCDTips");
			Reflect.setField(mazeRank, "EventParam", EventParam);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", mazeRank);
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "ClearCDTips"))
		{
			// The name is forwarded starting with a lowercase letter, unlike the incoming
			// "ClearCDTips".
			Reflect.setField(mazeRank, "EventThingsName", "clearCDTips");
			Reflect.setField(mazeRank, "EventParam", EventParam);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", mazeRank);
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "BuyActionCountTips"))
		{
			Reflect.setField(mazeRank, "EventThingsName", "BuyActionCountTips");
			Reflect.setField(mazeRank, "EventParam", EventParam);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", mazeRank);
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "BuyItemCountTips"))
		{
			Reflect.setField(mazeRank, "EventThingsName", "BuyItemCountTips");
			Reflect.setField(mazeRank, "EventParam", EventParam);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", mazeRank);
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "BuyActionCountTipsHide") || global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "BuyItemCountTipsHide"))
		{
			// Both hide requests collapse into one "TipsHide" forward. EventParam stays unset on
			// the payload.
			Reflect.setField(mazeRank, "EventThingsName", "TipsHide");
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", mazeRank);
		}
	}
	/// <summary>
	/// Places markers by cell code: 0 is a fight tag, 3 is a rock, 2 is an enemy and 1 is the boss.
	/// Other codes leave the cell empty. Each pool is filled from index 0 in cell order, so [3,0,3]
	/// puts rock 0 on cell 0, fight tag 0 on cell 1 and rock 1 on cell 2. Pool entries beyond the
	/// count keep their earlier positions.
	/// </summary>
	public virtual void refreshMap(object mapArr)
	{
		object mapData = mapArr;
		if (!(mapArr is Array)) mapData = global::Boo.Lang.Runtime.RuntimeServices.Coerce(mapData, typeof(Array));
		double mapLength = ((double) (HxArray.getLength(((Array) (mapData) ))) );
		int r_num;
		r_num = default(int);
		int f_num;
		f_num = default(int);
		int e_num;
		e_num = default(int);
		int b_num;
		b_num = default(int);
		for (int i = 0; i < mapLength; i++)
		{
			object mapData_1 = mapArr;
			if (!(mapArr is Array)) mapData_1 = global::Boo.Lang.Runtime.RuntimeServices.Coerce(mapData_1, typeof(Array));
			int num = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(HxArray.getChildByIndex(((Array) (mapData_1) ), i));
			if (((int) (num) ) == 0)
			{
				// Each marker type has its own offset from the cell's local position, so markers
				// sit on the cell rather than at its origin.
				float fightTagPosition_x = ((float) (mapArr_T[i].transform.localPosition.x + 0.13216f) );
				UnityEngine.Vector3 fightTag_p = fightTagArr_T[f_num].transform.localPosition;
				fightTag_p.x = ((float) (fightTagPosition_x) );
				fightTagArr_T[f_num].transform.localPosition = fightTag_p;
				float fightTagPosition_y = ((float) (mapArr_T[i].transform.localPosition.y) );
				UnityEngine.Vector3 fightTag_p_1 = fightTagArr_T[f_num].transform.localPosition;
				fightTag_p_1.y = ((float) (fightTagPosition_y) );
				fightTagArr_T[f_num].transform.localPosition = fightTag_p_1;
				f_num = f_num + 1;
			}
			else if (((int) (num) ) == 3)
			{
				float rockPosition_x = ((float) (mapArr_T[i].transform.localPosition.x + 0.12816f) );
				UnityEngine.Vector3 rock_p = rockArr_T[r_num].transform.localPosition;
				rock_p.x = ((float) (rockPosition_x) );
				rockArr_T[r_num].transform.localPosition = rock_p;
				float rockPosition_y = ((float) (mapArr_T[i].transform.localPosition.y + 0.015f) );
				UnityEngine.Vector3 rock_p_1 = rockArr_T[r_num].transform.localPosition;
				rock_p_1.y = ((float) (rockPosition_y) );
				rockArr_T[r_num].transform.localPosition = rock_p_1;
				r_num = r_num + 1;
			}
			else if (((int) (num) ) == 2)
			{
				float enemyPosition_x = ((float) (mapArr_T[i].transform.localPosition.x + 0.25787f) );
				UnityEngine.Vector3 enemy_p = enemyArr_T[e_num].transform.localPosition;
				enemy_p.x = ((float) (enemyPosition_x) );
				enemyArr_T[e_num].transform.localPosition = enemy_p;
				float enemyPosition_y = ((float) (mapArr_T[i].transform.localPosition.y + 0.214273f) );
				UnityEngine.Vector3 enemy_p_1 = enemyArr_T[e_num].transform.localPosition;
				enemy_p_1.y = ((float) (enemyPosition_y) );
				enemyArr_T[e_num].transform.localPosition = enemy_p_1;
				e_num = e_num + 1;
			}
			else if (((int) (num) ) == 1)
			{
				// There is one boss object, so a later boss code in the map overwrites the
				// position set by an earlier one.
				float b_x = ((float) (mapArr_T[i].transform.localPosition.x + 0.25787f) );
				UnityEngine.Vector3 b_p = boss_T.transform.localPosition;
				b_p.x = ((float) (b_x) );
				boss_T.transform.localPosition = b_p;
				float b_y = ((float) (mapArr_T[i].transform.localPosition.y + 0.214273f) );
				UnityEngine.Vector3 b_p_1 = boss_T.transform.localPosition;
				b_p_1.y = ((float) (b_y) );
				boss_T.transform.localPosition = b_p_1;
				b_num = b_num + 1;
			}
		}
	}
	/// <summary>
	/// A status of 1 shows the chest marker and fills progress to 29, the full value. Any other
	/// status hides the marker and shows CurrentPoint. In both cases the round label is rewritten
	/// from roundNum.
	/// </summary>
	public virtual void refreshRewardStatu(int statuNum)
	{
		if (((int) (statuNum) ) == 1)
		{
			set_object_show_hide("Maze_Game_baoxiang_get_statu", true, ((float) (0) ));
			refreshProgress(29);
		}
		else
		{
			set_object_show_hide("Maze_Game_baoxiang_get_statu", false, ((float) (0) ));
			refreshProgress(((double) (CurrentPoint) ));
		}
		set_gameobject_text_contents("Maze_Game_Keys_Text", global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("第  ", ((object) (roundNum) )), "  阵"));
	}
	public virtual void playerPosition()
	{
		UnityEngine.Transform current_cell_p = ((UnityEngine.Transform) (mapArr_T[CurrentPoint] as UnityEngine.Transform) );
		// This fixed offset is the same one set_move_turn uses, so a jump and a step land the
		// player at the same spot on a cell.
		UnityEngine.Vector3 player_p = current_cell_p.position + new UnityEngine.Vector3(0.214273f, 0.15787f, ((float) (0) ));
		currentPlayer.position = player_p;
	}
	public virtual void shaizi_int(int num)
	{
		// Any num outside 0 to 5 leaves every face hidden.
		for (int i = 0; i < 6; i++)
		{
			if (((int) (i) ) == ((int) (num) ))
			{
				int shaiziShowPosition = ((int) (0) );
				UnityEngine.Vector3 shaiziShow_p = shaizi_T[i].transform.localPosition;
				shaiziShow_p.y = ((float) (shaiziShowPosition) );
				shaizi_T[i].transform.localPosition = shaiziShow_p;
			}
			else
			{
				int shaiziHidePosition = -20;
				UnityEngine.Vector3 shaiziHide_p = shaizi_T[i].transform.localPosition;
				shaiziHide_p.y = ((float) (shaiziHidePosition) );
				shaizi_T[i].transform.localPosition = shaiziHide_p;
			}
		}
	}
	/// <summary>
	/// Each call takes one step. For CurrentPoint 27 and MoveNum 4, the player moves to 28, 29, 0
	/// and 1. Landing on 0 posts "RefreshMap" on "main_on_event". Only one 30 is subtracted, so
	/// CurrentPoint plus MoveNum must stay below 60.
	/// </summary>
	public virtual System.Collections.IEnumerator set_move_turn()
	{
		turnNum = turnNum + 1;
		if (((int) (turnNum) ) <= ((int) (MoveNum) ))
		{
			int mapNum = ((int) (CurrentPoint + turnNum) );
			if (((int) (mapNum) ) > 29)
			{
				mapNum = ((int) (mapNum - 30) );
			}
			if (((int) (mapNum) ) == 0)
			{
				haxe.lang.DynamicObject checkLoop = new haxe.lang.DynamicObject();
				Reflect.setField(checkLoop, "EventType", "click");
				Reflect.setField(checkLoop, "EventNode", "Maze");
				Reflect.setField(checkLoop, "EventFrom", "UIMaze");
				Reflect.setField(checkLoop, "EventThingsName", "RefreshMap");
				Reflect.setField(checkLoop, "EventParam", null);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", checkLoop);
			}
			UnityEngine.Transform map_point_p = ((UnityEngine.Transform) (mapArr_T[mapNum] as UnityEngine.Transform) );
			UnityEngine.Vector3 player_p = map_point_p.position + new UnityEngine.Vector3(0.214273f, 0.15787f, ((float) (0) ));
			currentPlayer.position = player_p;
			// The final step clears the counters and flag before waiting, so FixedUpdate stops
			// starting steps during the 0.6 s pause before "PlayEnd".
			if (((int) (turnNum) ) == ((int) (MoveNum) ))
			{
				turnNum = ((int) (0) );
				time_s = ((int) (0) );
				move_start = false;
				yield return new UnityEngine.WaitForSeconds(0.6f);
				haxe.lang.DynamicObject ShowChouKaResult = new haxe.lang.DynamicObject();
				Reflect.setField(ShowChouKaResult, "EventType", "click");
				Reflect.setField(ShowChouKaResult, "EventNode", "Maze");
				Reflect.setField(ShowChouKaResult, "EventFrom", "UIMaze");
				Reflect.setField(ShowChouKaResult, "EventThingsName", "PlayEnd");
				Reflect.setField(ShowChouKaResult, "EventParam", null);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ShowChouKaResult);
				// The unwrapped sum is passed on. set_progess clamps it, so 27 plus 4, which is
				// 31, shows a full bar.
				refreshProgress(((double) (CurrentPoint + MoveNum) ));
			}
		}
	}
	/// <summary>
	/// The route progress bar: it covers 29 cells, is 317 units wide when full and has an x scale
	/// of 2.476563. The bar is shown at y 1.183886 before it is sized.
	/// </summary>
	public virtual void refreshProgress(double current)
	{
		UnityEngine.Transform progress_T = this.transform.Find("Maze_Game_jiduqingkuang");
		set_object_show_hide("Maze_Game_jiduqingkuang", true, 1.183886f);
		set_progess(((double) (current) ), ((double) (29) ), ((double) (2.476563f) ), ((double) (317) ), progress_T, true);
	}
	public virtual void cleanCoolDownTime(string txt)
	{
		set_object_show_hide("Maze_Game_Cool_Up_Btn", true, 4.372801f);
		set_gameobject_text_contents("Maze_Game_DownTime_Cool_Text", txt);
	}
	public virtual void set_progess(double cur_num, double total_num, double totalNums, double progessWidth, UnityEngine.Transform ProgressObj, bool isX)
	{
		// Values at or above the total are clamped, so the ratio never exceeds 1.
		if (!(cur_num < total_num))
		{
			cur_num = ((double) (total_num) );
		}
		// For 10 of 29 at width 317, SpriteWidth becomes about 109.3, and the scale becomes
		// 2.476563 × 0.3448, or about 0.854. isX chooses width and x scale, or height and y scale.
		double progess_scale = ((double) (cur_num / total_num) );
		The_2D_Tile_Sprite_MeshUV progress_T = ((The_2D_Tile_Sprite_MeshUV) (ProgressObj.GetComponent("The_2D_Tile_Sprite_MeshUV")) );
		if (isX)
		{
			progress_T.SpriteWidth = ((float) (((double) (progessWidth * progess_scale)) ));
		}
		else
		{
			progress_T.SpriteHeight = ((float) (((double) (progessWidth * progess_scale)) ));
		}
		// The mesh UVs are rebuilt after the new size is set, so the texture matches the shortened
		// sprite.
		progress_T.set_mesh_uv();
		UnityEngine.Vector3 progress_scale_image = ProgressObj.transform.localScale;
		if (isX)
		{
			progress_scale_image.x = ((float) (((double) (totalNums * progess_scale)) ));
		}
		else
		{
			progress_scale_image.y = ((float) (((double) (totalNums * progess_scale)) ));
		}
		ProgressObj.transform.localScale = progress_scale_image;
	}
	public virtual void set_gameobject_text_contents(string name_s, string text_s)
	{
		UnityEngine.TextMesh Window_Text = null;
		// The name is looked up among this object's children, and that child must carry a
		// TextMesh.
		Window_Text = ((UnityEngine.TextMesh) (this.transform.Find(name_s).GetComponent(typeof(UnityEngine.TextMesh))) );
		Window_Text.text = text_s;
	}
	/// <summary>
	/// Shows an object by setting its local y to intPosition, or hides it by setting y to -20. x
	/// and z are kept.
	/// </summary>
	public virtual void set_object_show_hide(string name_s, bool flag_s, float intPosition)
	{
		UnityEngine.Transform g_1 = this.transform.Find(name_s);
		if (flag_s)
		{
			float g_1_Position = ((float) (intPosition) );
			UnityEngine.Vector3 g_1_Position_p = g_1.transform.localPosition;
			g_1_Position_p.y = ((float) (g_1_Position) );
			g_1.transform.localPosition = g_1_Position_p;
		}
		else
		{
			int Hide_Position = -20;
			UnityEngine.Vector3 g_1_Position_p_1 = g_1.transform.localPosition;
			g_1_Position_p_1.y = ((float) (Hide_Position) );
			g_1.transform.localPosition = g_1_Position_p_1;
		}
	}
	public virtual void FixedUpdate()
	{
		// Steps run only while window id 57 is current and a move is in progress.
		if (((int) (Und3WindowId.Get_WIN_id()) ) == 57 && move_start)
		{
			time_s = ((int) (time_s + 1) );
			// A step starts every 50 ticks up to tick 300, so at most six steps run, matching the
			// six dice faces. At the default 0.02 s fixed step, that is one step per second.
			if (((int) (time_s) ) < 301 && ((int) (time_s % 50) ) == 0)
			{
				StartCoroutine_Auto(set_move_turn());
			}
		}
	}
	public virtual void Main()
	{
	}
}
