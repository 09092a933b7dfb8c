/*
 * Registers, for a fixed list of 62 delegate types, the methods on DelegateFactory.factory that
 * LuaInterface's per-type holders use for each of those types. Register first empties dict, then
 * keys it by each delegate's runtime Type to a DelegateCreate over a factory method. It then hands
 * the same types, one by one, a creator through DelegateTraits<T>.Init, a Check_ method through
 * TypeTraits<T>.Init and a Push_ method through StackTraits<T>.Push. The same per-type methods can
 * then be reached either from a Type value or from a type argument. Each type appears once in each
 * of the four blocks, in one shared order.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Makes four passes over the same 62 types: dict entries, DelegateTraits&lt;T&gt;.Init,
    /// TypeTraits&lt;T&gt;.Init, then StackTraits&lt;T&gt;.Push. Until it has run, this code has
    /// put none of these entries in dict and set none of these Push members. A second call clears
    /// dict and reassigns each Push, so those registrations are replaced rather than piled up. What
    /// a repeated Init does is up to DelegateTraits and TypeTraits themselves.
    /// </summary>
    public static void Register()
    {
        // Emptying dict first means each call rebuilds the table from the list below alone. An
        // entry left by an earlier call for a type no longer listed does not survive. Re-adding
        // the same 62 keys also starts from an empty table rather than meeting the keys the
        // previous call left behind.
        dict.Clear();
        // Each dict entry pairs the exact Type of a delegate with a new DelegateCreate. That
        // DelegateCreate is bound to a factory method named after the type's full name, with dots,
        // commas and generic brackets turned into underscores. For example,
        // typeof(DG.Tweening.TweenCallback) maps to factory.DG_Tweening_TweenCallback. Writing new
        // DelegateCreate(method) only builds when the method fits DelegateCreate's signature, so a
        // misspelt or mismatched factory method is a build error rather than a run-time surprise.
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_TweenCallback));
        // System.Action takes no arguments and returns nothing. It gets its own entry even though
        // TweenCallback above has the same shape, because the key is the exact Type, not the
        // signature.
        dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action));
        // UnityAction has the same shape as System.Action on the line above but is a different
        // type. A lookup with typeof(UnityEngine.Events.UnityAction) does not find the
        // System.Action entry. The same goes for each same-shaped pair in this list, such as
        // Action<int> and UnityAction<int> or Action<bool> and UnityAction<bool>: each needs its
        // own line.
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction));
        // Closed generic types are keyed separately: this entry answers only
        // typeof(System.Predicate<int>), not a Predicate over any other argument. Predicate<int>
        // returns a bool. That makes it one of the entries whose delegate yields a value,
        // alongside Comparison<int>, Func<int, int>, Func<bool>, InputField.OnValidateInput and
        // each DOGetter.
        dict.Add(typeof(System.Predicate<int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_int));
        // Action<int> takes one int and returns nothing; its method name appends the argument,
        // System_Action_int, as every single-argument generic entry here does.
        dict.Add(typeof(System.Action<int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_int));
        // Comparison<int> returns an int whose sign orders two values: negative when the first
        // sorts before the second, zero when they are equal, positive when it sorts after.
        dict.Add(typeof(System.Comparison<int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_int));
        // With two type arguments the method name joins both: Func<int, int> becomes
        // System_Func_int_int. The first int is the parameter and the second the result; the comma
        // and space both collapse into one underscore.
        dict.Add(typeof(System.Func<int, int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_int_int));
        // From here to the Vector3 setter, DOTween getter and setter delegates come in pairs, one
        // pair per value type. The types are float, double, int, uint, long, ulong, string, five
        // surrogate wrappers, Rect, RectOffset and UnityEngine.Vector3: 15 pairs and 30 entries.
        // DOGetter<T> returns a T and DOSetter<T> takes one. They are different types, so each
        // half needs its own entry.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<float>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<float>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_float));
        // double has its own pair rather than sharing float's, because DOGetter<double> and
        // DOGetter<float> are distinct closed types. The same holds for int, uint, long and ulong
        // below: the signed and unsigned pairs are separate keys too.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<double>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<double>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<uint>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<uint>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<long>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<long>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<ulong>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<ulong>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_ulong));
        // string is the only reference type among the primitive-style pairs. Its getter and setter
        // still follow the same naming and keying as the numeric ones, giving
        // DG_Tweening_Core_DOGetter_string.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<string>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<string>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_string));
        // The surrogate wrappers are DOTween types in DG.Tweening.Core.Surrogates. A getter over
        // Vector3Wrapper is a different closed type from the getter over UnityEngine.Vector3 at
        // the end of this run, so both pairs are listed and neither covers the other. The
        // wrapper's full path, namespace included, is flattened into the method name.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        // ColorWrapper is the only colour type used as a getter or setter argument here. Register
        // adds no pair over UnityEngine.Color itself.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        // Rect is a struct and RectOffset, on the next two lines, is a class in UnityEngine. Each
        // gets its own getter and setter pair named from its full type path.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        // This is the last getter and setter pair in the run. The plain UnityEngine.Vector3 pair
        // is kept apart from the Vector3Wrapper pair higher up.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        // The generic TweenCallback<int> is a separate type from the non-generic TweenCallback
        // registered first, so both need entries. Its method name adds _int to the base name,
        // giving DG_Tweening_TweenCallback_int.
        dict.Add(typeof(DG.Tweening.TweenCallback<int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_TweenCallback_int));
        // Nested delegate types are written Outer.Inner in typeof and flattened with an underscore
        // in the method name, so Camera.CameraCallback maps to UnityEngine_Camera_CameraCallback.
        // The same rule covers the Canvas, Application, AudioClip, RectTransform, InputField and
        // WWWHelper delegates below.
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Camera_CameraCallback));
        dict.Add(typeof(UnityEngine.Events.UnityAction<float>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_float));
        // InputField.OnValidateInput sits under UnityEngine.UI and inside InputField, so all four
        // name parts appear in UnityEngine_UI_InputField_OnValidateInput. It returns a char rather
        // than nothing.
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_UI_InputField_OnValidateInput));
        // UnityAction<string> here, together with UnityAction<float> above and UnityAction<int>
        // and UnityAction<bool> below, makes four distinct keys. None of them covers the
        // System.Action with the same argument.
        dict.Add(typeof(UnityEngine.Events.UnityAction<string>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_string));
        dict.Add(typeof(UnityEngine.Events.UnityAction<int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_int));
        // Canvas.WillRenderCanvases takes no arguments, the same shape as Action, UnityAction,
        // TweenCallback and Application.LowMemoryCallback. It is still keyed on its own, because
        // only the exact Type matches.
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Canvas_WillRenderCanvases));
        // The three Application delegates start here. Each is nested in UnityEngine.Application
        // and named UnityEngine_Application_ plus the inner name.
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_LowMemoryCallback));
        // LogCallback takes the message text, the stack trace and a LogType. Only its factory
        // methods are registered here; nothing in Register subscribes to a log event.
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_LogCallback));
        // Action<bool> and Action<string> follow the same closed-generic rule as Action<int>: each
        // argument type gives a separate key and a separate factory method.
        dict.Add(typeof(System.Action<bool>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_bool));
        dict.Add(typeof(System.Action<string>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_string));
        // Func<bool> takes nothing and returns a bool, so it differs from Predicate<int>, which
        // takes an int. Its method name is System_Func_bool.
        dict.Add(typeof(System.Func<bool>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_bool));
        // PCMReaderCallback receives a float array to fill, and PCMSetPositionCallback on the next
        // line receives an int position. The two AudioClip delegates are registered separately.
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        // A generic argument that carries a namespace is appended whole, dots flattened.
        // Action<UnityEngine.AsyncOperation> therefore becomes
        // System_Action_UnityEngine_AsyncOperation.
        dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_AsyncOperation));
        // ValidationEventHandler and the XmlNodeChangedEventHandler on the next line come from
        // System.Xml, not Unity. Both take a sender object and an event-arguments object, and each
        // maps to a method named from its full namespace path.
        dict.Add(typeof(System.Xml.Schema.ValidationEventHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Xml_Schema_ValidationEventHandler));
        dict.Add(typeof(System.Xml.XmlNodeChangedEventHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Xml_XmlNodeChangedEventHandler));
        // ReapplyDrivenProperties is the RectTransform delegate that receives the RectTransform
        // concerned. Its entry follows the nested-type naming rule.
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        // UnityAction<bool> is a separate key from Action<bool> higher up, and both are needed for
        // their own types.
        dict.Add(typeof(UnityEngine.Events.UnityAction<bool>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_bool));
        // Four delegates nested in WWWHelper follow. Their names are used exactly as declared,
        // including WWWDownloadGrogress, and the factory method names repeat that spelling.
        // Renaming one of these delegates therefore means renaming its factory methods and editing
        // all four blocks of Register.
        dict.Add(typeof(WWWHelper.WWWBeginDownLoad), new DelegateFactory.DelegateCreate(DelegateFactory.factory.WWWHelper_WWWBeginDownLoad));
        dict.Add(typeof(WWWHelper.WWWDownloadGrogress), new DelegateFactory.DelegateCreate(DelegateFactory.factory.WWWHelper_WWWDownloadGrogress));
        dict.Add(typeof(WWWHelper.WWWFinishDownLoad), new DelegateFactory.DelegateCreate(DelegateFactory.factory.WWWHelper_WWWFinishDownLoad));
        dict.Add(typeof(WWWHelper.WWWDownLoadError), new DelegateFactory.DelegateCreate(DelegateFactory.factory.WWWHelper_WWWDownLoadError));
        // Action<NotiData> is the last dict entry and the last type in each block below. A type
        // added to dict needs matching lines in the DelegateTraits, TypeTraits and StackTraits
        // blocks, or this method leaves those holders unset for it.
        dict.Add(typeof(System.Action<NotiData>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_NotiData));
        // Second pass: each DelegateTraits<T>.Init receives its own new DelegateCreate, bound to
        // the same factory method as the matching dict entry. The dict value and this creator are
        // therefore separate delegate objects over one method. Every closed generic type has its
        // own static members in C#, so DelegateTraits<System.Action> and
        // DelegateTraits<UnityEngine.Events.UnityAction> are two holders, each initialised on its
        // own line.
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_TweenCallback));
        LuaInterface.DelegateTraits<System.Action>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction));
        LuaInterface.DelegateTraits<System.Predicate<int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_int));
        LuaInterface.DelegateTraits<System.Action<int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_int));
        LuaInterface.DelegateTraits<System.Comparison<int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_int));
        LuaInterface.DelegateTraits<System.Func<int, int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_int_int));
        // The blocks list their types in the same order, each 62 lines long. DOGetter<float>, for
        // example, is eighth in every block, after TweenCallback, Action, UnityAction,
        // Predicate<int>, Action<int>, Comparison<int> and Func<int, int>. Keeping that order
        // makes a missing or mismatched line easy to find.
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_float));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_float));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_double));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_double));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_int));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_int));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_uint));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_uint));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_long));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_long));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_ulong));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_ulong));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_string));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_string));
        // The type argument here must be the same closed type as the dict key for DOGetter over
        // Vector2Wrapper, with the same factory method. That way the runtime route and the generic
        // route reach the same creator method.
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        // TweenCallback<int> gets its own holder, apart from
        // DelegateTraits<DG.Tweening.TweenCallback> at the top of this block.
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback<int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.DG_Tweening_TweenCallback_int));
        LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Camera_CameraCallback));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<float>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_float));
        LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_UI_InputField_OnValidateInput));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<string>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_string));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_int));
        LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Canvas_WillRenderCanvases));
        LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_LowMemoryCallback));
        LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_LogCallback));
        LuaInterface.DelegateTraits<System.Action<bool>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_bool));
        LuaInterface.DelegateTraits<System.Action<string>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_string));
        LuaInterface.DelegateTraits<System.Func<bool>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_bool));
        // The AudioClip reader and position delegates each get a creator here, matching their dict
        // entries.
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMReaderCallback));
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_AsyncOperation));
        LuaInterface.DelegateTraits<System.Xml.Schema.ValidationEventHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Xml_Schema_ValidationEventHandler));
        LuaInterface.DelegateTraits<System.Xml.XmlNodeChangedEventHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Xml_XmlNodeChangedEventHandler));
        LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_bool));
        // The WWWHelper creators carry the same spellings as their dict entries. The generic
        // argument and the method name must both agree with those entries.
        LuaInterface.DelegateTraits<WWWHelper.WWWBeginDownLoad>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.WWWHelper_WWWBeginDownLoad));
        LuaInterface.DelegateTraits<WWWHelper.WWWDownloadGrogress>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.WWWHelper_WWWDownloadGrogress));
        LuaInterface.DelegateTraits<WWWHelper.WWWFinishDownLoad>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.WWWHelper_WWWFinishDownLoad));
        LuaInterface.DelegateTraits<WWWHelper.WWWDownLoadError>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.WWWHelper_WWWDownLoadError));
        // This is the last creator registration. After it, dict and DelegateTraits cover the same
        // 62 types.
        LuaInterface.DelegateTraits<System.Action<NotiData>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_NotiData));
        // Third pass: TypeTraits<T>.Init takes a Func<IntPtr, int, bool> built from the method
        // named Check_ plus the flattened type name, here Check_DG_Tweening_TweenCallback. That
        // method takes an IntPtr handle and an int and returns true or false for type T. No dict
        // entry is made for these check methods, so this code makes them reachable only through
        // TypeTraits.
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_TweenCallback));
        LuaInterface.TypeTraits<System.Action>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Action));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_Events_UnityAction));
        // Predicate<int> gets its own check method, Check_System_Predicate_int, just as each
        // closed generic type in this block has one named after its argument.
        LuaInterface.TypeTraits<System.Predicate<int>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Predicate_int));
        LuaInterface.TypeTraits<System.Action<int>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Action_int));
        LuaInterface.TypeTraits<System.Comparison<int>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Comparison_int));
        LuaInterface.TypeTraits<System.Func<int, int>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Func_int_int));
        // Each DOGetter and DOSetter type has its own check method, so the 15 DOTween pairs give
        // 30 Check_ lines here, matching the 30 DOTween entries in dict.
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<float>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_float));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<float>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_float));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<double>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_double));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<double>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_double));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<int>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_int));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<int>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_int));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<uint>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_uint));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<uint>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_uint));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<long>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_long));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<long>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_long));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_ulong));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_ulong));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<string>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_string));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<string>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_string));
        // For the surrogate wrappers the check method name spells out the whole wrapper path. It
        // must match a method on factory exactly, or the Func<IntPtr, int, bool> construction will
        // not build.
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        // The generic TweenCallback<int> needs Check_DG_Tweening_TweenCallback_int, which is
        // distinct from the non-generic check method that opens this block.
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback<int>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_DG_Tweening_TweenCallback_int));
        LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_Camera_CameraCallback));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<float>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_Events_UnityAction_float));
        LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_UI_InputField_OnValidateInput));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<string>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_Events_UnityAction_string));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<int>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_Events_UnityAction_int));
        LuaInterface.TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_Canvas_WillRenderCanvases));
        LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback));
        LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_Application_LowMemoryCallback));
        LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_Application_LogCallback));
        LuaInterface.TypeTraits<System.Action<bool>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Action_bool));
        LuaInterface.TypeTraits<System.Action<string>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Action_string));
        LuaInterface.TypeTraits<System.Func<bool>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Func_bool));
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_AudioClip_PCMReaderCallback));
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback));
        LuaInterface.TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Action_UnityEngine_AsyncOperation));
        LuaInterface.TypeTraits<System.Xml.Schema.ValidationEventHandler>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Xml_Schema_ValidationEventHandler));
        LuaInterface.TypeTraits<System.Xml.XmlNodeChangedEventHandler>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Xml_XmlNodeChangedEventHandler));
        LuaInterface.TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<bool>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_UnityEngine_Events_UnityAction_bool));
        // The WWWHelper check methods repeat the delegates' own spelling after the Check_ prefix,
        // including WWWDownloadGrogress.
        LuaInterface.TypeTraits<WWWHelper.WWWBeginDownLoad>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_WWWHelper_WWWBeginDownLoad));
        LuaInterface.TypeTraits<WWWHelper.WWWDownloadGrogress>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_WWWHelper_WWWDownloadGrogress));
        LuaInterface.TypeTraits<WWWHelper.WWWFinishDownLoad>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_WWWHelper_WWWFinishDownLoad));
        LuaInterface.TypeTraits<WWWHelper.WWWDownLoadError>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_WWWHelper_WWWDownLoadError));
        // This is the last check method. After it, TypeTraits has been initialised for the same 62
        // types as dict and DelegateTraits.
        LuaInterface.TypeTraits<System.Action<NotiData>>.Init(new Func<IntPtr,int,bool>(DelegateFactory.factory.Check_System_Action_NotiData));
        // Fourth pass: StackTraits<T>.Push is assigned, not set through a call, so each line
        // overwrites whatever Push held before and the last assignment wins. Each Action<IntPtr,
        // T> is typed with the exact delegate, so Push_DG_Tweening_TweenCallback must take an
        // IntPtr and a TweenCallback. A method taking a different delegate type would not convert,
        // and the build would fail.
        LuaInterface.StackTraits<DG.Tweening.TweenCallback>.Push = new Action<IntPtr, DG.Tweening.TweenCallback>(DelegateFactory.factory.Push_DG_Tweening_TweenCallback);
        LuaInterface.StackTraits<System.Action>.Push = new Action<IntPtr, System.Action>(DelegateFactory.factory.Push_System_Action);
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = new Action<IntPtr, UnityEngine.Events.UnityAction>(DelegateFactory.factory.Push_UnityEngine_Events_UnityAction);
        LuaInterface.StackTraits<System.Predicate<int>>.Push = new Action<IntPtr, System.Predicate<int>>(DelegateFactory.factory.Push_System_Predicate_int);
        LuaInterface.StackTraits<System.Action<int>>.Push = new Action<IntPtr, System.Action<int>>(DelegateFactory.factory.Push_System_Action_int);
        LuaInterface.StackTraits<System.Comparison<int>>.Push = new Action<IntPtr, System.Comparison<int>>(DelegateFactory.factory.Push_System_Comparison_int);
        // For Func<int, int> the pusher's second parameter is the whole Func type, so the line
        // reads Action<IntPtr, System.Func<int, int>>, not anything over its int arguments.
        LuaInterface.StackTraits<System.Func<int, int>>.Push = new Action<IntPtr, System.Func<int, int>>(DelegateFactory.factory.Push_System_Func_int_int);
        // The DOTween pushers run in the same pair order as the other blocks, getter before setter
        // for each value type.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<float>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<float>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_float);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<float>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<float>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_float);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<double>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<double>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_double);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<double>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<double>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_double);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<int>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<int>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_int);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<int>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<int>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_int);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<uint>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<uint>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_uint);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<uint>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<uint>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_uint);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<long>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<long>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_long);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<long>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<long>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_long);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<ulong>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<ulong>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_ulong);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<ulong>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<ulong>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_ulong);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<string>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<string>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_string);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<string>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<string>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_string);
        // The wrapper type appears twice on each of these lines: once as the StackTraits argument
        // and once inside Action<IntPtr, ...>. Both must name the same closed type, or the
        // assignment will not build.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.Rect>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.Rect>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>(DelegateFactory.factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        // The TweenCallback<int> pusher is separate from the non-generic TweenCallback pusher that
        // opens this block.
        LuaInterface.StackTraits<DG.Tweening.TweenCallback<int>>.Push = new Action<IntPtr, DG.Tweening.TweenCallback<int>>(DelegateFactory.factory.Push_DG_Tweening_TweenCallback_int);
        LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = new Action<IntPtr, UnityEngine.Camera.CameraCallback>(DelegateFactory.factory.Push_UnityEngine_Camera_CameraCallback);
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<float>>.Push = new Action<IntPtr, UnityEngine.Events.UnityAction<float>>(DelegateFactory.factory.Push_UnityEngine_Events_UnityAction_float);
        LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = new Action<IntPtr, UnityEngine.UI.InputField.OnValidateInput>(DelegateFactory.factory.Push_UnityEngine_UI_InputField_OnValidateInput);
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<string>>.Push = new Action<IntPtr, UnityEngine.Events.UnityAction<string>>(DelegateFactory.factory.Push_UnityEngine_Events_UnityAction_string);
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<int>>.Push = new Action<IntPtr, UnityEngine.Events.UnityAction<int>>(DelegateFactory.factory.Push_UnityEngine_Events_UnityAction_int);
        LuaInterface.StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = new Action<IntPtr, UnityEngine.Canvas.WillRenderCanvases>(DelegateFactory.factory.Push_UnityEngine_Canvas_WillRenderCanvases);
        LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = new Action<IntPtr, UnityEngine.Application.AdvertisingIdentifierCallback>(DelegateFactory.factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback);
        LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = new Action<IntPtr, UnityEngine.Application.LowMemoryCallback>(DelegateFactory.factory.Push_UnityEngine_Application_LowMemoryCallback);
        // The LogCallback pusher is registered like the others. Nothing here logs or subscribes to
        // log messages.
        LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = new Action<IntPtr, UnityEngine.Application.LogCallback>(DelegateFactory.factory.Push_UnityEngine_Application_LogCallback);
        LuaInterface.StackTraits<System.Action<bool>>.Push = new Action<IntPtr, System.Action<bool>>(DelegateFactory.factory.Push_System_Action_bool);
        LuaInterface.StackTraits<System.Action<string>>.Push = new Action<IntPtr, System.Action<string>>(DelegateFactory.factory.Push_System_Action_string);
        LuaInterface.StackTraits<System.Func<bool>>.Push = new Action<IntPtr, System.Func<bool>>(DelegateFactory.factory.Push_System_Func_bool);
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = new Action<IntPtr, UnityEngine.AudioClip.PCMReaderCallback>(DelegateFactory.factory.Push_UnityEngine_AudioClip_PCMReaderCallback);
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = new Action<IntPtr, UnityEngine.AudioClip.PCMSetPositionCallback>(DelegateFactory.factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback);
        // The pusher for Action<UnityEngine.AsyncOperation> takes the whole generic delegate type
        // as its second parameter.
        LuaInterface.StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = new Action<IntPtr, System.Action<UnityEngine.AsyncOperation>>(DelegateFactory.factory.Push_System_Action_UnityEngine_AsyncOperation);
        LuaInterface.StackTraits<System.Xml.Schema.ValidationEventHandler>.Push = new Action<IntPtr, System.Xml.Schema.ValidationEventHandler>(DelegateFactory.factory.Push_System_Xml_Schema_ValidationEventHandler);
        LuaInterface.StackTraits<System.Xml.XmlNodeChangedEventHandler>.Push = new Action<IntPtr, System.Xml.XmlNodeChangedEventHandler>(DelegateFactory.factory.Push_System_Xml_XmlNodeChangedEventHandler);
        LuaInterface.StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = new Action<IntPtr, UnityEngine.RectTransform.ReapplyDrivenProperties>(DelegateFactory.factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties);
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<bool>>.Push = new Action<IntPtr, UnityEngine.Events.UnityAction<bool>>(DelegateFactory.factory.Push_UnityEngine_Events_UnityAction_bool);
        // The WWWHelper pushers use the same spellings as in the other three blocks. A rename must
        // reach all four places.
        LuaInterface.StackTraits<WWWHelper.WWWBeginDownLoad>.Push = new Action<IntPtr, WWWHelper.WWWBeginDownLoad>(DelegateFactory.factory.Push_WWWHelper_WWWBeginDownLoad);
        LuaInterface.StackTraits<WWWHelper.WWWDownloadGrogress>.Push = new Action<IntPtr, WWWHelper.WWWDownloadGrogress>(DelegateFactory.factory.Push_WWWHelper_WWWDownloadGrogress);
        LuaInterface.StackTraits<WWWHelper.WWWFinishDownLoad>.Push = new Action<IntPtr, WWWHelper.WWWFinishDownLoad>(DelegateFactory.factory.Push_WWWHelper_WWWFinishDownLoad);
        LuaInterface.StackTraits<WWWHelper.WWWDownLoadError>.Push = new Action<IntPtr, WWWHelper.WWWDownLoadError>(DelegateFactory.factory.Push_WWWHelper_WWWDownLoadError);
        // The last pass ends on Action<NotiData>, like the other three. When Register returns,
        // each of the 62 types has a dict entry, a DelegateTraits creator, a TypeTraits check
        // method and a StackTraits pusher, all set by this method.
        LuaInterface.StackTraits<System.Action<NotiData>>.Push = new Action<IntPtr, System.Action<NotiData>>(DelegateFactory.factory.Push_System_Action_NotiData);
    }
}
