/*
 * Wraps one step of a guide chain around a loosely typed proto record and answers whether an
 * incoming event code and parameter trigger it, lead forward, or lead back. SetProto stores the
 * record and copies its id. Every other accessor reads a field from that record on each call, so
 * SetProto must run first. Matching methods compare event codes as ints and parameters through
 * their string forms. Linked steps are fetched with HxNewGuide.instance().getTaskById using the
 * nextNodeId or backId string. The overrides at the end let the haxe runtime read, write and
 * invoke members by name hash.
 */
using System;

/// <summary>
/// Each node holds no copies of the proto's fields apart from id. Changing m_proto directly changes
/// what every accessor returns, but id stays the value read by the last SetProto.
/// </summary>
public class HxGuideTriggerNode : global::haxe.lang.HxObject
{
	/// <summary>
	/// Normal construction runs __hx_ctor, which fills Direct. The EmptyObject overload skips that,
	/// so Direct stays null for instances from __hx_createEmpty.
	/// </summary>
	public HxGuideTriggerNode()
	{
		global::HxGuideTriggerNode.__hx_ctor(this);
	}
	
	
	public HxGuideTriggerNode(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static void __hx_ctor(global::HxGuideTriggerNode __temp_me156)
	{
		// Nine position names, read as three rows of three from top-left to bottom-right, so index
		// row*3+col gives the name. For example, index 4 is "Center" and index 8 is "RightBottom".
		__temp_me156.Direct = new global::Array<object>(new object[]{"LeftTop", "CenterTop", "RightTop", "LeftCenter", "Center", "RightCenter", "LeftBottom", "CenterBottom", "RightBottom"});
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxGuideTriggerNode(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// The argument array is ignored. Every created node starts with no proto, so SetProto must
	/// still be called.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxGuideTriggerNode();
	}
	
	
	/// <summary>
	/// isPass and m_isPass are plain flags. No method shown here reads them; they are reached
	/// through the dynamic field table.
	/// </summary>
	public bool isPass;
	
	public bool m_isPass;
	
	/// <summary>
	/// Proto record read by every accessor through Runtime.getField. It is null until SetProto or a
	/// dynamic set of m_proto assigns it.
	/// </summary>
	public object m_proto;
	
	public global::Array<object> Direct;
	
	public string id;
	
	/// <summary>
	/// Three checks run in order. A different event code rejects the node at once. For
	/// ACT_TURN_GAIN_TATTOO, a referParams of -1 accepts any param2. Otherwise the parameter must
	/// match referParams after both go through Std.string, so int 3 and string "3" both match a
	/// referParams of 3. Example: actEvent 5, referParams "3", call isActive(5, 3) gives "3" ==
	/// "3", which is true.
	/// </summary>
	public virtual bool isActive(int param1, object param2)
	{
		if (( param1 != this.actEvent() )) 
		{
			return false;
		}
		
		// Because of the &&, toInt(referParams) is only evaluated for the one special event code.
		if (( ( param1 == global::HxGuideCondition.ACT_TURN_GAIN_TATTOO ) && ( global::haxe.lang.Runtime.toInt(this.referParams()) == - 1 ) )) 
		{
			return true;
		}
		
		if (global::System.String.Equals(global::Std.@string(param2), global::Std.@string(this.referParams()))) 
		{
			return true;
		}
		
		return false;
	}
	
	
	/// <summary>
	/// Matches only this node's own backAct and backParams; it does not look up the back node.
	/// getBackNode applies the same test and then also needs backId to resolve.
	/// </summary>
	public virtual bool checkBack(int param1, object param2)
	{
		if (( ( param1 == this.backAct() ) && global::System.String.Equals(global::Std.@string(param2), global::Std.@string(this.backParams())) )) 
		{
			return true;
		}
		
		return false;
	}
	
	
	/// <summary>
	/// Unlike getBackNode, this checks the candidate node's own actEvent and referParams, not
	/// fields of this node. It returns null in two cases: when nextNodeId resolves to no task, and
	/// when the event does not match that task's trigger.
	/// </summary>
	public virtual global::HxGuideTriggerNode getNextNode(int param1, object param2)
	{
		global::HxGuideTriggerNode node = global::HxNewGuide.instance().getTaskById(this.nextNodeId());
		if (( node == default(global::HxGuideTriggerNode) )) 
		{
			return default(global::HxGuideTriggerNode);
		}
		
		if (( ( node.actEvent() == param1 ) && global::System.String.Equals(global::Std.@string(node.referParams()), global::Std.@string(param2)) )) 
		{
			return node;
		}
		
		return default(global::HxGuideTriggerNode);
	}
	
	
	/// <summary>
	/// The back target is looked up by backId, but the trigger is checked against this node's
	/// backAct and backParams, not against the target's own trigger. backParams and param2 are
	/// compared as strings, the same way checkBack compares them.
	/// </summary>
	public virtual global::HxGuideTriggerNode getBackNode(int param1, object param2)
	{
		global::HxGuideTriggerNode node = global::HxNewGuide.instance().getTaskById(this.backId());
		if (( node == default(global::HxGuideTriggerNode) )) 
		{
			return default(global::HxGuideTriggerNode);
		}
		
		if (( ( this.backAct() == param1 ) && global::System.String.Equals(global::Std.@string(this.backParams()), global::Std.@string(param2)) )) 
		{
			return node;
		}
		
		return default(global::HxGuideTriggerNode);
	}
	
	
	/// <summary>
	/// endType returns the constant true, so every node of this class reports itself as an end
	/// node.
	/// </summary>
	public virtual bool isEnd()
	{
		return this.endType();
	}
	
	
	/// <summary>
	/// Runtime.eq compares enterType with the number 1, so a proto value of 1 or 1.0 both count as
	/// an enter node.
	/// </summary>
	public virtual bool isEnterNode()
	{
		return global::haxe.lang.Runtime.eq(this.enterType(), 1);
	}
	
	
	/// <summary>
	/// clickAreaW, clickAreaH, clickAreaX and clickAreaY are each coerced with Runtime.toInt every
	/// time they are called; nothing is cached.
	/// </summary>
	public virtual int clickAreaW()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "clickAreaW", 1711603394, true));
	}
	
	
	public virtual int clickAreaH()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "clickAreaH", 1711603379, true));
	}
	
	
	public virtual int clickAreaX()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "clickAreaX", 1711603395, true));
	}
	
	
	public virtual int clickAreaY()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "clickAreaY", 1711603396, true));
	}
	
	
	/// <summary>
	/// True only when the proto field compares equal to the string "true".
	/// </summary>
	public virtual bool circle()
	{
		return global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_proto, "circle", 1443721744, true), "true");
	}
	
	
	public virtual string align()
	{
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "align", 563173061, true));
	}
	
	
	public virtual int backAct()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "backAct", 2070700395, true));
	}
	
	
	/// <summary>
	/// backParams, referParams, contentX, contentY and enterType return the raw proto value with no
	/// coercion. Callers get whatever type the record holds.
	/// </summary>
	public virtual object backParams()
	{
		return global::haxe.lang.Runtime.getField(this.m_proto, "backParams", 738517197, true);
	}
	
	
	public virtual object referParams()
	{
		return global::haxe.lang.Runtime.getField(this.m_proto, "referParams", 69352422, true);
	}
	
	
	public virtual int actEvent()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "actEvent", 725761384, true));
	}
	
	
	public virtual string effUrl()
	{
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "effUrl", 1620525962, true));
	}
	
	
	public virtual double fingerY()
	{
		return global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.m_proto, "fingerY", 662439056, true));
	}
	
	
	public virtual double fingerX()
	{
		return global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.m_proto, "fingerX", 662439055, true));
	}
	
	
	public virtual int fingerDir()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "fingerDir", 31634724, true));
	}
	
	
	public virtual object contentY()
	{
		return global::haxe.lang.Runtime.getField(this.m_proto, "contentY", 790889728, true);
	}
	
	
	public virtual object contentX()
	{
		return global::haxe.lang.Runtime.getField(this.m_proto, "contentX", 790889727, true);
	}
	
	
	public virtual string content()
	{
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "content", 427265337, true));
	}
	
	
	public virtual bool endType()
	{
		return true;
	}
	
	
	public virtual string nextNodeId()
	{
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "nextNodeId", 1549008848, true));
	}
	
	
	public virtual object enterType()
	{
		return global::haxe.lang.Runtime.getField(this.m_proto, "enterType", 1648424946, true);
	}
	
	
	public virtual string backId()
	{
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "backId", 1251553762, true));
	}
	
	
	/// <summary>
	/// The proto is stored before id is read, and the read is done on the argument passed in. Later
	/// changes to id are not pushed back into the proto.
	/// </summary>
	public virtual void SetProto(object proto)
	{
		this.m_proto = proto;
		this.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(proto, "id", 23515, true));
	}
	
	
	/// <summary>
	/// A numeric write to m_proto boxes the double into the object field and returns it converted
	/// back. Other hashes fall through to the base runtime object.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 2031796822:
			{
				return global::haxe.lang.Runtime.toDouble(this.m_proto = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Each case key is the same hash that __hx_getField uses for that member's name. Direct is
	/// cast element-wise to Array&lt;object&gt;. The bool fields use a direct unbox, so a non-bool
	/// value throws.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1895743305:
			{
				return this.Direct = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
			}
			
			
			case 2031796822:
			{
				return this.m_proto = value;
			}
			
			
			case 816468653:
			{
				return this.m_isPass = ((bool) (value) );
			}
			
			
			case 1740155355:
			{
				return this.isPass = ((bool) (value) );
			}
			
			
			case 23515:
			{
				return this.id = global::haxe.lang.Runtime.toString(value);
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Data fields (id, Direct, m_proto, m_isPass, isPass) return their values. Method names return
	/// a Closure bound to this instance, which the runtime later calls through __hx_invokeField
	/// with the same hash.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1711603396:
			{
				return new global::haxe.lang.Closure(this, "clickAreaY", 1711603396);
			}
			
			
			case 1711603395:
			{
				return new global::haxe.lang.Closure(this, "clickAreaX", 1711603395);
			}
			
			
			case 1711603394:
			{
				return new global::haxe.lang.Closure(this, "clickAreaW", 1711603394);
			}
			
			
			case 23515:
			{
				return this.id;
			}
			
			
			case 1019397616:
			{
				return new global::haxe.lang.Closure(this, "isEnterNode", 1019397616);
			}
			
			
			case 1095446033:
			{
				return new global::haxe.lang.Closure(this, "isEnd", 1095446033);
			}
			
			
			case 838693503:
			{
				return new global::haxe.lang.Closure(this, "getBackNode", 838693503);
			}
			
			
			case 449475403:
			{
				return new global::haxe.lang.Closure(this, "getNextNode", 449475403);
			}
			
			
			case 351314703:
			{
				return new global::haxe.lang.Closure(this, "checkBack", 351314703);
			}
			
			
			case 1711603379:
			{
				return new global::haxe.lang.Closure(this, "clickAreaH", 1711603379);
			}
			
			
			case 1857019216:
			{
				return new global::haxe.lang.Closure(this, "isActive", 1857019216);
			}
			
			
			case 1895743305:
			{
				return this.Direct;
			}
			
			
			case 2031796822:
			{
				return this.m_proto;
			}
			
			
			case 816468653:
			{
				return this.m_isPass;
			}
			
			
			case 813043718:
			{
				return new global::haxe.lang.Closure(this, "SetProto", 813043718);
			}
			
			
			case 1251553762:
			{
				return new global::haxe.lang.Closure(this, "backId", 1251553762);
			}
			
			
			case 790889727:
			{
				return new global::haxe.lang.Closure(this, "contentX", 790889727);
			}
			
			
			case 790889728:
			{
				return new global::haxe.lang.Closure(this, "contentY", 790889728);
			}
			
			
			case 1648424946:
			{
				return new global::haxe.lang.Closure(this, "enterType", 1648424946);
			}
			
			
			case 662439055:
			{
				return new global::haxe.lang.Closure(this, "fingerX", 662439055);
			}
			
			
			case 662439056:
			{
				return new global::haxe.lang.Closure(this, "fingerY", 662439056);
			}
			
			
			case 1549008848:
			{
				return new global::haxe.lang.Closure(this, "nextNodeId", 1549008848);
			}
			
			
			case 1740155355:
			{
				return this.isPass;
			}
			
			
			case 791522357:
			{
				return new global::haxe.lang.Closure(this, "endType", 791522357);
			}
			
			
			case 427265337:
			{
				return new global::haxe.lang.Closure(this, "content", 427265337);
			}
			
			
			case 31634724:
			{
				return new global::haxe.lang.Closure(this, "fingerDir", 31634724);
			}
			
			
			case 1620525962:
			{
				return new global::haxe.lang.Closure(this, "effUrl", 1620525962);
			}
			
			
			case 725761384:
			{
				return new global::haxe.lang.Closure(this, "actEvent", 725761384);
			}
			
			
			case 69352422:
			{
				return new global::haxe.lang.Closure(this, "referParams", 69352422);
			}
			
			
			case 738517197:
			{
				return new global::haxe.lang.Closure(this, "backParams", 738517197);
			}
			
			
			case 2070700395:
			{
				return new global::haxe.lang.Closure(this, "backAct", 2070700395);
			}
			
			
			case 563173061:
			{
				return new global::haxe.lang.Closure(this, "align", 563173061);
			}
			
			
			case 1443721744:
			{
				return new global::haxe.lang.Closure(this, "circle", 1443721744);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 2031796822:
			{
				return global::haxe.lang.Runtime.toDouble(this.m_proto);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// For the four methods taking (int, object), the first dynamic argument is coerced with
	/// Runtime.toInt and the second is passed through. SetProto returns null because it has no
	/// result.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 1711603396:
			{
				return this.clickAreaY();
			}
			
			
			case 1711603395:
			{
				return this.clickAreaX();
			}
			
			
			case 1711603394:
			{
				return this.clickAreaW();
			}
			
			
			case 1019397616:
			{
				return this.isEnterNode();
			}
			
			
			case 1095446033:
			{
				return this.isEnd();
			}
			
			
			case 838693503:
			{
				return this.getBackNode(((int) (((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) )) ), dynargs[1]);
			}
			
			
			case 449475403:
			{
				return this.getNextNode(((int) (((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) )) ), dynargs[1]);
			}
			
			
			case 351314703:
			{
				return this.checkBack(((int) (((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) )) ), dynargs[1]);
			}
			
			
			case 1711603379:
			{
				return this.clickAreaH();
			}
			
			
			case 1857019216:
			{
				return this.isActive(((int) (((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) )) ), dynargs[1]);
			}
			
			
			case 813043718:
			{
				this.SetProto(dynargs[0]);
				return default(object);
			}
			
			
			case 1251553762:
			{
				return this.backId();
			}
			
			
			case 790889727:
			{
				return this.contentX();
			}
			
			
			case 790889728:
			{
				return this.contentY();
			}
			
			
			case 1648424946:
			{
				return this.enterType();
			}
			
			
			case 662439055:
			{
				return this.fingerX();
			}
			
			
			case 662439056:
			{
				return this.fingerY();
			}
			
			
			case 1549008848:
			{
				return this.nextNodeId();
			}
			
			
			case 791522357:
			{
				return this.endType();
			}
			
			
			case 427265337:
			{
				return this.content();
			}
			
			
			case 31634724:
			{
				return this.fingerDir();
			}
			
			
			case 1620525962:
			{
				return this.effUrl();
			}
			
			
			case 725761384:
			{
				return this.actEvent();
			}
			
			
			case 69352422:
			{
				return this.referParams();
			}
			
			
			case 738517197:
			{
				return this.backParams();
			}
			
			
			case 2070700395:
			{
				return this.backAct();
			}
			
			
			case 563173061:
			{
				return this.align();
			}
			
			
			case 1443721744:
			{
				return this.circle();
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
	}
	
	
	/// <summary>
	/// Lists only the five data fields, not the accessor methods, before the base fields are added.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("Direct");
		baseArr.push("m_proto");
		baseArr.push("m_isPass");
		baseArr.push("isPass");
		baseArr.push("id");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
