/*
 * Runs the visual side of a turn-based battle in Unity, driven entirely by notifications.
 * on_event_out reacts to events whose EventNode is "Fighter": it spawns fighters into numbered
 * grid slots, runs attack and hit sequences as coroutines, and shows the win and fail panels.
 * After each step it posts a "main_on_event" notification tagged EventNode "UIFighter", such as
 * "add_finish" or "play_finish", so the sending controller and this class advance one step at a
 * time. Shared state is the slot-indexed People array, baihuPos and total_animation_time. Every
 * spawned scene object is parented under ModleAll, so init_fight_scence can clear a battle in one
 * pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;
using haxe.root;
using haxe.lang;
[System.Serializable]
public class AnimaitonMain : MonoBehaviour
{
	/// <summary>
	/// Handed to each spawned fighter's InfoPanel together with cam2d before change_panel_postion
	/// is called.
	/// </summary>
	public Camera cam3d = null;
	
	public Camera cam2d = null;
	
	/// <summary>
	/// Prefab for the opening text; play_AnimationTxtKaizhan shows it for 3.2 seconds and skips it
	/// if this is unset.
	/// </summary>
	public Transform AnimationTxtKaizhan = null;
	
	/// <summary>
	/// Result panel prefab; its instance must carry a FightWinFailPannelShowTextContent component,
	/// which show_FailPanel calls right after instantiating it.
	/// </summary>
	public Transform FailPanel = null;
	
	public Transform WinPanel = null;
	
	/// <summary>
	/// Parent of every fighter, effect, panel and button spawned in the battle; init_fight_scence
	/// destroys all of its children.
	/// </summary>
	public Transform ModleAll = null;
	
	/// <summary>
	/// Parent for the hanhua panel and the skill-name sprite, so init_fight_scence, which clears
	/// only ModleAll, does not remove them.
	/// </summary>
	public Transform TopAll = null;
	
	/// <summary>
	/// Prefab for the skip button. It is instantiated 2.6 seconds after
	/// "add_people_to_scence_finish" and destroyed when either result panel appears.
	/// </summary>
	public Transform SkipViewBattleBt = null;
	
	/// <summary>
	/// Prefab that must carry a The_2D_Tile_Sprite_MeshUV component, which receives the coordinates
	/// chosen in create_aim_effect_text.
	/// </summary>
	public Transform SpFightText = null;
	
	/// <summary>
	/// Instances are attached to a fighter model by create_ceji_effect; create_ceji_text then looks
	/// for a child named "Ceji(Clone)" on the attacker.
	/// </summary>
	public Transform CejiEffect = null;
	
	public Transform CejiText = null;
	
	public Transform ShanbiText = null;
	
	public Transform PojiText = null;
	
	public Transform BaojiText = null;
	
	/// <summary>
	/// At most one instance is kept per model. The lookup by the name "jineng_effect(Clone)" only
	/// finds instances of an object named jineng_effect.
	/// </summary>
	public Transform JinengEffect = null;
	
	/// <summary>
	/// The instance must have a TextMesh at child path "DropHp/hp", which create_drop_effect fills
	/// with the HP change text.
	/// </summary>
	public Transform DropHpEffect = null;
	
	/// <summary>
	/// Needs children "Left" and "Right", each with a "HanhuaText" TextMesh, and animation clips
	/// "HanhuaMove" and "ChangeHanhuaBg".
	/// </summary>
	public Transform HanHuaText = null;
	
	/// <summary>
	/// Candidate battle backgrounds. change_scence_3d_modle moves the one named
	/// Goals.NowFightScence to x 0 and every other one to x -10000.
	/// </summary>
	public Transform[] FightScence3DModle = null;
	
	/// <summary>
	/// Array length used when init_fight_scence recreates People.
	/// </summary>
	private int PEOPLE_NUM = 18;
	
	/// <summary>
	/// Fighter instances indexed by slot number. Killed fighters are destroyed but not removed, and
	/// Unity's equality makes a destroyed entry compare equal to null, so the null checks below
	/// skip them.
	/// </summary>
	private Transform[] People = new Transform[18];
	
	/// <summary>
	/// Handles to the current instances, so each is destroyed before it is replaced and only one of
	/// each exists at a time.
	/// </summary>
	private Transform _AnimationTxtKaizhan = null;
	
	private Transform _SkipViewBattleBt = null;
	
	private Transform _FailPanel = null;
	
	private Transform _WinPanel = null;
	
	/// <summary>
	/// Set to true once all fighters have been added and the opening sequence starts.
	/// </summary>
	private bool is_start_animation = false;
	
	/// <summary>
	/// -1 means not yet set. play_unAttack_animation raises it to the longest target reaction time,
	/// and play_animation waits that long before applying HP changes. Once it leaves -1 it only
	/// grows, because every update takes a max.
	/// </summary>
	private float total_animation_time = -1;
	
	/// <summary>
	/// Slot of the fighter whose AniName is "baihu", or -1. play_baihu_animation compares slots
	/// against it, and -1 never matches a real slot.
	/// </summary>
	private int baihuPos = -1;
	
	/// <summary>
	/// Seven column x positions: indices 0-2 are used by slots 0-8, 4-6 by slots 9-17, and 3 by
	/// slots 18-20.
	/// </summary>
	private float[] XList = new float[]{3.752270f, 2.687840f, 1.638451f, 0.6378778f, - 0.4476125f, - 1.599146f, - 2.442019f};
	
	/// <summary>
	/// Three row z positions shared by both sides; get_vector3_by_location picks one per slot.
	/// </summary>
	private float[] ZList = new float[]{- 2.567875f, - 1.415099f, - 0.4533361f};
	
	/// <summary>
	/// Height used for every slot position.
	/// </summary>
	private int YV = 0;
	
	/// <summary>
	/// Registers this object under four notification names; NotificationCenter delivers each one to
	/// the method of the same name. As a coroutine, it finishes immediately after registering.
	/// </summary>
	public virtual IEnumerator Start()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_event_out");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_animation_main_init");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_AniFight_WinFailWindows_Replay");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_AniFight_WinFailWindows_close");
		yield break;
	}
	
	/// <summary>
	/// Asks the controller to initialise the fight UI. This request carries an empty EventFrom,
	/// unlike the "init" posted on replay.
	/// </summary>
	public virtual void  on_animation_main_init(Notification e)
	{
		haxe.lang.DynamicObject _v = new haxe.lang.DynamicObject();
		Reflect.setField(_v, "EventNode", "UIFighter");
		Reflect.setField(_v, "EventType", "animation");
		Reflect.setField(_v, "EventFrom", "");
		Reflect.setField(_v, "EventThingsName", "init");
		Reflect.setField(_v, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _v);
	}
	
	/// <summary>
	/// Central dispatcher. Events with another EventNode, or an EventThingsName not listed here,
	/// are ignored. It is a coroutine so that the "add_people_to_scence_finish" branch can pause
	/// between its steps.
	/// </summary>
	public virtual IEnumerator on_event_out(Notification e)
	{
		haxe.lang.DynamicObject _v = ((haxe.lang.DynamicObject) (e.data) );
		if (RuntimeServices.EqualityOperator(Reflect.field(_v, "EventNode"), "Fighter"))
		{
			object EventThingsName = Reflect.field(_v, "EventThingsName");
			if (RuntimeServices.EqualityOperator(EventThingsName, "data_ready"))
			{
				// A new battle's data has arrived: clear the previous battle's objects before
				// turning the camera on.
				this.init_fight_scence();
				NotificationCenter.DefaultCenter().PostNotification(this, "on_camera_onoff", true);
			}
			 else
			if (RuntimeServices.EqualityOperator(EventThingsName, "replay"))
			{
				// Replay clears the scene and asks the controller for "init" again, so fighters
				// are re-added from scratch.
				this.init_fight_scence();
				haxe.lang.DynamicObject _e_return = new haxe.lang.DynamicObject();
				Reflect.setField(_e_return, "EventNode", "UIFighter");
				Reflect.setField(_e_return, "EventType", "animation");
				Reflect.setField(_e_return, "EventFrom", "UIFighter");
				Reflect.setField(_e_return, "EventThingsName", "init");
				Reflect.setField(_e_return, "EventParam", null);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _e_return);
			}
			 else
			if (RuntimeServices.EqualityOperator(EventThingsName, "play_animation"))
			{
				this.StartCoroutine_Auto(this.play_animation(((haxe.lang.DynamicObject) (Reflect.field(_v, "EventParam")) )));
			}
			 else
			if (RuntimeServices.EqualityOperator(EventThingsName, "add_people_to_scence"))
			{
				this.add_people_to_scence(((haxe.lang.DynamicObject) (Reflect.field(_v, "EventParam")) ));
			}
			 else
			if (RuntimeServices.EqualityOperator(EventThingsName, "add_story_to_scence_finish"))
			{
				// Story battles show the background and start at once, with no music, opening text
				// or skip button.
				this.change_scence_3d_modle();
				haxe.lang.DynamicObject _e_return = new haxe.lang.DynamicObject();
				Reflect.setField(_e_return, "EventNode", "UIFighter");
				Reflect.setField(_e_return, "EventType", "animation");
				Reflect.setField(_e_return, "EventFrom", "UIFighter");
				Reflect.setField(_e_return, "EventThingsName", "start_animation");
				Reflect.setField(_e_return, "EventParam", null);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _e_return);
			}
			 else
			if (RuntimeServices.EqualityOperator(EventThingsName, "add_people_to_scence_finish"))
			{
				// Timeline from here: music starts at once, the opening text appears at 0.6 s, and
				// at 2.6 s the skip button is spawned and "start_animation" is posted. The first
				// attack can therefore only begin 2.6 s after this event.
				this.change_scence_3d_modle();
				this.is_start_animation = true;
				NotificationCenter.DefaultCenter().PostNotification(this, "on_audio_play", ESoundAndMusic.Fight);
				yield return new WaitForSeconds(0.6f);
				this.StartCoroutine_Auto(this.play_AnimationTxtKaizhan());
				yield return new WaitForSeconds(2);
				this._SkipViewBattleBt = ((Transform) (UnityEngine.Object.Instantiate(this.SkipViewBattleBt)) );
				this._SkipViewBattleBt.transform.parent = this.ModleAll;
				haxe.lang.DynamicObject _e_return = new haxe.lang.DynamicObject();
				Reflect.setField(_e_return, "EventNode", "UIFighter");
				Reflect.setField(_e_return, "EventType", "animation");
				Reflect.setField(_e_return, "EventFrom", "UIFighter");
				Reflect.setField(_e_return, "EventThingsName", "start_animation");
				Reflect.setField(_e_return, "EventParam", null);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _e_return);
			}
			 else
			if (RuntimeServices.EqualityOperator(EventThingsName, "play_all_done"))
			{
				this.on_AniFight_PlayEnd();
			}
			 else
			if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
			{
				// Leaving the battle: forget the baihu slot, hide the camera, clear the scene, and
				// report "battle_finish" to MainTaskScence.
				this.baihuPos = -1;
				NotificationCenter.DefaultCenter().PostNotification(this, "on_camera_onoff", false);
				this.init_fight_scence();
				haxe.lang.DynamicObject _e_return = new haxe.lang.DynamicObject();
				Reflect.setField(_e_return, "EventNode", "MainTaskScence");
				Reflect.setField(_e_return, "EventType", "click");
				Reflect.setField(_e_return, "EventFrom", "UIDuplicate");
				Reflect.setField(_e_return, "EventThingsName", "battle_finish");
				Reflect.setField(_e_return, "EventParam", null);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _e_return);
			}
			 else
			if (RuntimeServices.EqualityOperator(EventThingsName, "HideStory"))
			{
				// Same cleanup as "Hide" but reports nothing and leaves baihuPos unchanged.
				NotificationCenter.DefaultCenter().PostNotification(this, "on_camera_onoff", false);
				this.init_fight_scence();
			}
			 else
			if (RuntimeServices.EqualityOperator(EventThingsName, "ShowWin"))
			{
				this.show_WinPanel(((haxe.lang.DynamicObject) (Reflect.field(_v, "EventParam")) ));
			}
			 else
			if (RuntimeServices.EqualityOperator(EventThingsName, "ShowFail"))
			{
				this.show_FailPanel(((haxe.lang.DynamicObject) (Reflect.field(_v, "EventParam")) ));
			}
			 else
			if (RuntimeServices.EqualityOperator(EventThingsName, "add_ceji"))
			{
				// EventParam must hold a "Ceji" array of slot numbers and a "Hanhua" array whose
				// first two entries are the left and right lines.
				object Ceji = Reflect.field(Reflect.field(_v, "EventParam"), "Ceji");
				this.start_ceji(Ceji);
				object hanhua = Reflect.field(Reflect.field(_v, "EventParam"), "Hanhua");
				this.StartCoroutine_Auto(this.fightHanhua(hanhua));
			}
		}
		yield break;
	}
	
	/// <summary>
	/// Battle-cry sequence. It waits 2.2 s, builds one panel, shifts an empty side to x 100, and
	/// plays "HanhuaMove". It then types both lines at once, holds them, plays "ChangeHanhuaBg" and
	/// destroys the panel. Entries 0 and 1 are read directly, so the array needs at least two.
	/// </summary>
	private IEnumerator fightHanhua(object hanhua)
	{
		yield return new WaitForSeconds(2.2f);
		int _hanhua_len = HxArray.getLength((Array) RuntimeServices.Coerce(hanhua, typeof(Array)));
		string _child_text = null;
		System.Collections.ArrayList textLenList = new System.Collections.ArrayList();
		int radix = 0;
		int tempNum = 0;
		UnityScript.Lang.Array numLenArr = new UnityScript.Lang.Array();
		float playTime = 0f;
		Transform _hanhuaPanel = default(Transform);
		TextMesh leftText = default(TextMesh);
		TextMesh rightText = default(TextMesh);
		string leftStr = null;
		string rightStr = null;
		for (var i = 0; i < _hanhua_len; i++)
		{
			_child_text = HxArray.getChildByIndex((Array) RuntimeServices.Coerce(hanhua, typeof(Array)), i).ToString();
			// The panel is created on the first pass only and reused for the remaining entries.
			if (!_hanhuaPanel)
			{
				_hanhuaPanel = ((Transform) (UnityEngine.Object.Instantiate(this.HanHuaText)) );
				_hanhuaPanel.parent = this.TopAll;
			}
			if (i == 0)
			{
				// An empty line moves its side to local x 100, and only entries 0 and 1 are
				// checked.
				if (UnityScript.Lang.Extensions.get_length(_child_text) == 0)
				{
					Vector3 leftPosition = _hanhuaPanel.Find("Left").localPosition;
					leftPosition.x = 100;
					_hanhuaPanel.Find("Left").localPosition = leftPosition;
				}
			}
			else if (i == 1 && UnityScript.Lang.Extensions.get_length(_child_text) == 0)
			{
				Vector3 rightPosition = _hanhuaPanel.Find("Right").localPosition;
				rightPosition.x = 100;
				_hanhuaPanel.Find("Right").localPosition = rightPosition;
			}
			numLenArr.Push(UnityScript.Lang.Extensions.get_length(_child_text));
		}
		leftStr = HxArray.getChildByIndex((Array) RuntimeServices.Coerce(hanhua, typeof(Array)), 0).ToString();
		rightStr = HxArray.getChildByIndex((Array) RuntimeServices.Coerce(hanhua, typeof(Array)), 1).ToString();
		_hanhuaPanel.animation.Play("HanhuaMove");
		yield return new WaitForSeconds(_hanhuaPanel.animation.clip.length);
		leftText = ((TextMesh) (_hanhuaPanel.Find("Left/HanhuaText").GetComponent(typeof(TextMesh))) );
		rightText = ((TextMesh) (_hanhuaPanel.Find("Right/HanhuaText").GetComponent(typeof(TextMesh))) );
		this.StartCoroutine_Auto(this.setHanhuaWords(leftStr, leftText));
		this.StartCoroutine_Auto(this.setHanhuaWords(rightStr, rightText));
		radix = RuntimeServices.UnboxInt32(numLenArr[0]);
		tempNum = RuntimeServices.UnboxInt32(numLenArr[1]);
		// Hold time covers typing the longer line at 0.1 s per character, plus one second. For
		// example, lines of 8 and 5 characters give max(8, 5) * 0.1 + 1 = 1.8 s.
		playTime = Mathf.Max(radix, tempNum) * 0.1f + 1;
		yield return new WaitForSeconds(playTime);
		// The exit animation and Destroy run only if the panel object still exists after the wait.
		if (_hanhuaPanel)
		{
			_hanhuaPanel.animation.Play("ChangeHanhuaBg");
			yield return new WaitForSeconds(_hanhuaPanel.animation.clip.length);
			UnityEngine.Object.Destroy(_hanhuaPanel.gameObject);
		}
		yield break;
	}
	
	/// <summary>
	/// Typewriter effect: appends one character every 0.1 s, so an n-character string takes about n
	/// * 0.1 s. An empty string adds nothing. Text is appended to what the TextMesh already holds.
	/// </summary>
	public virtual IEnumerator setHanhuaWords(string _str, TextMesh hanhuaTf)
	{
		int pos = 0;
		char[] txtArr = _str.ToCharArray();
		int txtArr_len = txtArr.Length;
		while (pos < txtArr_len)
		{
			hanhuaTf.text += ((char) (((short) (txtArr[pos]) )) );
			yield return new WaitForSeconds(0.1f);
			pos++;
		}
		yield break;
	}
	
	/// <summary>
	/// Compares each background's GameObject name with Goals.NowFightScence and changes only its x
	/// coordinate. If no name matches, every background ends up at x -10000.
	/// </summary>
	private void  change_scence_3d_modle()
	{
		{
			for (int i = 0, i_len = this.FightScence3DModle.Length; i < i_len; i++)
			{
				if (Goals.NowFightScence != ((GameObject) (this.FightScence3DModle[i].gameObject) ).name)
				{
					Vector3 hiddenPosition = this.FightScence3DModle[i].position;
					hiddenPosition.x = - 10000;
					this.FightScence3DModle[i].position = hiddenPosition;
				}
				else
				{
					Vector3 shownPosition = this.FightScence3DModle[i].position;
					shownPosition.x = 0;
					this.FightScence3DModle[i].position = shownPosition;
				}
			}
		}
	}
	
	/// <summary>
	/// True only while ClickLayer.NowClickLayer is 801. Several handlers return early otherwise, so
	/// their notifications have no effect outside the battle layer.
	/// </summary>
	private bool  is_in_fight_scence()
	{
		return ClickLayer.NowClickLayer == 801?true:false;
	}
	
	/// <summary>
	/// Forwards the result window's replay button to the controller as a "RePlay" event, but only
	/// while the battle layer is active.
	/// </summary>
	public virtual void  on_AniFight_WinFailWindows_Replay(Notification e)
	{
		if (!this.is_in_fight_scence())
		{
			return ;
		}
		haxe.lang.DynamicObject _v = new haxe.lang.DynamicObject();
		Reflect.setField(_v, "EventNode", "UIFighter");
		Reflect.setField(_v, "EventType", "animation");
		Reflect.setField(_v, "EventFrom", "UIFighter");
		Reflect.setField(_v, "EventThingsName", "RePlay");
		Reflect.setField(_v, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _v);
	}
	
	public virtual void  on_AniFight_WinFailWindows_close(Notification e)
	{
		if (!this.is_in_fight_scence())
		{
			return ;
		}
		UnityScript.Lang.Array scence_music = new UnityScript.Lang.Array(new System.Object[]{ESoundAndMusic.Scence_1, ESoundAndMusic.Scence_2, ESoundAndMusic.Scence_3});
		// Random.value lies in [0, 1], so value * 2.9 lies in [0, 2.9] and truncation yields 0, 1
		// or 2. For example, 0.7 * 2.9 = 2.03 gives index 2.
		int ram = ((int) (((float) (UnityEngine.Random.value * 2.9f) )) );
		NotificationCenter.DefaultCenter().PostNotification(this, "on_audio_play", ((ESoundAndMusic) (scence_music[ram]) ));
		haxe.lang.DynamicObject _v = new haxe.lang.DynamicObject();
		Reflect.setField(_v, "EventNode", "UIFighter");
		Reflect.setField(_v, "EventType", "animation");
		Reflect.setField(_v, "EventFrom", "UIFighter");
		Reflect.setField(_v, "EventThingsName", "CloseWindow");
		// The closing window's notification data is passed on unchanged as EventParam.
		Reflect.setField(_v, "EventParam", e.data);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _v);
	}
	
	/// <summary>
	/// Reports "PlayEnd" for the whole playback, unlike animation_end, which reports the end of one
	/// attack.
	/// </summary>
	private void  on_AniFight_PlayEnd()
	{
		if (!this.is_in_fight_scence())
		{
			return ;
		}
		haxe.lang.DynamicObject _e_return = new haxe.lang.DynamicObject();
		Reflect.setField(_e_return, "EventNode", "UIFighter");
		Reflect.setField(_e_return, "EventType", "animation");
		Reflect.setField(_e_return, "EventFrom", "UIFighter");
		Reflect.setField(_e_return, "EventThingsName", "PlayEnd");
		Reflect.setField(_e_return, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _e_return);
	}
	
	private IEnumerator play_AnimationTxtKaizhan()
	{
		if (!this.is_in_fight_scence())
		{
			yield break;
		}
		if (this.AnimationTxtKaizhan)
		{
			// Destroys any previous copy so that only one opening text exists.
			if (_AnimationTxtKaizhan)
			{
				UnityEngine.Object.Destroy(_AnimationTxtKaizhan.gameObject);
			}
			_AnimationTxtKaizhan = ((Transform) (UnityEngine.Object.Instantiate(AnimationTxtKaizhan)) );
			_AnimationTxtKaizhan.transform.parent = ModleAll;
			yield return new WaitForSeconds(3.2f);
			UnityEngine.Object.Destroy(_AnimationTxtKaizhan.gameObject);
		}
		yield break;
	}
	
	/// <summary>
	/// Replaces any earlier win panel, removes the skip button, and hands the result data to the
	/// new panel's FightWinFailPannelShowTextContent. Nothing happens if no WinPanel prefab is
	/// assigned.
	/// </summary>
	private void  show_WinPanel(haxe.lang.DynamicObject _v)
	{
		if (this.WinPanel)
		{
			if (_WinPanel)
			{
				UnityEngine.Object.Destroy(_WinPanel.gameObject);
			}
			if (_SkipViewBattleBt)
			{
				UnityEngine.Object.Destroy(_SkipViewBattleBt.gameObject);
			}
			this._WinPanel = ((Transform) (UnityEngine.Object.Instantiate(this.WinPanel)) );
			this._WinPanel.transform.parent = this.ModleAll;
			FightWinFailPannelShowTextContent script = ((FightWinFailPannelShowTextContent) (this._WinPanel.GetComponent("FightWinFailPannelShowTextContent")) );
			script.set_win_text_at_FightWinFailPannelShowTextContent(_v);
		}
	}
	
	/// <summary>
	/// Same as show_WinPanel but for FailPanel, and it calls the same text-setting method with the
	/// result data.
	/// </summary>
	private void  show_FailPanel(haxe.lang.DynamicObject _v)
	{
		if (this.FailPanel)
		{
			if (_FailPanel)
			{
				UnityEngine.Object.Destroy(_FailPanel.gameObject);
			}
			if (_SkipViewBattleBt)
			{
				UnityEngine.Object.Destroy(_SkipViewBattleBt.gameObject);
			}
			this._FailPanel = ((Transform) (UnityEngine.Object.Instantiate(this.FailPanel)) );
			this._FailPanel.transform.parent = this.ModleAll;
			FightWinFailPannelShowTextContent script = ((FightWinFailPannelShowTextContent) (this._FailPanel.GetComponent("FightWinFailPannelShowTextContent")) );
			script.set_win_text_at_FightWinFailPannelShowTextContent(_v);
		}
	}
	
	/// <summary>
	/// Clears a battle. ModleAll's children are first gathered into a list and then destroyed, so
	/// destruction is kept apart from enumerating the transform. People is replaced by an empty
	/// array and the panel handles are dropped; baihuPos is not touched here.
	/// </summary>
	private void  init_fight_scence()
	{
		List<GameObject> child_list = new List<GameObject>();
		foreach (Transform _child in ModleAll)
		{
			child_list.Add(_child.gameObject);
		}
		child_list.ForEach(delegate(GameObject child)
		{
			UnityEngine.Object.Destroy(child);
		}
		);
		this.People = new Transform[this.PEOPLE_NUM];
		this._AnimationTxtKaizhan = null;
		this._FailPanel = null;
		this._WinPanel = null;
	}
	
	/// <summary>
	/// Spawns one fighter from EventParam fields AniName, Location, Name and Hp. It places the
	/// fighter at the slot's position, wires its InfoPanel cameras, HP bar, name and panel depth,
	/// turns it to face the other side, plays idle, and posts "add_finish" so the controller can
	/// send the next fighter.
	/// </summary>
	private void  add_people_to_scence(haxe.lang.DynamicObject _v)
	{
		string _l_AniName = ((string) (Reflect.field(_v, "AniName")) );
		int _l_Location = RuntimeServices.UnboxInt32(Reflect.field(_v, "Location"));
		string _l_Name = ((string) (Reflect.field(_v, "Name")) );
		int _l_Hp = RuntimeServices.UnboxInt32(Reflect.field(_v, "Hp"));
		if (_l_AniName == "baihu")
		{
			baihuPos = _l_Location;
		}
		haxe.lang.DynamicObject _p = this.get_people_att_by_name(_l_AniName);
		Transform PeopleModel = Goals.get_prefab_by_aniname(_l_AniName);
		// The slot doubles as the People index, so adding to an occupied slot overwrites the
		// reference without destroying the earlier instance.
		this.People[_l_Location] = ((Transform) (UnityEngine.Object.Instantiate(PeopleModel, this.get_vector3_by_location(_l_Location), Quaternion.identity)) );
		this.People[_l_Location].transform.parent = this.ModleAll;
		InfoPanel script = ((InfoPanel) (this.People[_l_Location].GetComponent("InfoPanel")) );
		script.cam3d = this.cam3d;
		script.cam2d = this.cam2d;
		script.change_panel_postion();
		script.Panel.BroadcastMessage("set_blood", _l_Hp);
		ColorTextMain Name_script = ((ColorTextMain) (script.Name.GetComponent(typeof(ColorTextMain))) );
		Name_script.Text = _l_Name;
		Name_script.change_text(_l_Name);
		this.change_people_panel_z_layer(script.Panel, _l_Location);
		Transform _model_3d = script.Model3D;
		// Slots 0-8 use the columns at positive x and face -90 degrees; all other slots face +90,
		// turning the two sides toward each other.
		if (_l_Location < 9)
		{
			_model_3d.transform.localEulerAngles = new Vector3(0, - 90, 0);
		}
		else
		{
			_model_3d.transform.localEulerAngles = new Vector3(0, 90, 0);
		}
		Animation _Animation = ((Animation) (_model_3d.GetComponent(typeof(Animation))) );
		_Animation.Play("idle");
		play_baihu_animation(_l_Location, "idle");
		haxe.lang.DynamicObject _v2 = new haxe.lang.DynamicObject();
		Reflect.setField(_v2, "EventNode", "UIFighter");
		Reflect.setField(_v2, "EventType", "animation");
		Reflect.setField(_v2, "EventFrom", "UIFighter");
		Reflect.setField(_v2, "EventThingsName", "add_finish");
		Reflect.setField(_v2, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _v2);
	}
	
	/// <summary>
	/// Plays one attack. If AimCenter is non-empty, the attacker stays put: the skill text and
	/// target reactions play, then after 1 s "PlayEnd" is posted. Otherwise the attacker tweens to
	/// ToLocation, attacks, waits for the reactions, applies HP and removes killed fighters. It
	/// then tweens back, adds ceji and skill effects, and after 1 s posts "play_finish". With the
	/// fixed timings and no kills this takes 0.1 + 1 + 0.1 + 1 = 2.2 s.
	/// </summary>
	private IEnumerator play_animation(haxe.lang.DynamicObject _v)
	{
		int FromLocation = RuntimeServices.UnboxInt32(Reflect.field(_v, "FromLocation"));
		int ToLocation = RuntimeServices.UnboxInt32(Reflect.field(_v, "ToLocation"));
		object AimLocation = Reflect.field(_v, "AimLocation");
		string AnimationName = ((string) (Reflect.field(_v, "AnimationName")) );
		object AimAnimationName = Reflect.field(_v, "AimAnimationName");
		object Doggy = Reflect.field(_v, "Doggy");
		string EffectName = ((string) (Reflect.field(_v, "EffectName")) );
		string AimEffectName = ((string) (Reflect.field(_v, "AimEffectName")) );
		string people_name = ((string) (Reflect.field(_v, "AniName")) );
		float FromHp = RuntimeServices.UnboxSingle(Reflect.field(_v, "FromHp"));
		object AimHp = Reflect.field(_v, "AimHp");
		object Ceji = Reflect.field(_v, "Ceji");
		object ChangeHp = Reflect.field(_v, "ChangeHp");
		object SkillEffect = Reflect.field(_v, "SkillEffect");
		string FxSkillName = ((string) (Reflect.field(_v, "FxSkillName")) );
		bool IsFatal = RuntimeServices.UnboxBoolean(Reflect.field(_v, "Fatal"));
		bool IsCritical = RuntimeServices.UnboxBoolean(Reflect.field(_v, "Critical"));
		string AttChangeHp = ((string) (Reflect.field(_v, "AttChangeHp")) );
		object AimCenter = Reflect.field(_v, "AimCenter");
		int i = 0;
		haxe.lang.DynamicObject _p = this.get_people_att_by_name(people_name);
		int _aimCenter_len = HxArray.getLength((Array) RuntimeServices.Coerce(AimCenter, typeof(Array)));
		if (_aimCenter_len != 0)
		{
			// Area path: the caster is not moved and the People lookups below are never reached.
			this.StartCoroutine(this.create_attack_effect(EffectName, ToLocation, FxSkillName));
			this.play_unAttack_animation(_v);
			yield return new WaitForSeconds(1);
			this.on_AniFight_PlayEnd();
			yield break;
		}
		Transform FromModel3D = ((InfoPanel) this.People[FromLocation].GetComponent("InfoPanel")).Model3D;
		InfoPanel info = ((InfoPanel) this.People[FromLocation].GetComponent("InfoPanel")) as InfoPanel;
		info.IsMove = true;
		// "attack2" first removes the attacker's jineng effect; the SkillEffect loop below may add
		// one again.
		if (AnimationName == "attack2")
		{
			this.delete_jineng_effect(FromModel3D);
		}
		// 0.1 s for every fighter, because get_people_att_by_name returns a fixed table.
		float move_time = RuntimeServices.UnboxSingle(Reflect.field(_p, "move_time"));
		TweenPositionObject position1 = new TweenPositionObject();
		position1.tweenValue = this.get_vector3_by_location(ToLocation);
		position1.totalTime = move_time;
		UnityTween unitytween = ((UnityTween) (FromModel3D.GetComponent(typeof(UnityTween))) );
		unitytween.TweenPosition(position1);
		yield return new WaitForSeconds(move_time);
		Animation ani2 = ((Animation) (FromModel3D.GetComponent(typeof(Animation))) );
		ani2.Play(AnimationName);
		this.play_baihu_animation(FromLocation, AnimationName);
		this.StartCoroutine(this.create_attack_effect(EffectName, ToLocation, FxSkillName));
		this.play_unAttack_animation(_v);
		// play_unAttack_animation has just taken a max with this field, so this branch runs only
		// if the field was still -1 and there were no targets. It then uses one second and plays
		// the hit effect on the attacker's own slot.
		if (this.total_animation_time == -1)
		{
			this.total_animation_time = 1;
			this.StartCoroutine(this.create_aim_effect(AimEffectName, FromLocation));
		}
		yield return new WaitForSeconds(this.total_animation_time);
		// AimLocation and AimHp are parallel arrays: entry i of AimHp is the new HP of the fighter
		// in slot AimLocation[i].
		int _location_len = HxArray.getLength((Array) RuntimeServices.Coerce(AimLocation, typeof(Array)));
		info.Panel.BroadcastMessage("set_blood", FromHp);
		i = 0;
		while (i < _location_len)
		{
			int _l_AimLocation = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array) RuntimeServices.Coerce(AimLocation, typeof(Array)), i));
			int _l_AimHp = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array) RuntimeServices.Coerce(AimHp, typeof(Array)), i));
			InfoPanel _info_aim = ((InfoPanel) this.People[_l_AimLocation].GetComponent("InfoPanel")) as InfoPanel;
			_info_aim.Panel.BroadcastMessage("set_blood", _l_AimHp);
			if (_l_AimHp == 0)
			{
				// Each target brought to 0 HP adds a 0.2 s pause before it is destroyed, which
				// delays the targets after it and the rest of the sequence.
				yield return new WaitForSeconds(0.2f);
				if (this.People[_l_AimLocation])
				{
					UnityEngine.Object.Destroy(this.People[_l_AimLocation].gameObject);
				}
			}
			i++;
		}
		// The attacker's own HP change text appears on its panel after the 1 s delay inside
		// create_drop_effect.
		this.StartCoroutine_Auto(this.create_drop_effect(info.Panel, AttChangeHp));
		TweenPositionObject position2 = new TweenPositionObject();
		position2.tweenValue = this.get_vector3_by_location(FromLocation);
		position2.totalTime = move_time;
		unitytween.TweenPosition(position2);
		yield return new WaitForSeconds(move_time);
		// Returns to idle only if the Animation component still exists after the move back.
		if (ani2)
		{
			ani2.Play("idle");
			play_baihu_animation(FromLocation, "idle");
		}
		// Ceji holds slot numbers; empty slots and destroyed fighters are skipped.
		int _Ceji_len = HxArray.getLength((Array) RuntimeServices.Coerce(Ceji, typeof(Array)));
		for (i = 0; i < _Ceji_len; i++)
		{
			int _l_Ceji = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array) RuntimeServices.Coerce(Ceji, typeof(Array)), i));
			if (this.People[_l_Ceji] == null)
			{
				continue;
			}
			Transform __l_CejiAimModel3D = ((InfoPanel) this.People[_l_Ceji].GetComponent("InfoPanel")).Model3D;
			this.StartCoroutine_Auto(this.create_ceji_effect(__l_CejiAimModel3D));
		}
		// Unlike Ceji, SkillEffect is indexed by slot itself: entry i is a flag for People[i], and
		// true adds a jineng effect to that fighter.
		int _SkillEffect_len = HxArray.getLength((Array) RuntimeServices.Coerce(SkillEffect, typeof(Array)));
		for (i = 0; i < _SkillEffect_len; i++)
		{
			bool _l__SkillEffect = RuntimeServices.UnboxBoolean(HxArray.getChildByIndex((Array) RuntimeServices.Coerce(SkillEffect, typeof(Array)), i));
			if (this.People[i] == null)
			{
				continue;
			}
			Transform __l_SkillEffectAimModel3D = ((InfoPanel) this.People[i].GetComponent("InfoPanel")).Model3D;
			if (_l__SkillEffect)
			{
				this.StartCoroutine_Auto(this.create_jineng_effect(__l_SkillEffectAimModel3D));
			}
		}
		// Cleared after the return move and effect setup, before the final one-second wait.
		info.IsMove = false;
		yield return new WaitForSeconds(1);
		animation_end();
		yield break;
	}
	
	/// <summary>
	/// Starts every target's reaction without waiting. Targets come from AimCenter if it is
	/// non-empty, otherwise from AimLocation. AimAnimationName, Doggy and ChangeHp are read at the
	/// same index i. Each target gets a delayed reaction animation, a hit effect, an HP change text
	/// and, on the single-target path, a dodge or hit text.
	/// </summary>
	public virtual void  play_unAttack_animation(haxe.lang.DynamicObject _v)
	{
		int FromLocation = RuntimeServices.UnboxInt32(Reflect.field(_v, "FromLocation"));
		int ToLocation = RuntimeServices.UnboxInt32(Reflect.field(_v, "ToLocation"));
		object AimLocation = Reflect.field(_v, "AimLocation");
		string AnimationName = ((string) (Reflect.field(_v, "AnimationName")) );
		object AimAnimationName = Reflect.field(_v, "AimAnimationName");
		object Doggy = Reflect.field(_v, "Doggy");
		string EffectName = ((string) (Reflect.field(_v, "EffectName")) );
		string AimEffectName = ((string) (Reflect.field(_v, "AimEffectName")) );
		string people_name = ((string) (Reflect.field(_v, "AniName")) );
		float FromHp = RuntimeServices.UnboxSingle(Reflect.field(_v, "FromHp"));
		object AimHp = Reflect.field(_v, "AimHp");
		object Ceji = Reflect.field(_v, "Ceji");
		object ChangeHp = Reflect.field(_v, "ChangeHp");
		object SkillEffect = Reflect.field(_v, "SkillEffect");
		string FxSkillName = ((string) (Reflect.field(_v, "FxSkillName")) );
		bool IsFatal = RuntimeServices.UnboxBoolean(Reflect.field(_v, "Fatal"));
		bool IsCritical = RuntimeServices.UnboxBoolean(Reflect.field(_v, "Critical"));
		string AttChangeHp = ((string) (Reflect.field(_v, "AttChangeHp")) );
		object AimCenter = Reflect.field(_v, "AimCenter");
		int i = 0;
		haxe.lang.DynamicObject _p = this.get_people_att_by_name(people_name);
		int _aimCenter_len = HxArray.getLength((Array) RuntimeServices.Coerce(AimCenter, typeof(Array)));
		int _location_len = HxArray.getLength((Array) RuntimeServices.Coerce(AimLocation, typeof(Array)));
		int _len = 0;
		Transform _parents = default(Transform);
		if (_aimCenter_len != 0)
		{
			_len = _aimCenter_len;
		}
		else
		{
			_len = _location_len;
			// The attacker's model is needed only by create_ceji_text, which is reached only on
			// the AimLocation path, so _parents stays null on the AimCenter path.
			_parents = ((InfoPanel) this.People[FromLocation].GetComponent("InfoPanel")).Model3D;
		}
		for (i = 0; i < _len; i++)
		{
			int _l_AimLocation;
			if (_aimCenter_len != 0)
			{
				_l_AimLocation = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array) RuntimeServices.Coerce(AimCenter, typeof(Array)), i));
			}
			else
			{
				_l_AimLocation = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array) RuntimeServices.Coerce(AimLocation, typeof(Array)), i));
			}
			InfoPanel _info_aim = ((InfoPanel) this.People[_l_AimLocation].GetComponent("InfoPanel")) as InfoPanel;
			Transform AimModel3D = _info_aim.Model3D;
			string _l_AimAnimationName = ((string) (HxArray.getChildByIndex((Array) RuntimeServices.Coerce(AimAnimationName, typeof(Array)), i)) );
			Animation ani2 = ((Animation) (AimModel3D.GetComponent(typeof(Animation))) );
			// Timing keys are built from the animation name. For example, "die" reads
			// "die_begin_time" = 0.5 and "die_time" = 1.5, while "unattack" reads 0.2 and 1.
			float _l_begin_start_animation_time = RuntimeServices.UnboxSingle(Reflect.field(_p, String.Concat(_l_AimAnimationName, "_begin_time")));
			float _l_total_animation_time = RuntimeServices.UnboxSingle(Reflect.field(_p, String.Concat(_l_AimAnimationName, "_time")));
			this.StartCoroutine(this.play_aim_animaiton(ani2, _l_AimAnimationName, _l_begin_start_animation_time, _l_total_animation_time, _l_AimLocation));
			// For example, targets reacting with "unattack" (1 s) and "die" (1.5 s) leave 1.5,
			// which is how long play_animation then waits.
			this.total_animation_time = Mathf.Max(_l_total_animation_time, this.total_animation_time);
			
			this.StartCoroutine(this.create_aim_effect(AimEffectName, _l_AimLocation));
			string _temp;
			// Texts appear only on the AimLocation path and only when the target is not the
			// attacker. A Doggy entry of "dodgy" shows the dodge text; anything else shows the hit
			// text, plus the critical and fatal texts if those flags are set.
			if (FromLocation != _l_AimLocation && _aimCenter_len == 0)
			{
				_temp = ((string) (HxArray.getChildByIndex((Array) RuntimeServices.Coerce(Doggy, typeof(Array)), i)) );
				if (_temp == "dodgy")
				{
					this.StartCoroutine_Auto(this.create_shanbi_text(_info_aim.Panel));
				}
				else
				{
					this.StartCoroutine_Auto(this.create_ceji_text(_info_aim.Panel, _parents));
					if (IsCritical)
					{
						this.StartCoroutine_Auto(this.create_baoji_text(_info_aim.Panel));
					}
					if (IsFatal)
					{
						this.StartCoroutine_Auto(this.create_poji_text(_info_aim.Panel));
					}
				}
			}
			_temp = ((string) (HxArray.getChildByIndex((Array) RuntimeServices.Coerce(ChangeHp, typeof(Array)), i)) );
			this.StartCoroutine_Auto(this.create_drop_effect(_info_aim.Panel, _temp));
		}
	}
	
	private void  animation_end()
	{
		haxe.lang.DynamicObject _e_return = new haxe.lang.DynamicObject();
		Reflect.setField(_e_return, "EventNode", "UIFighter");
		Reflect.setField(_e_return, "EventType", "animation");
		Reflect.setField(_e_return, "EventFrom", "UIFighter");
		Reflect.setField(_e_return, "EventThingsName", "play_finish");
		Reflect.setField(_e_return, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _e_return);
	}
	
	/// <summary>
	/// Ignores its argument and returns the same timing table for every fighter, in seconds. Keys
	/// are "&lt;animation&gt;_time" and "&lt;animation&gt;_begin_time", plus "move_time" for the
	/// approach and return tweens.
	/// </summary>
	private haxe.lang.DynamicObject get_people_att_by_name(string _v)
	{
		haxe.lang.DynamicObject return_obj = new haxe.lang.DynamicObject();
		Reflect.setField(return_obj, "idle_time", 1);
		Reflect.setField(return_obj, "attack1_time", 1);
		Reflect.setField(return_obj, "attack2_time", 1);
		Reflect.setField(return_obj, "die_time", 1.5f);
		Reflect.setField(return_obj, "unattack_time", 1);
		Reflect.setField(return_obj, "idle_begin_time", 1);
		Reflect.setField(return_obj, "attack1_begin_time", 1);
		Reflect.setField(return_obj, "attack2_begin_time", 1);
		Reflect.setField(return_obj, "die_begin_time", 0.5f);
		Reflect.setField(return_obj, "unattack_begin_time", 0.2f);
		Reflect.setField(return_obj, "move_time", 0.1f);
		return return_obj;
	}
	
	private int get_effect_index_by_name(string _v)
	{
		// The int overload of Random.Range excludes the upper bound, so this returns 0 to 13
		// whatever name is passed.
		return UnityEngine.Random.Range(0, 14);
	}
	
	/// <summary>
	/// Waits the start delay, plays the reaction and returns to idle after the reaction time. "die"
	/// stays on its final pose. The Animation is rechecked after each wait because play_animation
	/// destroys fighters whose HP reaches 0.
	/// </summary>
	private IEnumerator play_aim_animaiton(Animation ani2, string _l_AimAnimationName, float _l_begin_start_animation_time, float _l_total_animation_time, int __l_AimLocation)
	{
		yield return new WaitForSeconds(_l_begin_start_animation_time);
		if (ani2)
		{
			ani2.Play(_l_AimAnimationName);
			play_baihu_animation(__l_AimLocation, _l_AimAnimationName);
		}
		if (_l_AimAnimationName != "die")
		{
			yield return new WaitForSeconds(_l_total_animation_time);
			if (ani2)
			{
				ani2.Play("idle");
				play_baihu_animation(__l_AimLocation, "idle");
			}
		}
		yield break;
	}
	
	/// <summary>
	/// A "baihu" fighter has a second Animation on its child "baihu_hu". Every animation started on
	/// its slot is mirrored there so that both parts play the same clip.
	/// </summary>
	private void  play_baihu_animation(int __l_AimLocation, string _animationName)
	{
		if (baihuPos == __l_AimLocation)
		{
			InfoPanel baihuInfoPanel = ((InfoPanel) this.People[baihuPos].GetComponent("InfoPanel")) as InfoPanel;
			Transform AimModel3D = baihuInfoPanel.Model3D;
			Animation ani2 = ((Animation) (AimModel3D.Find("baihu_hu").GetComponent(typeof(Animation))) );
			ani2.Play(_animationName);
		}
	}
	
	private IEnumerator create_aim_effect(string _EffectName, int AimLocation)
	{
		// A null effect name falls back to "fx_hurt_base". The spawned effect is not removed here;
		// init_fight_scence clears it along with the rest of ModleAll.
		if (_EffectName == null)
		{
			_EffectName = "fx_hurt_base";
		}
		yield return new WaitForSeconds(0.2f);
		string EffectName = _EffectName;
		Transform __model = ((Transform) (UnityEngine.Object.Instantiate(Goals.get_prefab_battle_effect_by_aniname(EffectName), this.get_vector3_by_location(AimLocation), Quaternion.identity)) );
		__model.transform.parent = this.ModleAll;
		yield break;
	}
	
	private void  delete_jineng_effect(Transform _parent)
	{
		// FindChild looks at direct children of the model, which is where create_jineng_effect
		// places the instance.
		Transform _JinengEffect = _parent.FindChild("jineng_effect(Clone)");
		if (_JinengEffect != null)
		{
			UnityEngine.Object.Destroy(_JinengEffect.gameObject);
		}
	}
	
	/// <summary>
	/// Waits one frame, then adds an effect only if the model has none, so a model never gets two.
	/// </summary>
	private IEnumerator create_jineng_effect(Transform _parent)
	{
		yield return null;
		Transform _JinengEffect = _parent.FindChild("jineng_effect(Clone)");
		if (_JinengEffect == null)
		{
			_JinengEffect = ((Transform) (UnityEngine.Object.Instantiate(JinengEffect)) );
			_JinengEffect.transform.parent = _parent;
			_JinengEffect.localPosition = new Vector3(0, 0, 0);
		}
	}
	
	/// <summary>
	/// Waits one frame, then adds a new instance each time it is called, with no check for an
	/// existing one, 0.03 above the model's origin.
	/// </summary>
	private IEnumerator create_ceji_effect(Transform _parent)
	{
		yield return null;
		Transform _CejiEffect = ((Transform) (UnityEngine.Object.Instantiate(CejiEffect)) );
		_CejiEffect.transform.parent = _parent;
		_CejiEffect.localPosition = new Vector3(0, 0.03f, 0);
	}
	
	private IEnumerator create_ceji_text(Transform _parent, Transform _model_parent)
	{
		yield return null;
		// Shows the text only if the attacker's model has a "Ceji(Clone)" child, the name Unity
		// gives an instance of an object named Ceji.
		Transform _ceji_effect = _model_parent.FindChild("Ceji(Clone)");
		if (_ceji_effect)
		{
			Transform _CejiText = ((Transform) (UnityEngine.Object.Instantiate(CejiText)) );
			_CejiText.transform.parent = _parent;
			// Hit and dodge texts sit at local y 0.145, critical at 0.427 and fatal at 0.708, so
			// texts shown together stack without overlapping. Each is removed after one second.
			_CejiText.localPosition = new Vector3(- 0.5575314f, 0.1454434f, 0);
			yield return new WaitForSeconds(1);
			if (_CejiText != null)
			{
				UnityEngine.Object.Destroy(_CejiText.gameObject);
			}
		}
		yield break;
	}
	
	private IEnumerator create_shanbi_text(Transform _parent)
	{
		yield return null;
		if (ShanbiText)
		{
			Transform _ShanbiText = ((Transform) (UnityEngine.Object.Instantiate(ShanbiText)) );
			_ShanbiText.transform.parent = _parent;
			_ShanbiText.localPosition = new Vector3(- 0.5575314f, 0.1454434f, 0);
			yield return new WaitForSeconds(1);
			if (_ShanbiText != null)
			{
				UnityEngine.Object.Destroy(_ShanbiText.gameObject);
			}
		}
		yield break;
	}
	
	private IEnumerator create_baoji_text(Transform _parent)
	{
		// The 0.1 s delay makes this appear just after the hit text started in the same step.
		yield return new WaitForSeconds(0.1f);
		if (BaojiText)
		{
			Transform _BaojiText = ((Transform) (UnityEngine.Object.Instantiate(BaojiText)) );
			_BaojiText.transform.parent = _parent;
			_BaojiText.localPosition = new Vector3(- 0.5575314f, 0.4266342f, 0);
			yield return new WaitForSeconds(1);
			if (_BaojiText != null)
			{
				UnityEngine.Object.Destroy(_BaojiText.gameObject);
			}
		}
		yield break;
	}
	
	private IEnumerator create_poji_text(Transform _parent)
	{
		yield return new WaitForSeconds(0.1f);
		if (PojiText)
		{
			Transform _PojiText = ((Transform) (UnityEngine.Object.Instantiate(PojiText)) );
			_PojiText.transform.parent = _parent;
			_PojiText.localPosition = new Vector3(- 0.5575314f, 0.707825f, 0);
			yield return new WaitForSeconds(1);
			if (_PojiText != null)
			{
				UnityEngine.Object.Destroy(_PojiText.gameObject);
			}
		}
		yield break;
	}
	
	/// <summary>
	/// After one second, shows the text _t under the given panel for another second. The panel
	/// check skips it if the panel was destroyed with its fighter in the meantime.
	/// </summary>
	private IEnumerator create_drop_effect(Transform _parent, string _t)
	{
		yield return new WaitForSeconds(1);
		if (_parent)
		{
			Transform _DropEffect = ((Transform) (UnityEngine.Object.Instantiate(DropHpEffect)) );
			_DropEffect.transform.parent = _parent;
			_DropEffect.localPosition = new Vector3(0, 0, 0);
			TextMesh _Text = ((TextMesh) (_DropEffect.transform.Find("DropHp/hp").GetComponent(typeof(TextMesh))) );
			_Text.text = _t;
			yield return new WaitForSeconds(1);
			if (_DropEffect != null)
			{
				UnityEngine.Object.Destroy(_DropEffect.gameObject);
			}
		}
		yield break;
	}
	
	/// <summary>
	/// The same ceji pass that play_animation runs after an attack, triggered here by an "add_ceji"
	/// event; empty or destroyed slots are skipped.
	/// </summary>
	private void  start_ceji(object Ceji)
	{
		for (int _i = 0, _Ceji_len = HxArray.getLength((Array) RuntimeServices.Coerce(Ceji, typeof(Array))); _i < _Ceji_len; _i++)
		{
			int _l_Ceji = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array) RuntimeServices.Coerce(Ceji, typeof(Array)), _i));
			if (this.People[_l_Ceji] == null)
			{
				continue;
			}
			Transform __l_CejiAimModel3D = ((InfoPanel) this.People[_l_Ceji].GetComponent("InfoPanel")).Model3D;
			this.StartCoroutine_Auto(this.create_ceji_effect(__l_CejiAimModel3D));
		}
	}
	
	/// <summary>
	/// Maps a skill name to a fixed (SpriteX, SpriteY) pair for the skill-name sprite, shows it
	/// under TopAll and shakes cam3d. For example, "fx_3" gives (157, 704). A name not listed,
	/// including null, leaves the -100 sentinel and shows nothing.
	/// </summary>
	private void  create_aim_effect_text(string _EffectName)
	{
		int _x = - 100;
		int _y = - 100;
		switch (_EffectName)
		{
		
			case "fx_20":
			{
				_x = 0;
				_y = 704;
				break;
			}
			
			case "fx_3":
			{
				_x = 157;
				_y = 704;
				break;
			}
			
			case "fx_4":
			{
				_x = 472;
				_y = 704;
				break;
			}
			
			case "fx_13":
			{
				_x = 629;
				_y = 704;
				break;
			}
			
			case "fx_15":
			{
				_x = 786;
				_y = 704;
				break;
			}
			
			case "fx_17":
			{
				_x = 0;
				_y = 761;
				break;
			}
			
			case "fx_9":
			{
				_x = 157;
				_y = 761;
				break;
			}
			
			case "fx_8":
			{
				_x = 314;
				_y = 761;
				break;
			}
			
			case "fx_12":
			{
				_x = 472;
				_y = 761;
				break;
			}
			
			case "fx_10":
			{
				_x = 629;
				_y = 761;
				break;
			}
			
			case "fx_2":
			{
				_x = 786;
				_y = 761;
				break;
			}
			
			case "fx_16":
			{
				_x = 0;
				_y = 820;
				break;
			}
			
			case "fx_14":
			{
				_x = 157;
				_y = 820;
				break;
			}
			
			case "fx_19":
			{
				_x = 314;
				_y = 820;
				break;
			}
			
			case "fx_6":
			{
				_x = 472;
				_y = 820;
				break;
			}
			
			case "fx_11":
			{
				_x = 629;
				_y = 820;
				break;
			}
			
			case "fx_7":
			{
				_x = 786;
				_y = 820;
				break;
			}
			
			case "fx_18":
			{
				_x = 0;
				_y = 877;
				break;
			}
			
			case "fx_1":
			{
				_x = 157;
				_y = 877;
				break;
			}
			
			case "fx_5":
			{
				_x = 314;
				_y = 877;
				break;
			}
			
			case "fx_22":
			{
				_x = 472;
				_y = 877;
				break;
			}
			
			case "fx_21":
			{
				_x = 629;
				_y = 877;
				break;
			}
			
			case "fx_28":
			{
				_x = 786;
				_y = 876;
				break;
			}
			
			case "fx_25":
			{
				_x = 530;
				_y = 933;
				break;
			}
			
			case "fx_26":
			{
				_x = 688;
				_y = 933;
				break;
			}
			
			case "fx_23":
			{
				_x = 216;
				_y = 933;
				break;
			}
			
			case "fx_27":
			{
				_x = 845;
				_y = 933;
				break;
			}
			
			case "fx_24":
			{
				_x = 373;
				_y = 933;
				break;
			}
			
		
		}
		// -100 marks an unmatched name; returning here also skips the camera shake.
		if (_x == - 100)
		{
			return ;
		}
		// set_mesh_uv is called after both coordinates are assigned.
		Transform _SpFightText = ((Transform) (UnityEngine.Object.Instantiate(SpFightText)) );
		_SpFightText.transform.parent = TopAll;
		The_2D_Tile_Sprite_MeshUV _The_2D_Tile_Sprite_MeshUV_Script = ((The_2D_Tile_Sprite_MeshUV) (_SpFightText.GetComponent("The_2D_Tile_Sprite_MeshUV")) );
		_The_2D_Tile_Sprite_MeshUV_Script.SpriteX = _x;
		_The_2D_Tile_Sprite_MeshUV_Script.SpriteY = _y;
		_The_2D_Tile_Sprite_MeshUV_Script.set_mesh_uv();
		cam3d.animation.Play("ShockCamera");
	}
	
	/// <summary>
	/// A null effect name means no skill text. Otherwise the text for _FxSkillName appears 0.1 s
	/// later.
	/// </summary>
	private IEnumerator create_attack_effect(string _EffectName, int AimLocation, string _FxSkillName)
	{
		string EffectName = _EffectName;
		if (EffectName == null)
		{
			yield break;
		}
		yield return new WaitForSeconds(0.1f);
		this.create_aim_effect_text(_FxSkillName);
		yield break;
	}
	
	/// <summary>
	/// Converts a slot number to a world position (XList[column], YV, ZList[row]). Slots 0-8 use
	/// columns 0-2 and 9-17 use columns 4-6, both with row = offset / 3 and column = offset % 3.
	/// Slots 18-20 use the middle column 3. Any other value returns the zero vector. For example,
	/// slot 13 gives offset 4, column 4 + 1 = 5 and row 1, so (-1.599146, 0, -1.415099).
	/// </summary>
	private Vector3 get_vector3_by_location(int _v)
	{
		Vector3 ret = default(Vector3);
		switch (_v)
		{
			case 0:
			{
				ret = new Vector3(this.XList[0], this.YV, this.ZList[0]);
				break;
			}
			
			case 1:
			{
				ret = new Vector3(this.XList[1], this.YV, this.ZList[0]);
				break;
			}
			
			case 2:
			{
				ret = new Vector3(this.XList[2], this.YV, this.ZList[0]);
				break;
			}
			
			case 3:
			{
				ret = new Vector3(this.XList[0], this.YV, this.ZList[1]);
				break;
			}
			
			case 4:
			{
				ret = new Vector3(this.XList[1], this.YV, this.ZList[1]);
				break;
			}
			
			case 5:
			{
				ret = new Vector3(this.XList[2], this.YV, this.ZList[1]);
				break;
			}
			
			case 6:
			{
				ret = new Vector3(this.XList[0], this.YV, this.ZList[2]);
				break;
			}
			
			case 7:
			{
				ret = new Vector3(this.XList[1], this.YV, this.ZList[2]);
				break;
			}
			
			case 8:
			{
				ret = new Vector3(this.XList[2], this.YV, this.ZList[2]);
				break;
			}
			
			case 9:
			{
				ret = new Vector3(this.XList[4], this.YV, this.ZList[0]);
				break;
			}
			
			case 10:
			{
				ret = new Vector3(this.XList[5], this.YV, this.ZList[0]);
				break;
			}
			
			case 11:
			{
				ret = new Vector3(this.XList[6], this.YV, this.ZList[0]);
				break;
			}
			
			case 12:
			{
				ret = new Vector3(this.XList[4], this.YV, this.ZList[1]);
				break;
			}
			
			case 13:
			{
				ret = new Vector3(this.XList[5], this.YV, this.ZList[1]);
				break;
			}
			
			case 14:
			{
				ret = new Vector3(this.XList[6], this.YV, this.ZList[1]);
				break;
			}
			
			case 15:
			{
				ret = new Vector3(this.XList[4], this.YV, this.ZList[2]);
				break;
			}
			
			case 16:
			{
				ret = new Vector3(this.XList[5], this.YV, this.ZList[2]);
				break;
			}
			
			case 17:
			{
				ret = new Vector3(this.XList[6], this.YV, this.ZList[2]);
				break;
			}
			
			case 18:
			{
				ret = new Vector3(this.XList[3], this.YV, this.ZList[0]);
				break;
			}
			
			case 19:
			{
				ret = new Vector3(this.XList[3], this.YV, this.ZList[1]);
				break;
			}
			
			case 20:
			{
				ret = new Vector3(this.XList[3], this.YV, this.ZList[2]);
				break;
			}
		
		}
		return ret;
	}
	
	/// <summary>
	/// Sets the panel's world z by row: the front row (slots 0-2 and 9-11) gets -30, the middle row
	/// (3-5 and 12-14) -20, and the back row (6-8 and 15-17) -10. The six switches match disjoint
	/// slot sets, so at most one changes the panel, and slots 18-20 keep their z.
	/// </summary>
	private void  change_people_panel_z_layer(Transform _Panel, int _people_location)
	{
		switch (_people_location)
		{
			default:
			{
				break;
			}
			
			case 0:
			case 1:
			case 2:
			{
				Vector3 panelPosition = _Panel.transform.position;
				panelPosition.z = - 30;
				_Panel.transform.position = panelPosition;
				break;
			}
		
		}
		switch (_people_location)
		{
			default:
			{
				break;
			}
			
			case 9:
			case 10:
			case 11:
			{
				Vector3 panelPosition = _Panel.transform.position;
				panelPosition.z = - 30;
				_Panel.transform.position = panelPosition;
				break;
			}
		
		}
		switch (_people_location)
		{
			default:
			{
				break;
			}
			
			case 3:
			case 4:
			case 5:
			{
				Vector3 panelPosition = _Panel.transform.position;
				panelPosition.z = - 20;
				_Panel.transform.position = panelPosition;
				break;
			}
		
		}
		switch (_people_location)
		{
			default:
			{
				break;
			}
			
			case 12:
			case 13:
			case 14:
			{
				Vector3 panelPosition = _Panel.transform.position;
				panelPosition.z = - 20;
				_Panel.transform.position = panelPosition;
				break;
			}
		
		}
		switch (_people_location)
		{
			default:
			{
				break;
			}
			
			case 6:
			case 7:
			case 8:
			{
				Vector3 panelPosition = _Panel.transform.position;
				panelPosition.z = - 10;
				_Panel.transform.position = panelPosition;
				break;
			}
		
		}
		switch (_people_location)
		{
			default:
			{
				break;
			}
			
			case 15:
			case 16:
			case 17:
			{
				Vector3 panelPosition = _Panel.transform.position;
				panelPosition.z = - 10;
				_Panel.transform.position = panelPosition;
				break;
			}
		
		}
	}
}
