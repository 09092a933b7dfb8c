/*
 * Converts between Lua functions and typed .NET delegates: DOTween getters, setters and callbacks,
 * Unity engine and UI callbacks, and System Action and Func types. Most delegate types get three
 * members. A factory turns a LuaFunction, with an optional LuaTable, into a delegate bound to a
 * per-type wrapper object. A Check method asks TypeChecker whether a Lua stack slot holds that
 * delegate type. A Push method puts such a delegate on the Lua stack through ToLua.Push. The
 * members share no state, and every factory returns a do-nothing delegate for a null function
 * instead of null, so callers never need a null test before invoking the result.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Pushes a DOTween setter of Rect values onto the Lua stack at L. The cast to Delegate gives
    /// the argument the static type Delegate, so every Push method here reaches ToLua.Push the same
    /// way, whatever the concrete delegate type.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOTween getter that produces a RectOffset from a Lua function. The flag argument
    /// alone picks the wrapper shape. When it is false, self is ignored and the wrapper's Call
    /// method is bound. When it is true, self is stored in the wrapper too and CallWithSelf is
    /// bound. The later factories follow this same pattern.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        // With no Lua function, the result is a getter returning null rather than a null delegate.
        // RectOffset is a class, so null is its default, and code that reads through this getter
        // must cope with a null RectOffset.
        if (func == null)
        {
            return () => {
                return null;
            }
    ;
        }

        if (!flag)
        {
            // The wrapper holds the LuaFunction. Because the delegate targets the wrapper's
            // instance method, the wrapper stays reachable for as long as the delegate is.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.Call);
            // Delegate.Method is the MethodInfo of the bound Call, so it exists only after the
            // delegate is built. That is why this assignment comes after construction and not
            // before. The wrapper then holds its function and its bound method together.
            target.method = result.Method;
            return result;
        }
        else
        {
            // This branch is chosen by flag, not by a null test on self, so flag true with a null
            // self still lands here and passes that null into the wrapper.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Reports whether the Lua value at stack index pos can serve as a DOGetter&lt;RectOffset&gt;.
    /// The exact closed generic type is passed, so a getter of another element type is not matched
    /// by this check.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
    }
    /// <summary>
    /// Hands a RectOffset getter to Lua through the common Delegate path.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Setter counterpart for RectOffset. The delegate takes one RectOffset and returns nothing,
    /// with the same flag choice between Call and CallWithSelf.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        // Without a Lua function, the setter ignores its argument, so a tween writing through it
        // changes nothing and raises no error.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.Call);
            // Read from the finished delegate for the same reason as in the getter above.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag set: the self table travels with the function so CallWithSelf can use it.
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Type test for a RectOffset setter at stack index pos. It is separate from the getter test
    /// because DOGetter and DOSetter are different delegate types.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
    }
    /// <summary>
    /// Pushes a RectOffset setter onto the Lua stack as a plain Delegate.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a DOTween getter of Vector3 backed by a Lua function, choosing Call or CallWithSelf
    /// by flag.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback getter returns default(Vector3), the zero vector (0, 0, 0). Anything
        // reading through it sees the origin instead of a failure, which can hide a missing
        // function.
        if (func == null)
        {
            return () => {
                return default(UnityEngine.Vector3);
            }
    ;
        }

        if (!flag)
        {
            // Plain form: only the function is kept, and self is not used even if it was given.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target.CallWithSelf);
            // MethodInfo of CallWithSelf, available only once the delegate is built.
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the slot at pos against DOGetter&lt;Vector3&gt; specifically; a Rect or RectOffset
    /// getter would not pass.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
    }
    /// <summary>
    /// Pushes a Vector3 getter to Lua.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Builds a Vector3 setter from a Lua function. The delegate takes one Vector3 and returns
    /// nothing.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function yields a setter that drops each value it is given.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Type test for a Vector3 setter at stack index pos.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
    }
    /// <summary>
    /// Pushes a Vector3 setter to Lua via the Delegate cast.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Wraps a Lua function as a DOTween TweenCallback taking one int argument.
    /// </summary>
    public DG.Tweening.TweenCallback<int> DG_Tweening_TweenCallback_int(LuaFunction func, LuaTable self, bool flag)
    {
        // No function means a callback that receives the int and does nothing.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func);
            DG.Tweening.TweenCallback<int> result = new DG.Tweening.TweenCallback<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, the table self is kept with the function in the wrapper.
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func, self);
            DG.Tweening.TweenCallback<int> result = new DG.Tweening.TweenCallback<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the stack slot at pos for a TweenCallback&lt;int&gt;.
    /// </summary>
    bool Check_DG_Tweening_TweenCallback_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<int>), L, pos);
    }
    /// <summary>
    /// Pushes the int-taking tween callback onto the Lua stack.
    /// </summary>
    void Push_DG_Tweening_TweenCallback_int(IntPtr L, DG.Tweening.TweenCallback<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to Camera.CameraCallback, which receives one Camera and returns
    /// nothing.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // A missing function gives a callback that accepts the camera and ignores it.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Type test for Camera.CameraCallback at index pos.
    /// </summary>
    bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }
    /// <summary>
    /// Pushes a camera callback to Lua.
    /// </summary>
    void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to a UnityAction taking one float.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Single> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
    {
        // Null function: the action accepts the float and returns at once.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
            UnityEngine.Events.UnityAction<System.Single> result = new UnityEngine.Events.UnityAction<System.Single>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
            UnityEngine.Events.UnityAction<System.Single> result = new UnityEngine.Events.UnityAction<System.Single>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks for UnityAction&lt;float&gt; at stack index pos. UnityAction&lt;int&gt; and
    /// UnityAction&lt;string&gt; have their own checks below.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos);
    }
    /// <summary>
    /// Pushes a float UnityAction onto the Lua stack.
    /// </summary>
    void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<System.Single> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to InputField.OnValidateInput. This delegate takes three arguments and
    /// must return a char, so the Lua side supplies the character to use.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function, the validator returns default(char), which is '\0'. In Unity's
        // InputField a zero result means the typed character is not inserted, so this fallback
        // drops every keystroke it sees.
        if (func == null)
        {
            return (param0, param1, param2) => {
                return default(System.Char);
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            // The result must match OnValidateInput's signature, so the wrapper's Call returns a
            // char.
            UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Type test for OnValidateInput at stack index pos.
    /// </summary>
    bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }
    /// <summary>
    /// Pushes the input validator to Lua.
    /// </summary>
    void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to a UnityAction taking one string.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
    {
        // A missing function yields an action that ignores the string, including a null string.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
            UnityEngine.Events.UnityAction<System.String> result = new UnityEngine.Events.UnityAction<System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
            UnityEngine.Events.UnityAction<System.String> result = new UnityEngine.Events.UnityAction<System.String>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks for UnityAction&lt;string&gt; at index pos.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String>), L, pos);
    }
    /// <summary>
    /// Pushes a string UnityAction onto the Lua stack.
    /// </summary>
    void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<System.String> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to a UnityAction taking one int.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Int32> UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, bool flag)
    {
        // Null function: the int is accepted and nothing happens.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func);
            UnityEngine.Events.UnityAction<System.Int32> result = new UnityEngine.Events.UnityAction<System.Int32>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func, self);
            UnityEngine.Events.UnityAction<System.Int32> result = new UnityEngine.Events.UnityAction<System.Int32>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Type test for UnityAction&lt;int&gt; at index pos.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32>), L, pos);
    }
    /// <summary>
    /// Pushes an int UnityAction to Lua.
    /// </summary>
    void Push_UnityEngine_Events_UnityAction_int(IntPtr L, UnityEngine.Events.UnityAction<System.Int32> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to Canvas.WillRenderCanvases, a delegate with no arguments and no
    /// result.
    /// </summary>
    public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
    {
        // A missing function gives an empty parameterless handler.
        if (func == null)
        {
            return () => {
                return;
            }
    ;
        }

        if (!flag)
        {
            // Only the function goes to the wrapper; the parameterless Call is bound.
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
            UnityEngine.Canvas.WillRenderCanvases result = new UnityEngine.Canvas.WillRenderCanvases(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
            UnityEngine.Canvas.WillRenderCanvases result = new UnityEngine.Canvas.WillRenderCanvases(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the slot at pos for Canvas.WillRenderCanvases.
    /// </summary>
    bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
    }
    /// <summary>
    /// Pushes the canvas handler onto the Lua stack.
    /// </summary>
    void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to Application.AdvertisingIdentifierCallback, a three-argument
    /// delegate with no result.
    /// </summary>
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function, all three arguments are accepted and ignored.
        if (func == null)
        {
            return (param0, param1, param2) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Type test for AdvertisingIdentifierCallback at index pos.
    /// </summary>
    bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }
    /// <summary>
    /// Pushes the advertising-identifier callback to Lua.
    /// </summary>
    void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to Application.LowMemoryCallback, which takes no arguments.
    /// </summary>
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // Null function: the low-memory notice is received and nothing is done.
        if (func == null)
        {
            return () => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks for LowMemoryCallback at stack index pos.
    /// </summary>
    bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }
    /// <summary>
    /// Pushes the low-memory callback onto the Lua stack.
    /// </summary>
    void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to Application.LogCallback. That delegate receives the log message,
    /// its stack trace and its LogType, three arguments and no result.
    /// </summary>
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // A missing function gives a handler that drops all three log arguments.
        if (func == null)
        {
            return (param0, param1, param2) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: self goes into the wrapper along with the function, and CallWithSelf is
            // bound.
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
            UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Type test for LogCallback at index pos.
    /// </summary>
    bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }
    /// <summary>
    /// Pushes the log callback to Lua.
    /// </summary>
    void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to System.Action taking one bool.
    /// </summary>
    public System.Action<System.Boolean> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
    {
        // Null function: the bool is accepted and ignored.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            System_Action_bool_Event target = new System_Action_bool_Event(func);
            System.Action<System.Boolean> result = new System.Action<System.Boolean>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_bool_Event target = new System_Action_bool_Event(func, self);
            System.Action<System.Boolean> result = new System.Action<System.Boolean>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks for Action&lt;bool&gt; at index pos. Func&lt;bool&gt; is a different type and is
    /// checked separately.
    /// </summary>
    bool Check_System_Action_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean>), L, pos);
    }
    /// <summary>
    /// Pushes a bool Action onto the Lua stack.
    /// </summary>
    void Push_System_Action_bool(IntPtr L, System.Action<System.Boolean> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to System.Action taking one string.
    /// </summary>
    public System.Action<System.String> System_Action_string(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function, the action ignores its string.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            System_Action_string_Event target = new System_Action_string_Event(func);
            System.Action<System.String> result = new System.Action<System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_string_Event target = new System_Action_string_Event(func, self);
            System.Action<System.String> result = new System.Action<System.String>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Type test for Action&lt;string&gt; at index pos, distinct from UnityAction&lt;string&gt;
    /// above.
    /// </summary>
    bool Check_System_Action_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.String>), L, pos);
    }
    /// <summary>
    /// Pushes a string Action to Lua.
    /// </summary>
    void Push_System_Action_string(IntPtr L, System.Action<System.String> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to System.Func returning a bool with no arguments, so the wrapper's
    /// Call must yield a bool.
    /// </summary>
    public System.Func<System.Boolean> System_Func_bool(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback returns default(bool), which is false, so a caller polling it as a
        // condition always sees false.
        if (func == null)
        {
            return () => {
                return default(System.Boolean);
            }
    ;
        }

        if (!flag)
        {
            System_Func_bool_Event target = new System_Func_bool_Event(func);
            System.Func<System.Boolean> result = new System.Func<System.Boolean>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Func_bool_Event target = new System_Func_bool_Event(func, self);
            System.Func<System.Boolean> result = new System.Func<System.Boolean>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the slot at pos for Func&lt;bool&gt;.
    /// </summary>
    bool Check_System_Func_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Boolean>), L, pos);
    }
    /// <summary>
    /// Pushes the bool-returning Func onto the Lua stack.
    /// </summary>
    void Push_System_Func_bool(IntPtr L, System.Func<System.Boolean> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to AudioClip.PCMReaderCallback, which receives one float array of
    /// sample data.
    /// </summary>
    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function leaves the array it receives untouched, so the clip gets whatever values
        // the buffer already held.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Type test for PCMReaderCallback at index pos.
    /// </summary>
    bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }
    /// <summary>
    /// Pushes the PCM reader callback to Lua.
    /// </summary>
    void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Adapts a Lua function to AudioClip.PCMSetPositionCallback, which receives one int position.
    /// </summary>
    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function, the new position is accepted and nothing reacts to it.
        if (func == null)
        {
            return (param0) => {
                return;
            }
    ;
        }

        if (!flag)
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks for PCMSetPositionCallback at stack index pos.
    /// </summary>
    bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }
    /// <summary>
    /// Pushes the PCM position callback onto the Lua stack through the Delegate cast.
    /// </summary>
    void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
    {
        ToLua.Push(L, (Delegate)o);
    }
}
