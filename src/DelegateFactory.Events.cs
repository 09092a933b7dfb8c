/*
 * Adapters that let a Lua function stand in for a .NET, Unity or DOTween delegate type. Each
 * nested class derives from LuaDelegate, which holds the wrapped LuaFunction in func; the
 * two-argument constructor also gives the base a LuaTable kept in self. Call invokes the function
 * with the delegate's own arguments. CallWithSelf pushes self first, so the Lua side receives it
 * as its first parameter, the way a method written with a colon would. Apart from the shortcut
 * used by parameterless void callbacks, every invocation runs BeginPCall, pushes arguments in
 * parameter order, runs PCall, reads any result, and then ends with EndPCall.
 */
using System;
using LuaInterface;

public partial class DelegateFactory
{
    private partial class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
    {
        /// <summary>
        /// Both constructors forward straight to LuaDelegate; the second also supplies the table
        /// that serves as self.
        /// </summary>
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }
    }

    /// <summary>
    /// Wraps DOTween's parameterless tween callback. There are no arguments and no return value, so
    /// the two entry points differ only in whether self is passed.
    /// </summary>
    private class DG_Tweening_TweenCallback_Event : LuaDelegate
    {
        public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// With nothing to push and nothing to read back, the function's single Call helper
        /// performs the whole invocation.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        /// <summary>
        /// self is the only argument pushed, so a Lua handler defined as function(self) receives
        /// the bound table.
        /// </summary>
        public void CallWithSelf()
        {
            // BeginPCall opens the call and EndPCall closes it. The pair stays even when nothing
            // is returned, so every invocation is opened and closed the same way.
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for System.Action with the same shape as the tween callback: no parameters and no
    /// result.
    /// </summary>
    private class System_Action_Event : LuaDelegate
    {
        public System_Action_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// The single Call helper is enough because the delegate takes and returns nothing.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for Unity's parameterless UnityAction. Callers pick Call or CallWithSelf depending
    /// on whether a table was bound.
    /// </summary>
    private class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.Call();
        }

        /// <summary>
        /// Pushes only self before running the function.
        /// </summary>
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for Predicate&lt;int&gt;: the Lua function decides whether an int matches and must
    /// answer with a boolean.
    /// </summary>
    private class System_Predicate_int_Event : LuaDelegate
    {
        public System_Predicate_int_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// The int is pushed as the only argument, and a boolean is read back before the call is
        /// closed.
        /// </summary>
        public bool Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // The return value has to be read before EndPCall ends the call, so this read must
            // stay between PCall and EndPCall.
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Stack order is self, then the int, matching a Lua function written as function(self, n).
        /// </summary>
        public bool CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Adapter for Action&lt;int&gt;: one int goes to Lua and nothing comes back.
    /// </summary>
    private class System_Action_int_Event : LuaDelegate
    {
        public System_Action_int_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for Comparison&lt;int&gt;. The Lua function gets two ints and returns a number whose
    /// sign orders them: negative if the first comes first, zero if equal, positive otherwise.
    /// </summary>
    private class System_Comparison_int_Event : LuaDelegate
    {
        public System_Comparison_int_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(int param0, int param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            // The Lua number is cast to int, which truncates toward zero. A return of -0.5
            // therefore becomes 0 and the pair is treated as equal, while -1.5 becomes -1.
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Stack order is self, param0, param1, which fits a Lua function declared as
        /// function(self, a, b).
        /// </summary>
        public int CallWithSelf(int param0, int param1)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Adapter for Func&lt;int, int&gt;. One int goes in and the Lua result is truncated to int, so
    /// returning 7.8 yields 7.
    /// </summary>
    private class System_Func_int_int_Event : LuaDelegate
    {
        public System_Func_int_int_Event(LuaFunction func) : base(func)
        {
        }

        public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Identical to Call except that self is pushed ahead of the argument.
        /// </summary>
        public int CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Getter half of a DOTween getter/setter pair for float values. DOTween calls it to read the
    /// current value, which the Lua function returns as a number.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public float Call()
        {
            func.BeginPCall();
            func.PCall();
            // CheckNumber yields a double, and the cast narrows it to the nearest float, so 0.1
            // returns as the float closest to 0.1.
            float ret = (float)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public float CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            float ret = (float)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Setter half for float values. DOTween passes each interpolated value here for the Lua side
    /// to apply.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(float param0)
        {
            func.BeginPCall();
            // The float is widened to double before pushing, which is exact, so 0.5f reaches Lua
            // as 0.5.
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

    /// <summary>
    /// Double getter. The Lua number is returned as a double, so nothing is narrowed.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public double Call()
        {
            func.BeginPCall();
            func.PCall();
            double ret = (double)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public double CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            double ret = (double)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Double setter. The value is pushed as is, with no conversion.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(double param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(double param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Int getter for DOTween. A fractional Lua result is truncated toward zero, so 3.99 becomes 3.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call()
        {
            func.BeginPCall();
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Int setter. The current tween value is pushed as a Lua number.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Getter for uint tweens. Whole numbers from 0 to 4294967295 fit the cast, and any fraction is
    /// dropped.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public uint Call()
        {
            func.BeginPCall();
            func.PCall();
            uint ret = (uint)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public uint CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            uint ret = (uint)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Setter for uint tweens, using the uint overload of Push.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(uint param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(uint param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Getter for long tweens. The result passes through a double, so only whole numbers up to 2^53
    /// in magnitude come back exactly.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public long Call()
        {
            func.BeginPCall();
            func.PCall();
            long ret = (long)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public long CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            long ret = (long)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Setter for long tweens, using the long overload of Push.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(long param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(long param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Getter for ulong tweens. As with long, the value travels as a double, so only integers up to
    /// 2^53 survive the round trip unchanged.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public ulong Call()
        {
            func.BeginPCall();
            func.PCall();
            ulong ret = (ulong)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public ulong CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            ulong ret = (ulong)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Setter for ulong tweens.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(ulong param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(ulong param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for Action&lt;AsyncOperation&gt;, whose argument is a reference type and so goes
    /// through PushObject.
    /// </summary>
    private class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
    {
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// The operation object is the only argument.
        /// </summary>
        public void Call(UnityEngine.AsyncOperation param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.AsyncOperation param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for XML schema validation handlers. The sender and the ValidationEventArgs are
    /// pushed in that order, and no result is read.
    /// </summary>
    private class System_Xml_Schema_ValidationEventHandler_Event : LuaDelegate
    {
        public System_Xml_Schema_ValidationEventHandler_Event(LuaFunction func) : base(func)
        {
        }

        public System_Xml_Schema_ValidationEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(object param0, System.Xml.Schema.ValidationEventArgs param1)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The Lua handler receives self, sender and args as three parameters.
        /// </summary>
        public void CallWithSelf(object param0, System.Xml.Schema.ValidationEventArgs param1)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for XmlNodeChangedEventHandler. Like the validation handler, it forwards sender and
    /// event args and expects nothing back.
    /// </summary>
    private class System_Xml_XmlNodeChangedEventHandler_Event : LuaDelegate
    {
        public System_Xml_XmlNodeChangedEventHandler_Event(LuaFunction func) : base(func)
        {
        }

        public System_Xml_XmlNodeChangedEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(object param0, System.Xml.XmlNodeChangedEventArgs param1)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(object param0, System.Xml.XmlNodeChangedEventArgs param1)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// String getter for DOTween. CheckString requires the Lua function to return a string.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public string Call()
        {
            func.BeginPCall();
            func.PCall();
            string ret = func.CheckString();
            func.EndPCall();
            return ret;
        }

        public string CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            string ret = func.CheckString();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// String setter. The interpolated text is pushed as a Lua string.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Getter for DOTween's Vector2Wrapper surrogate. CheckValue converts the Lua result into that
    /// struct type.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public DG.Tweening.Core.Surrogates.Vector2Wrapper Call()
        {
            func.BeginPCall();
            func.PCall();
            DG.Tweening.Core.Surrogates.Vector2Wrapper ret = func.CheckValue<DG.Tweening.Core.Surrogates.Vector2Wrapper>();
            func.EndPCall();
            return ret;
        }

        public DG.Tweening.Core.Surrogates.Vector2Wrapper CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            DG.Tweening.Core.Surrogates.Vector2Wrapper ret = func.CheckValue<DG.Tweening.Core.Surrogates.Vector2Wrapper>();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Setter for Vector2Wrapper. The struct is passed to PushObject, which takes it as an object,
    /// so it is boxed on the way.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(DG.Tweening.Core.Surrogates.Vector2Wrapper param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(DG.Tweening.Core.Surrogates.Vector2Wrapper param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Vector3Wrapper getter. It works like the Vector2Wrapper getter, with the result converted
    /// through CheckValue.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public DG.Tweening.Core.Surrogates.Vector3Wrapper Call()
        {
            func.BeginPCall();
            func.PCall();
            DG.Tweening.Core.Surrogates.Vector3Wrapper ret = func.CheckValue<DG.Tweening.Core.Surrogates.Vector3Wrapper>();
            func.EndPCall();
            return ret;
        }

        public DG.Tweening.Core.Surrogates.Vector3Wrapper CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            DG.Tweening.Core.Surrogates.Vector3Wrapper ret = func.CheckValue<DG.Tweening.Core.Surrogates.Vector3Wrapper>();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Vector3Wrapper setter, pushed through PushObject.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(DG.Tweening.Core.Surrogates.Vector3Wrapper param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(DG.Tweening.Core.Surrogates.Vector3Wrapper param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Vector4Wrapper getter, using the same checked struct conversion.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public DG.Tweening.Core.Surrogates.Vector4Wrapper Call()
        {
            func.BeginPCall();
            func.PCall();
            DG.Tweening.Core.Surrogates.Vector4Wrapper ret = func.CheckValue<DG.Tweening.Core.Surrogates.Vector4Wrapper>();
            func.EndPCall();
            return ret;
        }

        public DG.Tweening.Core.Surrogates.Vector4Wrapper CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            DG.Tweening.Core.Surrogates.Vector4Wrapper ret = func.CheckValue<DG.Tweening.Core.Surrogates.Vector4Wrapper>();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Vector4Wrapper setter.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(DG.Tweening.Core.Surrogates.Vector4Wrapper param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(DG.Tweening.Core.Surrogates.Vector4Wrapper param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// QuaternionWrapper getter. The Lua function must return something CheckValue can convert to
    /// that struct.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public DG.Tweening.Core.Surrogates.QuaternionWrapper Call()
        {
            func.BeginPCall();
            func.PCall();
            DG.Tweening.Core.Surrogates.QuaternionWrapper ret = func.CheckValue<DG.Tweening.Core.Surrogates.QuaternionWrapper>();
            func.EndPCall();
            return ret;
        }

        public DG.Tweening.Core.Surrogates.QuaternionWrapper CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            DG.Tweening.Core.Surrogates.QuaternionWrapper ret = func.CheckValue<DG.Tweening.Core.Surrogates.QuaternionWrapper>();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// QuaternionWrapper setter.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(DG.Tweening.Core.Surrogates.QuaternionWrapper param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(DG.Tweening.Core.Surrogates.QuaternionWrapper param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// ColorWrapper getter for colour tweens.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public DG.Tweening.Core.Surrogates.ColorWrapper Call()
        {
            func.BeginPCall();
            func.PCall();
            DG.Tweening.Core.Surrogates.ColorWrapper ret = func.CheckValue<DG.Tweening.Core.Surrogates.ColorWrapper>();
            func.EndPCall();
            return ret;
        }

        public DG.Tweening.Core.Surrogates.ColorWrapper CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            DG.Tweening.Core.Surrogates.ColorWrapper ret = func.CheckValue<DG.Tweening.Core.Surrogates.ColorWrapper>();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// ColorWrapper setter.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(DG.Tweening.Core.Surrogates.ColorWrapper param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(DG.Tweening.Core.Surrogates.ColorWrapper param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Getter for UnityEngine.Rect tweens. The Lua result is converted with CheckValue into a Rect
    /// struct.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public UnityEngine.Rect Call()
        {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
            func.EndPCall();
            return ret;
        }

        public UnityEngine.Rect CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Rect setter. The struct goes through PushObject.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Rect param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Rect param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Getter for RectOffset tweens, read back through CheckValue like the struct getters.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public UnityEngine.RectOffset Call()
        {
            func.BeginPCall();
            func.PCall();
            UnityEngine.RectOffset ret = func.CheckValue<UnityEngine.RectOffset>();
            func.EndPCall();
            return ret;
        }

        public UnityEngine.RectOffset CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            UnityEngine.RectOffset ret = func.CheckValue<UnityEngine.RectOffset>();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// RectOffset setter.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.RectOffset param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.RectOffset param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Getter for Vector3 tweens that works on Unity's Vector3 directly instead of DOTween's
    /// surrogate.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public UnityEngine.Vector3 Call()
        {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
            func.EndPCall();
            return ret;
        }

        public UnityEngine.Vector3 CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Vector3 setter. Each interpolated position or scale is pushed through PushObject.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for DOTween's callback that carries one int.
    /// </summary>
    private class DG_Tweening_TweenCallback_int_Event : LuaDelegate
    {
        public DG_Tweening_TweenCallback_int_Event(LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_TweenCallback_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for Camera.CameraCallback. The camera is the only argument.
    /// </summary>
    private class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Camera param0)
        {
            func.BeginPCall();
            // PushSealed pushes the camera under the declared type Camera. That type is sealed, so
            // it is also the object's runtime type.
            func.PushSealed<UnityEngine.Camera>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Camera param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushSealed<UnityEngine.Camera>(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for UnityAction&lt;float&gt;, commonly attached to value-changed events.
    /// </summary>
    private class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(float param0)
        {
            func.BeginPCall();
            // As with the float setter, the value is widened to double before pushing.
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

    /// <summary>
    /// Adapter for InputField.OnValidateInput. The Lua function receives the current text, the
    /// insertion index and the typed character, and returns the character to insert.
    /// </summary>
    private class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public char Call(string param0, int param1, char param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            // The char is pushed as its numeric code, so typing 'A' gives Lua 65.
            func.Push((int)param2);
            func.PCall();
            // The Lua number is cast back to char, so returning 66 inserts 'B'. Whatever code Lua
            // returns is what the input field receives.
            char ret = (char)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public char CallWithSelf(string param0, int param1, char param2)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.Push(param1);
            func.Push((int)param2);
            func.PCall();
            char ret = (char)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Adapter for UnityAction&lt;string&gt;. One string goes in and nothing comes back.
    /// </summary>
    private class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for UnityAction&lt;int&gt;, with the int passed as the only argument.
    /// </summary>
    private class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_int_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for Canvas.WillRenderCanvases. It is parameterless and returns nothing, so Call uses
    /// the single-call helper.
    /// </summary>
    private class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
    {
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for the advertising identifier callback. It forwards two strings and a bool in
    /// declaration order.
    /// </summary>
    private class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0, bool param1, string param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Stack order is self, the first string, the bool, then the second string.
        /// </summary>
        public void CallWithSelf(string param0, bool param1, string param2)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for Application.LowMemoryCallback, a parameterless notification.
    /// </summary>
    private class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for Application.LogCallback. The Lua function receives the two strings, then the log
    /// type.
    /// </summary>
    private class UnityEngine_Application_LogCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0, string param1, UnityEngine.LogType param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            // LogType is an enum, so PushObject receives it boxed as an object.
            func.PushObject(param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.Push(param1);
            func.PushObject(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for Action&lt;bool&gt;.
    /// </summary>
    private class System_Action_bool_Event : LuaDelegate
    {
        public System_Action_bool_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self)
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

    /// <summary>
    /// Adapter for Action&lt;string&gt;.
    /// </summary>
    private class System_Action_string_Event : LuaDelegate
    {
        public System_Action_string_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for Func&lt;bool&gt;. Nothing is pushed except self in CallWithSelf, and a boolean
    /// is read back.
    /// </summary>
    private class System_Func_bool_Event : LuaDelegate
    {
        public System_Func_bool_Event(LuaFunction func) : base(func)
        {
        }

        public System_Func_bool_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call()
        {
            func.BeginPCall();
            func.PCall();
            // The answer is taken before EndPCall ends the call.
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Adapter for AudioClip.PCMReaderCallback. The sample buffer array is the only argument and is
    /// pushed as an object.
    /// </summary>
    private class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(float[] param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(float[] param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapter for AudioClip.PCMSetPositionCallback. The new sample position is passed as an int.
    /// </summary>
    private class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Stack order is self, then the position.
        /// </summary>
        public void CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
}
