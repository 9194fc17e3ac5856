/*
 * Runs the client side of a guess activity as a lazily created singleton. initGuessAcivity and
 * startGuess send requests through HxMessageManager. DinitGuessAcivity, DsetGuessStatus and
 * D_Guess take the replies, update the shared start, answered and question state, and set the
 * activity status on HxActivity. When Show is set, DinitGuessAcivity shuffles the four answer
 * slots held in IntArr, builds the question payload and drives the panel through GuessOut, which
 * sends Init, Show and Hide events to root; event_in takes the panel's events and maps a chosen
 * slot back through IntArr before answering. The __hx_* members route dynamic field reads, writes
 * and calls by name hash to these members.
 */
using System;
using haxe.lang;

public class HxGuessActivity : haxe.lang.HxObject
{
	/// <summary>
	/// Runs __hx_ctor so the defaults are applied, including the unshuffled answer order in IntArr.
	/// </summary>
	public HxGuessActivity()
	{
		unchecked
		{
			global::HxGuessActivity.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// __hx_ctor is skipped here, so every field keeps its CLR default (false, 0, null) and IntArr
	/// stays null until it is set through __hx_setField.
	/// </summary>
	public HxGuessActivity(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Starts with Show, answered and start false, and IntArr as [1, 2, 3, 4], the identity order
	/// of the four answer slots that DinitGuessAcivity permutes in place.
	/// </summary>
	public static   void __hx_ctor(global::HxGuessActivity __temp_me154)
	{
		unchecked
		{
			__temp_me154.Show = false;
			__temp_me154.answered = false;
			__temp_me154.start = false;
			__temp_me154.m_status = 2;
			__temp_me154.IntArr = new global::Array<int>(new int[]{1, 2, 3, 4});
		}
	}
	
	
	public static global::HxGuessActivity m_instance;
	
	/// <summary>
	/// Creates the instance on the first call and returns that same object afterwards, so state
	/// written by one handler is seen by the others.
	/// </summary>
	public static global::HxGuessActivity instance()
	{
		unchecked
		{
			if ((global::HxGuessActivity.m_instance == null))
			{
				global::HxGuessActivity.m_instance = new global::HxGuessActivity();
			}
			
			return global::HxGuessActivity.m_instance;
		}
	}
	
	
	/// <summary>
	/// Builds an instance through the empty constructor, so none of the __hx_ctor defaults are
	/// applied.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxGuessActivity(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// The argument array is ignored; the result matches the parameterless constructor.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxGuessActivity();
		}
	}
	
	
	/// <summary>
	/// Permutation of the answer numbers 1..4, where position k holds the number shown in slot k+1.
	/// It is never reset after construction, so each shuffle starts from the previous order.
	/// </summary>
	public  global::Array<int> IntArr;
	
	/// <summary>
	/// Set by initGuessAcivity and cleared by DinitGuessAcivity; while it is false, an init reply
	/// only refreshes state and status.
	/// </summary>
	public  bool Show;
	
	public  bool answered;
	
	public  bool start;
	
	/// <summary>
	/// Answer texts in shuffled slot order, rebuilt for each question that is shown.
	/// </summary>
	public  global::Array Answers;
	
	public  string rewardsResult;
	
	/// <summary>
	/// Read from the server reply and passed to the panel as its Time value.
	/// </summary>
	public  int endTime;
	
	/// <summary>
	/// Question id from the server; after DinitGuessAcivity it is the empty string rather than
	/// null.
	/// </summary>
	public  string currenQuestion;
	
	public  int m_status;
	
	/// <summary>
	/// Object that GuessOut calls event_out on; it is assigned only through the dynamic setters
	/// shown here.
	/// </summary>
	public  object root;
	
	/// <summary>
	/// Exchanges two elements in place, with no index check of its own. Example: [1,2,3,4] with
	/// indexes 0 and 3 becomes [4,2,3,1].
	/// </summary>
	public virtual   void swap(global::Array arr, int index1, int index2)
	{
		unchecked
		{
			object a = arr[index1];
			arr[index1] = arr[index2];
			arr[index2] = a;
		}
	}
	
	
	/// <summary>
	/// Handles the init reply; when code is not 0, nothing is changed.
	/// </summary>
	public virtual   void DinitGuessAcivity(object msg)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
			{
				object ret = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
				this.start = ((bool) (global::haxe.lang.Runtime.getField(ret, "start", 67859554, true)) );
				this.answered = ((bool) (global::haxe.lang.Runtime.getField(ret, "answered", 1294545245, true)) );
				this.currenQuestion = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(ret, "currentQuestion", 2063750271, true));
				// A null currentQuestion becomes the empty string, so later lookups and the load
				// request always get a string.
				if ((this.currenQuestion == default(string)))
				{
					this.currenQuestion = ((string) (global::haxe.lang.StringExt.empty) );
				}
				
				// Asks HxDataManager to load the model for currenQuestion, passing
				// LOAD_GuessSample_ID in a dynamic object.
				global::HxDataManager.instance().loadGuessModelByIds(new global::Array<object>(new object[]{this.currenQuestion}), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_GuessSample_ID})));
				// The status follows the reply's start flag: open when it is true, timeout when it
				// is false.
				if (((bool) (global::haxe.lang.Runtime.getField(ret, "start", 67859554, true)) ))
				{
					global::HxActivity.instance().setActivityStatus(((string) (global::HxActivity.GUESS_ACTIVITY) ), global::HxActivity.STATUS_OPEN);
				}
				else
				{
					global::HxActivity.instance().setActivityStatus(((string) (global::HxActivity.GUESS_ACTIVITY) ), global::HxActivity.STATUS_TIMEOUT);
				}
				
				// Without a pending show request, the reply stops after refreshing state and
				// status.
				if ((! (this.Show) ))
				{
					return ;
				}
				
				// Show is cleared before the checks, so one request opens the panel at most once,
				// even when a check below fails.
				this.Show = false;
				this.endTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(ret, "endTime", 790726024, true));
				this.rewardsResult = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(ret, "rewardsResult", 1984689697, true));
				// Each failed check shows its own notice and sends Hide, so the panel does not
				// stay open.
				if ((! (this.start) ))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(473), default(global::haxe.lang.Null<object>));
					this.GuessOut(new global::haxe.lang.Null<int>(4, true), default(object));
					return ;
				}
				
				if (this.answered)
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(479), default(global::haxe.lang.Null<object>));
					this.GuessOut(new global::haxe.lang.Null<int>(4, true), default(object));
					return ;
				}
				
				// Payload for the panel's Init event; Question, Time and Answers are filled in
				// below.
				object tempGuessInfo = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ));
				object question = global::HxDataManager.instance().getGuessSO(this.currenQuestion);
				// When no question is found for the id, the method ends here with a notice and
				// Hide.
				if ((question == default(object)))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(480), default(global::haxe.lang.Null<object>));
					this.GuessOut(new global::haxe.lang.Null<int>(4, true), default(object));
					return ;
				}
				
				// Concatenating with the empty string turns the question field into a string even
				// when it holds another type.
				global::haxe.lang.Runtime.setField(tempGuessInfo, "Question", 6444870, ( ((string) (global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.StringExt.empty) ), global::Std.@string(global::haxe.lang.Runtime.getField(question, "question", 649108262, true))))) ));
				global::haxe.lang.Runtime.setField(tempGuessInfo, "Time", 936769581, ( (int) (this.endTime) ));
				// A fresh list, so answers from an earlier question do not remain.
				this.Answers = new global::Array<object>(new object[]{});
				
				int tempInt;
				// Thirty random transpositions of the four slots. The six cases cover every pair
				// of positions (0-1, 0-2, 0-3, 1-2, 1-3, 2-3), so any order can result. Example: a
				// random 3 on [1,2,3,4] swaps positions 1 and 2 and gives [1,3,2,4].
				for (int i = 0; (i < 30); ++i)
				{
					tempInt = ((int) (global::Std.random(6)) );
					switch (((int) (tempInt) ))
					{
						case 0:
						{
							this.swap(((global::Array<int>) (this.IntArr) ), ((int) (0) ), ((int) (1) ));
							break;
						}
						
						
						case 1:
						{
							this.swap(((global::Array<int>) (this.IntArr) ), ((int) (0) ), ((int) (2) ));
							break;
						}
						
						
						case 2:
						{
							this.swap(((global::Array<int>) (this.IntArr) ), ((int) (0) ), ((int) (3) ));
							break;
						}
						
						
						case 3:
						{
							this.swap(((global::Array<int>) (this.IntArr) ), ((int) (1) ), ((int) (2) ));
							break;
						}
						
						
						case 4:
						{
							this.swap(((global::Array<int>) (this.IntArr) ), ((int) (1) ), ((int) (3) ));
							break;
						}
						
						
						case 5:
						{
							this.swap(((global::Array<int>) (this.IntArr) ), ((int) (2) ), ((int) (3) ));
							break;
						}
						
						
					}
					
				}
				
				// Slot k gets the question field named "anser" plus IntArr[k]; with IntArr
				// [1,3,2,4], slot 2 shows anser3. This order has to match IntArr, because event_in
				// maps the chosen slot back through it.
				global::haxe.lang.Runtime.callField(this.Answers, "push", 1247875546, new global::Array<object>(new object[]{global::Reflect.@field(question, global::haxe.lang.Runtime.concat("anser", global::Std.@string(((object) ((this.IntArr[0])) ))))}));
				global::haxe.lang.Runtime.callField(this.Answers, "push", 1247875546, new global::Array<object>(new object[]{global::Reflect.@field(question, global::haxe.lang.Runtime.concat("anser", global::Std.@string(((object) ((this.IntArr[1])) ))))}));
				global::haxe.lang.Runtime.callField(this.Answers, "push", 1247875546, new global::Array<object>(new object[]{global::Reflect.@field(question, global::haxe.lang.Runtime.concat("anser", global::Std.@string(((object) ((this.IntArr[2])) ))))}));
				global::haxe.lang.Runtime.callField(this.Answers, "push", 1247875546, new global::Array<object>(new object[]{global::Reflect.@field(question, global::haxe.lang.Runtime.concat("anser", global::Std.@string(((object) ((this.IntArr[3])) ))))}));
				global::haxe.lang.Runtime.setField(tempGuessInfo, "Answers", 272562453, ( ((global::Array) (this.Answers) ) ));
				// Init carries the payload and is sent before Show, which goes out with no
				// parameter.
				this.GuessOut(new global::haxe.lang.Null<int>(1, true), ((object) (tempGuessInfo) ));
				this.GuessOut(new global::haxe.lang.Null<int>(3, true), default(object));
			}
			
		}
	}
	
	
	/// <summary>
	/// Updates start and answered from a status message and sets the activity status; it leaves the
	/// panel and Show untouched.
	/// </summary>
	public virtual   void DsetGuessStatus(object msg)
	{
		unchecked
		{
			this.start = ((bool) (global::haxe.lang.Runtime.getField(msg, "start", 67859554, true)) );
			this.answered = ((bool) (global::haxe.lang.Runtime.getField(msg, "answered", 1294545245, true)) );
			if (((bool) (global::haxe.lang.Runtime.getField(msg, "start", 67859554, true)) ))
			{
				global::HxActivity.instance().setActivityStatus(((string) (global::HxActivity.GUESS_ACTIVITY) ), global::HxActivity.STATUS_OPEN);
			}
			else
			{
				global::HxActivity.instance().setActivityStatus(((string) (global::HxActivity.GUESS_ACTIVITY) ), global::HxActivity.STATUS_TIMEOUT);
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the answer reply; the panel is hidden first, whatever the outcome.
	/// </summary>
	public virtual   void D_Guess(object _v)
	{
		unchecked
		{
			this.GuessOut(new global::haxe.lang.Null<int>(4, true), default(object));
			// The success path needs both a content field and code 0.
			if (global::Reflect.hasField(_v, "content") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
			{
				object datas = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				// Null content returns with the panel already hidden and no notice shown.
				if (datas == default(object))
				{
					return ;
				}
				
				this.endTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(datas, "endTime", 790726024, true));
				this.start = ((bool) (global::haxe.lang.Runtime.getField(datas, "start", 67859554, true)) );
				this.answered = ((bool) (global::haxe.lang.Runtime.getField(datas, "answered", 1294545245, true)) );
				this.currenQuestion = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(datas, "currenQuestion", 1439297057, true));
				global::HxRewardsResult rewards = new global::HxRewardsResult();
				// Rewards are built from the reply's rewardsResult and dealt only after the
				// correct or wrong notice.
				rewards.setRewards(((object) (global::haxe.lang.Runtime.getField(datas, "rewardsResult", 1984689697, true)) ));
				// Only a value equal to true gives notice 475; any other value gives notice 476.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(datas, "correct", 1707042922, true), ((object) (true) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(475), default(global::haxe.lang.Null<object>));
				}
				else
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(476), default(global::haxe.lang.Null<object>));
				}
				
				rewards.Deal(default(global::haxe.lang.Null<int>));
			}
			else
			{
				// Codes -1 and -2 each get their own notice; other failure codes show nothing.
				object responseCode = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(responseCode, ((object) (( - 1) ) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(473), default(global::haxe.lang.Null<object>));
				}
				else if (global::haxe.lang.Runtime.eq(responseCode, ((object) (( - 2) ) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(477), default(global::haxe.lang.Null<object>));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Zero shows notice 474 and sends nothing. Any other value is sent as U_GUESS with JSON built
	/// by concatenation; for example, 3 gives { "answer":3}.
	/// </summary>
	public virtual   void startGuess(int param1)
	{
		unchecked
		{
			if (param1 == 0)
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(474), default(global::haxe.lang.Null<object>));
				return ;
			}
			
			global::HxMessage info = new global::HxMessage();
			info.code = global::HxMessageCode.U_GUESS;
			info.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"answer\":", global::haxe.lang.Runtime.toString(((object) (param1) ))), "}");
			global::HxMessageManager.instance().sendMessage(info.gcontent());
		}
	}
	
	
	/// <summary>
	/// A null argument counts as false. Show is stored before the request goes out, so
	/// DinitGuessAcivity can read it.
	/// </summary>
	public virtual   void initGuessAcivity(global::haxe.lang.Null<bool> __temp_show152)
	{
		unchecked
		{
			bool show = ( (((global::haxe.lang.Null<bool>) (__temp_show152) ).hasValue) ?(((global::haxe.lang.Null<bool>) (__temp_show152) ).value):((bool) (false) ));
			this.Show = show;
			global::HxMessage info = new global::HxMessage();
			info.code = global::HxMessageCode.U_INIT_GUESS_ACTIVITY;
			global::HxMessageManager.instance().sendMessage(info.gcontent());
		}
	}
	
	
	/// <summary>
	/// answered is checked before start, so an answered activity that has not started shows notice
	/// 472 rather than 473. Only when both checks pass is the answer window created, with this
	/// instance and HxWinIds.WIN_Answer in its creation object.
	/// </summary>
	public virtual   void OpenGuess()
	{
		unchecked
		{
			if (this.answered)
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(472), default(global::haxe.lang.Null<object>));
				this.GuessOut(new global::haxe.lang.Null<int>(4, true), default(object));
				return ;
			}
			
			if (( ! (this.start) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(473), default(global::haxe.lang.Null<object>));
				this.GuessOut(new global::haxe.lang.Null<int>(4, true), default(object));
				return ;
			}
			
			object back_There = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Answer) )})) ));
			global::HxCreate.Create(((object) (back_There) ), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Asks for init with Show set to true, so DinitGuessAcivity goes on to present the question.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		unchecked
		{
			this.initGuessAcivity(((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ));
		}
	}
	
	
	/// <summary>
	/// Acts only on events with EventNode "Answer" coming from "UIAnswer"; the panel's "Show" event
	/// is ignored.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		unchecked
		{
			if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("Answer") )))
			{
				object eventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (object.Equals(eventFrom, ((object) ("UIAnswer") )))
				{
					if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Show") )))
					{
						return ;
					}
					
					// TimeOut and Hide both hide the panel; only TimeOut adds notice 471.
					if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("TimeOut") )))
					{
						this.GuessOut(new global::haxe.lang.Null<int>(4, true), default(object));
						global::HxMessageManager.Notice(global::HxTEXT.OneString(471), default(global::haxe.lang.Null<object>));
					}
					else if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Hide") )))
					{
						this.GuessOut(new global::haxe.lang.Null<int>(4, true), default(object));
					}
					else if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("SelectSure") )))
					{
						// EventParam is a 1-based slot. With IntArr [1,3,2,4], slot 2 sends answer
						// 3, the number whose text was placed in that slot; only 1..4 index into
						// IntArr.
						int param = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						this.startGuess(((int) (this.IntArr[param - 1]) ));
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// A null mark counts as 1. Marks 1, 3 and 4 send root an event_out object with EventFrom
	/// "HxAnswer", EventNode "Answer", param as EventParam and Init, Show or Hide as
	/// EventThingsName, which are the same keys event_in reads. Any other mark does nothing.
	/// </summary>
	public virtual   void GuessOut(global::haxe.lang.Null<int> __temp_mark153, object param)
	{
		unchecked
		{
			int mark = ( (((global::haxe.lang.Null<int>) (__temp_mark153) ).hasValue) ?(((global::haxe.lang.Null<int>) (__temp_mark153) ).@value):((int) (1) ));
			switch (((int) (mark) ))
			{
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxAnswer") ), ((string) ("Answer") ), ((string) ("click") ), param, ((string) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ))}));
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxAnswer") ), ((string) ("Answer") ), ((string) ("click") ), param, ((string) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ))}));
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxAnswer") ), ((string) ("Answer") ), ((string) ("click") ), param, ((string) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ))}));
					break;
				}
				
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Resets only the two flags; Show, IntArr and the question fields keep their values.
	/// </summary>
	public virtual   void init()
	{
		unchecked
		{
			this.answered = false;
			this.start = false;
		}
	}
	
	
	/// <summary>
	/// Numeric writes reach only root, m_status and endTime, and root then holds the number boxed;
	/// every other hash goes to the base class.
	/// </summary>
	public override   double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.root = ((object) (@value) ))) );
				}
				
				
				case 1324191748:
				{
					return ((double) (this.m_status = ((int) (@value) )) );
				}
				
				
				case 790726024:
				{
					return ((double) (this.endTime = ((int) (@value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Writes fields by name hash. IntArr is cast element-wise to int, and unknown hashes go to the
	/// base class.
	/// </summary>
	public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return ((object) (this.root = @value) );
				}
				
				
				case 1324191748:
				{
					return ((object) (this.m_status = global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				
				case 1439297057:
				{
					return ((object) (this.currenQuestion = global::haxe.lang.Runtime.toString(@value)) );
				}
				
				
				case 790726024:
				{
					return ((object) (this.endTime = global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				
				case 1984689697:
				{
					return ((object) (this.rewardsResult = global::haxe.lang.Runtime.toString(@value)) );
				}
				
				
				case 272562453:
				{
					return ((object) (this.Answers = ((global::Array) (@value) )) );
				}
				
				
				case 67859554:
				{
					return ((object) (this.start = ((bool) (@value) )) );
				}
				
				
				case 1294545245:
				{
					return ((object) (this.answered = ((bool) (@value) )) );
				}
				
				
				case 925630749:
				{
					return ((object) (this.Show = ((bool) (@value) )) );
				}
				
				
				case 1392483538:
				{
					return ((object) (this.IntArr = ((global::Array<int>) (((global::Array) (@value) ).cast<int>()) )) );
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns fields boxed and methods as closures bound to this instance; unknown hashes go to
	/// the base class.
	/// </summary>
	public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1135408663:
				{
					return new global::haxe.lang.Closure(this, "GuessOut", 1135408663);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 1324191748:
				{
					return ((object) (((int) (this.m_status) )) );
				}
				
				
				case 1439297057:
				{
					return this.currenQuestion;
				}
				
				
				case 790726024:
				{
					return ((object) (((int) (this.endTime) )) );
				}
				
				
				case 1984689697:
				{
					return this.rewardsResult;
				}
				
				
				case 272562453:
				{
					return this.Answers;
				}
				
				
				case 67859554:
				{
					return ((object) (this.start) );
				}
				
				
				case 1294545245:
				{
					return ((object) (this.answered) );
				}
				
				
				case 925630749:
				{
					return ((object) (this.Show) );
				}
				
				
				case 820055693:
				{
					return new global::haxe.lang.Closure(this, "OpenGuess", 820055693);
				}
				
				
				case 102023512:
				{
					return new global::haxe.lang.Closure(this, "initGuessAcivity", 102023512);
				}
				
				
				case 939497237:
				{
					return new global::haxe.lang.Closure(this, "startGuess", 939497237);
				}
				
				
				case 917569852:
				{
					return new global::haxe.lang.Closure(this, "D_Guess", 917569852);
				}
				
				
				case 1236729899:
				{
					return new global::haxe.lang.Closure(this, "DsetGuessStatus", 1236729899);
				}
				
				
				case 1392483538:
				{
					return this.IntArr;
				}
				
				
				case 1322813852:
				{
					return new global::haxe.lang.Closure(this, "DinitGuessAcivity", 1322813852);
				}
				
				
				case 1281239699:
				{
					return new global::haxe.lang.Closure(this, "swap", 1281239699);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Only root, m_status and endTime have numeric reads here.
	/// </summary>
	public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
				}
				
				
				case 1324191748:
				{
					return ((double) (((int) (this.m_status) )) );
				}
				
				
				case 790726024:
				{
					return ((double) (((int) (this.endTime) )) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Unpacks dynargs in each method's parameter order and returns null after the call; unknown
	/// hashes are passed on to the base class.
	/// </summary>
	public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 1135408663:
				{
					this.GuessOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 820055693:
				{
					this.OpenGuess();
					break;
				}
				
				
				case 102023512:
				{
					this.initGuessAcivity(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 939497237:
				{
					this.startGuess(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 917569852:
				{
					this.D_Guess(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1236729899:
				{
					this.DsetGuessStatus(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1322813852:
				{
					this.DinitGuessAcivity(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1281239699:
				{
					this.swap(((global::Array) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Adds the names of the ten instance fields, then those of the base class.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("m_status");
			baseArr.push("currenQuestion");
			baseArr.push("endTime");
			baseArr.push("rewardsResult");
			baseArr.push("Answers");
			baseArr.push("start");
			baseArr.push("answered");
			baseArr.push("Show");
			baseArr.push("IntArr");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
}
