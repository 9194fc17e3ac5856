/*
 * Drives the tutorial finger. Guide steps come from HxDataManager's guide config and are wrapped
 * lazily into HxGuideTriggerNode objects, while m_curTaskId records the step being shown.
 * listenerGuide is the entry point for game events: it may lock the guide based on the current
 * task from HxTaskList, lets resetOptions clear the step, then moves to the next or back node of
 * the current step, or, when there is no current step, searches for an active entry node. All
 * display and hiding goes through GuideView, so SetView must run first; SetView also resets the
 * step and clears Lock, which otherwise stays set once raised.
 */
using System;
using haxe.lang;
using Std = global::Std;

public class HxNewGuide : haxe.lang.HxObject
{
	public HxNewGuide(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxNewGuide()
	{
		unchecked
		{
			global::HxNewGuide.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Both arrays start null so that allTasks builds them on first use.
	/// </summary>
	public static   void __hx_ctor(global::HxNewGuide __temp_me206)
	{
		unchecked
		{
			{
				__temp_me206.AllTasks = null;
				__temp_me206.AllMaps = null;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Lazily creates the shared instance; nothing here sets GuideView, which arrives only through
	/// SetView.
	/// </summary>
	public static   global::HxNewGuide instance()
	{
		unchecked
		{
			if (global::HxNewGuide.m_instance == null)
			{
				global::HxNewGuide.m_instance = new global::HxNewGuide();
			}
			
			return global::HxNewGuide.m_instance;
		}
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxNewGuide(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new global::HxNewGuide();
		}
	}
	
	
	public static global::HxNewGuide m_instance;
	
	public   string m_curTaskId;
	
	/// <summary>
	/// Once true, listenerGuide returns at once; only Init, reached through SetView, sets it back
	/// to false.
	/// </summary>
	public  bool Lock;
	
	/// <summary>
	/// Raw guide config entries as loaded; AllMaps holds one wrapped node per entry at the same
	/// index.
	/// </summary>
	public  global::Array AllTasks;
	
	public  global::Array AllMaps;
	
	public  global::HxNewGuideView GuideView;
	
	public  string m_nextTaskId;
	
	/// <summary>
	/// Scans nodes in config order and shows the first enter node whose isActive accepts this
	/// event. If none matches, nothing is shown and m_curTaskId is left unchanged.
	/// </summary>
	public  virtual   void checkGameInitTask(int param1, object param2)
	{
		unchecked
		{
			global::HxGuideTriggerNode init = default(global::HxGuideTriggerNode);
			
			int i = 0;
			
			// Calling allTasks here also builds AllMaps, which the loop indexes next; the length
			// is read dynamically from the returned array.
			int _g1 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.allTasks(), "length", 520590566, true));
			
			while (( i < _g1 ))
			{
				int j = i++;
				
				init = ((global::HxGuideTriggerNode) (((global::HxGuideTriggerNode) (this.AllMaps[j]) )) );
				
				if ( ! (init.isEnterNode()) )
				{
					continue;
				}
				
				
				if (init.isActive(param1, param2))
				{
					this.showNode(init);
					break;
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Decides from the event whether to drop the current step. A param2 of "Next" only hides the
	/// finger and keeps m_curTaskId; the matches below hide the finger and also clear the step.
	/// </summary>
	public  virtual   void resetOptions(int param1, object param2)
	{
		unchecked
		{
			string opts = global::Std.@string(param2);
			
			if (string.Equals(opts, "Next"))
			{
				this.GuideView.RemoveFinger(((string) (default(string)) ));
				return;
			}
			
			
			// Splits on "_" to get a fourth part: "a_b_c_d" gives type_1 "d", while
			// "jiedian:202_lose_1" has only three parts, so type_1 stays empty.
			global::Array<object> temp = global::haxe.lang.StringExt.split(global::Std.@string(param2), "_");
			
			string type_1 = string.Empty;
			
			if (( temp.length > 3 ))
			{
				type_1 = global::haxe.lang.Runtime.toString(temp[3]);
			}
			
			
			// Clears when param1 is 1 and param2 has "tasktrunk" before its first ":" (for example
			// "tasktrunk:5"), when param2 equals one of the listed literals or PARAMS_CLOSE, or
			// when its fourth "_" part equals PARAMS_CLOSE.
			if (( ( ( param1 == 1 ) && ( ! (string.Equals(opts, ((string) (default(string)) ))) ) && ( global::haxe.lang.StringExt.split(opts, ":").length > 1 ) && string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(opts, ":")[0]), "tasktrunk") ) || ( string.Equals(opts, "guanqia:1_1") || ( string.Equals(opts, "guanqia:2_1") || ( string.Equals(opts, "jiedian:202_lose_1") || ( string.Equals(opts, global::HxGuideCondition.PARAMS_CLOSE) || string.Equals(type_1, global::HxGuideCondition.PARAMS_CLOSE) ) ) ) ) ))
			{
				this.GuideView.RemoveFinger(((string) (default(string)) ));
				this.m_curTaskId = string.Empty;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles one game event, with param1 giving the kind and param2 the detail. Order matters:
	/// the task check can lock the guide and stop here, resetOptions may clear m_curTaskId before
	/// the current node is looked up, and only then is the chain advanced.
	/// </summary>
	public  virtual   void listenerGuide(int param1, object param2)
	{
		unchecked
		{
			if (this.Lock)
			{
				return;
			}
			
			
			global::HxGuideTriggerNode node = default(global::HxGuideTriggerNode);
			
			object curTask = global::HxTaskList.instance().getOnTask();
			
			// The task check runs only when the current task exists and has a non-empty Id.
			if (( ( ( curTask != null ) && ( global::haxe.lang.Runtime.getField(curTask, "Id", 16379, true) != null ) ) && ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(curTask, "Id", 16379, true), string.Empty)) ) ))
			{
				// Takes the part after the first ":" of the task Id and parses it; an Id of
				// "task:1140" yields 1140.
				int curTaskId = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(curTask, "Id", 16379, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{((object) (":") )}) ))), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{((object) (1) )}) ))))).@value;
				
