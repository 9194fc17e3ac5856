/*
 * Opens and closes a panel that shows another player's hero, and sends events from that panel on
 * to chat, gang invite or equipment view. Watch and ClosePanel go through the shared instance, and
 * WatchOut sends each panel event to root. The static State flag is set when Watch opens the panel
 * and cleared when WatchOut hides it. event_in handles clicks from the two container views and
 * closes the panel before each follow-up action.
 */
using System;
using haxe.lang;

public class HxWatchHero : HxObject
{
	public HxWatchHero() : base()
	{
		global::HxWatchHero.__hx_ctor(this);
	}
	
	
	public HxWatchHero(global::haxe.lang.EmptyObject empty) : base()
	{
	}
	
	
	public static void __hx_ctor(global::HxWatchHero __temp_me309){
	}
	
	
	public static HxWatchHero m_instance;
	
	/// <summary>
	/// Makes the shared instance on first use and calls init on it once; later calls return the
	/// same object.
	/// </summary>
	public static HxWatchHero instance()
	{
		if (object.ReferenceEquals(global::HxWatchHero.m_instance, default(global::HxWatchHero)))
		{
			global::HxWatchHero.m_instance = new global::HxWatchHero();
			global::HxWatchHero.m_instance.init();
		}
		return global::HxWatchHero.m_instance;
	}
	
	
	/// <summary>
	/// Set to true by Watch when it opens the panel and reset by WatchOut mark 4; GetState reports
	/// it.
	/// </summary>
	public static bool State;
	
	/// <summary>
	/// Opens the panel only when the event's Name differs from the local user's nickname, and
	/// returns whether it did. Your own name returns false and leaves State unchanged.
	/// </summary>
	public static  bool Watch(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Name", 869834347, true), global::HxRoleUser.instance().nickName))
		{
			global::HxWatchHero.State = true;
			global::HxWatchHero.instance().WatchOut(new global::haxe.lang.Null<int>(1, true), _v);
			return true;
		}
		return false;
	}
	
	
	public static  bool GetState()
	{
		return global::HxWatchHero.State;
	}
	
	
	/// <summary>
	/// Hides the panel through mark 4, which also clears State.
	/// </summary>
	public static  void ClosePanel()
	{
		global::HxWatchHero.instance().WatchOut(new global::haxe.lang.Null<int>(4, true), default(object));
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxWatchHero(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(global::Array arr)
	{
		return new global::HxWatchHero();
	}
	
	
	/// <summary>
	/// Receives the event_out calls made by WatchOut; it must be set through __hx_setField before
	/// any mark is sent.
	/// </summary>
	public   object root;
	
	/// <summary>
	/// Handles only GameContainer events. From UIGameContainerAccept, Show and Hide drive the
	/// panel; from UIGameContainer, ViewEquip, Chat, Invite and CopyName first hide it and then act
	/// on EventParam.
	/// </summary>
	public   virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GameContainer"))
		{
			object eventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (global::haxe.lang.Runtime.eq(eventFrom, "UIGameContainerAccept"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
				{
					this.WatchOut(new global::haxe.lang.Null<int>(1, true), global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				}
				
				// This is a separate check rather than an else, so one event is tested against
				// both Show and Hide.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					this.WatchOut(new global::haxe.lang.Null<int>(4, true), default(object));
				}
				
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(eventFrom, "UIGameContainer"))
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ViewEquip"))
					{
						this.WatchOut(new global::haxe.lang.Null<int>(4, true), default(object));
						global::HxCheckHero.instance().sendCodeViewEquip(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Chat"))
						{
							this.WatchOut(new global::haxe.lang.Null<int>(4, true), default(object));
							// The panel is already hidden at this point, so a chat request with
							// your own name just closes the panel and opens no chat.
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Name", 869834347, true), global::HxRoleUser.instance().nickName))
							{
								return;
							}
							
							// The receiver, whisper channel and PrivateChatType must be set before
							// MenuOpen, which opens chat with the event's WindId.
							global::HxChat.instance().Receiver = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Name", 869834347, true));
							global::HxChat.instance().PrivateChatType = "Jump";
							global::HxChat.instance().currentChannel = global::HxChat.CHAT_TYPE_WHISPER;
							global::HxChat.instance().MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "WindId", 119596771, true)));
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Invite"))
							{
								this.WatchOut(new global::haxe.lang.Null<int>(4, true), default(object));
								global::HxGangPanel.instance().UInviteGang(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Name", 869834347, true)));
							}
							else
							{
								// CopyName only hides the panel here; nothing else happens for it.
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "CopyName"))
								{
									this.WatchOut(new global::haxe.lang.Null<int>(4, true), default(object));
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// A missing mark defaults to 1. Mark 1 sends Init from HxGameContainerAccept, 3 sends Show and
	/// 4 sends Hide, both from HxGameContainer. Mark 2 and any other value do nothing.
	/// </summary>
	public   virtual void WatchOut(global::haxe.lang.Null<int> __temp_mark308, object param)
	{
		int _g = ( (  __temp_mark308.hasValue ) ? (__temp_mark308.value) : (1) );
		switch (_g)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameContainerAccept", "GameContainer", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameContainer", "GameContainer", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameContainer", "GameContainer", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				// State is cleared after the Hide event is sent, so GetState reports false even
				// when the panel was opened by event_in rather than Watch.
				global::HxWatchHero.State = false;
				break;
			}
			
			
		}
		
	}
	
	
	public   virtual void init()
	{
	}
	
	
	public   virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric dynamic writes reach only root; every other hash goes to the base class.
	/// </summary>
	public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = value;
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override  object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = value;
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1490196895:
			{
				return new global::haxe.lang.Closure(this, "WatchOut", 1490196895);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	public override  object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 1490196895:
			{
				// A null or missing first argument becomes an empty Null<int>, and WatchOut then
				// treats it as mark 1.
				this.WatchOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Adds root, the only instance field, before the base class adds its own names.
	/// </summary>
	public override  void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
