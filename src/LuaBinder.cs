/*
 * Builds the Lua-side view of the C# and Unity API for a LuaState. Bind walks a fixed tree of
 * nested modules, asks each wrapper class to register itself, and installs factory functions that
 * turn Lua functions into specific .NET delegate types. Every factory below works the same way: it
 * reads a Lua function and an optional self table from the Lua stack, wraps them with
 * DelegateTraits into the target delegate, pushes that delegate back and reports one return value,
 * turning any exception into a Lua error. Some types are not registered up front but added as
 * preload entries, and their opener functions at the end register the type the first time Lua asks
 * for it. Bind has to run on the state before scripts use these names, and its BeginModule and
 * EndModule calls must stay balanced for the nesting to come out right.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members: Bind, the single public entry point, and the private callbacks it
/// passes to RegFunction and AddPreLoad, which Lua calls back into through native code.
/// </summary>
public static class LuaBinder
{
	/// <summary>
	/// Registers everything into L in one pass and logs how long it took. The order of BeginModule
	/// and EndModule calls sets the table paths scripts use, so a wrapper registered after
	/// BeginModule("DG") and BeginModule("Tweening") ends up under DG.Tweening. Moving a Register
	/// call across a module boundary changes the name Lua sees it by.
	/// </summary>
	public static void Bind(LuaState L)
	{
		// Real time since startup in seconds, which Time.timeScale does not scale, taken as the
		// start mark for the cost log at the end.
		float t = UnityEngine.Time.realtimeSinceStartup;
		// A null name opens the global table itself, so the wrappers registered before the next
		// BeginModule become top-level globals in Lua. This outermost module is the one closed
		// just before BeginPreLoad.
		L.BeginModule(null);
		// Each Register call adds one wrapped C# type to whichever module is open at that moment;
		// here that is the global one.
		LuaInterface_DebuggerWrap.Register(L);
		HttpLoadingWrap.Register(L);
		WarnBoxPanelWrap.Register(L);
		ShowUpdateMsgPanelWrap.Register(L);
		HintManagerPanelWrap.Register(L);
		DateTimeUtilWrap.Register(L);
		CertificationUtilWrap.Register(L);
		LoadingGlobalWrap.Register(L);
		LoadingPanelWrap.Register(L);
		DatePhotoUtilWrap.Register(L);
		ScrollRectHelperWrap.Register(L);
		ScrollIndexCallbackItemWrap.Register(L);
		LuaProfilerWrap.Register(L);
		XMLLoadWrap.Register(L);
		WWWHelperWrap.Register(L);
		ScreenShotsWrap.Register(L);
		SDKManagerWrap.Register(L);
		GuideManagerWrap.Register(L);
		ViewWrap.Register(L);
		BaseWrap.Register(L);
		ManagerWrap.Register(L);
		// Nested opens build DG, then DG.Tweening, and further down DG.Tweening.Core. The three
		// EndModule calls after the Core block close them innermost first and return to the global
		// level.
		L.BeginModule("DG");
		L.BeginModule("Tweening");
		DG_Tweening_DOTweenWrap.Register(L);
		DG_Tweening_TweenWrap.Register(L);
		DG_Tweening_SequenceWrap.Register(L);
		DG_Tweening_TweenerWrap.Register(L);
		DG_Tweening_LoopTypeWrap.Register(L);
		DG_Tweening_PathModeWrap.Register(L);
		DG_Tweening_PathTypeWrap.Register(L);
		DG_Tweening_RotateModeWrap.Register(L);
		DG_Tweening_EaseWrap.Register(L);
		// RegFunction binds a Lua-callable name in the open module to a static callback below.
		// Scripts write DG.Tweening.TweenCallback(fn) or DG.Tweening.TweenCallback(fn, self) to
		// get a TweenCallback delegate they can pass to C# APIs.
		L.RegFunction("TweenCallback", DG_Tweening_TweenCallback);
		L.RegFunction("TweenCallback_int", DG_Tweening_TweenCallback_int);
		L.BeginModule("Core");
		// Getter and setter factories come in matching pairs for each value type, producing
		// DOGetter<T> and DOSetter<T> for the type named in the suffix. Keep new types paired so a
		// script can build both halves that DOTween.To takes.
		L.RegFunction("DOGetter_float", DG_Tweening_Core_DOGetter_float);
		L.RegFunction("DOSetter_float", DG_Tweening_Core_DOSetter_float);
		L.RegFunction("DOGetter_double", DG_Tweening_Core_DOGetter_double);
		L.RegFunction("DOSetter_double", DG_Tweening_Core_DOSetter_double);
		L.RegFunction("DOGetter_int", DG_Tweening_Core_DOGetter_int);
		L.RegFunction("DOSetter_int", DG_Tweening_Core_DOSetter_int);
		L.RegFunction("DOGetter_uint", DG_Tweening_Core_DOGetter_uint);
		L.RegFunction("DOSetter_uint", DG_Tweening_Core_DOSetter_uint);
		L.RegFunction("DOGetter_long", DG_Tweening_Core_DOGetter_long);
		L.RegFunction("DOSetter_long", DG_Tweening_Core_DOSetter_long);
		L.RegFunction("DOGetter_ulong", DG_Tweening_Core_DOGetter_ulong);
		L.RegFunction("DOSetter_ulong", DG_Tweening_Core_DOSetter_ulong);
		L.RegFunction("DOGetter_string", DG_Tweening_Core_DOGetter_string);
		L.RegFunction("DOSetter_string", DG_Tweening_Core_DOSetter_string);
		L.RegFunction("DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper", DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
		L.RegFunction("DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper", DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
		L.RegFunction("DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper", DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
		L.RegFunction("DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper", DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
		L.RegFunction("DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper", DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
		L.RegFunction("DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper", DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
		L.RegFunction("DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper", DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
		L.RegFunction("DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper", DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
		L.RegFunction("DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper", DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper);
		L.RegFunction("DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper", DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper);
		L.RegFunction("DOGetter_UnityEngine_Rect", DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		L.RegFunction("DOSetter_UnityEngine_Rect", DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		L.RegFunction("DOGetter_UnityEngine_RectOffset", DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		L.RegFunction("DOSetter_UnityEngine_RectOffset", DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		L.RegFunction("DOGetter_UnityEngine_Vector3", DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		L.RegFunction("DOSetter_UnityEngine_Vector3", DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		// Closes Core, then Tweening, then DG. Dropping one of these would leave the UnityEngine
		// module below nested inside DG.
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// Everything up to the matching EndModule before LuaFramework lands under UnityEngine,
		// including the nested UI, Events, Networking and EventSystems tables and the small tables
		// for delegate types nested in Unity classes.
		L.BeginModule("UnityEngine");
		UnityEngine_SpriteRendererWrap.Register(L);
		UnityEngine_ComponentWrap.Register(L);
		UnityEngine_TransformWrap.Register(L);
		UnityEngine_LightWrap.Register(L);
		UnityEngine_MaterialWrap.Register(L);
		UnityEngine_CameraWrap.Register(L);
		UnityEngine_AudioSourceWrap.Register(L);
		UnityEngine_SpriteWrap.Register(L);
		UnityEngine_CanvasGroupWrap.Register(L);
		UnityEngine_CanvasWrap.Register(L);
		UnityEngine_TouchScreenKeyboardTypeWrap.Register(L);
		UnityEngine_BehaviourWrap.Register(L);
		UnityEngine_MonoBehaviourWrap.Register(L);
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_TrackedReferenceWrap.Register(L);
		UnityEngine_ApplicationWrap.Register(L);
		UnityEngine_PhysicsWrap.Register(L);
		UnityEngine_PlayerPrefsWrap.Register(L);
		UnityEngine_ColliderWrap.Register(L);
		UnityEngine_TimeWrap.Register(L);
		UnityEngine_TextureWrap.Register(L);
		UnityEngine_Texture2DWrap.Register(L);
		UnityEngine_ShaderWrap.Register(L);
		UnityEngine_RendererWrap.Register(L);
		UnityEngine_NetworkReachabilityWrap.Register(L);
		UnityEngine_WWWWrap.Register(L);
		UnityEngine_WWWFormWrap.Register(L);
		UnityEngine_ScreenWrap.Register(L);
		UnityEngine_CameraClearFlagsWrap.Register(L);
		UnityEngine_AudioClipWrap.Register(L);
		UnityEngine_AssetBundleWrap.Register(L);
		UnityEngine_AsyncOperationWrap.Register(L);
		UnityEngine_LightTypeWrap.Register(L);
		UnityEngine_SleepTimeoutWrap.Register(L);
		UnityEngine_AnimatorWrap.Register(L);
		UnityEngine_AnimatorStateInfoWrap.Register(L);
		UnityEngine_InputWrap.Register(L);
		UnityEngine_KeyCodeWrap.Register(L);
		UnityEngine_SkinnedMeshRendererWrap.Register(L);
		UnityEngine_SpaceWrap.Register(L);
		UnityEngine_AnimationBlendModeWrap.Register(L);
		UnityEngine_QueueModeWrap.Register(L);
		UnityEngine_PlayModeWrap.Register(L);
		UnityEngine_WrapModeWrap.Register(L);
		UnityEngine_RenderSettingsWrap.Register(L);
		UnityEngine_ResourcesWrap.Register(L);
		UnityEngine_RectTransformWrap.Register(L);
		UnityEngine_RectOffsetWrap.Register(L);
		UnityEngine_AudioBehaviourWrap.Register(L);
		// UI opens inside UnityEngine, giving UnityEngine.UI. The small modules inside it carry
		// the event and delegate types that C# nests inside each control class.
		L.BeginModule("UI");
		UnityEngine_UI_ImageWrap.Register(L);
		UnityEngine_UI_TextWrap.Register(L);
		UnityEngine_UI_SliderWrap.Register(L);
		UnityEngine_UI_InputFieldWrap.Register(L);
		UnityEngine_UI_DropdownWrap.Register(L);
		UnityEngine_UI_GraphicRaycasterWrap.Register(L);
		UnityEngine_UI_LoopScrollRectWrap.Register(L);
		UnityEngine_UI_LoopVerticalScrollRectWrap.Register(L);
		UnityEngine_UI_ToggleWrap.Register(L);
		UnityEngine_UI_ScrollRectWrap.Register(L);
		UnityEngine_UI_ToggleGroupWrap.Register(L);
		UnityEngine_UI_ButtonWrap.Register(L);
		UnityEngine_UI_GridLayoutGroupWrap.Register(L);
		UnityEngine_UI_MaskableGraphicWrap.Register(L);
		UnityEngine_UI_GraphicWrap.Register(L);
		UnityEngine_UI_SelectableWrap.Register(L);
		UnityEngine_UI_LayoutGroupWrap.Register(L);
		// Named after the class, so the nested event type is reached as
		// UnityEngine.UI.Slider.SliderEvent, mirroring the C# nesting Slider.SliderEvent.
		L.BeginModule("Slider");
		UnityEngine_UI_Slider_SliderEventWrap.Register(L);
		L.EndModule();
		L.BeginModule("InputField");
		UnityEngine_UI_InputField_OnChangeEventWrap.Register(L);
		UnityEngine_UI_InputField_SubmitEventWrap.Register(L);
		// OnValidateInput is a delegate nested in InputField, so it gets a factory function in
		// this module instead of a wrapped class.
		L.RegFunction("OnValidateInput", UnityEngine_UI_InputField_OnValidateInput);
		L.EndModule();
		L.BeginModule("Dropdown");
		UnityEngine_UI_Dropdown_DropdownEventWrap.Register(L);
		L.EndModule();
		L.BeginModule("Toggle");
		UnityEngine_UI_Toggle_ToggleEventWrap.Register(L);
		L.EndModule();
		// Closes UI; the modules from Events onward sit directly under UnityEngine again.
		L.EndModule();
		L.BeginModule("Events");
		UnityEngine_Events_UnityEventWrap.Register(L);
		UnityEngine_Events_UnityEvent_floatWrap.Register(L);
		UnityEngine_Events_UnityEventBaseWrap.Register(L);
		UnityEngine_Events_UnityEvent_stringWrap.Register(L);
		UnityEngine_Events_UnityEvent_intWrap.Register(L);
		UnityEngine_Events_UnityEvent_boolWrap.Register(L);
		// Factories for UnityAction with no argument or one argument, matching the UnityEvent
		// variants just registered. A script uses them to build a listener for AddListener on a
		// UnityEvent of the same argument type.
		L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
		L.RegFunction("UnityAction_float", UnityEngine_Events_UnityAction_float);
		L.RegFunction("UnityAction_string", UnityEngine_Events_UnityAction_string);
		L.RegFunction("UnityAction_int", UnityEngine_Events_UnityAction_int);
		L.RegFunction("UnityAction_bool", UnityEngine_Events_UnityAction_bool);
		L.EndModule();
		L.BeginModule("Networking");
		UnityEngine_Networking_UnityWebRequestWrap.Register(L);
		UnityEngine_Networking_DownloadHandlerBufferWrap.Register(L);
		UnityEngine_Networking_DownloadHandlerWrap.Register(L);
		L.EndModule();
		L.BeginModule("EventSystems");
		UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
		UnityEngine_EventSystems_BaseRaycasterWrap.Register(L);
		L.EndModule();
		// The Camera, Canvas, Application, AudioClip and RectTransform modules hold only delegate
		// types nested in those Unity classes. Each is closed before the next opens, so they are
		// siblings under UnityEngine.
		L.BeginModule("Camera");
		L.RegFunction("CameraCallback", UnityEngine_Camera_CameraCallback);
		L.EndModule();
		L.BeginModule("Canvas");
		L.RegFunction("WillRenderCanvases", UnityEngine_Canvas_WillRenderCanvases);
		L.EndModule();
		L.BeginModule("Application");
		L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
		L.RegFunction("LowMemoryCallback", UnityEngine_Application_LowMemoryCallback);
		L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
		L.EndModule();
		L.BeginModule("AudioClip");
		L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
		L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
		L.EndModule();
		L.BeginModule("RectTransform");
		L.RegFunction("ReapplyDrivenProperties", UnityEngine_RectTransform_ReapplyDrivenProperties);
		L.EndModule();
		// Closes UnityEngine and returns to the global level.
		L.EndModule();
		// Wrappers for the project's own LuaFramework types; scripts reach them as
		// LuaFramework.TypeName.
		L.BeginModule("LuaFramework");
		LuaFramework_GameStartUpWrap.Register(L);
		LuaFramework_UtilWrap.Register(L);
		LuaFramework_AppConstWrap.Register(L);
		LuaFramework_LuaHelperWrap.Register(L);
		LuaFramework_ByteBufferWrap.Register(L);
		LuaFramework_LuaBehaviourWrap.Register(L);
		LuaFramework_GameXyFarmManagerWrap.Register(L);
		LuaFramework_LuaManagerWrap.Register(L);
		LuaFramework_PanelManagerWrap.Register(L);
		LuaFramework_SoundManagerWrap.Register(L);
		LuaFramework_ParticleManagerWrap.Register(L);
		LuaFramework_TimerManagerWrap.Register(L);
		LuaFramework_ThreadManagerWrap.Register(L);
		LuaFramework_NetworkManagerWrap.Register(L);
		LuaFramework_ResourceManagerWrap.Register(L);
		LuaFramework_CheckPointManagerWrap.Register(L);
		LuaFramework_AdJsonRootWrap.Register(L);
		LuaFramework_AdsItemWrap.Register(L);
		L.EndModule();
		L.BeginModule("Umeng");
		Umeng_GAWrap.Register(L);
		Umeng_AnalyticsWrap.Register(L);
		L.EndModule();
		// System wrappers for DateTime, TimeSpan and TimeZone, plus factories for the generic
		// Action, Func, Predicate and Comparison delegates that C# APIs expect. Only the listed
		// closed generic types exist, so a script that needs, say, Action<float> has no factory
		// here.
		L.BeginModule("System");
		System_DateTimeWrap.Register(L);
		System_TimeSpanWrap.Register(L);
		System_TimeZoneWrap.Register(L);
		L.RegFunction("Action", System_Action);
		L.RegFunction("Predicate_int", System_Predicate_int);
		L.RegFunction("Action_int", System_Action_int);
		L.RegFunction("Comparison_int", System_Comparison_int);
		L.RegFunction("Func_int_int", System_Func_int_int);
		L.RegFunction("Action_bool", System_Action_bool);
		L.RegFunction("Action_string", System_Action_string);
		L.RegFunction("Func_bool", System_Func_bool);
		L.RegFunction("Action_UnityEngine_AsyncOperation", System_Action_UnityEngine_AsyncOperation);
		L.RegFunction("Action_NotiData", System_Action_NotiData);
		// Xml nests inside System and Schema nests inside Xml, so the last factory is
		// System.Xml.Schema.ValidationEventHandler. The three EndModule calls after it close
		// Schema, Xml and System in that order.
		L.BeginModule("Xml");
		System_Xml_XmlDocumentWrap.Register(L);
		System_Xml_XmlNodeListWrap.Register(L);
		System_Xml_XmlElementWrap.Register(L);
		System_Xml_XmlNodeWrap.Register(L);
		System_Xml_XmlLinkedNodeWrap.Register(L);
		L.RegFunction("XmlNodeChangedEventHandler", System_Xml_XmlNodeChangedEventHandler);
		L.BeginModule("Schema");
		L.RegFunction("ValidationEventHandler", System_Xml_Schema_ValidationEventHandler);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// The four download callback factories go under the name WWWHelper, so scripts write
		// WWWHelper.WWWFinishDownLoad(fn) and the like.
		L.BeginModule("WWWHelper");
		L.RegFunction("WWWBeginDownLoad", WWWHelper_WWWBeginDownLoad);
		L.RegFunction("WWWDownloadGrogress", WWWHelper_WWWDownloadGrogress);
		L.RegFunction("WWWFinishDownLoad", WWWHelper_WWWFinishDownLoad);
		L.RegFunction("WWWDownLoadError", WWWHelper_WWWDownLoadError);
		L.EndModule();
		// Closes the global module opened with BeginModule(null); the preload registration that
		// follows sits outside any open module.
		L.EndModule();
		// Preload entries do not register a type now. Each pairs a require name with an opener
		// below and the C# type, so the wrapper is built only when a script first requires that
		// name, which keeps these types out of the startup cost measured here.
		L.BeginPreLoad();
		L.AddPreLoad("UnityEngine.BoxCollider", LuaOpen_UnityEngine_BoxCollider, typeof(UnityEngine.BoxCollider));
		L.AddPreLoad("UnityEngine.MeshCollider", LuaOpen_UnityEngine_MeshCollider, typeof(UnityEngine.MeshCollider));
		L.AddPreLoad("UnityEngine.SphereCollider", LuaOpen_UnityEngine_SphereCollider, typeof(UnityEngine.SphereCollider));
		L.AddPreLoad("UnityEngine.CharacterController", LuaOpen_UnityEngine_CharacterController, typeof(UnityEngine.CharacterController));
		L.AddPreLoad("UnityEngine.CapsuleCollider", LuaOpen_UnityEngine_CapsuleCollider, typeof(UnityEngine.CapsuleCollider));
		L.AddPreLoad("UnityEngine.Animation", LuaOpen_UnityEngine_Animation, typeof(UnityEngine.Animation));
		L.AddPreLoad("UnityEngine.AnimationClip", LuaOpen_UnityEngine_AnimationClip, typeof(UnityEngine.AnimationClip));
		L.AddPreLoad("UnityEngine.AnimationState", LuaOpen_UnityEngine_AnimationState, typeof(UnityEngine.AnimationState));
		L.AddPreLoad("UnityEngine.RenderTexture", LuaOpen_UnityEngine_RenderTexture, typeof(UnityEngine.RenderTexture));
		L.AddPreLoad("UnityEngine.Rigidbody", LuaOpen_UnityEngine_Rigidbody, typeof(UnityEngine.Rigidbody));
		L.EndPreLoad();
		// Logs the seconds spent in Bind as current realtime minus t; for example, a start of 2.50
		// and an end of 2.73 logs 0.23. Only the eager registrations are counted, because the
		// preload openers run later.
		Debugger.Log("Register lua type cost time: {0}", UnityEngine.Time.realtimeSinceStartup - t);
	}

	/// <summary>
	/// Lua-callable factory for DG.Tweening.TweenCallback delegates. The attribute lets AOT builds
	/// hand this static method to native Lua as a C function pointer. The method follows the Lua
	/// C-function contract: its arguments are on L's stack, and its return value is the number of
	/// results it pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_TweenCallback(System.IntPtr L)
	{
		// The whole body sits in a try so that no managed exception unwinds through the native Lua
		// frames that called in; the catch turns it into a Lua error instead.
		try
		{
			// The number of arguments the script passed. One means a plain function; any other
			// count is treated as a function plus a self table. Zero arguments also take the
			// second branch, where the check on index 1 throws.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Throws if argument 1 is not a Lua function, and the catch reports that as a Lua
				// error.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// Wraps the Lua function so that invoking the delegate from C# calls back into Lua
				// with the delegate's arguments.
				System.Delegate o = DelegateTraits<DG.Tweening.TweenCallback>.Create(func);
				// Leaves the delegate on the Lua stack as the single result.
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// Argument 2 must be a table. It is bound as self so the Lua function receives it
				// as its first argument, like a method declared with colon syntax. Arguments past
				// the second are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.TweenCallback>.Create(func, self);
				ToLua.Push(L, o);
			}

			// One value, the delegate, goes back to Lua.
			return 1;
		}
		catch(System.Exception e)
		{
			// toluaL_exception raises the exception as a Lua error, and its return value is passed
			// through as this callback's result count.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The same two-shape factory as TweenCallback, but for the generic TweenCallback&lt;int&gt;,
	/// whose delegate passes one int on to the Lua function when invoked. A script calls
	/// DG.Tweening.TweenCallback_int(fn) or DG.Tweening.TweenCallback_int(fn, self).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_TweenCallback_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.TweenCallback<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.TweenCallback<int>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;float&gt;. Whatever the Lua function returns becomes the delegate's float
	/// result when DOTween reads the current value. Pair it with DOSetter_float for a float tween.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_float(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;float&gt;. Each invocation passes the current float to the Lua function,
	/// which stores it wherever the script keeps the tweened value; with self given, the call is
	/// fn(self, value).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_float(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The double counterpart of DOGetter_float. Lua numbers are doubles, so a double value crosses
	/// in either direction without changing representation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_double(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;double&gt;. As with the other setters, argument 2 is read only when the
	/// call has some count other than one, so fn alone gives an unbound callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_double(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;int&gt;; the Lua function's result is delivered to C# as the delegate's
	/// int return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;int&gt;; the int produced on each invocation reaches Lua as a number
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;uint&gt;. Unsigned values up to 4294967295 fit exactly in a Lua double,
	/// so a script can return the full range.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_uint(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;uint&gt;. Only the delegate type differs from DOSetter_int; the branch on
	/// argument count and the error path are the same.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_uint(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;long&gt;. Only the delegate type changes from the float version, and the
	/// Lua-side name DOGetter_long comes from the RegFunction call in Bind, not from this method's
	/// name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_long(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;long&gt;. As with every factory here, a second argument that is not a
	/// table makes CheckLuaTable throw, so the script sees a Lua error instead of a delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_long(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;ulong&gt;; when called with fn and self, the Lua function runs as
	/// fn(self) on each read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_ulong(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;ulong&gt;; each invocation hands the new ulong to the Lua function, after
	/// self when one was bound.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_ulong(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;string&gt; for string tweens; the Lua function returns the current
	/// string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_string(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;string&gt;; the Lua function receives each intermediate string the tween
	/// produces.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_string(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter over DOTween's Vector2Wrapper surrogate instead of UnityEngine.Vector2.
	/// Because the delegate type names the surrogate, it fits only DOTween APIs that take
	/// DOGetter&lt;Vector2Wrapper&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The setter partner of the Vector2Wrapper getter. The two must use the same surrogate type to
	/// be usable together in one tween.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;Vector3Wrapper&gt;. It is separate from DOGetter_UnityEngine_Vector3
	/// further down, which uses Unity's own Vector3, so the script must pick the one the target
	/// API's signature asks for.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;Vector3Wrapper&gt;, the setter side for the same surrogate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;Vector4Wrapper&gt;; the count check and self handling are the same as in
	/// the scalar getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;Vector4Wrapper&gt;. The pushed delegate is the only return value, so a
	/// script assigns it directly, for example local s =
	/// DG.Tweening.Core.DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(fn).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;QuaternionWrapper&gt;. Lua reaches it under DG.Tweening.Core because it
	/// was registered while that module was open.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;QuaternionWrapper&gt;; the Lua function is invoked with the rotation
	/// value each time the delegate runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;ColorWrapper&gt; for colour tweens that go through DOTween's surrogate
	/// colour type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;ColorWrapper&gt;. With a self table the call becomes fn(self, color), so
	/// one Lua object can own several setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;UnityEngine.Rect&gt;, using Unity's Rect directly instead of a surrogate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;UnityEngine.Rect&gt;, the pair of the Rect getter above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Rect(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;UnityEngine.RectOffset&gt;. RectOffset is a class, so the Lua function
	/// can hand back a reference to an existing instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;UnityEngine.RectOffset&gt;; the Lua function receives the RectOffset
	/// value on each invocation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOGetter&lt;UnityEngine.Vector3&gt;, the last getter registered under Core in Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds DOSetter&lt;UnityEngine.Vector3&gt;, the last of the DOTween factories; after its
	/// registration Bind's three EndModule calls leave the DG tree.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds InputField.OnValidateInput delegates, reached as
	/// UnityEngine.UI.InputField.OnValidateInput. The Lua function receives the text, the character
	/// index and the added character, and its return value becomes the character the field inserts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a parameterless UnityAction, the type that AddListener on a Button's onClick takes.
	/// For example, UnityEngine.Events.UnityAction(fn) yields a delegate that calls fn() with no
	/// arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UnityAction&lt;float&gt;, matching UnityEvent&lt;float&gt; listeners such as a
	/// slider's value change; the Lua function receives the new value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_float(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<float>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<float>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UnityAction&lt;string&gt;, which fits UnityEvent&lt;string&gt; listeners such as text
	/// submitted from an input field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_string(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<string>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<string>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UnityAction&lt;int&gt;, which fits UnityEvent&lt;int&gt; listeners such as a
	/// dropdown's selected index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<int>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UnityAction&lt;bool&gt;, which fits UnityEvent&lt;bool&gt; listeners such as a
	/// toggle's on/off change; the call is fn(self, isOn) when bound to a table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_bool(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Camera.CameraCallback; the Lua function receives the Camera argument that this
	/// delegate type carries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Camera_CameraCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Canvas.WillRenderCanvases, a parameterless delegate, so the Lua function is called
	/// with no arguments apart from any bound self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Application.AdvertisingIdentifierCallback; the Lua function receives the values that
	/// this callback type declares, in order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Application.LowMemoryCallback, which takes no arguments, so the Lua function is
	/// called bare or with only its bound self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Application_LowMemoryCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Application.LogCallback; the Lua function receives the log text, the stack trace and
	/// the log type in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Application_LogCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Application.LogCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Application.LogCallback>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds AudioClip.PCMReaderCallback; its single argument is the float sample array the
	/// callback is expected to fill.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds AudioClip.PCMSetPositionCallback; the Lua function receives the new read position as
	/// an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds RectTransform.ReapplyDrivenProperties; the Lua function receives the RectTransform
	/// whose driven properties are to be reapplied.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a parameterless System.Action, the most general no-argument callback; scripts reach
	/// it as System.Action(fn).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Predicate&lt;int&gt;. The Lua function takes an int and its result becomes the
	/// predicate's bool; for example, a function returning n &gt; 3 makes the delegate return true
	/// for 5 and false for 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Predicate_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Predicate<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Predicate<int>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Action&lt;int&gt;; one int passes through to the Lua function on each invocation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<int>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Comparison&lt;int&gt;, whose result sign orders two ints. For a and b of 2 and 5,
	/// returning a - b gives -3, so 2 sorts first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Comparison_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Comparison<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Comparison<int>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Func&lt;int, int&gt;. The Lua function takes one int and returns one; for example,
	/// returning x * 2 maps 4 to 8.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Func_int_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Func<int, int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Func<int, int>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Action&lt;bool&gt;; the single bool reaches Lua as true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_bool(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<bool>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<bool>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Action&lt;string&gt;, handing one string to the Lua function each time it is invoked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_string(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<string>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<string>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Func&lt;bool&gt;. The Lua function takes no arguments, and its return value becomes
	/// the delegate's bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Func_bool(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Func<bool>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Func<bool>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Action&lt;AsyncOperation&gt;, the shape of a completion callback that receives the
	/// finished operation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_AsyncOperation(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Action&lt;NotiData&gt;; the wrapped Lua function receives the NotiData instance as
	/// its argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_NotiData(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<NotiData>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<NotiData>>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds XmlNodeChangedEventHandler; the Lua function receives the sender and the event
	/// arguments in the usual .NET event-handler order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Xml_XmlNodeChangedEventHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Xml.XmlNodeChangedEventHandler>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Xml.XmlNodeChangedEventHandler>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds System.Xml.Schema.ValidationEventHandler, the most deeply nested registration in
	/// Bind's System tree. Its arguments are the sender and the validation event data.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Xml_Schema_ValidationEventHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Xml.Schema.ValidationEventHandler>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Xml.Schema.ValidationEventHandler>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The first of the four WWWHelper callback factories. Each is built the same way and reached
	/// as WWWHelper.Name(fn) or WWWHelper.Name(fn, self).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WWWHelper_WWWBeginDownLoad(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<WWWHelper.WWWBeginDownLoad>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<WWWHelper.WWWBeginDownLoad>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds WWWHelper.WWWDownloadGrogress. The Lua name keeps that exact spelling, so scripts
	/// must call WWWHelper.WWWDownloadGrogress.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WWWHelper_WWWDownloadGrogress(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<WWWHelper.WWWDownloadGrogress>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<WWWHelper.WWWDownloadGrogress>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds WWWHelper.WWWFinishDownLoad. As with the others, a first argument that is not a
	/// function raises a Lua error instead of returning a value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WWWHelper_WWWFinishDownLoad(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<WWWHelper.WWWFinishDownLoad>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<WWWHelper.WWWFinishDownLoad>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds WWWHelper.WWWDownLoadError, the last delegate factory; the preload openers follow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WWWHelper_WWWDownLoadError(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<WWWHelper.WWWDownLoadError>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<WWWHelper.WWWDownLoadError>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for the UnityEngine.BoxCollider preload entry, run when a script first requires that
	/// name. It recovers the managed LuaState from the native pointer, reopens UnityEngine in
	/// preload mode so the type lands under that name, registers the wrapper, and finishes with
	/// EndPreModule.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_BoxCollider(System.IntPtr L)
	{
		try
		{
			// LuaState.Get maps the native pointer back to the managed state object. l is that
			// object, while L stays the raw pointer that EndPreModule needs.
			LuaState l = LuaState.Get(L);
			l.BeginPreModule("UnityEngine");
			UnityEngine_BoxColliderWrap.Register(l);
			// The reference to the metatable just built for BoxCollider, handed to EndPreModule so
			// the result it produces belongs to this type.
			int reference = l.GetMetaReference(typeof(UnityEngine.BoxCollider));
		l.EndPreModule(L, reference);
			// One value goes back to the loader that invoked this opener.
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The same opener steps for UnityEngine.MeshCollider. The typeof in GetMetaReference must name
	/// the same type as the wrapper registered just before it and the typeof given to AddPreLoad in
	/// Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_MeshCollider(System.IntPtr L)
	{
		try
		{
			LuaState l = LuaState.Get(L);
			l.BeginPreModule("UnityEngine");
			UnityEngine_MeshColliderWrap.Register(l);
			int reference = l.GetMetaReference(typeof(UnityEngine.MeshCollider));
		l.EndPreModule(L, reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for UnityEngine.SphereCollider; any exception during registration becomes a Lua error
	/// where the script required the name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_SphereCollider(System.IntPtr L)
	{
		try
		{
			LuaState l = LuaState.Get(L);
			l.BeginPreModule("UnityEngine");
			UnityEngine_SphereColliderWrap.Register(l);
			int reference = l.GetMetaReference(typeof(UnityEngine.SphereCollider));
		l.EndPreModule(L, reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for UnityEngine.CharacterController. Like the others, it registers into UnityEngine,
	/// which matches the prefix of its preload name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_CharacterController(System.IntPtr L)
	{
		try
		{
			LuaState l = LuaState.Get(L);
			l.BeginPreModule("UnityEngine");
			UnityEngine_CharacterControllerWrap.Register(l);
			int reference = l.GetMetaReference(typeof(UnityEngine.CharacterController));
		l.EndPreModule(L, reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for UnityEngine.CapsuleCollider, the last of the collider-related entries in Bind's
	/// preload list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_CapsuleCollider(System.IntPtr L)
	{
		try
		{
			LuaState l = LuaState.Get(L);
			l.BeginPreModule("UnityEngine");
			UnityEngine_CapsuleColliderWrap.Register(l);
			int reference = l.GetMetaReference(typeof(UnityEngine.CapsuleCollider));
		l.EndPreModule(L, reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for UnityEngine.Animation. It registers only the Animation wrapper; AnimationClip and
	/// AnimationState have separate preload entries and openers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_Animation(System.IntPtr L)
	{
		try
		{
			LuaState l = LuaState.Get(L);
			l.BeginPreModule("UnityEngine");
			UnityEngine_AnimationWrap.Register(l);
			int reference = l.GetMetaReference(typeof(UnityEngine.Animation));
		l.EndPreModule(L, reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for UnityEngine.AnimationClip, following the same sequence: begin the module,
	/// register, take the reference, end the module.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimationClip(System.IntPtr L)
	{
		try
		{
			LuaState l = LuaState.Get(L);
			l.BeginPreModule("UnityEngine");
			UnityEngine_AnimationClipWrap.Register(l);
			int reference = l.GetMetaReference(typeof(UnityEngine.AnimationClip));
		l.EndPreModule(L, reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for UnityEngine.AnimationState. It is registered lazily like the others, so its cost
	/// stays out of Bind's timing log.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimationState(System.IntPtr L)
	{
		try
		{
			LuaState l = LuaState.Get(L);
			l.BeginPreModule("UnityEngine");
			UnityEngine_AnimationStateWrap.Register(l);
			int reference = l.GetMetaReference(typeof(UnityEngine.AnimationState));
		l.EndPreModule(L, reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for UnityEngine.RenderTexture. BeginPreModule and EndPreModule must stay paired, as
	/// BeginModule and EndModule do in Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_RenderTexture(System.IntPtr L)
	{
		try
		{
			LuaState l = LuaState.Get(L);
			l.BeginPreModule("UnityEngine");
			UnityEngine_RenderTextureWrap.Register(l);
			int reference = l.GetMetaReference(typeof(UnityEngine.RenderTexture));
		l.EndPreModule(L, reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for UnityEngine.Rigidbody, the last preload entry. Adding another lazy type takes an
	/// AddPreLoad line in Bind plus an opener shaped like this one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_Rigidbody(System.IntPtr L)
	{
		try
		{
			LuaState l = LuaState.Get(L);
			l.BeginPreModule("UnityEngine");
			UnityEngine_RigidbodyWrap.Register(l);
			int reference = l.GetMetaReference(typeof(UnityEngine.Rigidbody));
		l.EndPreModule(L, reference);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
