/*
 * Adapts C# callbacks into calls on Lua functions: each nested class wraps one callback signature
 * and exposes two entry points for it. Call forwards the C# arguments to the stored Lua function.
 * CallWithSelf first pushes the stored Lua table, so a Lua function written as a method receives
 * it as its first argument. Apart from the WWWBeginDownLoad Call, every entry point uses the same
 * protected-call sequence: begin, push arguments left to right, call, end.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// Factory signature that builds a .NET Delegate from a Lua function, an optional self table
	/// and a flag.
	/// </summary>
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

	private partial class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		/// <summary>
		/// Forwards the RectTransform unchanged; the Lua function's return values are not read.
		/// </summary>
		public void Call(UnityEngine.RectTransform param0)
		{
			// BeginPCall must run before any Push, and EndPCall must follow PCall, or the Lua
			// stack is left unbalanced for the next call.
			func.BeginPCall();
			func.PushSealed<UnityEngine.RectTransform>(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			// Pushed before the real argument so it lands in Lua's first parameter, the slot
			// colon-syntax methods use for self.
			func.Push(this.self);
			func.PushSealed<UnityEngine.RectTransform>(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	private class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	private class WWWHelper_WWWBeginDownLoad_Event : LuaDelegate
	{
		public WWWHelper_WWWBeginDownLoad_Event(LuaFunction func) : base(func)
		{
		}

		public WWWHelper_WWWBeginDownLoad_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call()
		{
			// With no arguments to push, this uses the single Call helper rather than the
			// Begin/Push/PCall/End sequence.
			this.func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			func.EndPCall();
		}
	}

	private class WWWHelper_WWWDownloadGrogress_Event : LuaDelegate
	{
		public WWWHelper_WWWDownloadGrogress_Event(LuaFunction func) : base(func)
		{
		}

		public WWWHelper_WWWDownloadGrogress_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(float param0)
		{
			func.BeginPCall();
			// The cast selects the double overload of Push, so Lua receives the progress value as
			// a plain number.
			func.Push((double)param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push((double)param0);
			func.PCall();
			func.EndPCall();
		}
	}

	private class WWWHelper_WWWFinishDownLoad_Event : LuaDelegate
	{
		public WWWHelper_WWWFinishDownLoad_Event(LuaFunction func) : base(func)
		{
		}

		public WWWHelper_WWWFinishDownLoad_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.WWW param0)
		{
			func.BeginPCall();
			// PushObject is used for the WWW instance, where the RectTransform wrapper above used
			// PushSealed.
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.WWW param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	private class WWWHelper_WWWDownLoadError_Event : LuaDelegate
	{
		public WWWHelper_WWWDownLoadError_Event(LuaFunction func) : base(func)
		{
		}

		public WWWHelper_WWWDownLoadError_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Arguments reach Lua in declaration order: the WWW object first, then the WWWRequest.
		/// </summary>
		public void Call(UnityEngine.WWW param0, WWWRequest param1)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PushObject(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.WWW param0, WWWRequest param1)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PushObject(param0);
			func.PushObject(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	private class System_Action_NotiData_Event : LuaDelegate
	{
		public System_Action_NotiData_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_NotiData_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// NotiData is passed through PushObject, like the WWW arguments.
		/// </summary>
		public void Call(NotiData param0)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(NotiData param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}
}
