/*
 * Carries an arbitrary thrown value inside a .NET exception so it can pass through ordinary
 * try/catch; wrap turns a value into an exception, and obj holds the payload that catch blocks
 * such as the one in TestCS.get_try_get_test read back out.
 */
using System;
using StringBuf = System.Text.StringBuilder;

namespace haxe {
	namespace lang {
		public class HaxeException : global::System.Exception {
			
			public HaxeException(object obj) : base(null) {
				unchecked {
					#line 30 "std/cs/internal/HaxeException.hx"
					// Unwrapping a nested HaxeException keeps the payload one level deep: wrapping
					// one that carries "x" stores "x", not the inner exception.
					if (( obj is global::haxe.lang.HaxeException )) {
						#line 30 "std/cs/internal/HaxeException.hx"
						global::haxe.lang.HaxeException e = ((global::haxe.lang.HaxeException) (obj) );
						#line 30 "std/cs/internal/HaxeException.hx"
						obj = e.getObject();
					}
					
					#line 31 "std/cs/internal/HaxeException.hx"
					this.obj = obj;
				}
			}
			
			
			public object obj;
			
			/// <summary>
			/// Any System.Exception, a HaxeException included, comes back unchanged, so only
			/// non-exception values get a new wrapper.
			/// </summary>
			public static global::System.Exception wrap(object obj) {
				unchecked {
					#line 23 "std/cs/internal/HaxeException.hx"
					if (( obj is global::System.Exception )) {
						#line 23 "std/cs/internal/HaxeException.hx"
						return ((global::System.Exception) (obj) );
					}
					
					#line 24 "std/cs/internal/HaxeException.hx"
					return new global::haxe.lang.HaxeException(obj);
				}
			}
			
			
			public virtual string toString() {
				unchecked {
					#line 41 "std/cs/internal/HaxeException.hx"
					return global::haxe.lang.Runtime.concat("Haxe Exception: ", global::Std.@string(this.obj));
				}
			}
			
			
			public virtual object getObject() {
				unchecked {
					#line 46 "std/cs/internal/HaxeException.hx"
					return this.obj;
				}
			}
			
			
			/// <summary>
			/// Gives .NET callers "Haxe Exception: " followed by Std.string of the payload.
			/// </summary>
			public override string ToString() {
				return this.toString();
			}
			
			
		}
	}
}
