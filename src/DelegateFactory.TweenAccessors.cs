/*
 * Turns Lua functions into DOTween getter and setter delegates for string, the Vector2, Vector3,
 * Vector4, Quaternion and Color wrapper surrogates, and UnityEngine.Rect, so that tweens can read
 * and write those values through Lua code. Most delegate types get three members: a public
 * factory, a private Check_ method and a private Push_ method. The factory wraps a LuaFunction,
 * and optionally a LuaTable self, in a per-type _Event object and returns a delegate bound to that
 * object. The Check_ method asks TypeChecker whether the Lua value at a stack position fits the
 * delegate type, and the Push_ method puts a delegate onto a Lua stack through ToLua.Push. The
 * factories keep no shared state: every call that gets past the null check builds a new wrapper
 * object.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory {
	/// <summary>
	/// Builds the string getter. A null func gets a stub, flag false binds the delegate to the
	/// wrapper's Call, and flag true also stores self and binds to CallWithSelf. With flag false
	/// the self argument is never read, so passing a table there has no effect.
	/// </summary>
	public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func,LuaTable self,bool flag) {
		// A null LuaFunction still yields a callable delegate rather than null, so a tween that
		// invokes the getter reads null instead of failing on a null delegate.
		if(func == null) {
			return ()=> {
				return null;
			};
		}
		// Picks the binding. For example, func F with flag false gives a wrapper holding only F,
		// while F with table T and flag true gives a wrapper holding F and T.
		if(!flag) {
DG_Tweening_Core_DOGetter_string_Event target=new DG_Tweening_Core_DOGetter_string_Event(func);
DG.Tweening.Core.DOGetter<string> result=target.Call;
// Stores the bound delegate's MethodInfo (that of Call here) in the wrapper's method field before
// the delegate is returned. The wrapper is the delegate's Target, so the two stay linked for as
// long as the delegate lives.
target.method=result.Method;
return result;
		}
DG_Tweening_Core_DOGetter_string_Event target0=new DG_Tweening_Core_DOGetter_string_Event(func,self);
DG.Tweening.Core.DOGetter<string> result0=target0.CallWithSelf;
// Same step as in the flag-false branch, except that the recorded MethodInfo is CallWithSelf's.
target0.method=result0.Method;
return result0;
	}

	/// <summary>
	/// Returns whether the Lua value at stack index pos in state L can stand in for a DOGetter of
	/// string. The answer comes entirely from TypeChecker.CheckDelegateType with the closed generic
	/// type, so each Check_ method below differs only in the type it passes.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>),L,pos);
	}

	/// <summary>
	/// Puts an existing getter delegate onto the stack of state L. Converting it into a Lua value
	/// is left to ToLua.Push.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L,DG.Tweening.Core.DOGetter<string> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds the string setter. It makes the same null, flag and self choices as the getter, but
	/// the delegate takes the new value and returns nothing.
	/// </summary>
	public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func,LuaTable self,bool flag) {
		// With no Lua function, the setter silently discards every value a tween writes, so the
		// tween runs but changes nothing.
		if(func == null) {
			return (x)=> {
				return;
			};
		}
		if(!flag) {
DG_Tweening_Core_DOSetter_string_Event target=new DG_Tweening_Core_DOSetter_string_Event(func);
DG.Tweening.Core.DOSetter<string> result=target.Call;
target.method=result.Method;
return result;
		}
DG_Tweening_Core_DOSetter_string_Event target0=new DG_Tweening_Core_DOSetter_string_Event(func,self);
DG.Tweening.Core.DOSetter<string> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	/// <summary>
	/// Type check for string setters, in the same form as the getter check above.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>),L,pos);
	}

	/// <summary>
	/// Pushes a string setter onto the Lua stack of state L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L,DG.Tweening.Core.DOSetter<string> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Getter for Vector2Wrapper values, built the same way as the string getter.
	/// </summary>
	public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(LuaFunction func,LuaTable self,bool flag) {
		// A null func gives a getter that returns default(Vector2Wrapper) rather than null, since
		// the result type is not string here.
		if(func == null) {
			return ()=> {
				return default(DG.Tweening.Core.Surrogates.Vector2Wrapper);
			};
		}
		if(!flag) {
DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event target=new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func);
DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> result=target.Call;
target.method=result.Method;
return result;
		}
// Flag true: self is stored in the wrapper next to func, and the delegate is bound to
// CallWithSelf.
DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event target0=new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func,self);
DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L,DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Setter for Vector2Wrapper values. A null func yields a no-op, and flag chooses Call or
	/// CallWithSelf.
	/// </summary>
	public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(LuaFunction func,LuaTable self,bool flag) {
		if(func == null) {
			return (x)=> {
				return;
			};
		}
		if(!flag) {
DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event target=new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func);
DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> result=target.Call;
target.method=result.Method;
return result;
		}
DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event target0=new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func,self);
DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	/// <summary>
	/// Accepts the Lua value at pos only if CheckDelegateType says it fits a DOSetter of
	/// Vector2Wrapper.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L,DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Getter for Vector3Wrapper values. A null func returns the type's default, and flag picks the
	/// binding.
	/// </summary>
	public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(LuaFunction func,LuaTable self,bool flag) {
		if(func == null) {
			return ()=> {
				return default(DG.Tweening.Core.Surrogates.Vector3Wrapper);
			};
		}
		if(!flag) {
DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event target=new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func);
DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> result=target.Call;
target.method=result.Method;
return result;
		}
// The self table travels with the wrapper object, so every later call through this delegate uses
// the same table.
DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event target0=new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func,self);
DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L,DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Setter for Vector3Wrapper values, following the Vector2Wrapper setter step for step.
	/// </summary>
	public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(LuaFunction func,LuaTable self,bool flag) {
		if(func == null) {
			return (x)=> {
				return;
			};
		}
		if(!flag) {
DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event target=new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func);
DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> result=target.Call;
target.method=result.Method;
return result;
		}
DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event target0=new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func,self);
DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	/// <summary>
	/// Type check for Vector3Wrapper setters.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L,DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Getter for Vector4Wrapper values. A null func yields default(Vector4Wrapper).
	/// </summary>
	public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(LuaFunction func,LuaTable self,bool flag) {
		if(func == null) {
			return ()=> {
				return default(DG.Tweening.Core.Surrogates.Vector4Wrapper);
			};
		}
		if(!flag) {
DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event target=new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func);
DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> result=target.Call;
// Keeps the wrapper's method field in step with the delegate it backs.
target.method=result.Method;
return result;
		}
DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event target0=new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func,self);
DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L,DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Setter for Vector4Wrapper values. A null func ignores every value it is given.
	/// </summary>
	public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(LuaFunction func,LuaTable self,bool flag) {
		if(func == null) {
			return (x)=> {
				return;
			};
		}
		if(!flag) {
DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event target=new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func);
DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> result=target.Call;
target.method=result.Method;
return result;
		}
DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event target0=new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func,self);
DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	/// <summary>
	/// Type check for Vector4Wrapper setters, again through CheckDelegateType.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L,DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Getter for QuaternionWrapper values. Without a function it returns
	/// default(QuaternionWrapper), not the identity rotation.
	/// </summary>
	public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(LuaFunction func,LuaTable self,bool flag) {
		if(func == null) {
			return ()=> {
				return default(DG.Tweening.Core.Surrogates.QuaternionWrapper);
			};
		}
		if(!flag) {
DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event target=new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func);
DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> result=target.Call;
target.method=result.Method;
return result;
		}
// Flag true keeps self alongside func and binds to CallWithSelf, as in the other factories.
DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event target0=new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func,self);
DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L,DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Setter for QuaternionWrapper values. A null func gives a setter that drops each value.
	/// </summary>
	public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(LuaFunction func,LuaTable self,bool flag) {
		if(func == null) {
			return (x)=> {
				return;
			};
		}
		if(!flag) {
DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event target=new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func);
DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> result=target.Call;
target.method=result.Method;
return result;
		}
DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event target0=new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func,self);
DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	/// <summary>
	/// Type check for QuaternionWrapper setters.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L,DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Getter for ColorWrapper values. A null func returns default(ColorWrapper).
	/// </summary>
	public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(LuaFunction func,LuaTable self,bool flag) {
		if(func == null) {
			return ()=> {
				return default(DG.Tweening.Core.Surrogates.ColorWrapper);
			};
		}
		if(!flag) {
DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event target=new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func);
DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> result=target.Call;
target.method=result.Method;
return result;
		}
DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event target0=new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func,self);
DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L,DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Setter for ColorWrapper values. A null func makes the tween's writes have no effect.
	/// </summary>
	public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(LuaFunction func,LuaTable self,bool flag) {
		if(func == null) {
			return (x)=> {
				return;
			};
		}
		if(!flag) {
DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event target=new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func);
DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper> result=target.Call;
target.method=result.Method;
return result;
		}
DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event target0=new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func,self);
DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	/// <summary>
	/// Type check for ColorWrapper setters.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L,DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Getter for UnityEngine.Rect, which is used directly here rather than through a surrogate
	/// wrapper. The Event type and the delegate type both carry Rect itself.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func,LuaTable self,bool flag) {
		if(func == null) {
			// default(UnityEngine.Rect) is the all-zero rectangle, with x, y, width and height all
			// 0, because Rect is a struct.
			return ()=> {
				return default(UnityEngine.Rect);
			};
		}
		if(!flag) {
DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target=new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
DG.Tweening.Core.DOGetter<UnityEngine.Rect> result=target.Call;
target.method=result.Method;
return result;
		}
DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target0=new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func,self);
DG.Tweening.Core.DOGetter<UnityEngine.Rect> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L,DG.Tweening.Core.DOGetter<UnityEngine.Rect> o) {
		ToLua.Push(L,o);
	}
	/// <summary>
	/// Setter for UnityEngine.Rect, with the same null and flag handling as the others.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func,LuaTable self,bool flag) {
		if(func == null) {
			return (x)=> {
				return;
			};
		}
		if(!flag) {
DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target=new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
DG.Tweening.Core.DOSetter<UnityEngine.Rect> result=target.Call;
target.method=result.Method;
return result;
		}
// Flag true: the wrapper keeps both func and self, and the delegate goes through CallWithSelf.
DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target0=new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func,self);
DG.Tweening.Core.DOSetter<UnityEngine.Rect> result0=target0.CallWithSelf;
target0.method=result0.Method;
return result0;
	}

	/// <summary>
	/// Type check for Rect setters, which again reduces to CheckDelegateType with the closed
	/// generic type.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L,int pos) {
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>),L,pos);
	}
}
