/*
 * Models a goods entry that stands for another item: descSampleId names the item that
 * GetproductGoods fetches from the data manager, descCount is a plain stored number, and
 * GetbuyGold returns a fixed price. The remaining members let the haxe.lang runtime reach these by
 * field-name hash. Reads, writes and invocations with hashes this class does not know are passed
 * on to Hx_Goods_Goods.
 */
using System;
using haxe.lang;

public class HxCombinedGoods : global::Hx_Goods_Goods {
	/// <summary>
	/// Base gets EMPTY so it skips its own setup. __hx_ctor then runs the base __hx_ctor, so the
	/// setup chain runs once.
	/// </summary>
	public HxCombinedGoods():base(global::haxe.lang.EmptyObject.EMPTY) {
		global::HxCombinedGoods.__hx_ctor(this);
	}
	
	/// <summary>
	/// Skips __hx_ctor entirely, so descCount stays 0 and descSampleId stays null; __hx_createEmpty
	/// builds instances this way.
	/// </summary>
	public HxCombinedGoods(global::haxe.lang.EmptyObject empty):base(global::haxe.lang.EmptyObject.EMPTY) {
	}
	
	public static void __hx_ctor(global::HxCombinedGoods __temp_me66) {
		global::Hx_Goods_Goods.__hx_ctor(__temp_me66);
	}
	
	public static object __hx_createEmpty() {
		return new global::HxCombinedGoods(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	public static object __hx_create(global::Array arr) {
		return new global::HxCombinedGoods();
	}
	
	public int descCount;
	
	public string descSampleId;
	
	/// <summary>
	/// Looks up descSampleId through the data manager singleton on every call; nothing is cached. A
	/// null result is returned as null, and a result of any other type makes the cast throw.
	/// </summary>
	public virtual global::Hx_Goods_Goods GetproductGoods() {
		global::Hx_Goods_Goods __temp_stmt1061 = default(global::Hx_Goods_Goods);
		{
			object ret = ((object) (global::HxDataManager.instance().getItemSO(this.descSampleId)) );
			global::Hx_Goods_Goods __temp_tmpretval684 = ((global::Hx_Goods_Goods) (ret) );
			__temp_stmt1061 = __temp_tmpretval684;
		}
		
		return __temp_stmt1061;
	}
	
	
	/// <summary>
	/// Ignores descCount and descSampleId; the price is 200 for every instance.
	/// </summary>
	public virtual int GetbuyGold() {
		return 200;
	}
	
	
	/// <summary>
	/// Only descCount has a numeric path; the cast truncates, so 3.9 is stored as 3.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 406704318:
			{
				this.descCount = ((int) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// The value is converted by the runtime before it is stored, but the caller gets back the
	/// unconverted argument.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 566940182:
			{
				this.descSampleId = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			
			
			case 406704318:
			{
				this.descCount = global::haxe.lang.Runtime.toInt(value);
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Methods come back as Closures bound to this instance with their name and hash, so a later
	/// call goes through __hx_invokeField.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 566940182:
			{
				return this.descSampleId;
			}
			
			
			case 406704318:
			{
				return this.descCount;
			}
			
			
			case 108592976:
			{
				return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "GetbuyGold", 108592976)) );
			}
			
			
			case 1848518749:
			{
				return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "GetproductGoods", 1848518749)) );
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 406704318:
			{
				return ((double) (this.descCount) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Neither method takes arguments, so dynargs is not read; the int from GetbuyGold is boxed.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
			case 108592976:
			{
				return this.GetbuyGold();
			}
			
			
			case 1848518749:
			{
				return this.GetproductGoods();
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Lists only the two data fields, then lets the base append its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("descSampleId");
		baseArr.push("descCount");
		base.__hx_getFields(baseArr);
	}
	
}
