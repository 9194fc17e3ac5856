/*
 * Drives one game panel by exchanging JSON requests and replies over the shared
 * NotificationCenter. A user action arrives at send_Click_Event, which sets a request code and
 * optional target, builds the payload with getStr and posts it through main_php_out. The reply
 * comes back in main_php_in, which matches on the returned Code and then refreshes panel data,
 * starts a fight, or shows a notice. After the initial "46_1" reply, refreshData fills initData
 * and getGripDynamicInfo asks for table rows tagged Id 300. main_data_event stores those rows so
 * getGripDynamic can turn log items into status text, then sends the panel its data. The class
 * also keeps per-second countdowns in endTime and servantEndTime, which TimeRunning steps down and
 * reformats through getTimeFormat.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[System.Serializable]
public class Grip_Data : MonoBehaviour
{
	/// <summary>
	/// Holds the panel's display fields and is posted as EventParam in on_HxGripInfo and with
	/// on_RefreshGripTimes. It is created once and never replaced, so a field such as Master keeps
	/// its earlier value when a later reply has no master.
	/// </summary>
	private DynamicObject initData = new DynamicObject();
	
	/// <summary>
	/// Holds the request code for the next getStr call. Each action branch in send_Click_Event and
	/// initGripInfo sets it just before posting.
	/// </summary>
	public string code;
	
	/// <summary>
	/// This and the next four strings are spliced into getStr's payload unquoted, so each must
	/// already be a valid JSON literal ("false", "null", "[]").
	/// </summary>
	public string hasResult = "false";
	
	public string compress = "false";
	
	/// <summary>
	/// Only the targeted actions set this, to a small object such as {"targetId":"..."}. Nothing
	/// resets it, so requests that don't set it resend the last target.
	/// </summary>
	public string serverData = "null";
	
	public string clientData = "null";
	
	public string content = "[]";
	
	public string UserId;
	
	/// <summary>
	/// Holds the rows from the Id 300 data reply. It stays null until main_data_event runs, and
	/// while it is null getStrBySampleId returns null for every item.
	/// </summary>
	private object slavelogpostData;
	
	private object items;
	
	private bool showCloseBoo;
	
	/// <summary>
	/// Holds slaughterCount from the last refreshData, copied into initData as "Count".
	/// </summary>
	private int Count;
	
	/// <summary>
	/// Holds the seconds left on the SLAVE countdown. refreshData sets it from milliseconds divided
	/// by 1000, and TimeRunning decrements it.
	/// </summary>
	private int endTime;
	
	private string identity;
	
	/// <summary>
	/// Holds the servant rows built by getMyServantInfo, each with its endTime already turned into
	/// "HH:MM" text. IsMyServant searches these rows by name.
	/// </summary>
	private global::UnityScript.Lang.Array myServantInfo = new UnityScript.Lang.Array();
	
	private object tempMyservant;
	
	/// <summary>
	/// Holds each servant's remaining seconds, in the same order as myServantInfo.
	/// refreshServantEndTime counts these down, since the rows only keep formatted text.
	/// </summary>
	private global::UnityScript.Lang.Array servantEndTime = new UnityScript.Lang.Array();
	
	/// <summary>
	/// Holds the tab index sent to the panel. Help, Dekaron and Save set it from the event, and
	/// refreshData then overwrites it according to identity.
	/// </summary>
	private int TabIndex = 3;
	
	/// <summary>
	/// Holds the value HxFighter.getFightResult returned right after the last fight was posted.
	/// FightEnd reads it.
	/// </summary>
	private bool FightResult;
	
	private string freeHuntTime;
	
	private string freeResistTime;
	
	/// <summary>
	/// Set only by the Help, Dekaron, Save and GripServant actions. FightEnd reads it to choose
	/// what to reload after a fight.
	/// </summary>
	private string grip_type;
	
	/// <summary>
	/// Holds the ServerData object of the most recent reply. main_data_event builds its status text
	/// from this, so it must still hold the 46_1 reply when the Id 300 rows arrive.
	/// </summary>
	private DynamicObject ServerData = new DynamicObject();
	
	/// <summary>
	/// Set only by the GripServant action. IsMyServant compares it against the servant names after
	/// a -100 reply.
	/// </summary>
	private string servantName;
	
	/// <summary>
	/// Makes the next 46_1 reply post only slaughterCount instead of doing a full refresh.
	/// send_Click_Event clears it on every event, and only RefreshPressCount sets it.
	/// </summary>
	private bool IsPressServant;
	
	/// <summary>
	/// For Receive and Release it comes from the event. A successful 46_5 reply then overwrites it
	/// with the server's value, while 46_4's notice uses the value from the request.
	/// </summary>
	private int geste;
	
	public Grip_Data() : base()
	{
	}
	
	/// <summary>
	/// Registers for the three notification names by method name, then sends the first 46_1
	/// request. The loading indicator stays up until main_php_in hides it on any SocketIn reply.
	/// </summary>
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "main_php_in");
		NotificationCenter.DefaultCenter().AddObserver(this, "main_data_event");
		NotificationCenter.DefaultCenter().AddObserver(this, "send_Click_Event");
		initGripInfo();
		showHideLoading("Show");
	}
	
	/// <summary>
	/// Resets the request to code 46_1 with the current user id. It is also the reload path after
	/// fights, -100 replies and the countdown running out.
	/// </summary>
	public virtual void  initGripInfo()
	{
		UserId = HxRoleUser.getUserId();
		code = "46_1";
		main_php_out(getStr());
	}
	
	/// <summary>
	/// Builds the request body by string concatenation. For example, code "46_2" with the defaults
	/// and user 123 gives {"Code": "46_2","HasResult": false,"Compress": false,"ServerData":
	/// null,"ClientData": null,"Content": [],"UserId": 123 }, with the user id written unquoted.
	/// </summary>
	public virtual string getStr()
	{
		return (("{\"Code\": " + "\"" + code + "\"") + ",") + "\"HasResult\": " + hasResult + "," + "\"Compress\": " + compress + "," + "\"ServerData\": " + serverData + "," + "\"ClientData\": " + clientData + "," + "\"Content\": " + content + ",\"UserId\": " + UserId + " }";
	}
	
	/// <summary>
	/// Posts a click event for the loading node, passing "Show" or "Hide" as EventThingsName.
	/// </summary>
	public virtual void  showHideLoading(string _param)
	{
		DynamicObject sendObj = new DynamicObject();
		Reflect.setField(sendObj, "EventType", "click");
		Reflect.setField(sendObj, "EventNode", "Loding_Send");
		Reflect.setField(sendObj, "EventFrom", "UIChargeLoading");
		Reflect.setField(sendObj, "EventThingsName", _param);
		Reflect.setField(sendObj, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", sendObj);
	}
	
	/// <summary>
	/// Dispatches on EventThingsName, and any name not listed is ignored. Most branches set code
	/// and, where there is a target, serverData before posting. Help, Dekaron, Save and GripServant
	/// also record grip_type so that FightEnd knows what to reload.
	/// </summary>
	public virtual void  send_Click_Event(Notification e)
	{
		IsPressServant = false;
		string PlayerId = null;
		object tempObj = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(tempObj, "MyServant"))
		{
			initGripInfo();
		}
		else
		{
			if (RuntimeServices.EqualityOperator(tempObj, "ServantList"))
			{
				code = "46_2";
				main_php_out(getStr());
			}
			else
			{
				if (RuntimeServices.EqualityOperator(tempObj, "Help"))
				{
					code = "46_9";
					// EventParam must be an object with playerId and TabIndex. UnboxInt32 needs
					// TabIndex to be an integer value.
					PlayerId = Std.@string(Reflect.field(Reflect.field(e.data, "EventParam"), "playerId"));
					TabIndex = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(e.data, "EventParam"), "TabIndex"));
					serverData = (("{\"targetId\":" + "\"" + PlayerId) + "\"") + "}";
					main_php_out(getStr());
					grip_type = "Help";
				}
				else
				{
					if (RuntimeServices.EqualityOperator(tempObj, "HelpList"))
					{
						code = "46_8";
						main_php_out(getStr());
					}
					else
					{
						if (RuntimeServices.EqualityOperator(tempObj, "Dekaron"))
						{
							code = "46_3";
							PlayerId = Std.@string(Reflect.field(Reflect.field(e.data, "EventParam"), "playerId"));
							TabIndex = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(e.data, "EventParam"), "TabIndex"));
							serverData = (("{\"targetId\":" + "\"" + PlayerId) + "\"") + "}";
							main_php_out(getStr());
							grip_type = "Dekaron";
						}
						else
						{
							if (RuntimeServices.EqualityOperator(tempObj, "Receive"))
							{
								code = "46_5";
								PlayerId = Std.@string(Reflect.field(Reflect.field(e.data, "EventParam"), "playerId"));
								// geste is stored here because the 46_4 success notice shows this
								// value rather than one from the reply.
								geste = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(e.data, "EventParam"), "geste"));
								serverData = (("{\"targetId\":" + "\"" + PlayerId) + "\"") + "}";
								main_php_out(getStr());
							}
							else
							{
								// Sends no request. It hides the panel, clears showCloseBoo so the
								// next data load reopens it, and stops the countdown timer.
								if (RuntimeServices.EqualityOperator(tempObj, "Hide"))
								{
									DynamicObject tempObj2 = new DynamicObject();
									Reflect.setField(tempObj2, "EventThingsName", "Hide");
									NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGripShowClose", tempObj2);
									showCloseBoo = false;
									HxTimer.Release(this);
								}
								else
								{
									if (RuntimeServices.EqualityOperator(tempObj, "Release"))
									{
										code = "46_4";
										PlayerId = Std.@string(Reflect.field(Reflect.field(e.data, "EventParam"), "playerId"));
										geste = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(e.data, "EventParam"), "geste"));
										serverData = (("{\"targetId\":" + "\"" + PlayerId) + "\"") + "}";
										main_php_out(getStr());
									}
									else
									{
										if (RuntimeServices.EqualityOperator(tempObj, "Press"))
										{
											code = "46_10";
											PlayerId = Std.@string(Reflect.field(Reflect.field(e.data, "EventParam"), "playerId"));
											serverData = (("{\"targetId\":" + "\"" + PlayerId) + "\"") + "}";
											main_php_out(getStr());
										}
										else
										{
											if (RuntimeServices.EqualityOperator(tempObj, "RefreshPressCount"))
											{
												// Reuses the 46_1 request, but the flag makes
												// main_php_in post only slaughterCount instead of
												// refreshing the panel.
												IsPressServant = true;
												initGripInfo();
											}
											else
											{
												if (RuntimeServices.EqualityOperator(tempObj, "SaveList"))
												{
													code = "46_6";
													main_php_out(getStr());
												}
												else
												{
													if (RuntimeServices.EqualityOperator(tempObj, "Save"))
													{
														code = "46_7";
														PlayerId = Std.@string(Reflect.field(Reflect.field(e.data, "EventParam"), "playerId"));
														TabIndex = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(e.data, "EventParam"), "TabIndex"));
														serverData = (("{\"targetId\":" + "\"" + PlayerId) + "\"") + "}";
														main_php_out(getStr());
														grip_type = "Save";
													}
													else
													{
														if (RuntimeServices.EqualityOperator(tempObj, "Revolt"))
														{
															code = "46_13";
															main_php_out(getStr());
														}
														else
														{
															if (RuntimeServices.EqualityOperator(tempObj, "Search"))
															{
																// Unlike the id-based actions, EventParam here is
																// the name string itself, and it is sent as
																// targetName.
																code = "46_11";
																object tempObj3 = Reflect.field(e.data, "EventParam");
																PlayerId = (string)(tempObj3 is string ? tempObj3 : RuntimeServices.Coerce(tempObj3, typeof(string)));
																serverData = (("{\"targetName\":" + "\"" + PlayerId) + "\"") + "}";
																main_php_out(getStr());
															}
															else
															{
																if (RuntimeServices.EqualityOperator(tempObj, "GripServant"))
																{
																	code = "46_12";
																	object tempObj4 = Reflect.field(e.data, "EventParam");
																	PlayerId = (string)(tempObj4 is string ? tempObj4 : RuntimeServices.Coerce(tempObj4, typeof(string)));
																	// The name is kept so that a -100 reply can check,
																	// through IsMyServant, whether this player is
																	// already one of the user's servants.
																	servantName = PlayerId;
																	serverData = (("{\"targetName\":" + "\"" + PlayerId) + "\"") + "}";
																	main_php_out(getStr());
																	grip_type = "GripServant";
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Handles only notifications whose EventFrom is "SocketIn". It parses EventParam as JSON and
	/// matches on its Code. Every branch first stores ServerData and reads its numeric code: 0
	/// means success, and any other value goes to getCodeTips or to special handling for -6 and
	/// -100.
	/// </summary>
	public virtual void  main_php_in(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventFrom"), "SocketIn"))
		{
			return;
		}
		// Hides the loading indicator as soon as a socket reply arrives, whatever its code.
		showHideLoading("Hide");
		object tempObj3 = Reflect.field(e.data, "EventParam");
		string tempStr = (string)(tempObj3 is string ? tempObj3 : RuntimeServices.Coerce(tempObj3, typeof(string)));
		object tempObj4 = haxe.Json.parse(tempStr);
		DynamicObject resultObj = (DynamicObject)(tempObj4 is DynamicObject ? tempObj4 : RuntimeServices.Coerce(tempObj4, typeof(DynamicObject)));
		object tempObj0 = null;
		DynamicObject sendObj0 = new DynamicObject();
		string replyStr;
		int _code;
		string msgStr;
		// Two event templates are prepared up front: sendObj1 for the purse update and sendObj2
		// for re-sending panel actions. Each branch fills only the fields it needs.
		DynamicObject sendObj1 = new DynamicObject();
		Reflect.setField(sendObj1, "EventType", "click");
		Reflect.setField(sendObj1, "EventNode", "ManageUI");
		Reflect.setField(sendObj1, "EventFrom", "UIManage");
		DynamicObject sendObj2 = new DynamicObject();
		Reflect.setField(sendObj2, "EventType", "click");
		Reflect.setField(sendObj2, "EventNode", "Grip");
		Reflect.setField(sendObj2, "EventFrom", "UIGrip");
		object CodeStr = Reflect.field(resultObj, "Code");
		if (RuntimeServices.EqualityOperator(CodeStr, "46_1"))
		{
			object tempObj1 = Reflect.field(resultObj, "ServerData");
			ServerData = (DynamicObject)(tempObj1 is DynamicObject ? tempObj1 : RuntimeServices.Coerce(tempObj1, typeof(DynamicObject)));
			_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
			if (IsPressServant)
			{
				// The press refresh reads slaughterCount before checking code, so a non-zero code
				// doesn't stop it.
				int tempNum = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(ServerData, "content"), "slaveInfoVO"), "slaughterCount"));
				NotificationCenter.DefaultCenter().PostNotification(this, "on_MyServant_ExplainInit", tempNum);
			}
			else
			{
				if (_code != 0)
				{
					getCodeTips(_code);
				}
				else
				{
					// refreshData alone leaves Status unset. The status text and the panel update
					// wait for main_data_event to receive the Id 300 rows requested next.
					refreshData(ServerData);
					getGripDynamicInfo();
				}
			}
		}
		else
		{
			if (RuntimeServices.EqualityOperator(CodeStr, "46_2"))
			{
				object tempObj2 = Reflect.field(resultObj, "ServerData");
				ServerData = (DynamicObject)(tempObj2 is DynamicObject ? tempObj2 : RuntimeServices.Coerce(tempObj2, typeof(DynamicObject)));
				_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
				if (_code != 0)
				{
					getCodeTips(_code);
				}
				else
				{
					tempObj0 = Reflect.field(Reflect.field(ServerData, "content"), "huntingVOs");
					NotificationCenter.DefaultCenter().PostNotification(this, "on_GraspingServantInfo", tempObj0);
				}
			}
			else
			{
				if (RuntimeServices.EqualityOperator(CodeStr, "46_8"))
				{
					object tempObj5 = Reflect.field(resultObj, "ServerData");
					ServerData = (DynamicObject)(tempObj5 is DynamicObject ? tempObj5 : RuntimeServices.Coerce(tempObj5, typeof(DynamicObject)));
					_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
					if (_code != 0)
					{
						getCodeTips(_code);
					}
					else
					{
						tempObj0 = Reflect.field(Reflect.field(ServerData, "content"), "gangMemberVOs");
						NotificationCenter.DefaultCenter().PostNotification(this, "on_GripHelpInfo", tempObj0);
					}
				}
				else
				{
					if (RuntimeServices.EqualityOperator(CodeStr, "46_9"))
					{
						object tempObj6 = Reflect.field(resultObj, "ServerData");
						ServerData = (DynamicObject)(tempObj6 is DynamicObject ? tempObj6 : RuntimeServices.Coerce(tempObj6, typeof(DynamicObject)));
						_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
						if (_code != 0)
						{
							getCodeTips(_code);
							// After the code tip, -100 re-sends the HelpList action through the
							// notification center, which reaches this object's send_Click_Event
							// with EventParam 2.
							if (_code == -100)
							{
								Reflect.setField(sendObj2, "EventParam", 2);
								Reflect.setField(sendObj2, "EventThingsName", "HelpList");
								NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", sendObj2);
							}
						}
						else
						{
							refreshData(ServerData);
							NotificationCenter.DefaultCenter().PostNotification(this, "on_RefreshGripTimes", initData);
							replyStr = "<s:0.042><c:ffffff>" + getGripDynamic(ServerData);
							NotificationCenter.DefaultCenter().PostNotification(this, "on_RefreshStatus", replyStr);
							object tempObj7 = Reflect.field(Reflect.field(ServerData, "content"), "report");
							sendObj0 = (DynamicObject)(tempObj7 is DynamicObject ? tempObj7 : RuntimeServices.Coerce(tempObj7, typeof(DynamicObject)));
							playerFightScene(sendObj0);
						}
					}
					else
					{
						if (RuntimeServices.EqualityOperator(CodeStr, "46_3"))
						{
							object tempObj8 = Reflect.field(resultObj, "ServerData");
							ServerData = (DynamicObject)(tempObj8 is DynamicObject ? tempObj8 : RuntimeServices.Coerce(tempObj8, typeof(DynamicObject)));
							_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
							if (_code != 0)
							{
								// For -6 the code shows the remaining freeHuntTime instead of a
								// tip. For example, 90500 ms becomes 90 s and "00:01:30". A time
								// of zero formats to "00:00:00" and shows nothing.
								if (_code == -6)
								{
									int tempNum2 = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(ServerData, "content"), "slaveInfoVO"), "freeHuntTime"));
									freeHuntTime = getTimeFormat(tempNum2 / 1000, true);
									if (freeHuntTime != "00:00:00")
									{
										msgStr = "<s:0.042><c:ffff00>冷却时间：" + freeHuntTime;
										showNoticeMsg(msgStr);
									}
								}
								else
								{
									getCodeTips(_code);
									if (_code == -100)
									{
										// For -100 the servant list is requested again, with
										// EventParam 0.
										Reflect.setField(sendObj2, "EventParam", 0);
										Reflect.setField(sendObj2, "EventThingsName", "ServantList");
										NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", sendObj2);
									}
								}
							}
							else
							{
								object tempObj9 = Reflect.field(Reflect.field(ServerData, "content"), "report");
								sendObj0 = (DynamicObject)(tempObj9 is DynamicObject ? tempObj9 : RuntimeServices.Coerce(tempObj9, typeof(DynamicObject)));
								// After a successful 46_3, the fight is shown and the full info is
								// requested again. The 46_1 reply then rebuilds the panel.
								playerFightScene(sendObj0);
								initGripInfo();
							}
						}
						else
						{
							if (RuntimeServices.EqualityOperator(CodeStr, "46_5"))
							{
								object tempObj10 = Reflect.field(resultObj, "ServerData");
								ServerData = (DynamicObject)(tempObj10 is DynamicObject ? tempObj10 : RuntimeServices.Coerce(tempObj10, typeof(DynamicObject)));
								_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
								if (_code != 0)
								{
									getCodeTips(_code);
									if (_code == -100)
									{
										initGripInfo();
									}
								}
								else
								{
									// The notice shows the geste amount from the reply. Status is
									// set before refreshData, and sendEvent_to_Grip then pushes
									// the updated initData.
									geste = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(ServerData, "content"), "geste"));
									msgStr = "<s:0.042><c:ffff00>恭喜你领取了" + geste + "点战功";
									showNoticeMsg(msgStr);
									replyStr = "<s:0.042><c:ffffff>" + getGripDynamic(ServerData);
									Reflect.setField(initData, "Status", replyStr);
									refreshData(ServerData);
									sendEvent_to_Grip();
									Reflect.setField(sendObj1, "EventThingsName", "Purse");
									// The purse from the reply is forwarded to ManageUI so another
									// panel can update the currency shown.
									Reflect.setField(sendObj1, "EventParam", Reflect.field(Reflect.field(ServerData, "content"), "purse"));
									NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", sendObj1);
								}
							}
							else
							{
								if (RuntimeServices.EqualityOperator(CodeStr, "46_4"))
								{
									object tempObj12 = Reflect.field(resultObj, "ServerData");
									ServerData = (DynamicObject)(tempObj12 is DynamicObject ? tempObj12 : RuntimeServices.Coerce(tempObj12, typeof(DynamicObject)));
									_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
									if (_code != 0)
									{
										getCodeTips(_code);
										if (_code == -100)
										{
											initGripInfo();
										}
									}
									else
									{
										object tempObj11 = Reflect.field(resultObj, "ServerData");
										ServerData = (DynamicObject)(tempObj11 is DynamicObject ? tempObj11 : RuntimeServices.Coerce(tempObj11, typeof(DynamicObject)));
										msgStr = "<s:0.042><c:ffff00>恭喜你获取了" + geste + "点战功";
										showNoticeMsg(msgStr);
										replyStr = "<s:0.042><c:ffffff>" + getGripDynamic(ServerData);
										Reflect.setField(initData, "Status", replyStr);
										refreshData(ServerData);
										sendEvent_to_Grip();
										Reflect.setField(sendObj1, "EventThingsName", "Purse");
										Reflect.setField(sendObj1, "EventParam", Reflect.field(Reflect.field(ServerData, "content"), "purse"));
										NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", sendObj1);
									}
									// Posted after both success and failure, so the servant
									// explain panel closes either way.
									DynamicObject tempObj13 = new DynamicObject();
									Reflect.setField(tempObj13, "EventThingsName", "Hide");
									NotificationCenter.DefaultCenter().PostNotification(this, "on_MyServant_ExplainShowClose", tempObj13);
								}
								else
								{
									if (RuntimeServices.EqualityOperator(CodeStr, "46_10"))
									{
										object tempObj15 = Reflect.field(resultObj, "ServerData");
										ServerData = (DynamicObject)(tempObj15 is DynamicObject ? tempObj15 : RuntimeServices.Coerce(tempObj15, typeof(DynamicObject)));
										_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
										if (_code != 0)
										{
											getCodeTips(_code);
											if (_code == -100)
											{
												initGripInfo();
											}
										}
										else
										{
											object tempObj14 = Reflect.field(resultObj, "ServerData");
											ServerData = (DynamicObject)(tempObj14 is DynamicObject ? tempObj14 : RuntimeServices.Coerce(tempObj14, typeof(DynamicObject)));
											// The notice text here is fixed and doesn't read any
											// amount from the reply.
											msgStr = "<s:0.042><c:ffff00>恭喜你获取了2000点战功";
											showNoticeMsg(msgStr);
											replyStr = "<s:0.042><c:ffffff>" + getGripDynamic(ServerData);
											Reflect.setField(initData, "Status", replyStr);
											refreshData(ServerData);
											sendEvent_to_Grip();
											Reflect.setField(sendObj1, "EventThingsName", "Purse");
											Reflect.setField(sendObj1, "EventParam", Reflect.field(Reflect.field(ServerData, "content"), "purse"));
											NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", sendObj1);
										}
										DynamicObject tempObj16 = new DynamicObject();
										Reflect.setField(tempObj16, "EventThingsName", "Hide");
										NotificationCenter.DefaultCenter().PostNotification(this, "on_MyServant_ExplainShowClose", tempObj16);
									}
									else
									{
										if (RuntimeServices.EqualityOperator(CodeStr, "46_6"))
										{
											object tempObj17 = Reflect.field(resultObj, "ServerData");
											ServerData = (DynamicObject)(tempObj17 is DynamicObject ? tempObj17 : RuntimeServices.Coerce(tempObj17, typeof(DynamicObject)));
											_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
											if (_code != 0)
											{
												getCodeTips(_code);
											}
											else
											{
												tempObj0 = Reflect.field(Reflect.field(ServerData, "content"), "gangMemberVOs");
												NotificationCenter.DefaultCenter().PostNotification(this, "on_GripSaveInfo", tempObj0);
											}
										}
										else
										{
											if (RuntimeServices.EqualityOperator(CodeStr, "46_7"))
											{
												object tempObj18 = Reflect.field(resultObj, "ServerData");
												ServerData = (DynamicObject)(tempObj18 is DynamicObject ? tempObj18 : RuntimeServices.Coerce(tempObj18, typeof(DynamicObject)));
												_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
												if (_code != 0)
												{
													getCodeTips(_code);
													if (_code == -100)
													{
														initGripInfo();
													}
												}
												else
												{
													refreshData(ServerData);
													NotificationCenter.DefaultCenter().PostNotification(this, "on_RefreshGripTimes", initData);
													object tempObj19 = Reflect.field(Reflect.field(ServerData, "content"), "report");
													sendObj0 = (DynamicObject)(tempObj19 is DynamicObject ? tempObj19 : RuntimeServices.Coerce(tempObj19, typeof(DynamicObject)));
													playerFightScene(sendObj0);
												}
											}
											else
											{
												if (RuntimeServices.EqualityOperator(CodeStr, "46_13"))
												{
													object tempObj26 = Reflect.field(resultObj, "ServerData");
													ServerData = (DynamicObject)(tempObj26 is DynamicObject ? tempObj26 : RuntimeServices.Coerce(tempObj26, typeof(DynamicObject)));
													_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
													if (_code != 0)
													{
														if (_code == -6)
														{
															// For -6 the remaining freeResistTime is shown in
															// the same way as the 46_3 cooldown. Other non-zero
															// codes get the standard tip.
															int tempNum3 = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(ServerData, "content"), "slaveInfoVO"), "freeResistTime"));
															freeResistTime = getTimeFormat(tempNum3 / 1000, true);
															if (freeResistTime != "00:00:00")
															{
																msgStr = "<s:0.042><c:ffff00>冷却时间：" + freeResistTime;
																showNoticeMsg(msgStr);
															}
														}
														else
														{
															getCodeTips(_code);
														}
													}
													else
													{
														object tempObj27 = Reflect.field(Reflect.field(ServerData, "content"), "report");
														sendObj0 = (DynamicObject)(tempObj27 is DynamicObject ? tempObj27 : RuntimeServices.Coerce(tempObj27, typeof(DynamicObject)));
														replyStr = "<s:0.042><c:ffffff>" + getGripDynamic(ServerData);
														NotificationCenter.DefaultCenter().PostNotification(this, "on_RefreshStatus", replyStr);
														playerFightScene(sendObj0);
													}
												}
												else
												{
													if (RuntimeServices.EqualityOperator(CodeStr, "46_11"))
													{
														object tempObj28 = Reflect.field(resultObj, "ServerData");
														ServerData = (DynamicObject)(tempObj28 is DynamicObject ? tempObj28 : RuntimeServices.Coerce(tempObj28, typeof(DynamicObject)));
														_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
														if (_code != 0)
														{
															getCodeTips(_code);
														}
														else
														{
															// Only the first element of huntingVOs is forwarded
															// as the search result. Elements after the first are
															// ignored.
															tempObj0 = Reflect.field(Reflect.field(ServerData, "content"), "huntingVOs");
															object tempObj29 = tempObj0;
															object tempObj30 = tempObj29 is Array ? tempObj29 : RuntimeServices.Coerce(tempObj29, typeof(Array));
															object tempObj32 = HxArray.getChildByIndex(((Array)tempObj30), 0);
															object tempObj31 = tempObj32;
															DynamicObject tempObj33 = (DynamicObject)(tempObj31 is DynamicObject ? tempObj31 : RuntimeServices.Coerce(tempObj31, typeof(DynamicObject)));
															sendObj0 = tempObj33;
															NotificationCenter.DefaultCenter().PostNotification(this, "on_SearchServants_Info", sendObj0);
														}
													}
													else
													{
														if (RuntimeServices.EqualityOperator(CodeStr, "46_12"))
														{
															object tempObj34 = Reflect.field(resultObj, "ServerData");
															ServerData = (DynamicObject)(tempObj34 is DynamicObject ? tempObj34 : RuntimeServices.Coerce(tempObj34, typeof(DynamicObject)));
															_code = RuntimeServices.UnboxInt32(Reflect.field(ServerData, "code"));
															if (_code != 0)
															{
																getCodeTips(_code);
																// When the searched player is already one of the
																// user's servants, the whole panel is reloaded.
																// Otherwise the search result child is moved to x =
																// -50, with y and z unchanged.
																if (_code == -100)
																{
																	if (IsMyServant())
																	{
																		initGripInfo();
																	}
																	else
																	{
																		int tempX2 = -50;
																		Vector3 tempPos2 = this.transform.Find("SearchServants/SearchServants_PlayerInfo").transform.localPosition;
																		tempPos2.x = tempX2;
																		this.transform.Find("SearchServants/SearchServants_PlayerInfo").transform.localPosition = tempPos2;
																	}
																}
															}
															else
															{
																// On success the purse is forwarded before the fight
																// report is played.
																Reflect.setField(sendObj1, "EventThingsName", "Purse");
																Reflect.setField(sendObj1, "EventParam", Reflect.field(Reflect.field(ServerData, "content"), "purse"));
																NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", sendObj1);
																object tempObj35 = Reflect.field(Reflect.field(ServerData, "content"), "report");
																sendObj0 = (DynamicObject)(tempObj35 is DynamicObject ? tempObj35 : RuntimeServices.Coerce(tempObj35, typeof(DynamicObject)));
																playerFightScene(sendObj0);
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Linear search of myServantInfo for a row whose name equals servantName. It returns false
	/// when the list is empty or servantName is null and no row name is null.
	/// </summary>
	public virtual bool IsMyServant()
	{
		bool CheckBoo = false;
		int i = myServantInfo.length;
		DynamicObject tempObj0 = new DynamicObject();
		string tempStr = null;
		{
			for (int tempNum = 0; tempNum < i; tempNum++)
			{
				object tempObj = myServantInfo[tempNum];
				tempObj0 = (DynamicObject)(tempObj is DynamicObject ? tempObj : RuntimeServices.Coerce(tempObj, typeof(DynamicObject)));
				object tempObj1 = Reflect.field(tempObj0, "name");
				tempStr = (string)(tempObj1 is string ? tempObj1 : RuntimeServices.Coerce(tempObj1, typeof(string)));
				if (tempStr == servantName)
				{
					CheckBoo = true;
					return CheckBoo;
				}
			}
		}
		return CheckBoo;
	}
	
	/// <summary>
	/// Copies counters, identity and servant rows from content.slaveInfoVO and content.slaveFenceVO
	/// into initData, then decides TabIndex and the countdown from identity. It expects both
	/// objects to be present in the reply passed in.
	/// </summary>
	public virtual void  refreshData(DynamicObject _paramObj)
	{
		object tempObj0 = Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveFenceVO"), "identity");
		identity = (string)(tempObj0 is string ? tempObj0 : RuntimeServices.Coerce(tempObj0, typeof(string)));
		string NickName = HxRoleUser.getNickName();
		int Hunts = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveInfoVO"), "hunts"));
		int Saves = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveInfoVO"), "saves"));
		int helps = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveInfoVO"), "helps"));
		int HuntRemains = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveInfoVO"), "huntRemains"));
		int SaveRemains = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveInfoVO"), "saveRemains"));
		int helpRemains = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveInfoVO"), "helpRemains"));
		// items is also rewritten by getGripDynamic, which is what actually uses it.
		items = Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveInfoVO"), "items");
		tempMyservant = Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveFenceVO"), "slaves");
		// This rebuilds servantEndTime as a side effect, so the KING countdown restarts from the
		// fresh reply values.
		myServantInfo = getMyServantInfo(tempMyservant);
		int tempServantCount = myServantInfo.length;
		Count = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveInfoVO"), "slaughterCount"));
		string Master = null;
		Reflect.setField(initData, "NickName", NickName);
		Reflect.setField(initData, "Identity", identity);
		Reflect.setField(initData, "HuntRemains", HuntRemains);
		Reflect.setField(initData, "SaveRemains", SaveRemains);
		Reflect.setField(initData, "helpRemains", helpRemains);
		Reflect.setField(initData, "Hunts", Hunts);
		Reflect.setField(initData, "Saves", Saves);
		Reflect.setField(initData, "helps", helps);
		Reflect.setField(initData, "MyServant", myServantInfo);
		Reflect.setField(initData, "Count", Count);
		// Master is written only when the reply's master is truthy. Otherwise initData keeps
		// whatever Master an earlier refresh stored.
		if (RuntimeServices.ToBool(Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveFenceVO"), "master")))
		{
			object tempObj1 = Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveFenceVO"), "master");
			Master = (string)(tempObj1 is string ? tempObj1 : RuntimeServices.Coerce(tempObj1, typeof(string)));
			Reflect.setField(initData, "Master", Master);
		}
		int FreeHuntTimeInt = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveInfoVO"), "freeHuntTime"));
		freeHuntTime = getTimeFormat(FreeHuntTimeInt / 1000, true);
		int FreeResistTimeInt = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveInfoVO"), "freeResistTime"));
		freeResistTime = getTimeFormat(FreeResistTimeInt / 1000, true);
		int EndTimeInt = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveFenceVO"), "endTime"));
		// The timer is released first, so it runs only when the identity branches below register
		// it again. For example, CIVY never registers it.
		HxTimer.Release(this);
		// CIVY gets tab 3 when it has at least one servant and tab 0 otherwise. SLAVE always gets
		// tab 0, and KING always gets tab 3.
		if (identity == "CIVY")
		{
			if (tempServantCount > 0)
			{
				TabIndex = 3;
			}
			else
			{
				TabIndex = 0;
			}
		}
		else
		{
			if (identity == "SLAVE")
			{
				TabIndex = 0;
				// An endTime of 0 starts no countdown and leaves endTime holding its previous
				// value.
				if (EndTimeInt != 0)
				{
					endTime = EndTimeInt / 1000;
					HxTimer.Register(this);
				}
			}
			else
			{
				if (identity == "KING")
				{
					TabIndex = 3;
					HxTimer.Register(this);
				}
			}
		}
		Reflect.setField(initData, "TabIndex", TabIndex);
		// Always formats the field endTime, so for identities other than SLAVE this shows whatever
		// value the last SLAVE refresh left there.
		Reflect.setField(initData, "EndTime", getTimeFormat(endTime, true));
	}
	
	/// <summary>
	/// Pushes the whole initData to the panel as an "Init" event on on_HxGripInfo.
	/// </summary>
	public virtual void  sendEvent_to_Grip()
	{
		DynamicObject sendObj = new DynamicObject();
		Reflect.setField(sendObj, "EventType", "click");
		Reflect.setField(sendObj, "EventNode", "Grip");
		Reflect.setField(sendObj, "EventFrom", "UIGrip");
		Reflect.setField(sendObj, "EventParam", initData);
		Reflect.setField(sendObj, "EventThingsName", "Init");
		NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGripInfo", sendObj);
	}
	
	/// <summary>
	/// Requests every row of sh_slavelogpost from the data manager. The tag Id 300 is how
	/// main_data_event recognises the matching reply.
	/// </summary>
	public virtual void  getGripDynamicInfo()
	{
		string tempStr = "SELECT * from sh_slavelogpost";
		DynamicObject tempId = new DynamicObject();
		Reflect.setField(tempId, "Id", 300);
		DynamicObject sendObj = new DynamicObject();
		Reflect.setField(sendObj, "EventType", "DataRequest");
		Reflect.setField(sendObj, "EventNode", "Sql_Read_Write");
		Reflect.setField(sendObj, "EventFrom", "HxDataManager");
		Reflect.setField(sendObj, "EventThingsName", tempId);
		Reflect.setField(sendObj, "EventParam", tempStr);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_data_out", sendObj);
	}
	
	/// <summary>
	/// Acts only on replies whose EventThingsName.Id equals 300. It stores the rows, builds Status
	/// from the ServerData already held, and sends the panel its data.
	/// </summary>
	public virtual void  main_data_event(Notification e)
	{
		object tempObj0 = e.data;
		DynamicObject eObj = (DynamicObject)(tempObj0 is DynamicObject ? tempObj0 : RuntimeServices.Coerce(tempObj0, typeof(DynamicObject)));
		if (RuntimeServices.EqualityOperator(Reflect.field(Reflect.field(eObj, "EventThingsName"), "Id"), 300))
		{
			slavelogpostData = Reflect.field(e.data, "EventParam");
			string replyStr = "<s:0.042><c:ffffff>" + getGripDynamic(ServerData);
			Reflect.setField(initData, "Status", replyStr);
			sendEvent_to_Grip();
			// showCloseBoo makes the panel open, and the OpenPanel request go out, only the first
			// time after a hide. Later data loads just update the contents.
			if (!showCloseBoo)
			{
				DynamicObject tempObj1 = new DynamicObject();
				Reflect.setField(tempObj1, "EventThingsName", "Show");
				NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGripShowClose", tempObj1);
				showCloseBoo = true;
				DynamicObject tempObj2 = new DynamicObject();
				Reflect.setField(tempObj2, "EventType", "click");
				Reflect.setField(tempObj2, "EventNode", "ManageUI");
				Reflect.setField(tempObj2, "EventFrom", "UIManage");
				Reflect.setField(tempObj2, "EventThingsName", "OpenPanel");
				Reflect.setField(tempObj2, "EventParam", WIN_ID.WIN_GRIP);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", tempObj2);
			}
		}
	}
	
	/// <summary>
	/// Reads the "report" field of the object it is given. Callers pass content.report, so the
	/// fight uses content.report.report, and this object is passed as Own with the mark "Grip".
	/// </summary>
	public virtual void  playerFightScene(DynamicObject _paramObj)
	{
		DynamicObject tempObj0 = new DynamicObject();
		Reflect.setField(tempObj0, "Own", this);
		Reflect.setField(tempObj0, "Mark", "Grip");
		Reflect.setField(tempObj0, "Report", Reflect.field(_paramObj, "report"));
		DynamicObject tempObj1 = new DynamicObject();
		Reflect.setField(tempObj1, "EventType", "click");
		Reflect.setField(tempObj1, "EventNode", "ManageUI");
		Reflect.setField(tempObj1, "EventFrom", "UIManage");
		Reflect.setField(tempObj1, "EventParam", tempObj0);
		Reflect.setField(tempObj1, "EventThingsName", "Fight");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", tempObj1);
		// The fight result is read right after the Fight event is posted, and FightEnd later
		// relies on this value.
		FightResult = HxFighter.getFightResult();
	}
	
	/// <summary>
	/// Type 0 closes the panel. Any other type reloads data only when the last fight came from
	/// Help, Save or GripServant and FightResult is true: Help re-sends HelpList with EventParam 2,
	/// and the other two call initGripInfo.
	/// </summary>
	public virtual void  FightEnd(string _v, int type)
	{
		if (type == 0)
		{
			DynamicObject sendObj0 = new DynamicObject();
			Reflect.setField(sendObj0, "EventThingsName", "Hide");
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGripShowClose", sendObj0);
			showCloseBoo = false;
		}
		else
		{
			if (grip_type == "Help" && FightResult)
			{
				DynamicObject sendObj1 = new DynamicObject();
				Reflect.setField(sendObj1, "EventType", "click");
				Reflect.setField(sendObj1, "EventNode", "Grip");
				Reflect.setField(sendObj1, "EventFrom", "UIGrip");
				Reflect.setField(sendObj1, "EventParam", 2);
				Reflect.setField(sendObj1, "EventThingsName", "HelpList");
				NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", sendObj1);
			}
			else
			{
				if (grip_type == "Save" && FightResult)
				{
					initGripInfo();
				}
				else
				{
					if (grip_type == "GripServant" && FightResult)
					{
						initGripInfo();
					}
				}
			}
		}
	}
	
	/// <summary>
	/// For each servant row it records endTime / 1000 in servantEndTime and then writes the "HH:MM"
	/// text back into the row's endTime field. For example, 7260000 becomes 7260 s and "02:01".
	/// Both lists keep the input order.
	/// </summary>
	public virtual global::UnityScript.Lang.Array getMyServantInfo(object _param)
	{
		servantEndTime = new UnityScript.Lang.Array();
		global::UnityScript.Lang.Array tempInfo = new UnityScript.Lang.Array();
		object tempObj = _param;
		object tempObj0 = tempObj is Array ? tempObj : RuntimeServices.Coerce(tempObj, typeof(Array));
		int tempLength = HxArray.getLength(((Array)tempObj0));
		int tempTime = default(int);
		int tempTimeInt = default(int);
		DynamicObject tempObj1 = new DynamicObject();
		{
			for (int tempNum = 0; tempNum < tempLength; tempNum++)
			{
				object tempObjc = _param;
				object tempObjd = tempObjc is Array ? tempObjc : RuntimeServices.Coerce(tempObjc, typeof(Array));
				object tempObje = HxArray.getChildByIndex(((Array)tempObjd), tempNum);
				object tempObjf = tempObje;
				DynamicObject tempObj10 = (DynamicObject)(tempObjf is DynamicObject ? tempObjf : RuntimeServices.Coerce(tempObjf, typeof(DynamicObject)));
				tempObj1 = tempObj10;
				tempTimeInt = RuntimeServices.UnboxInt32(Reflect.field(tempObj1, "endTime"));
				tempTime = tempTimeInt / 1000;
				servantEndTime.push(tempTime);
				Reflect.setField(tempObj1, "endTime", getTimeFormat(tempTime, false));
				tempInfo.push(tempObj1);
			}
		}
		return tempInfo;
	}
	
	/// <summary>
	/// Each call steps a countdown down by one second. For SLAVE, going below zero stops the timer
	/// and reloads the info. For KING, every servant time is re-formatted. Other identities post
	/// on_RefreshTime with an empty object.
	/// </summary>
	public virtual void  TimeRunning()
	{
		DynamicObject tempObj = new DynamicObject();
		if (identity == "SLAVE")
		{
			endTime--;
			if (endTime < 0)
			{
				HxTimer.Release(this);
				initGripInfo();
			}
			// The formatted time is built even on the call that went below zero, so the value
			// posted here comes from the negative endTime.
			string timeStr = getTimeFormat(endTime, true);
			Reflect.setField(tempObj, "EventThingsName", "Revolt");
			Reflect.setField(tempObj, "EventParam", timeStr);
		}
		else
		{
			if (identity == "KING")
			{
				global::UnityScript.Lang.Array ServantEndTime = refreshServantEndTime();
				Reflect.setField(tempObj, "EventThingsName", "MyServant");
				Reflect.setField(tempObj, "EventParam", ServantEndTime);
			}
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "on_RefreshTime", tempObj);
	}
	
	/// <summary>
	/// Decrements each stored servant time by one and clamps it at 0, so finished servants stay at
	/// "00:00". The list returned is the formatted strings in the same order.
	/// </summary>
	public virtual global::UnityScript.Lang.Array refreshServantEndTime()
	{
		global::UnityScript.Lang.Array tempList = new UnityScript.Lang.Array();
		string servantEndTimeStr = null;
		int tempNum = default(int);
		for (int i = 0; i < servantEndTime.length; i++)
		{
			tempNum = RuntimeServices.UnboxInt32(servantEndTime[i]);
			tempNum--;
			if (tempNum <= 0)
			{
				tempNum = 0;
			}
			servantEndTime[i] = tempNum;
			servantEndTimeStr = getTimeFormat(RuntimeServices.UnboxInt32(servantEndTime[i]), false);
			tempList.push(servantEndTimeStr);
		}
		return tempList;
	}
	
	/// <summary>
	/// Splits seconds into hours, minutes and seconds, zero-padding each value below 10. For
	/// example, 3725 gives 5 s, 62 % 60 = 2 min and 1 h, so "01:02:05", or "01:02" when _boo is
	/// false. Hours are not capped, so 360000 s shows "100" hours.
	/// </summary>
	public virtual string getTimeFormat(int _time, bool _boo)
	{
		string tempStr = null;
		string tempMinute = null;
		string tempHour = null;
		string tempSecond = null;
		int tempSecond2 = _time % 60;
		int tempMinute2 = _time / 60 % 60;
		int tempHour2 = _time / 60 / 60;
		if (tempMinute2 < 10)
		{
			tempMinute = "0" + tempMinute2;
		}
		else
		{
			tempMinute = global::System.Convert.ToString(tempMinute2);
		}
		if (tempHour2 < 10)
		{
			tempHour = "0" + tempHour2;
		}
		else
		{
			tempHour = global::System.Convert.ToString(tempHour2);
		}
		if (tempSecond2 < 10)
		{
			tempSecond = "0" + tempSecond2;
		}
		else
		{
			tempSecond = global::System.Convert.ToString(tempSecond2);
		}
		if (_boo)
		{
			tempStr = tempHour + ":" + "" + tempMinute + ":" + "" + tempSecond;
		}
		else
		{
			tempStr = tempHour + ":" + "" + tempMinute;
		}
		return tempStr;
	}
	
	/// <summary>
	/// Maps each known negative code to fixed notice text. Any other code has its number appended
	/// after the prefix, and the result is shown as a yellow notice.
	/// </summary>
	public virtual void  getCodeTips(int _code)
	{
		string msgStr = "<s:0.042><c:ffff00>";
		if (_code == -1)
		{
			msgStr += "身份认证错误";
		}
		else
		{
			if (_code == -2)
			{
				msgStr += "没有找到该玩家";
			}
			else
			{
				if (_code == -3)
				{
					msgStr += "未开启该功能";
				}
				else
				{
					if (_code == -4)
					{
						msgStr += "没有足够的抓仆次数";
					}
					else
					{
						if (_code == -5)
						{
							msgStr += "超过最大的抓仆数";
						}
						else
						{
							if (_code == -6)
							{
								msgStr += "抓仆冷却时间未到";
							}
							else
							{
								if (_code == -7)
								{
									msgStr += "没有足够的求救次数";
								}
								else
								{
									if (_code == -8)
									{
										msgStr += "没有足够的行侠仗义次数";
									}
									else
									{
										if (_code == -9)
										{
											msgStr += "帮众的人和玩主不能是同一人";
										}
										else
										{
											if (_code == -10)
											{
												msgStr += "没有足够的元宝";
											}
											else
											{
												if (_code == -11)
												{
													msgStr += "没有在帮会中";
												}
												else
												{
													if (_code == -100)
													{
														msgStr += "身份已改变";
													}
													else
													{
														msgStr += _code;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		showNoticeMsg(msgStr);
	}
	
	/// <summary>
	/// Posts the text to the common notice node through on_event_out.
	/// </summary>
	public virtual void  showNoticeMsg(string _str)
	{
		DynamicObject sendObj = new DynamicObject();
		Reflect.setField(sendObj, "EventType", "click");
		Reflect.setField(sendObj, "EventNode", "Notice_Send");
		Reflect.setField(sendObj, "EventFrom", "HxNoticeCommon");
		Reflect.setField(sendObj, "EventThingsName", "Msg");
		Reflect.setField(sendObj, "EventParam", _str);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out", sendObj);
	}
	
	/// <summary>
	/// Every server request goes out through this one send_php notification, and the reply comes
	/// back through main_php_in.
	/// </summary>
	public virtual void  main_php_out(string _v)
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "send_php", _v);
	}
	
	/// <summary>
	/// For each entry in content.slaveInfoVO.items, it looks up the template row by sampleId, fills
	/// in the placeholders and appends the result. It returns null when nothing matches, for
	/// example before the Id 300 rows have arrived.
	/// </summary>
	public virtual string getGripDynamic(DynamicObject _paramObj)
	{
		string msgStr = null;
		string tempStr = null;
		items = Reflect.field(Reflect.field(Reflect.field(_paramObj, "content"), "slaveInfoVO"), "items");
		object tempObj = items;
		object tempObj0 = tempObj is Array ? tempObj : RuntimeServices.Coerce(tempObj, typeof(Array));
		int _length = HxArray.getLength(((Array)tempObj0));
		DynamicObject tempObj1 = new DynamicObject();
		{
			for (int i = 0; i < _length; i++)
			{
				object tempObj2 = items;
				object tempObj3 = tempObj2 is Array ? tempObj2 : RuntimeServices.Coerce(tempObj2, typeof(Array));
				object tempObj4 = HxArray.getChildByIndex(((Array)tempObj3), i);
				object tempObj5 = tempObj4;
				object tempObj6 = tempObj5 is DynamicObject ? tempObj5 : RuntimeServices.Coerce(tempObj5, typeof(DynamicObject));
				DynamicObject tempObj8 = ((DynamicObject)tempObj6);
				tempObj1 = tempObj8;
				object tempObj9 = Reflect.field(tempObj1, "sampleId");
				tempStr = getStrBySampleId((string)(tempObj9 is string ? tempObj9 : RuntimeServices.Coerce(tempObj9, typeof(string))));
				if (tempStr != null)
				{
					// msgStr starts as null, and string concatenation treats null as empty, so the
					// first match does not add a "null" prefix.
					msgStr += getReplaceStr(tempStr, tempObj1);
				}
			}
		}
		return msgStr;
	}
	
	/// <summary>
	/// Replaces every $name$, $slaveName$, $gangName$, $kingName$ and $geste$ with the matching
	/// field of the item's value object. A placeholder is only read from the item when it appears
	/// in the template.
	/// </summary>
	public virtual string getReplaceStr(string _valueStr, DynamicObject _itemInfo)
	{
		string tempStr = _valueStr;
		string tempName = null;
		string tempSlaveName = null;
		string tempGangName = null;
		string tempKingName = null;
		string tempGesteName = null;
		if (tempStr.IndexOf("$name$") != -1)
		{
			tempName = Reflect.field(Reflect.field(_itemInfo, "value"), "name").ToString();
			tempStr = tempStr.Replace("$name$", tempName);
		}
		if (tempStr.IndexOf("$slaveName$") != -1)
		{
			tempSlaveName = Reflect.field(Reflect.field(_itemInfo, "value"), "slaveName").ToString();
			tempStr = tempStr.Replace("$slaveName$", tempSlaveName);
		}
		if (tempStr.IndexOf("$gangName$") != -1)
		{
			tempGangName = Reflect.field(Reflect.field(_itemInfo, "value"), "gangName").ToString();
			tempStr = tempStr.Replace("$gangName$", tempGangName);
		}
		if (tempStr.IndexOf("$kingName$") != -1)
		{
			tempKingName = Reflect.field(Reflect.field(_itemInfo, "value"), "kingName").ToString();
			tempStr = tempStr.Replace("$kingName$", tempKingName);
		}
		if (tempStr.IndexOf("$geste$") != -1)
		{
			tempGesteName = Reflect.field(Reflect.field(_itemInfo, "value"), "geste").ToString();
			tempStr = tempStr.Replace("$geste$", tempGesteName);
		}
		return tempStr;
	}
	
	/// <summary>
	/// Scans every row without stopping early, so when ids repeat the last matching row wins. The
	/// match's value gets "&lt;n&gt;" appended, and a sampleId with no match gives null.
	/// </summary>
	public virtual string getStrBySampleId(string _sampleId)
	{
		string tempStr = null;
		// Returns null before any rows have been received, which makes getGripDynamic skip every
		// item.
		if (!RuntimeServices.ToBool(slavelogpostData))
		{
			return null;
		}
		object tempObj = slavelogpostData;
		object tempObj0 = tempObj is Array ? tempObj : RuntimeServices.Coerce(tempObj, typeof(Array));
		int _length = HxArray.getLength(((Array)tempObj0));
		DynamicObject tempObj1 = new DynamicObject();
		{
			for (int i = 0; i < _length; i++)
			{
				object tempObj2 = slavelogpostData;
				object tempObj3 = tempObj2 is Array ? tempObj2 : RuntimeServices.Coerce(tempObj2, typeof(Array));
				object tempObj4 = HxArray.getChildByIndex(((Array)tempObj3), i);
				object tempObj5 = tempObj4;
				object tempObj6 = tempObj5 is DynamicObject ? tempObj5 : RuntimeServices.Coerce(tempObj5, typeof(DynamicObject));
				DynamicObject tempObj8 = ((DynamicObject)tempObj6);
				tempObj1 = tempObj8;
				if (RuntimeServices.EqualityOperator(_sampleId, Reflect.field(tempObj1, "id")))
				{
					tempStr = Reflect.field(tempObj1, "value") + "<n>";
				}
			}
		}
		return tempStr;
	}
}
