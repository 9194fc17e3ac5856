/*
 * Draws the tutorial finger for HxNewGuide. SetFinger turns an HxGuideTriggerNode into a dynamic
 * object holding the finger direction, position, circle flag, alignment and text, and sends it to
 * root as a FingerTips event. RemoveFinger hides the finger, and GuideId remembers which node is
 * shown so that a removal naming another node is ignored. Init registers this view with
 * HxNewGuide, which must happen before the guide can show or hide anything; root is an HxMain and
 * is called directly, not through the dynamic runtime.
 */
using System;
using haxe.lang;
using Std = global::Std;

public class HxNewGuideView : haxe.lang.HxObject
{
	public HxNewGuideView(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxNewGuideView()
	{
		unchecked
		{
			global::HxNewGuideView.__hx_ctor(this);
		}
	}
	
	
	public static   void __hx_ctor(global::HxNewGuideView __temp_me208)
	{
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxNewGuideView(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new global::HxNewGuideView();
		}
	}
	
	
	public  string GuideId;
	
	/// <summary>
	/// Must be set before any GuideOut call, since every command goes through root.event_out.
	/// </summary>
	public  global::HxMain root;
	
	public  virtual   void ShowNodeView(global::HxGuideTriggerNode node)
	{
		this.SetFinger(node);
	}
	
	
	/// <summary>
	/// A null or empty Id hides whatever finger is shown; any other Id hides only when it equals
	/// GuideId. Every RemoveFinger call in HxNewGuide passes null, so those calls always hide.
	/// </summary>
	public  virtual   void RemoveFinger(string Id)
	{
		if (string.Equals(Id, ((string) (default(string)) )))
		{
			Id = string.Empty;
		}
		
		
		if (string.Equals(Id, string.Empty) || string.Equals(Id, this.GuideId))
		{
			this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), null);
		}
		
	}
	
	
	/// <summary>
	/// Three node ids first send a Move command with a position word (Up, UpToMid or Down) before
	/// the finger data; all other nodes send only the finger data.
	/// </summary>
	public  virtual   void SetFinger(global::HxGuideTriggerNode Node)
	{
		if (string.Equals(Node.id, "guidTask:50") || string.Equals(Node.id, "guidTask:18"))
		{
			this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) ), "Up");
		}
		else if (string.Equals(Node.id, "guidTask:42"))
		{
			this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) ), "UpToMid");
		}
		else if (string.Equals(Node.id, "guidTask:70"))
		{
			this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) ), "Down");
		}
		
		
		// Starts from an empty dynamic object and adds each field by name and hash.
		object tempObj4 = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) );
		global::haxe.lang.Runtime.setField(tempObj4, "Type", 937565914, ((object) (Node.fingerDir()) ));
		global::haxe.lang.Runtime.setField(tempObj4, "X", 88, ((object) (Node.fingerX()) ));
		global::haxe.lang.Runtime.setField(tempObj4, "Y", 89, ((object) (Node.fingerY()) ));
		global::haxe.lang.Runtime.setField(tempObj4, "IsShow", 508431911, ((object) (Node.circle()) ));
		global::haxe.lang.Runtime.setField(tempObj4, "Align", 884917925, ((object) (Node.align()) ));
		global::haxe.lang.Runtime.setField(tempObj4, "Content", 1724429593, ((object) (Node.content()) ));
		// Remembered so that a later RemoveFinger naming this id matches.
		this.GuideId = Node.id;
		
		this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), tempObj4);
	}
	
	
	/// <summary>
	/// Sends one Guide command to root.event_out: a missing mark means 1 (FingerTips), 2 means Move
	/// and 4 means Hide, while other marks send nothing. param travels as EventParam.
	/// </summary>
	public  virtual   void GuideOut(global::haxe.lang.Null<int> __temp_mark207, object param)
	{
		global::haxe.lang.Null<int> __temp_mark207p = __temp_mark207;
		
		int mark = ( ( ! (__temp_mark207p.hasValue) ) ? (((int) (1) )) : (__temp_mark207p.@value) );

		switch (mark)
		{
			case 1:
			{
				this.root.event_out(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGuide") ), ((object) ("Guide") ), ((object) ("click") ), ((object) (param) ), ((object) ("FingerTips") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				break;
			}
			
			case 2:
			{
				this.root.event_out(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGuide") ), ((object) ("Guide") ), ((object) ("click") ), ((object) (param) ), ((object) ("Move") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				break;
			}
			
			case 4:
			{
				this.root.event_out(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGuide") ), ((object) ("Guide") ), ((object) ("click") ), ((object) (param) ), ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Links view and guide; through SetView this also clears the guide's current step and Lock.
	/// </summary>
	public  virtual   void Init()
	{
		global::HxNewGuide.instance().SetView(this);
	}
	
	
	/// <summary>
	/// Runtime write path; the root hash casts value to HxMain and GuideId converts it to a string.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = ((global::HxMain) (value) );
			}
			
			
			case 128862615:
			{
				return this.GuideId = global::haxe.lang.Runtime.toString(value);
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
			case 815032112:
			{
				return new global::haxe.lang.Closure(this, "Init", 815032112);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 819378002:
			{
				return new global::haxe.lang.Closure(this, "GuideOut", 819378002);
			}
			
			
			case 128862615:
			{
				return this.GuideId;
			}
			
			
			case 133694667:
			{
				return new global::haxe.lang.Closure(this, "SetFinger", 133694667);
			}
			
			
			case 1035835181:
			{
				return new global::haxe.lang.Closure(this, "RemoveFinger", 1035835181);
			}
			
			
			case 1802253252:
			{
				return new global::haxe.lang.Closure(this, "ShowNodeView", 1802253252);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dispatch by hash; GuideOut's mark is unboxed through ofDynamic so that null stays "no value"
	/// and defaults to FingerTips.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 815032112:
			{
				this.Init();
				break;
			}
			
			
			case 819378002:
			{
				this.GuideOut(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])) ), dynargs[1]);
				break;
			}
			
			
			case 133694667:
			{
				this.SetFinger(((global::HxGuideTriggerNode) (dynargs[0]) ));
				break;
			}
			
			
			case 1035835181:
			{
				this.RemoveFinger(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1802253252:
			{
				this.ShowNodeView(((global::HxGuideTriggerNode) (dynargs[0]) ));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("GuideId");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
