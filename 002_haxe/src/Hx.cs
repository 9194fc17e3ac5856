/*
 * Three classes built on the Haxe runtime's dynamic objects. HxShowBeiBao filters incoming event
 * objects and forwards a rebuilt event to whatever object is stored in root. HxSkill wraps one
 * skill record set by SetSkill, reads its fields by name on each call, and parses two JSON strings
 * from it on first use. HxSkillManager is reached through a lazily created shared instance. It
 * gathers skill ids from the lineup heroes and requests them under LOAD_Skill_ID; when DataReady
 * receives that same id, it wraps each new record in an HxSkill and then notifies
 * HxPeopleProperty. Each class also overrides the runtime's reflection hooks, keyed by field-name
 * hash, so that dynamic get, set and invoke calls reach its members.
 */
#pragma warning disable 109
#pragma warning disable 1591
/// <summary>
/// Relays two kinds of click event to root. root must be assigned before a matching event arrives,
/// because event_in calls event_out on it.
/// </summary>
public class HxShowBeiBao : haxe.lang.HxObject {
	
	/// <summary>
	/// Receiver of forwarded events. No constructor assigns it, so it is set only through this
	/// public field or the reflective setters below.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Runs __hx_ctor, which is empty here, so root starts as null.
	/// </summary>
	public HxShowBeiBao() {
		unchecked {
			HxShowBeiBao.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely; __hx_createEmpty uses this to get an instance without running
	/// construction logic.
	/// </summary>
	public HxShowBeiBao(haxe.lang.EmptyObject empty) {
		unchecked {
		}
	}
	
	
	public static   void __hx_ctor(HxShowBeiBao __temp_me11) {
		unchecked {
		}
	}
	
	
	public static   object __hx_createEmpty() {
		unchecked {
			return new HxShowBeiBao(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// The arr argument is ignored; every call yields a freshly constructed instance.
	/// </summary>
	public static   object __hx_create(global::Array arr) {
		unchecked {
			return new HxShowBeiBao();
		}
	}
	
	
	/// <summary>
	/// Tests three fields in order: EventFrom must equal "UIShowBeiBao", EventType must equal
	/// "click", and EventThingsName must be "show windows" or "hide windows". Any other value in
	/// any of them does nothing. For example, {EventFrom:"UIShowBeiBao", EventType:"click",
	/// EventThingsName:"hide windows"} produces one event_out call whose EventFrom is
	/// "HxShowBeiBao" and whose other fields are kept.
	/// </summary>
	public virtual   void @event_in(object _v) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIShowBeiBao")) {
				object ___switch_1 = global::haxe.lang.Runtime.getField(_v, "EventType", 501799892, true);
				if (global::haxe.lang.Runtime.eq(___switch_1, "click")) {
					object ___switch_2 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(___switch_2, "show windows")) {
						// The DynamicObject pairs the hash array with the value array by position.
						// The first, second and fourth hashes are the ones used above for
						// EventFrom, EventType and EventThingsName, and the third field is set to
						// null. The hashes are listed in ascending order. The empty int and double
						// arrays mean the object has no numeric fields. The object is passed to
						// event_out as the single element of the argument Array.
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxShowBeiBao", "click", null, "show windows"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					}
					else if (global::haxe.lang.Runtime.eq(___switch_2, "hide windows")) {
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxShowBeiBao", "click", null, "hide windows"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					}
					
				}
				
			}
			
		}
	}
	
	
	public virtual   void destory() {
		unchecked {
		}
	}
	
	
	public virtual   void init() {
		unchecked {
		}
	}
	
	
	/// <summary>
	/// A numeric write to root stores the double as an object and returns it converted back to
	/// double; any other hash goes to the base class.
	/// </summary>
	public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Hash 1269755426 is the one __hx_getField answers with this.root, so this is the dynamic
	/// write path for root.
	/// </summary>
	public override   object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return (this.root = value);
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Method names yield a Closure bound to this, which the runtime can invoke later; root is
	/// returned directly as a value.
	/// </summary>
	public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// init, destory and event_in all fall through to return null after running. event_in takes
	/// only the first element of dynargs and ignores any others.
	/// </summary>
	public override   object __hx_invokeField(string @field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 612624596:
				{
					this.destory();
					break;
				}
				
				
				case 1088435754:
				{
					this.@event_in(((object) (dynargs[0]) ));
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
	/// Only the stored field root is reported; methods are not listed. The base class then appends
	/// its own fields.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("root");
			base.__hx_getFields(baseArr);
		}
	}
	
	
}
#pragma warning disable 109
#pragma warning disable 1591
/// <summary>
/// Wraps one skill record held in m_dataSO. The accessors read named fields from the record on
/// every call, so they reflect its current contents; SetSkill must run before any of them.
/// </summary>
public class HxSkill : haxe.lang.HxObject {
	
	/// <summary>
	/// Type codes 1 to 3, compared with the result of type() by isCommon, isActive and isFlank.
	/// </summary>
	public static int TYPE_COMMON = 1;
	
	public static int TYPE_ACTIVE = 2;
	
	public static int TYPE_FLANK = 3;
	
	public static int VIEW_ICON = 1;
	
	public static int VIEW_NAME = 2;
	
	/// <summary>
	/// Cache of the parsed JSON from the record's targetPoint string; null means it has not been
	/// parsed yet.
	/// </summary>
	public object targetPoint;
	
	/// <summary>
	/// Cache of the parsed JSON from the record's skillPoint string, following the same
	/// null-means-unparsed rule.
	/// </summary>
	public object skillPoint;
	
	public object m_dataSO;
	
	public HxSkill() {
		unchecked {
			HxSkill.__hx_ctor(this);
		}
	}
	
	
	public HxSkill(haxe.lang.EmptyObject empty) {
		unchecked {
		}
	}
	
	
	/// <summary>
	/// Clears both caches so the first getter call parses from the record.
	/// </summary>
	public static   void __hx_ctor(HxSkill __temp_me233) {
		unchecked {
			__temp_me233.targetPoint = null;
			__temp_me233.skillPoint = null;
		}
	}
	
	
	public static   object __hx_createEmpty() {
		unchecked {
			return new HxSkill(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static   object __hx_create(global::Array arr) {
		unchecked {
			return new HxSkill();
		}
	}
	
	
	public virtual   string getfxSkillName() {
		unchecked {
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_dataSO, "fxSkillName", 1742314698, true));
		}
	}
	
	
	/// <summary>
	/// Parses on the first call and reuses the result afterwards. SetSkill does not clear this
	/// cache, so after the record is swapped the old map is returned until targetPoint is reset to
	/// null through a field setter. If the parse yields null, the next call parses again.
	/// </summary>
	public virtual   object getSkillTargetMap() {
		unchecked {
			if (( this.targetPoint == null )) {
				this.targetPoint = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_dataSO, "targetPoint", 1458015039, true)));
			}
			
			return this.targetPoint;
		}
	}
	
	
	/// <summary>
	/// Uses the same lazy parse and caching rule as getSkillTargetMap, but for the record's
	/// skillPoint string.
	/// </summary>
	public virtual   object getSkillMap() {
		unchecked {
			if (( this.skillPoint == null )) {
				this.skillPoint = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_dataSO, "skillPoint", 358727935, true)));
			}
			
