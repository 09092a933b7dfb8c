/*
 * Turns Lua functions into typed .NET delegates for a fixed set of delegate types, and lets a Lua
 * stack test for and receive such delegates. Each factory method takes a LuaFunction, an optional
 * LuaTable self and a flag. A null function gives a stand-alone lambda that does nothing or
 * returns the default value. Otherwise it builds the matching *_Event wrapper around the function,
 * binds the delegate to the wrapper's Call or CallWithSelf, and copies the delegate's MethodInfo
 * back into the wrapper. The Check_* and Push_* helpers pass the exact delegate Type to
 * TypeChecker or cast to Delegate before calling ToLua.Push.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Static, so one map from delegate Type to DelegateCreate is shared by every DelegateFactory
    /// and by all parts of this partial class. It starts empty; a duplicate key passed to
    /// Dictionary.Add throws, while indexer assignment replaces the entry.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// The factory and Push/Check methods are instance members, so static code needs this single
    /// instance, created once at type initialization, to reach them. No method in this file reads
    /// instance state, so any instance gives the same results.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();

    /// <summary>
    /// Builds a parameterless TweenCallback. With flag false the wrapper holds only func and the
    /// delegate targets Call; with flag true it also holds self and targets CallWithSelf. Every
    /// call creates a new wrapper and a new delegate, so two calls with the same func give
    /// delegates that are not the same object.
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func never throws here. The caller gets a working no-op callback instead of null,
        // so invoking it needs no null check.
        if (func == null)
        {
            // The lambda captures nothing, so it stays independent of func and self.
            return () => {
                return;
            }
    ;
        }

        // Only flag decides the branch; self is ignored when flag is false, even if it is not
        // null.
        if (!flag)
        {
            // This wrapper is the delegate's target object, so it lives as long as the returned
            // callback does.
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback result = new DG.Tweening.TweenCallback(target.Call);
            // result.Method is the MethodInfo of target.Call and exists only once the delegate is
            // built. That is why this assignment comes after the delegate is constructed and
            // before the delegate is returned.
            target.method = result.Method;
            return result;
        }
        else
        {
            // self goes to the wrapper exactly as given, null included; this method does not check
            // it.
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
            DG.Tweening.TweenCallback result = new DG.Tweening.TweenCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Returns whatever TypeChecker.CheckDelegateType reports for the value at stack position pos
    /// on state L, checked against the exact TweenCallback type. It reads the stack without
    /// building a delegate.
    /// </summary>
    bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
    }
    /// <summary>
    /// Casting to Delegate gives the argument the static type Delegate, so overload resolution
    /// picks the ToLua.Push that accepts a Delegate, not one for a more specific type. The same
    /// cast appears in every Push_* method below.
    /// </summary>
    void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same pattern for System.Action: no parameters, no return value, so the null case is a no-op.
    /// </summary>
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {
                return;
            }
    ;
        }

        // flag false binds Call, and flag true binds CallWithSelf on a wrapper that also keeps
        // self.
        if (!flag)
        {
            System_Action_Event target = new System_Action_Event(func);
            System.Action result = new System.Action(target.Call);
            // Stores the bound MethodInfo on the wrapper, so each wrapper records the method its
            // own delegate targets.
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_Event target = new System_Action_Event(func, self);
            System.Action result = new System.Action(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Tests the value at pos on L against typeof(System.Action). A different delegate type with
    /// the same signature is still a different Type.
    /// </summary>
    bool Check_System_Action(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
    }
    /// <summary>
    /// Pushes the Action as a plain Delegate onto L.
    /// </summary>
    void Push_System_Action(IntPtr L, System.Action o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a UnityAction, the parameterless UnityEngine.Events delegate, in the same way as
    /// System.Action. The two types are not interchangeable, even though both take no arguments.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gives a UnityAction that does nothing when invoked.
        if (func == null)
        {
            return () => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
            // CallWithSelf is chosen only when flag is true.
            UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against UnityAction, not System.Action, so a value of the other type with the same
    /// shape is judged by TypeChecker on its own terms.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }
    /// <summary>
    /// Hands the UnityAction to ToLua.Push through the Delegate overload.
    /// </summary>
    void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a Predicate&lt;int&gt;, which takes one int and returns a bool.
    /// </summary>
    public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the predicate returns default(bool), which is false, for every input.
        // Used with List<int>.Find, it matches nothing and yields 0; used with FindIndex, it
        // yields -1.
        if (func == null)
        {
            return (param0) => {
                return default(bool);
            }
    ;
        }

        if (!flag)
        {
            // The non-self wrapper is built from func alone, and Call must match Predicate<int>'s
            // bool(int) signature for this delegate construction to compile.
            System_Predicate_int_Event target = new System_Predicate_int_Event(func);
            System.Predicate<int> result = new System.Predicate<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
            System.Predicate<int> result = new System.Predicate<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against the closed generic type Predicate&lt;int&gt;; Predicate of
    /// another element type is a different Type.
    /// </summary>
    bool Check_System_Predicate_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
    }
    /// <summary>
    /// Pushes the predicate as a Delegate.
    /// </summary>
    void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds an Action&lt;int&gt;: one int argument, no result.
    /// </summary>
    public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        // The null-func lambda ignores param0, so any int, including negatives and int.MinValue,
        // is accepted and dropped.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            System_Action_int_Event target = new System_Action_int_Event(func);
            System.Action<int> result = new System.Action<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, the wrapper carries self along with func.
            System_Action_int_Event target = new System_Action_int_Event(func, self);
            System.Action<int> result = new System.Action<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(Action&lt;int&gt;).
    /// </summary>
    bool Check_System_Action_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
    }
    /// <summary>
    /// Pushes the Action&lt;int&gt; as a Delegate.
    /// </summary>
    void Push_System_Action_int(IntPtr L, System.Action<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a Comparison&lt;int&gt;, which takes two ints and returns an int ordering.
    /// </summary>
    public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the comparison returns default(int), which is 0, for every pair, so
        // every pair compares as equal. List<int>.Sort with this delegate then gets no ordering
        // information from it.
        if (func == null)
        {
            return (param0, param1) => {
                return default(int);
            }
    ;
        }

        if (!flag)
        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func);
            System.Comparison<int> result = new System.Comparison<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self-bound wrapper takes func and self, and CallWithSelf must match int(int,
            // int).
            System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
            System.Comparison<int> result = new System.Comparison<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(Comparison&lt;int&gt;).
    /// </summary>
    bool Check_System_Comparison_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
    }
    /// <summary>
    /// Pushes the Comparison&lt;int&gt; as a Delegate.
    /// </summary>
    void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a Func&lt;int, int&gt; that maps one int to one int.
    /// </summary>
    public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func every input maps to default(int): 5 gives 0, and -3 gives 0.
        if (func == null)
        {
            return (param0) => {
                return default(int);
            }
    ;
        }

        if (!flag)
        {
            // Call is bound as the delegate's target method. Its int return value is what invoking
            // the delegate yields.
            System_Func_int_int_Event target = new System_Func_int_int_Event(func);
            System.Func<int, int> result = new System.Func<int, int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
            System.Func<int, int> result = new System.Func<int, int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(Func&lt;int, int&gt;).
    /// </summary>
    bool Check_System_Func_int_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
    }
    /// <summary>
    /// Pushes the Func&lt;int, int&gt; as a Delegate.
    /// </summary>
    void Push_System_Func_int_int(IntPtr L, System.Func<int, int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOGetter&lt;float&gt;, a parameterless delegate from the DOTween namespace that
    /// returns a float.
    /// </summary>
    public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the getter always returns 0f, the default of float.
        if (func == null)
        {
            return () => {
                return default(float);
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
            DG.Tweening.Core.DOGetter<float> result = new DG.Tweening.Core.DOGetter<float>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, this getter's value is produced through CallWithSelf.
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
            DG.Tweening.Core.DOGetter<float> result = new DG.Tweening.Core.DOGetter<float>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against DOGetter&lt;float&gt;; DOGetter&lt;double&gt; and the other
    /// closed forms below are separate Types.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos);
    }
    /// <summary>
    /// Pushes the float getter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<float> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOSetter&lt;float&gt;, which takes one float and returns nothing, the counterpart
    /// to the getter above.
    /// </summary>
    public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the setter discards the value it is given, so writes through it have no
        // effect.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
            DG.Tweening.Core.DOSetter<float> result = new DG.Tweening.Core.DOSetter<float>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper keeps self beside func for the CallWithSelf path.
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
            DG.Tweening.Core.DOSetter<float> result = new DG.Tweening.Core.DOSetter<float>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(DOSetter&lt;float&gt;).
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos);
    }
    /// <summary>
    /// Pushes the float setter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<float> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOGetter&lt;double&gt; with the same structure as the float getter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func it returns 0.0, the default of double.
        if (func == null)
        {
            return () => {
                return default(double);
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
            DG.Tweening.Core.DOGetter<double> result = new DG.Tweening.Core.DOGetter<double>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
            DG.Tweening.Core.DOGetter<double> result = new DG.Tweening.Core.DOGetter<double>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(DOGetter&lt;double&gt;).
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
    }
    /// <summary>
    /// Pushes the double getter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOSetter&lt;double&gt; that takes one double.
    /// </summary>
    public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the double argument is ignored.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
            DG.Tweening.Core.DOSetter<double> result = new DG.Tweening.Core.DOSetter<double>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
            DG.Tweening.Core.DOSetter<double> result = new DG.Tweening.Core.DOSetter<double>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(DOSetter&lt;double&gt;).
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
    }
    /// <summary>
    /// Pushes the double setter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOGetter&lt;int&gt;.
    /// </summary>
    public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func it returns 0.
        if (func == null)
        {
            return () => {
                return default(int);
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
            DG.Tweening.Core.DOGetter<int> result = new DG.Tweening.Core.DOGetter<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
            DG.Tweening.Core.DOGetter<int> result = new DG.Tweening.Core.DOGetter<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(DOGetter&lt;int&gt;).
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos);
    }
    /// <summary>
    /// Pushes the int getter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOSetter&lt;int&gt;.
    /// </summary>
    public DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the int argument is discarded.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
            DG.Tweening.Core.DOSetter<int> result = new DG.Tweening.Core.DOSetter<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
            DG.Tweening.Core.DOSetter<int> result = new DG.Tweening.Core.DOSetter<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(DOSetter&lt;int&gt;).
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos);
    }
    /// <summary>
    /// Pushes the int setter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOGetter&lt;uint&gt;. Its result is unsigned, so the wrapper's Call must return a
    /// uint for this to compile.
    /// </summary>
    public DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func it returns 0u, the default and also the smallest uint value.
        if (func == null)
        {
            return () => {
                return default(uint);
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
            DG.Tweening.Core.DOGetter<uint> result = new DG.Tweening.Core.DOGetter<uint>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
            DG.Tweening.Core.DOGetter<uint> result = new DG.Tweening.Core.DOGetter<uint>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(DOGetter&lt;uint&gt;).
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>), L, pos);
    }
    /// <summary>
    /// Pushes the uint getter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<uint> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOSetter&lt;uint&gt;.
    /// </summary>
    public DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the uint argument is ignored, from 0 up to uint.MaxValue.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DG.Tweening.Core.DOSetter<uint> result = new DG.Tweening.Core.DOSetter<uint>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DG.Tweening.Core.DOSetter<uint> result = new DG.Tweening.Core.DOSetter<uint>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(DOSetter&lt;uint&gt;).
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>), L, pos);
    }
    /// <summary>
    /// Pushes the uint setter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<uint> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOGetter&lt;long&gt; for 64-bit signed values.
    /// </summary>
    public DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func it returns 0L.
        if (func == null)
        {
            return () => {
                return default(long);
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
            DG.Tweening.Core.DOGetter<long> result = new DG.Tweening.Core.DOGetter<long>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
            DG.Tweening.Core.DOGetter<long> result = new DG.Tweening.Core.DOGetter<long>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(DOGetter&lt;long&gt;).
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>), L, pos);
    }
    /// <summary>
    /// Pushes the long getter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<long> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOSetter&lt;long&gt;.
    /// </summary>
    public DG.Tweening.Core.DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the long argument is discarded.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
            DG.Tweening.Core.DOSetter<long> result = new DG.Tweening.Core.DOSetter<long>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            DG.Tweening.Core.DOSetter<long> result = new DG.Tweening.Core.DOSetter<long>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(DOSetter&lt;long&gt;).
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<long>), L, pos);
    }
    /// <summary>
    /// Pushes the long setter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<long> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOGetter&lt;ulong&gt; for 64-bit unsigned values.
    /// </summary>
    public DG.Tweening.Core.DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func it returns 0UL.
        if (func == null)
        {
            return () => {
                return default(ulong);
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DG.Tweening.Core.DOGetter<ulong> result = new DG.Tweening.Core.DOGetter<ulong>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DG.Tweening.Core.DOGetter<ulong> result = new DG.Tweening.Core.DOGetter<ulong>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(DOGetter&lt;ulong&gt;).
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<ulong>), L, pos);
    }
    /// <summary>
    /// Pushes the ulong getter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<ulong> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOSetter&lt;ulong&gt;.
    /// </summary>
    public DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the ulong argument is ignored.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<ulong> result = new DG.Tweening.Core.DOSetter<ulong>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<ulong> result = new DG.Tweening.Core.DOSetter<ulong>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(DOSetter&lt;ulong&gt;).
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
    }
    /// <summary>
    /// Pushes the ulong setter as a Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<ulong> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds an Action&lt;UnityEngine.AsyncOperation&gt;, which receives one AsyncOperation
    /// argument.
    /// </summary>
    public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the AsyncOperation passed in, null or not, is never touched.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func);
            System.Action<UnityEngine.AsyncOperation> result = new System.Action<UnityEngine.AsyncOperation>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self-bound variant targets CallWithSelf.
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
            System.Action<UnityEngine.AsyncOperation> result = new System.Action<UnityEngine.AsyncOperation>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(Action&lt;AsyncOperation&gt;).
    /// </summary>
    bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
    }
    /// <summary>
    /// Pushes the AsyncOperation action as a Delegate.
    /// </summary>
    void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a System.Xml.Schema.ValidationEventHandler, an event-handler delegate that takes a
    /// sender object and a ValidationEventArgs.
    /// </summary>
    public System.Xml.Schema.ValidationEventHandler System_Xml_Schema_ValidationEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func both handler arguments are ignored, so validation events routed to it
        // are dropped.
        if (func == null)
        {
            return (param0, param1) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            System_Xml_Schema_ValidationEventHandler_Event target = new System_Xml_Schema_ValidationEventHandler_Event(func);
            System.Xml.Schema.ValidationEventHandler result = new System.Xml.Schema.ValidationEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper's CallWithSelf must accept the sender and the event args to bind here.
            System_Xml_Schema_ValidationEventHandler_Event target = new System_Xml_Schema_ValidationEventHandler_Event(func, self);
            System.Xml.Schema.ValidationEventHandler result = new System.Xml.Schema.ValidationEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(ValidationEventHandler).
    /// </summary>
    bool Check_System_Xml_Schema_ValidationEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Xml.Schema.ValidationEventHandler), L, pos);
    }
    /// <summary>
    /// Pushes the validation handler as a Delegate.
    /// </summary>
    void Push_System_Xml_Schema_ValidationEventHandler(IntPtr L, System.Xml.Schema.ValidationEventHandler o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a System.Xml.XmlNodeChangedEventHandler, which takes a sender and an
    /// XmlNodeChangedEventArgs.
    /// </summary>
    public System.Xml.XmlNodeChangedEventHandler System_Xml_XmlNodeChangedEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func node-change notifications reaching this handler do nothing.
        if (func == null)
        {
            return (param0, param1) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            System_Xml_XmlNodeChangedEventHandler_Event target = new System_Xml_XmlNodeChangedEventHandler_Event(func);
            System.Xml.XmlNodeChangedEventHandler result = new System.Xml.XmlNodeChangedEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper keeps self for CallWithSelf.
            System_Xml_XmlNodeChangedEventHandler_Event target = new System_Xml_XmlNodeChangedEventHandler_Event(func, self);
            System.Xml.XmlNodeChangedEventHandler result = new System.Xml.XmlNodeChangedEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(XmlNodeChangedEventHandler).
    /// </summary>
    bool Check_System_Xml_XmlNodeChangedEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Xml.XmlNodeChangedEventHandler), L, pos);
    }
    /// <summary>
    /// Pushes the node-changed handler as a Delegate.
    /// </summary>
    void Push_System_Xml_XmlNodeChangedEventHandler(IntPtr L, System.Xml.XmlNodeChangedEventHandler o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a RectTransform.ReapplyDrivenProperties, the nested Unity delegate that receives the
    /// RectTransform it concerns.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the RectTransform argument is ignored.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self-bound branch mirrors the others, with CallWithSelf as the target.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against the nested type RectTransform.ReapplyDrivenProperties.
    /// </summary>
    bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }
    /// <summary>
    /// Pushes the delegate as a Delegate.
    /// </summary>
    void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a UnityAction&lt;bool&gt;, which takes one bool argument.
    /// </summary>
    public UnityEngine.Events.UnityAction<bool> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the bool is ignored, whether it is true or false.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
            UnityEngine.Events.UnityAction<bool> result = new UnityEngine.Events.UnityAction<bool>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, func and self go to the wrapper together.
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func, self);
            UnityEngine.Events.UnityAction<bool> result = new UnityEngine.Events.UnityAction<bool>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(UnityAction&lt;bool&gt;).
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<bool>), L, pos);
    }
    /// <summary>
    /// Pushes the UnityAction&lt;bool&gt; as a Delegate.
    /// </summary>
    void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, UnityEngine.Events.UnityAction<bool> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds the parameterless, void WWWHelper.WWWBeginDownLoad delegate.
    /// </summary>
    public WWWHelper.WWWBeginDownLoad WWWHelper_WWWBeginDownLoad(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the result is a no-op.
        if (func == null)
        {
            return () => {
                return;
            }
    ;
        }

        if (!flag)
        {
            WWWHelper_WWWBeginDownLoad_Event target = new WWWHelper_WWWBeginDownLoad_Event(func);
            WWWHelper.WWWBeginDownLoad result = new WWWHelper.WWWBeginDownLoad(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self-bound wrapper targets CallWithSelf.
            WWWHelper_WWWBeginDownLoad_Event target = new WWWHelper_WWWBeginDownLoad_Event(func, self);
            WWWHelper.WWWBeginDownLoad result = new WWWHelper.WWWBeginDownLoad(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(WWWHelper.WWWBeginDownLoad).
    /// </summary>
    bool Check_WWWHelper_WWWBeginDownLoad(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(WWWHelper.WWWBeginDownLoad), L, pos);
    }
    /// <summary>
    /// Pushes the delegate as a Delegate.
    /// </summary>
    void Push_WWWHelper_WWWBeginDownLoad(IntPtr L, WWWHelper.WWWBeginDownLoad o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds WWWHelper.WWWDownloadGrogress, a void delegate with one parameter.
    /// </summary>
    public WWWHelper.WWWDownloadGrogress WWWHelper_WWWDownloadGrogress(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the single argument is discarded.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            WWWHelper_WWWDownloadGrogress_Event target = new WWWHelper_WWWDownloadGrogress_Event(func);
            WWWHelper.WWWDownloadGrogress result = new WWWHelper.WWWDownloadGrogress(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self is stored beside func.
            WWWHelper_WWWDownloadGrogress_Event target = new WWWHelper_WWWDownloadGrogress_Event(func, self);
            WWWHelper.WWWDownloadGrogress result = new WWWHelper.WWWDownloadGrogress(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(WWWHelper.WWWDownloadGrogress).
    /// </summary>
    bool Check_WWWHelper_WWWDownloadGrogress(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(WWWHelper.WWWDownloadGrogress), L, pos);
    }
    /// <summary>
    /// Pushes the delegate as a Delegate.
    /// </summary>
    void Push_WWWHelper_WWWDownloadGrogress(IntPtr L, WWWHelper.WWWDownloadGrogress o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds WWWHelper.WWWFinishDownLoad, a void delegate with one parameter.
    /// </summary>
    public WWWHelper.WWWFinishDownLoad WWWHelper_WWWFinishDownLoad(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the argument is ignored.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            WWWHelper_WWWFinishDownLoad_Event target = new WWWHelper_WWWFinishDownLoad_Event(func);
            WWWHelper.WWWFinishDownLoad result = new WWWHelper.WWWFinishDownLoad(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self-bound variant targets CallWithSelf.
            WWWHelper_WWWFinishDownLoad_Event target = new WWWHelper_WWWFinishDownLoad_Event(func, self);
            WWWHelper.WWWFinishDownLoad result = new WWWHelper.WWWFinishDownLoad(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(WWWHelper.WWWFinishDownLoad).
    /// </summary>
    bool Check_WWWHelper_WWWFinishDownLoad(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(WWWHelper.WWWFinishDownLoad), L, pos);
    }
    /// <summary>
    /// Pushes the delegate as a Delegate.
    /// </summary>
    void Push_WWWHelper_WWWFinishDownLoad(IntPtr L, WWWHelper.WWWFinishDownLoad o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds WWWHelper.WWWDownLoadError, a void delegate with two parameters.
    /// </summary>
    public WWWHelper.WWWDownLoadError WWWHelper_WWWDownLoadError(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func both arguments are dropped.
        if (func == null)
        {
            return (param0, param1) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            WWWHelper_WWWDownLoadError_Event target = new WWWHelper_WWWDownLoadError_Event(func);
            WWWHelper.WWWDownLoadError result = new WWWHelper.WWWDownLoadError(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, the wrapper keeps self as well as func.
            WWWHelper_WWWDownLoadError_Event target = new WWWHelper_WWWDownLoadError_Event(func, self);
            WWWHelper.WWWDownLoadError result = new WWWHelper.WWWDownLoadError(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(WWWHelper.WWWDownLoadError).
    /// </summary>
    bool Check_WWWHelper_WWWDownLoadError(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(WWWHelper.WWWDownLoadError), L, pos);
    }
    /// <summary>
    /// Pushes the delegate as a Delegate.
    /// </summary>
    void Push_WWWHelper_WWWDownLoadError(IntPtr L, WWWHelper.WWWDownLoadError o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds an Action&lt;NotiData&gt;, which receives one NotiData value.
    /// </summary>
    public System.Action<NotiData> System_Action_NotiData(LuaFunction func, LuaTable self, bool flag)
    {
        // For a null func the NotiData argument is ignored.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            System_Action_NotiData_Event target = new System_Action_NotiData_Event(func);
            System.Action<NotiData> result = new System.Action<NotiData>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self-bound branch targets CallWithSelf, like every other factory in this class.
            System_Action_NotiData_Event target = new System_Action_NotiData_Event(func, self);
            System.Action<NotiData> result = new System.Action<NotiData>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot against typeof(Action&lt;NotiData&gt;).
    /// </summary>
    bool Check_System_Action_NotiData(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<NotiData>), L, pos);
    }
    /// <summary>
    /// Pushes the NotiData action as a Delegate.
    /// </summary>
    void Push_System_Action_NotiData(IntPtr L, System.Action<NotiData> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
}
