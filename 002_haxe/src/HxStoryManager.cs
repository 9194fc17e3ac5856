/// <summary>
/// Runs a scripted dialogue sequence. Story records arrive through DataReady, branched on a request
/// mark, and are held as the duplicate, current and next records. checkStory matches the current
/// record against a condition type and point. MenuOpen asks for the dialogue window, and UICreated
/// then pushes layer, init and show events to root through storyOut. Skip and done events come back
/// through event_in: dialogueSkip moves currentStory to nextStory and requests the following
/// record, and DialogueDone reports progress to other managers. Every outgoing event goes through
/// root's event_out, so root has to hold such an object first.
/// </summary>
public class HxStoryManager : haxe.lang.HxObject
{
	public HxStoryManager()
	{
	}

	/// <summary>
	/// Creates the shared instance on the first call and returns that same object on every later
	/// call, unless m_instance is reassigned from outside.
	/// </summary>
	public static HxStoryManager instance()
	{
		if (m_instance == null)
		{
			m_instance = new HxStoryManager();
		}
		return m_instance;
	}

	public static HxStoryManager m_instance;

	public static int CONDITION_ENTER_TOLLGATE = 1;             // enter tollgate
	public static int CONDITION_FIGHT_WITH_MONSTER = 2;         // fight with a monster
	public static int CONDITION_KILL_MONSTER = 3;               // kill monsters
	public static int CONDITION_ACCEPT_QUEST = 4;               // accept quest
	public static int CONDITION_FINISH_QUEST = 5;               // finish quest
	public static int CONDITION_OPEN_FIGHT_COMPENT = 6;         // open fight part
	public static int CONDITION_HERO_LEGEND_START = 7;          // hero legend start
	public static int CONDITION_HERO_LEGEND_FIGHT_COMPENT = 8;  // hero legend fight part

	public static int TYPE_TOLLGATE_DIALOG = 1;
	public static int TYPE_STORY = 2;
	public static int TYPE_LEGEND_DIALOG = 3;

	/// <summary>
	/// checkStory sets this to 1 for CONDITION_OPEN_FIGHT_COMPENT and to 2 for
	/// CONDITION_HERO_LEGEND_START, and leaves it unchanged for other types. It is static, so every
	/// instance shares it.
	/// </summary>
	public static int fightType = 0;
	/// <summary>
	/// getStoryInfo picks entry 0 when getsex() returns 0 and entry 1 otherwise. The arguments are
	/// h, w, x, y, page, so entry 0 is h 305, w 379, x 0, y 0 and entry 1 is h 305, w 310, x 379, y
	/// 0, both on page 1.
	/// </summary>
	public static Array roleHero = new Array<object>(new object[] { roleHead(305d, 379d, 0d, 0d, 1d), roleHead(305d, 310d, 379d, 0d, 1d) });

	/// <summary>
	/// checkStory compares this with the story's conditionParams, and DialogueDone sends it as
	/// "point".
	/// </summary>
	public string conditionPoint;
	public int conditionType;
	public string side;

	/// <summary>
	/// Filled by an "init" DataReady and by DialogueDone. setPoint copies it into currentStory.
	/// nextStory holds the latest "next" result and is taken by dialogueSkip.
	/// </summary>
	public object duplicateStory;
	public object nextStory;

	public object currentStory;
	public object root;

	/// <summary>
	/// Each field name is passed together with its own hash constant, so a name and its hash must
	/// be changed as a pair.
	/// </summary>
	private static object readField(object target, string name, int hash)
	{
		return haxe.lang.Runtime.getField(target, name, hash, true);
	}