				// A complete task locks the guide only when its number equals 1140; an incomplete
				// task locks it when its number is above 1140.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(curTask, "State", 389604849, true), "COMPLETE"))
				{
					if (( curTaskId == 1140 ))
					{
						this.GuideView.RemoveFinger(((string) (default(string)) ));
						this.Lock = true;
						return;
					}
					
				}
				else if (( curTaskId > 1140 ))
				{
					this.GuideView.RemoveFinger(((string) (default(string)) ));
					this.Lock = true;
					return;
				}
				
				
			}
			
			
			this.resetOptions(param1, param2);
			global::HxGuideTriggerNode curNode = this.getTaskById(this.m_curTaskId);
			
			if (( curNode != null ))
			{
				// This node hides the finger and sets Lock, but the current event is still
				// processed, so a next or back node can still be shown.
				if (string.Equals(curNode.id, "guidTask:116"))
				{
					this.GuideView.RemoveFinger(((string) (default(string)) ));
					this.Lock = true;
				}
				
				
				// The next node takes priority over the back node; both are asked with the same
				// event.
				node = curNode.getNextNode(param1, param2);
				
				global::HxGuideTriggerNode backNode = curNode.getBackNode(param1, param2);
				
				if (( node != null ))
				{
					this.showNode(node);
					this.m_curTaskId = node.id;
				}
				else if (( backNode != null ))
				{
					this.showNode(backNode);
					this.m_curTaskId = backNode.id;
				}
				else if (( node == null ))
				{
					this.GuideView.RemoveFinger(((string) (default(string)) ));
				}
				
				
				// Checked after the branch above: a node with an empty nextNodeId ends the chain,
				// which hides the finger and clears m_curTaskId even if a node was just shown.
				if (string.Equals(curNode.nextNodeId(), string.Empty))
				{
					this.GuideView.RemoveFinger(((string) (default(string)) ));
					this.m_curTaskId = string.Empty;
				}
				
			}
			else
			{
				// With no current step, look for an entry node instead.
				this.checkGameInitTask(param1, param2);
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Records the node as current before asking the view to draw it.
	/// </summary>
	public  virtual   void showNode(global::HxGuideTriggerNode param1)
	{
		unchecked
		{
			this.m_curTaskId = param1.id;
			this.GuideView.ShowNodeView(param1);
		}
		
	}
	
	
	/// <summary>
	/// Builds AllMaps once: loads the config into AllTasks if it is missing, then wraps each entry
	/// in order through SetProto. Later calls return the cached array. A config with no entries
	/// gives an empty AllMaps.
	/// </summary>
	public  virtual   object allTasks()
	{
		unchecked
		{
			if (( this.AllMaps == null ))
			{
				if (( this.AllTasks == null ))
				{
					this.AllTasks = global::HxDataManager.instance().getGuideConfig();
				}
				
				
				this.AllMaps = ((global::Array<object>) (new global::Array<object>(new object[]{})) );
				int i = 0;
				
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.AllTasks, "length", 520590566, true)) );
				
				while (( i < _g1 ))
				{
					int j = i++;
					
					global::HxGuideTriggerNode node = new global::HxGuideTriggerNode();
					node.SetProto(this.AllTasks[j]);
					
					global::haxe.lang.Runtime.callField(this.AllMaps, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((object) (node) )}) )));
				}
				
			}
			
			
			return this.AllMaps;
		}
		
	}
	
	
	public  virtual   string CurTaskId()
	{
		unchecked
		{
			return this.m_curTaskId;
		}
		
	}
	
	
	/// <summary>
	/// Finds the node whose id field equals param1, using HxArraySort.GetArrayIndex on the node
	/// array, and returns null when the index is -1. A cleared m_curTaskId therefore sends
	/// listenerGuide to checkGameInitTask unless some node's id is empty.
	/// </summary>
	public  virtual   global::HxGuideTriggerNode getTaskById(string param1)
	{
		unchecked
		{
			int indexid = global::HxArraySort.GetArrayIndex(((global::Array) (((global::Array) (this.allTasks()) )) ), param1, "id");
			
			if (( indexid != - 1 ))
			{
				global::HxGuideTriggerNode node = ((global::HxGuideTriggerNode) (((global::HxGuideTriggerNode) (this.AllMaps[indexid]) )) );
				
				return node;
			}
			
			
			return default(global::HxGuideTriggerNode);
		}
		
	}
	
	
	/// <summary>
	/// Must run before guide events arrive: it stores the view and resets the step and Lock through
	/// Init.
	/// </summary>
	public  virtual   void SetView(global::HxNewGuideView view)
	{
		this.GuideView = view;
		this.Init();
	}
	
	
	public  virtual   void Init()
	{
		this.m_curTaskId = string.Empty;
		this.Lock = false;
	}
	
	
	public  virtual   void ClearCurTaskId()
	{
		this.m_curTaskId = string.Empty;
	}
	
	
	/// <summary>
	/// Runtime write path by field hash; each case converts or casts value to the field's type.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 847010446:
			{
				return this.m_curTaskId = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 232146341:
			{
				return this.m_nextTaskId = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 262211361:
			{
				this.GuideView = ((global::HxNewGuideView) (value) );
				return value;
			}
			
			
			case 536096760:
			{
				this.AllMaps = ((global::Array) (value) );
				return value;
			}
			
			
			case 1569069261:
			{
				this.AllTasks = ((global::Array) (value) );
				return value;
			}
			
			
			case 848349195:
			{
				this.Lock = ((bool) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 847010446:
			{
				return this.m_curTaskId;
			}
			
			
			case 232146341:
			{
				return this.m_nextTaskId;
			}
			
			
			case 262211361:
			{
				return this.GuideView;
			}
			
			
			case 1619074291:
			{
				return new global::haxe.lang.Closure(this, "ClearCurTaskId", 1619074291);
			}
			
			
			case 815032112:
			{
				return new global::haxe.lang.Closure(this, "Init", 815032112);
			}
			
			
			case 1629788935:
			{
				return new global::haxe.lang.Closure(this, "SetView", 1629788935);
			}
			
			
			case 358100525:
			{
				return new global::haxe.lang.Closure(this, "getTaskById", 358100525);
			}
			
			
			case 435753984:
			{
				return new global::haxe.lang.Closure(this, "CurTaskId", 435753984);
			}
			
			
			case 536096760:
			{
				return this.AllMaps;
			}
			
			
			case 1569069261:
			{
				return this.AllTasks;
			}
			
			
			case 64249005:
			{
				return new global::haxe.lang.Closure(this, "allTasks", 64249005);
			}
			
			
			case 814796191:
			{
				return new global::haxe.lang.Closure(this, "showNode", 814796191);
			}
			
			
			case 848349195:
			{
				return this.Lock;
			}
			
			
			case 1661797800:
			{
				return new global::haxe.lang.Closure(this, "listenerGuide", 1661797800);
			}
			
			
			case 1373403471:
			{
				return new global::haxe.lang.Closure(this, "resetOptions", 1373403471);
			}
			
			
			case 474861935:
			{
				return new global::haxe.lang.Closure(this, "checkGameInitTask", 474861935);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Methods that produce a result (getTaskById, CurTaskId, allTasks) return it; the void methods
	/// fall through to null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 1619074291:
			{
				this.ClearCurTaskId();
				break;
			}
			
			
			case 815032112:
			{
				this.Init();
				break;
			}
			
			
			case 1629788935:
			{
				this.SetView(((global::HxNewGuideView) (dynargs[0]) ));
				break;
			}
			
			
			case 358100525:
			{
				return this.getTaskById(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 435753984:
			{
				return this.CurTaskId();
			}
			
			
			case 64249005:
			{
				return this.allTasks();
			}
			
			
			case 814796191:
			{
				this.showNode(((global::HxGuideTriggerNode) (dynargs[0]) ));
				break;
			}
			
			
			case 1661797800:
			{
				this.listenerGuide(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1373403471:
			{
				this.resetOptions(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 474861935:
			{
				this.checkGameInitTask(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Lists this class's fields ahead of the base class fields.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("m_curTaskId");
		baseArr.push("m_nextTaskId");
		baseArr.push("GuideView");
		baseArr.push("AllMaps");
		baseArr.push("AllTasks");
		baseArr.push("Lock");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