			return this.skillPoint;
		}
	}
	
	
	/// <summary>
	/// Stores the reference to the record and leaves both JSON caches untouched.
	/// </summary>
	public virtual   void SetSkill(object param1) {
		unchecked {
			this.m_dataSO = param1;
		}
	}
	
	
	public virtual   string nextLevelId() {
		unchecked {
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_dataSO, "nextLevelId", 2009085388, true));
		}
	}
	
	
	/// <summary>
	/// Reads the record key "targetDesc", which differs from this method's name.
	/// </summary>
	public virtual   string targetDescription() {
		unchecked {
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_dataSO, "targetDesc", 479656514, true));
		}
	}
	
	
	public virtual   string targetResource() {
		unchecked {
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_dataSO, "targetResource", 608978239, true));
		}
	}
	
	
	/// <summary>
	/// type() is read from the record on each call. For example, type 2 makes isActive true and
	/// isCommon and isFlank false, while a type outside 1 to 3 makes all three false.
	/// </summary>
	public virtual   bool isActive() {
		unchecked {
			return ( this.type() == HxSkill.TYPE_ACTIVE );
		}
	}
	
	
	public virtual   bool isCommon() {
		unchecked {
			return ( this.type() == HxSkill.TYPE_COMMON );
		}
	}
	
	
	public virtual   bool isFlank() {
		unchecked {
			return ( this.type() == HxSkill.TYPE_FLANK );
		}
	}
	
	
	public virtual   int Quality() {
		unchecked {
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_dataSO, "quality", 1145832639, true));
		}
	}
	
	
	public virtual   int skillLevel() {
		unchecked {
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_dataSO, "level", 1919096196, true));
		}
	}
	
	
	public virtual   string description() {
		unchecked {
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_dataSO, "desc", 1114005073, true));
		}
	}
	
	
	public virtual   int type() {
		unchecked {
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_dataSO, "type", 1292432058, true));
		}
	}
	
	
	public virtual   string name() {
		unchecked {
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_dataSO, "name", 1224700491, true));
		}
	}
	
	
	public virtual   object getSO() {
		unchecked {
			return this.m_dataSO;
		}
	}
	
	
	public virtual   string getId() {
		unchecked {
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_dataSO, "id", 23515, true));
		}
	}
	
	
	/// <summary>
	/// Numeric writes are stored as objects. Writing targetPoint or skillPoint here replaces the
	/// cache that the JSON getters return.
	/// </summary>
	public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1802937880:
				{
					return global::haxe.lang.Runtime.toDouble(this.m_dataSO = value);
				}
				
				
				case 358727935:
				{
					return global::haxe.lang.Runtime.toDouble(this.skillPoint = value);
				}
				
				
				case 1458015039:
				{
					return global::haxe.lang.Runtime.toDouble(this.targetPoint = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	public override   object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1802937880:
				{
					return this.m_dataSO = value;
				}
				
				
				case 358727935:
				{
					return this.skillPoint = value;
				}
				
				
				case 1458015039:
				{
					return this.targetPoint = value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Each method hash yields a bound Closure, and the three stored fields are returned directly.
	/// The hashes for name, type and targetResource equal those used to read the same-named keys
	/// from the record, because the strings match.
	/// </summary>
	public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1711585967:
				{
					return new global::haxe.lang.Closure(this, "SetSkill", 1711585967);
				}
				
				
				case 1802937880:
				{
					return this.m_dataSO;
				}
				
				
				case 291543730:
				{
					return new global::haxe.lang.Closure(this, "getSO", 291543730);
				}
				
				
				case 291541521:
				{
					return new global::haxe.lang.Closure(this, "getId", 291541521);
				}
				
				
				case 1224700491:
				{
					return new global::haxe.lang.Closure(this, "name", 1224700491);
				}
				
				
				case 1292432058:
				{
					return new global::haxe.lang.Closure(this, "type", 1292432058);
				}
				
				
				case 1595738364:
				{
					return new global::haxe.lang.Closure(this, "description", 1595738364);
				}
				
				
				case 1094001203:
				{
					return new global::haxe.lang.Closure(this, "skillLevel", 1094001203);
				}
				
				
				case 295513247:
				{
					return new global::haxe.lang.Closure(this, "Quality", 295513247);
				}
				
				
				case 521262350:
				{
					return new global::haxe.lang.Closure(this, "isFlank", 521262350);
				}
				
				
				case 530059445:
				{
					return new global::haxe.lang.Closure(this, "isCommon", 530059445);
				}
				
				
				case 1857019216:
				{
					return new global::haxe.lang.Closure(this, "isActive", 1857019216);
				}
				
				
				case 608978239:
				{
					return new global::haxe.lang.Closure(this, "targetResource", 608978239);
				}
				
				
				case 243481899:
				{
					return new global::haxe.lang.Closure(this, "targetDescription", 243481899);
				}
				
				
				case 2009085388:
				{
					return new global::haxe.lang.Closure(this, "nextLevelId", 2009085388);
				}
				
				
				case 358727935:
				{
					return this.skillPoint;
				}
				
				
				case 728956993:
				{
					return new global::haxe.lang.Closure(this, "getSkillMap", 728956993);
				}
				
				
				case 1458015039:
				{
					return this.targetPoint;
				}
				
				
				case 227358512:
				{
					return new global::haxe.lang.Closure(this, "getSkillTargetMap", 227358512);
				}
				
				
				case 189093876:
				{
					return new global::haxe.lang.Closure(this, "getfxSkillName", 189093876);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1802937880:
				{
					return global::haxe.lang.Runtime.toDouble(this.m_dataSO);
				}
				
				
				case 358727935:
				{
					return global::haxe.lang.Runtime.toDouble(this.skillPoint);
				}
				
				
				case 1458015039:
				{
					return global::haxe.lang.Runtime.toDouble(this.targetPoint);
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// SetSkill is the only case that falls through to return null; every other case returns its
	/// method's result boxed as object, for example the int from type().
	/// </summary>
	public override   object __hx_invokeField(string @field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 1711585967:
				{
					this.SetSkill(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 291543730:
				{
					return this.getSO();
				}
				
				
				case 291541521:
				{
					return this.getId();
				}
				
				
				case 1224700491:
				{
					return this.name();
				}
				
				
				case 1292432058:
				{
					return this.type();
				}
				
				
				case 1595738364:
				{
					return this.description();
				}
				
				
				case 1094001203:
				{
					return this.skillLevel();
				}
				
				
				case 295513247:
				{
					return this.Quality();
				}
				
				
				case 521262350:
				{
					return this.isFlank();
				}
				
				
				case 530059445:
				{
					return this.isCommon();
				}
				
				
				case 1857019216:
				{
					return this.isActive();
				}
				
				
				case 608978239:
				{
					return this.targetResource();
				}
				
				
				case 243481899:
				{
					return this.targetDescription();
				}
				
				
				case 2009085388:
				{
					return this.nextLevelId();
				}
				
				
				case 728956993:
				{
					return this.getSkillMap();
				}
				
				
				case 227358512:
				{
					return this.getSkillTargetMap();
				}
				
				
				case 189093876:
				{
					return this.getfxSkillName();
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
	/// Reports the three stored fields, then lets the base class append its own.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("m_dataSO");
			baseArr.push("skillPoint");
			baseArr.push("targetPoint");
			base.__hx_getFields(baseArr);
		}
	}
	
	
}
#pragma warning disable 109
#pragma warning disable 1591
/// <summary>
/// Collects loaded skills as HxSkill wrappers in SkillArr and looks them up by record id.
/// </summary>
public class HxSkillManager : haxe.lang.HxObject {
	
	/// <summary>
	/// Created by the first instance() call and returned by every later one.
	/// </summary>
	public static global::HxSkillManager m_instance;
	
	/// <summary>
	/// HxSkill objects added by DataReady, which skips any record whose id is already held.
	/// </summary>
	public global::Array SkillArr;
	
	public HxSkillManager() {
		unchecked {
			HxSkillManager.__hx_ctor(this);
		}
	}
	
	
	public HxSkillManager(haxe.lang.EmptyObject empty) {
		unchecked {
		}
	}
	
	
	public static   void __hx_ctor(HxSkillManager __temp_me234) {
		unchecked {
			__temp_me234.SkillArr = new global::Array<object>(new object[]{});
		}
	}
	
	
	/// <summary>
	/// Creating a manager with new elsewhere produces a separate SkillArr that instance() never
	/// sees.
	/// </summary>
	public static   global::HxSkillManager instance() {
		unchecked {
			if (( HxSkillManager.m_instance == null )) {
				HxSkillManager.m_instance = new global::HxSkillManager();
			}
			
			return HxSkillManager.m_instance;
		}
	}
	
	
	public static   object __hx_createEmpty() {
		unchecked {
			return new HxSkillManager(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static   object __hx_create(global::Array arr) {
		unchecked {
			return new HxSkillManager();
		}
	}
	
	
	/// <summary>
	/// Ignores every Id except LOAD_Skill_ID and treats _v as an Array of records. For each record,
	/// GetArrayIndex searches SkillArr by the path "m_dataSO.id"; a result of -1 means the id is
	/// absent, so the record is wrapped and pushed. For example, if SkillArr already holds id "a"
	/// and the batch brings "a" and "b", only "b" is added.
	/// </summary>
	public virtual   void DataReady(int Id, object _v) {
		unchecked {
			if ((Id == global::HxDataManager.LOAD_Skill_ID)) {
				global::Array _array = ((global::Array) (_v) );
				global::HxSkill _skill;
				{
					int _g = 0;
					
					// The length is read once before the loop, so the loop bound is fixed for the
					// whole batch.
					int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (_array) ), "length", 520590566, true)) );
					
					while (( _g < _g1 )) {
						int _g2 = _g++;
						
						if ((global::HxArraySort.GetArrayIndex(this.SkillArr, global::haxe.lang.Runtime.getField(_array[_g2], "id", 23515, true), "m_dataSO.id") == -1)) {
							_skill = new global::HxSkill();
							
							_skill.SetSkill(_array[_g2]);
							
							global::haxe.lang.Runtime.callField(((object) (this.SkillArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{_skill})) ));
						}
						
					}
					
				}
				
				// Runs once per matching batch, after all records are added, even when the batch
				// is empty or nothing new was added.
				global::HxPeopleProperty.instance().DataReady(1);
			}
			
		}
	}
	
	
	/// <summary>
	/// For each lineup hero, pushes getSkillIds(0) and getSkillIds(1) unless the hero's star is 3,
	/// and always pushes getSkillId. For example, heroes with stars 2 and 3 give 3 + 1 = 4 ids. Ids
	/// are not deduplicated here; DataReady skips records whose id is already in SkillArr.
	/// </summary>
	public virtual   void LoadLineUpSkill() {
		unchecked {
			global::Array _LineUp = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
			global::Array<object> _Ids = new global::Array<object>(new object[]{});
			global::Hx_Hero_Hero _hero;
			{
				int _g = 0;
				
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (_LineUp) ), "length", 520590566, true)) );
				
				while (( _g < _g1 )) {
					int _g2 = _g++;
					
					_hero = ((global::Hx_Hero_Hero) (_LineUp[_g2]) );
					
					if ((_hero.hmodel.getStar() != 3)) {
						_Ids.push(((object) (_hero.hmodel.getSkillIds(0)) ));
						
						_Ids.push(((object) (_hero.hmodel.getSkillIds(1)) ));
					}
					
					// Passes an empty Null<bool>, so no flag value is supplied.
					_Ids.push(((object) (_hero.hmodel.getSkillId(default(global::haxe.lang.Null<bool>))) ));
				}
				
			}
			
			// The request object carries one string field, "Lineup", and one numeric field holding
			// LOAD_Skill_ID as a double, which is the id DataReady checks for.
			global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"Lineup"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Skill_ID) )})), _Ids);
		}
	}
	
	
	/// <summary>
	/// Scans SkillArr from the start, calling getId dynamically on each element and comparing with
	/// Runtime.eq. It returns the first match, or null when none matches. The cost grows linearly
	/// with SkillArr.
	/// </summary>
	public virtual   global::HxSkill getSkillById(string id) {
		unchecked {
			{
				int _g = 0;
				
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.SkillArr) ), "length", 520590566, true)) );
				
				while (( _g < _g1 )) {
					int i = _g++;
					
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(this.SkillArr[i], "getId", 291541521, ((global::Array) (null) )), id)) {
						return ((global::HxSkill) (this.SkillArr[i]) );
					}
					
				}
				
			}
			
			return default(global::HxSkill);
		}
	}
	
	
	public virtual   global::HxSkill getFlankSkill(int param1) {
		unchecked {
			return default(global::HxSkill);
		}
	}
	
	
	/// <summary>
	/// A dynamic write of SkillArr casts the value to Array and replaces the list that DataReady
	/// and getSkillById use.
	/// </summary>
	public override   object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1596452208:
				{
					return this.SkillArr = ((global::Array) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1596452208:
				{
					return this.SkillArr;
				}
				
				
				case 1539854671:
				{
					return new global::haxe.lang.Closure(this, "getFlankSkill", 1539854671);
				}
				
				
				case 1375335501:
				{
					return new global::haxe.lang.Closure(this, "getSkillById", 1375335501);
				}
				
				
				case 1034614524:
				{
					return new global::haxe.lang.Closure(this, "LoadLineUpSkill", 1034614524);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Converts the arguments before dispatch: toInt for getFlankSkill's parameter and DataReady's
	/// Id, and toString for getSkillById's id.
	/// </summary>
	public override   object __hx_invokeField(string @field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 1539854671:
				{
					return this.getFlankSkill(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 1375335501:
				{
					return this.getSkillById(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1034614524:
				{
					this.LoadLineUpSkill();
					
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(global::haxe.lang.Runtime.toInt(dynargs[0]), ((object) (dynargs[1]) ));
					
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
	/// Reports only SkillArr; the static m_instance is not listed.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("SkillArr");
			base.__hx_getFields(baseArr);
		}
	}
	
	
}