	private static object emptyObject()
	{
		return new haxe.lang.DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[0]), new Array<double>(new double[0]));
	}

	/// <summary>
	/// Stores the five values as numeric fields readable as h, w, x, y and page. headPoint keeps
	/// the same values as object fields under its own key set, which is the form placed in
	/// HeadPoint.
	/// </summary>
	private static object roleHead(double h, double w, double x, double y, double page)
	{
		return new haxe.lang.DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[] { 104, 119, 120, 121, 1246878287 }), new Array<double>(new double[] { h, w, x, y, page }));
	}

	private static object headPoint(object h, object w, object x, object y, object page)
	{
		return new haxe.lang.DynamicObject(new Array<int>(new int[] { 72, 87, 88, 89, 892012143 }), new Array<object>(new object[] { h, w, x, y, page }), new Array<int>(new int[0]), new Array<double>(new double[0]));
	}

	private static object storyConfigRequest(string mark)
	{
		// The request carries a mark string and the story config load id. The marks used here,
		// "next" and "check", are among those DataReady branches on.
		return new haxe.lang.DynamicObject(new Array<int>(new int[] { 858745901 }), new Array<object>(new object[] { mark }), new Array<int>(new int[] { 16379 }), new Array<double>(new double[] { HxDataManager.LOAD_StoryConfig_ID }));
	}

	private static object firstParam(object _v)
	{
		// Returns element 0 of the event's EventParam through its __get method.
		return haxe.lang.Runtime.callField(readField(_v, "EventParam", 811699763), "__get", 1915412854, new Array<object>(new object[] { 0 }));
	}

	private static object eventMark(object _v)
	{
		return readField(readField(_v, "EventThingsName", 1171064394), "Mark", 858745901);
	}

	public virtual void setCurrentStoryId(string storyId)
	{
		// An empty id sends nothing to the server.
		if (!string.Equals(storyId, string.Empty))
		{
			this.saveStoryNode(storyId);
		}
	}

	/// <summary>
	/// conditionType is stored even when nothing matches, because DialogueDone later branches on
	/// it. A match needs both the story's conditionType to equal the argument and its
	/// conditionParams to equal conditionPoint. A match returns true and loads the stand model.
	/// </summary>
	public virtual bool checkStory(int conditionType)
	{
		bool value = false;
		this.conditionType = conditionType;

		if (conditionType == CONDITION_OPEN_FIGHT_COMPENT)
		{
			fightType = 1;
		}
		if (conditionType == CONDITION_HERO_LEGEND_START)
		{
			fightType = 2;
		}

		if (haxe.lang.Runtime.eq(readField(currentStory, "conditionType", 1708814837), (object)conditionType) && haxe.lang.Runtime.eq(readField(currentStory, "conditionParams", 2098659137), conditionPoint))
		{
			value = true;
			object model = this.getScenceModel();
			HxFighter.LoadStoryModel(model);
		}
		return value;
	}

	public virtual void setPoint(string point)
	{
		this.conditionPoint = point;
		// If duplicateStory is null, currentStory becomes null too and no request is made.
		this.currentStory = this.duplicateStory;
		if (this.duplicateStory != null)
		{
			// Asks for the successor under mark "next", so nextStory is ready before a skip.
			HxDataManager.instance().loadStoryConfigById(storyConfigRequest("next"), haxe.lang.Runtime.toString(readField(this.duplicateStory, "nextId", 1919166382)));
		}
	}

	public virtual void saveStoryNode(string storyId)
	{
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_SAVE_STORY_NODE;
		// The id is placed between quotes as it is. For example, storyId "a" gives
		// {"storyId":"a"}.
		message.serverData = "{\"storyId\":\"" + storyId + "\"}";

		HxMessageManager.instance().sendMessage(message.gcontent());
	}

	public virtual object getScenceModel()
	{
		Array model = new Array<object>(new object[0]);
		// The comparison is with a two-character text made of two quote marks, not with an empty
		// string. That value yields an empty array; any other standAvatar text is parsed as JSON.
		if (haxe.lang.Runtime.eq(readField(this.currentStory, "standAvatar", 1948363151), "\"\""))
		{
			return model;
		}
		return haxe.Json.parse(haxe.lang.Runtime.toString(readField(this.currentStory, "standAvatar", 1948363151)));
	}

	public virtual object getStoryInfo()
	{
		object info = emptyObject();
		// side also feeds storyOut(2) in UICreated and dialogueSkip, so those calls must come
		// after this method.
		side = haxe.lang.Runtime.eq(readField(currentStory, "side", 1280544151), "1") ? "Left" : "Right";
		haxe.lang.Runtime.setField(info, "Type", 937565914, side);

		string content = haxe.lang.Runtime.toString(readField(currentStory, "content", 427265337));
		string name = HxRoleUser.instance().nickName;
		string value = "【" + name + "】";
		// Every "xxx" in the content becomes the nickname wrapped in 【】 brackets.
		haxe.lang.Runtime.setField(info, "Des", 3404210, content.Replace("xxx", value));

		// An empty npcName marks a player line: the name is the nickname and the head comes from
		// roleHero.
		if (haxe.lang.Runtime.eq(readField(currentStory, "npcName", 1521843404), string.Empty))
		{
			haxe.lang.Runtime.setField(info, "Name", 869834347, name);
			if (HxRoleUser.instance().getsex() == 0)
			{
				object roleInfo = null;
				object roleX = readField(roleHero[0], "x", 120);
				object roleY = readField(roleHero[0], "y", 121);
				object roleW = readField(roleHero[0], "w", 119);
				object roleH = readField(roleHero[0], "h", 104);
				object rolePage = readField(roleHero[0], "page", 1246878287);

				roleInfo = headPoint(roleH, roleW, roleX, roleY, rolePage);
				haxe.lang.Runtime.setField(info, "HeadPoint", 2078000880, roleInfo);
			}
			else
			{
				object roleInfo = null;
				object roleX = readField(roleHero[1], "x", 120);
				object roleY = readField(roleHero[1], "y", 121);
				object roleW = readField(roleHero[1], "w", 119);
				object roleH = readField(roleHero[1], "h", 104);
				object rolePage = readField(roleHero[1], "page", 1246878287);

				roleInfo = headPoint(roleH, roleW, roleX, roleY, rolePage);
				haxe.lang.Runtime.setField(info, "HeadPoint", 2078000880, roleInfo);
			}
		}
		else
		{
			haxe.lang.Runtime.setField(info, "Name", 869834347, readField(currentStory, "npcName", 1521843404));
		}
		// Page 0 means the story has no portrait of its own. An NPC line then gets a null
		// HeadPoint, while a player line keeps its roleHero head. A nonzero page replaces any head
		// with the story's own x, y, w, h and page.
		if (haxe.lang.Runtime.eq(readField(currentStory, "page", 1246878287), (object)0))
		{
			if (!haxe.lang.Runtime.eq(readField(currentStory, "npcName", 1521843404), string.Empty))
			{
				haxe.lang.Runtime.setField(info, "HeadPoint", 2078000880, null);
			}
		}
		else
		{
			object npcInfo = null;
			object npcX = readField(currentStory, "x", 120);
			object npcY = readField(currentStory, "y", 121);
			object npcW = readField(currentStory, "w", 119);
			object npcH = readField(currentStory, "h", 104);
			object npcPage = readField(currentStory, "page", 1246878287);

			npcInfo = headPoint(npcH, npcW, npcX, npcY, npcPage);
			haxe.lang.Runtime.setField(info, "HeadPoint", 2078000880, npcInfo);
		}

		return info;
	}

	public virtual object getCurrentStory()
	{
		return this.currentStory;
	}

	public virtual void MenuOpen()
	{
		// The create event carries this manager and the WIN_SenceDialogue window id.
		object createEvent = new haxe.lang.DynamicObject(new Array<int>(new int[] { 3955238 }), new Array<object>(new object[] { this }), new Array<int>(new int[] { 1570215671 }), new Array<double>(new double[] { HxWinIds.WIN_SenceDialogue }));
		HxCreate.Create(createEvent, default(haxe.lang.Null<bool>));
	}

	public virtual void UICreated(object Mark)
	{
		// Order matters: GetLayer goes first with no parameter, then Init with the info, which
		// sets side, then show with that side.
		storyOut(4, null);
		storyOut(1, getStoryInfo());
		storyOut(2, this.side);
	}

	/// <summary>
	/// Closes the fighter panel first, then acts on the condition type stored by checkStory. Other
	/// types only close the panel.
	/// </summary>
	public virtual void DialogueDone()
	{
		HxFighter.ClosePanel();

		int condition = conditionType;
		if (condition == CONDITION_OPEN_FIGHT_COMPENT)
		{
			// The open-fight case saves the story node, reports a first pass with the point and
			// the current difficulty, and keeps the story as the duplicate for the next setPoint.
			setCurrentStoryId(haxe.lang.Runtime.toString(readField(currentStory, "id", 23515)));
			object info = emptyObject();
			haxe.lang.Runtime.setField(info, "point", 1183822928, conditionPoint);
			haxe.lang.Runtime.setField(info, "difficulty", 1200508475, (object)HxTollgateManager.instance().getCurrentDiff());
			HxDuplicate.instance().firstPass(info);
			duplicateStory = currentStory;
		}
		else if (condition == CONDITION_KILL_MONSTER)
		{
			HxDuplicate.instance().checkTollgateReward(new haxe.lang.Null<int>(2, true));
			duplicateStory = currentStory;
		}
		else if (condition == CONDITION_HERO_LEGEND_START)
		{
			HxGatherHero.instance().Control.againInfo.OpenJuyi(haxe.lang.Runtime.toString(readField(currentStory, "conditionParams", 2098659137)));
		}
	}

	public virtual void dialogueSkip()
	{
		// This one id hides the dialogue at once, without moving to nextStory.
		if (haxe.lang.Runtime.eq(readField(currentStory, "id", 23515), "story:1418"))
		{
			storyOut(3, side);
			return;
		}
		currentStory = nextStory;
		// next story
		HxDataManager.instance().loadStoryConfigById(storyConfigRequest("next"), haxe.lang.Runtime.toString(readField(currentStory, "nextId", 1919166382)));
		// enterType 1 ends the dialogue with Hide. Any other value shows the new record.
		if (haxe.lang.Runtime.eq(readField(currentStory, "enterType", 1648424946), (object)1))
		{
			storyOut(3, side);
		}
		else
		{
			storyOut(1, getStoryInfo());
			storyOut(2, side);
		}
	}

	/// <summary>
	/// Only SenceDialogue events are handled: Skip from UISkip and Done from UISenceDialogue. Every
	/// other combination is ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (haxe.lang.Runtime.eq(readField(_v, "EventNode", 434762524), "SenceDialogue"))
		{
			if (haxe.lang.Runtime.eq(readField(_v, "EventFrom", 346197636), "UISkip"))
			{
				if (haxe.lang.Runtime.eq(readField(_v, "EventThingsName", 1171064394), "Skip"))
				{
					this.dialogueSkip();
				}
			}
			else if (haxe.lang.Runtime.eq(readField(_v, "EventFrom", 346197636), "UISenceDialogue"))
			{
				if (haxe.lang.Runtime.eq(readField(_v, "EventThingsName", 1171064394), "Done"))
				{
					this.DialogueDone();
				}
			}
		}
	}

	/// <summary>
	/// EventFrom is HxSenceDialogueAccept, EventNode is SenceDialogue, EventParam is the given
	/// parameter and EventThingsName names the action. A fifth key holds "click".
	/// </summary>
	private object storyEvent(object param, string thingsName)
	{
		return new haxe.lang.DynamicObject(new Array<int>(new int[] { 346197636, 434762524, 501799892, 811699763, 1171064394 }), new Array<object>(new object[] { "HxSenceDialogueAccept", "SenceDialogue", "click", param, thingsName }), new Array<int>(new int[0]), new Array<double>(new double[0]));
	}

	public virtual void storyOut(int mark, object param)
	{
		// Mark 1 sends Init, 2 sends show, 3 sends Hide and 4 sends GetLayer. Any other mark sends
		// nothing.
		switch (mark)
		{
			// init
			case 1:
				haxe.lang.Runtime.callField(root, "event_out", 55820969, new Array<object>(new object[] { storyEvent(param, "Init") }));
				break;
			// show
			case 2:
				haxe.lang.Runtime.callField(root, "event_out", 55820969, new Array<object>(new object[] { storyEvent(param, "show") }));
				break;
			// hide
			case 3:
				haxe.lang.Runtime.callField(root, "event_out", 55820969, new Array<object>(new object[] { storyEvent(param, "Hide") }));
				break;
			case 4:
				haxe.lang.Runtime.callField(root, "event_out", 55820969, new Array<object>(new object[] { storyEvent(param, "GetLayer") }));
				break;
		}
	}

	public virtual void init()
	{
	}

	public virtual void destory()
	{
	}

	public virtual void DataReady(object _v)
	{
		if (haxe.lang.Runtime.eq(eventMark(_v), "init"))
		{
			this.duplicateStory = firstParam(_v);
		}
		else if (haxe.lang.Runtime.eq(eventMark(_v), "gatherHero"))
		{
			this.currentStory = firstParam(_v);
			// The point is taken from the record itself, so the checkStory call below matches on
			// conditionParams whenever the record's conditionType equals the event's Type.
			this.conditionPoint = haxe.lang.Runtime.toString(readField(this.currentStory, "conditionParams", 2098659137));
			// Prefetches the successor as "next" before checking, so a skip has a record to move
			// to.
			HxDataManager.instance().loadStoryConfigById(storyConfigRequest("next"), haxe.lang.Runtime.toString(readField(currentStory, "nextId", 1919166382)));
			this.checkStory(haxe.lang.Runtime.toInt(readField(readField(_v, "EventThingsName", 1171064394), "Type", 937565914)));
		}
		else if (haxe.lang.Runtime.eq(eventMark(_v), "next"))
		{
			this.nextStory = firstParam(_v);
		}
		else if (haxe.lang.Runtime.eq(eventMark(_v), "check"))
		{
			object story = firstParam(_v);

			// A null record stops the "check" walk.
			if (story == null)
			{
				return;
			}
			// save the story node, or load the next story config
			if (haxe.lang.Runtime.eq(readField(story, "enterType", 1648424946), (object)1))
			{
				this.setCurrentStoryId(haxe.lang.Runtime.toString(readField(story, "id", 23515)));
			}
			else
			{
				HxDataManager.instance().loadStoryConfigById(storyConfigRequest("check"), haxe.lang.Runtime.toString(readField(story, "nextId", 1919166382)));
			}
		}
	}
}
