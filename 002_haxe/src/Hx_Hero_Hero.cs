/*
 * Wraps a Hx_Hero_HeroModel: the normal constructor creates the model, and most methods forward to
 * it, casting results to int where needed. root and id are plain fields, read and written through
 * the reflection methods. Those methods also expose each method as a Closure by name hash.
 */
using System;
using haxe.lang;

public class Hx_Hero_Hero : HxObject {
	public    string id;
	public    global::Hx_Hero_HeroModel hmodel;
	public    object root;
	public    Hx_Hero_Hero() {
		__hx_ctor(this);
	}
	
	public    Hx_Hero_Hero(EmptyObject empty) {
	}
	
	/// <summary>
	/// Creates the model here. The EmptyObject constructor skips this step, so on such an instance
	/// hmodel is null and the forwarding methods throw NullReferenceException until hmodel is
	/// assigned.
	/// </summary>
	public   static  void __hx_ctor(Hx_Hero_Hero __temp_me323) {
		{
			__temp_me323.hmodel = new global::Hx_Hero_HeroModel();
		}
	}
	
	
	public   static new object __hx_createEmpty() {
		{
			return new Hx_Hero_Hero(((EmptyObject) (EmptyObject.EMPTY) ));
		}
	}


	public   static new object __hx_create(Array arr) {
		{
			return new Hx_Hero_Hero();
		}
	}


	public   virtual  Array EquipList() {
		{
			return hmodel.equipList();
		}
	}
	
	
	public   virtual  int getSumAttribute(int param1) {
		{
			return ((int) (hmodel.getSumAttribute(((int) (param1) ))) );
		}
	}
	
	
	/// <summary>
	/// Returns the model class's static EmptyUV, which is the same object for every hero.
	/// </summary>
	public   virtual  object EmptyUV() {
		{
			return global::Hx_Hero_HeroModel.EmptyUV;
		}
	}
	
	
	/// <summary>
	/// The type argument defaults to 0 and is passed on to the model.
	/// </summary>
	public   virtual  void SetPowerChange(haxe.lang.Null<int> __temp_type322) {
		// The model always receives a Null<int> that carries a value, never an empty one.
		int type = ((int) (( __temp_type322.hasValue ) ? (__temp_type322.@value) : (0)) );
		hmodel.SetPowerChange(new haxe.lang.Null<int>(type, true));
	}
	
	
	public   virtual  string getName() {
		{
			return hmodel.getName();
		}
	}
	
	
	public   virtual  object getHeroPoint() {
		{
			// Passes a Null<bool> with no value.
			return hmodel.getPoint(default(haxe.lang.Null<bool>));
		}
	}
	
	
	public   virtual  int getQuality() {
		{
			return ((int) (hmodel.getQuality()) );
		}
	}
	
	
	/// <summary>
	/// Has an empty body here; __hx_invokeField can still call it by name.
	/// </summary>
	public   virtual  void init() {
	}
	
	
	/// <summary>
	/// Only root is handled on the numeric path, and it stores the double boxed as an object. Every
	/// other hash goes to the base class.
	/// </summary>
	public   override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		{
			if (hash == 1269755426) {
				return Runtime.toDouble(root = ((object) (value) ));
			}
			
		}
		
		return ((double) (base.__hx_setField_f(@field, ((int) (hash) ), ((double) (value) ), ((bool) (handleProperties) ))) );
	}
	
	
	/// <summary>
	/// hmodel takes a direct cast, so a value of another type throws InvalidCastException. id goes
	/// through Runtime.toString.
	/// </summary>
	public   override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return root = ((object) (value) );
			}
			
			case 561359425:
			{
				return hmodel = ((global::Hx_Hero_HeroModel) (value) );
			}
			
			case 23515:
			{
				return id = ((string) (Runtime.toString(((object) (value) ))) );
			}
			
			default:
			{
				return base.__hx_setField(@field, ((int) (hash) ), ((object) (value) ), ((bool) (handleProperties) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Fields return their current values, and methods return a new Closure bound to this on each
	/// read.
	/// </summary>
	public   override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return root;
			}
			
			case 1169898256:
			{
				return new Closure(this, "init", 1169898256);
			}
			
			case 561359425:
			{
				return hmodel;
			}
			
			case 23515:
			{
				return id;
			}
			
			case 330140361:
			{
				return new Closure(this, "getQuality", 330140361);
			}
			
			case 305749632:
			{
				return new Closure(this, "getHeroPoint", 305749632);
			}
			
			case 461513217:
			{
				return new Closure(this, "getName", 461513217);
			}
			
			case 593588979:
			{
				return new Closure(this, "SetPowerChange", 593588979);
			}
			
			case 337193486:
			{
				return new Closure(this, "EmptyUV", 337193486);
			}
			
			case 235401927:
			{
				return new Closure(this, "getSumAttribute", 235401927);
			}
			
			case 1183520526:
			{
				return new Closure(this, "EquipList", 1183520526);
			}
			
			default:
			{
				return base.__hx_getField(@field, ((int) (hash) ), ((bool) (throwErrors) ), ((bool) (isCheck) ), ((bool) (handleProperties) ));
			}
			
		}
	}
	
	
	public   override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		{
			if (hash == 1269755426) {
				return Runtime.toDouble(root);
			}
			
		}
		
		return base.__hx_getField_f(@field, ((int) (hash) ), ((bool) (throwErrors) ), ((bool) (handleProperties) ));
	}
	
	
	/// <summary>
	/// SetPowerChange converts its argument with Null&lt;int&gt;.ofDynamic, so the optional type
	/// arrives from a dynamic value. getSumAttribute's argument goes through Runtime.toInt.
	/// </summary>
	public   override object __hx_invokeField(string @field, int hash, Array dynargs) {
		switch (hash) {
			case 1169898256:
			{
				init();
				return null;
			}
			
			case 330140361:
			{
				return getQuality();
			}
			
			case 305749632:
			{
				return getHeroPoint();
			}
			
			case 461513217:
			{
				return getName();
			}
			
			case 593588979:
			{
				SetPowerChange(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				return null;
			}
			
			case 337193486:
			{
				return EmptyUV();
			}
			
			case 235401927:
			{
				return getSumAttribute(((int) (Runtime.toInt(((object) (dynargs[0]) ))) ));
			}
			
			case 1183520526:
			{
				return EquipList();
			}
			
			default:
			{
				return base.__hx_invokeField(@field, ((int) (hash) ), ((Array) (dynargs) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Adds root, hmodel and id before the base class appends its own names.
	/// </summary>
	public   override void __hx_getFields(Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("hmodel");
		baseArr.push("id");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
