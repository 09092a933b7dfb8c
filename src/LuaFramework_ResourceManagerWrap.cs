/*
 * Binds LuaFramework.ResourceManager to Lua so that scripts can load asset bundles, prefabs,
 * scenes and XML, and can swap sprites and materials on transforms. Register installs one callback
 * per method name. At call time each callback reads the manager from stack slot 1 (Lua colon
 * syntax), converts the remaining slots to C# values, calls the manager and pushes at most one
 * result. Methods that have two C# overloads choose between them by counting stack slots with
 * lua_gettop, not by checking types. The loaders that take a LuaFunction return nothing here, so
 * that function is their only way to hand anything back to Lua.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.ResourceManager: 23 methods.
public class LuaFramework_ResourceManagerWrap
{
	public static void Register(LuaState L)
	{
		// Manager is given as the base so that members not listed below resolve through Manager's
		// binding. Every RegFunction call must sit between BeginClass and EndClass.
		L.BeginClass(typeof(LuaFramework.ResourceManager), typeof(Manager), null);
		L.RegFunction("Initialize", new LuaCSFunction(LuaFramework_ResourceManagerWrap.Initialize));
		L.RegFunction("GetAssetBundleDependencies", new LuaCSFunction(LuaFramework_ResourceManagerWrap.GetAssetBundleDependencies));
		L.RegFunction("LoadAssetInAB", new LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadAssetInAB));
		L.RegFunction("LoadPrefab", new LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadPrefab));
		L.RegFunction("LoadResourcePrefab", new LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadResourcePrefab));
		L.RegFunction("LoadScene", new LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadScene));
		L.RegFunction("LoadSceneSync", new LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadSceneSync));
		L.RegFunction("LoadSceneAsync", new LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadSceneAsync));
		L.RegFunction("LoadAssetBundle", new LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadAssetBundle));
		L.RegFunction("SetGrayMaterial", new LuaCSFunction(LuaFramework_ResourceManagerWrap.SetGrayMaterial));
		L.RegFunction("SetCellMaterial", new LuaCSFunction(LuaFramework_ResourceManagerWrap.SetCellMaterial));
		L.RegFunction("SetMaterial", new LuaCSFunction(LuaFramework_ResourceManagerWrap.SetMaterial));
		L.RegFunction("SetCameraTexture", new LuaCSFunction(LuaFramework_ResourceManagerWrap.SetCameraTexture));
		L.RegFunction("SetAnimalRawImage", new LuaCSFunction(LuaFramework_ResourceManagerWrap.SetAnimalRawImage));
		L.RegFunction("SetItemImageSprite", new LuaCSFunction(LuaFramework_ResourceManagerWrap.SetItemImageSprite));
		L.RegFunction("SetButtonImageSprite", new LuaCSFunction(LuaFramework_ResourceManagerWrap.SetButtonImageSprite));
		L.RegFunction("SetRechargeImageSprite", new LuaCSFunction(LuaFramework_ResourceManagerWrap.SetRechargeImageSprite));
		L.RegFunction("ChangeLockBtnSprite", new LuaCSFunction(LuaFramework_ResourceManagerWrap.ChangeLockBtnSprite));
		L.RegFunction("ChangeFamilySprite", new LuaCSFunction(LuaFramework_ResourceManagerWrap.ChangeFamilySprite));
		L.RegFunction("ChangeLandProductSprite", new LuaCSFunction(LuaFramework_ResourceManagerWrap.ChangeLandProductSprite));
		L.RegFunction("ChangeSprite", new LuaCSFunction(LuaFramework_ResourceManagerWrap.ChangeSprite));
		L.RegFunction("LoadXmlStr", new LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadXmlStr));
		L.RegFunction("LoadShaders", new LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadShaders));
		// With this entry, == between two manager userdata values uses UnityEngine.Object
		// equality.
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_ResourceManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The marshalling attribute is required for native callbacks under ahead-of-time compilation.
	/// The return value counts the results pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		int result;
		try
		{
			// Only the manager itself is expected, so Lua calls rm:Initialize(). A missing or
			// extra argument raises a Lua error from CheckArgsCount.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			resourceManager.Initialize();
			result = 0;
		}
		catch (Exception e)
		{
			// Any C# exception thrown by the manager is re-raised as a Lua error here, so it
			// reaches the calling script as an ordinary Lua error.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetBundleDependencies(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			string assetbundleName = ToLua.CheckString(L, 2);
			string[] o = resourceManager.GetAssetBundleDependencies(assetbundleName);
			// The whole string array is pushed as a single Lua value, so Lua receives one result
			// rather than one value per dependency name.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetInAB(IntPtr L)
	{
		int result;
		try
		{
			// Five slots are expected: the manager, the bundle name, the asset name, a type given
			// as a string, and a Lua function.
			ToLua.CheckArgsCount(L, 5);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			string abName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			string type = ToLua.CheckString(L, 4);
			// The LuaFunction is handed to the manager as it is. Since this wrapper returns 0,
			// whatever the load yields can reach Lua only through this function.
			LuaFunction func = ToLua.CheckLuaFunction(L, 5);
			resourceManager.LoadAssetInAB(abName, assetName, type, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadPrefab(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			string abName = ToLua.CheckString(L, 2);
			// The third argument is read as an object array, and every element goes through
			// Convert.ToString. As a result, a numeric element such as 7 becomes the string "7",
			// and the manager always receives a string array of the same length.
			string[] assetNames = Array.ConvertAll(ToLua.CheckObjectArray(L, 3), Convert.ToString);
			LuaFunction func = ToLua.CheckLuaFunction(L, 4);
			resourceManager.LoadPrefab(abName, assetNames, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadResourcePrefab(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			UnityEngine.GameObject o = resourceManager.LoadResourcePrefab(path);
			// The loaded GameObject is pushed using its sealed type's metatable, giving Lua one
			// result.
			ToLua.PushSealed<UnityEngine.GameObject>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadScene(IntPtr L)
	{
		int result;
		try
		{
			// Only the count decides which overload runs: 3 slots (manager, bundle, scene) call
			// LoadScene without a callback, and 4 call the one with a Lua function. A call such as
			// rm:LoadScene(ab, name, 123) therefore picks the callback overload and then fails in
			// CheckLuaFunction rather than trying the other overload.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
				string abName = ToLua.CheckString(L, 2);
				string sceneName = ToLua.CheckString(L, 3);
				resourceManager.LoadScene(abName, sceneName);
				result = 0;
			}
			else if (num == 4)
			{
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
				string abName = ToLua.CheckString(L, 2);
				string sceneName = ToLua.CheckString(L, 3);
				LuaFunction func = ToLua.CheckLuaFunction(L, 4);
				resourceManager.LoadScene(abName, sceneName, func);
				result = 0;
			}
			else
			{
				// Any other count, for example 2 or 5, raises a Lua error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.ResourceManager.LoadScene");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadSceneSync(IntPtr L)
	{
		int result;
		try
		{
			// Unlike LoadScene, this method has a single form, so the count is fixed at 3 and no
			// callback can be passed.
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			string abName = ToLua.CheckString(L, 2);
			string sceneName = ToLua.CheckString(L, 3);
			resourceManager.LoadSceneSync(abName, sceneName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadSceneAsync(IntPtr L)
	{
		int result;
		try
		{
			// The same count-based choice as LoadScene applies: 3 slots call the form without a
			// callback, 4 call the form that takes a Lua function.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
				string abName = ToLua.CheckString(L, 2);
				string sceneName = ToLua.CheckString(L, 3);
				resourceManager.LoadSceneAsync(abName, sceneName);
				result = 0;
			}
			else if (num == 4)
			{
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
				string abName = ToLua.CheckString(L, 2);
				string sceneName = ToLua.CheckString(L, 3);
				LuaFunction func = ToLua.CheckLuaFunction(L, 4);
				resourceManager.LoadSceneAsync(abName, sceneName, func);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.ResourceManager.LoadSceneAsync");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetBundle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			string abname = ToLua.CheckString(L, 2);
			UnityEngine.AssetBundle o = resourceManager.LoadAssetBundle(abname);
			// The general Push is used here, so the Lua type is chosen from the bundle's runtime
			// type.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGrayMaterial(IntPtr L)
	{
		int result;
		try
		{
			// With 2 slots the call is SetGrayMaterial(go). With 3 slots the extra isText flag is
			// read by luaL_checkboolean and must be a Lua boolean.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
				// CheckObject<Transform> requires a Transform, so passing a GameObject from Lua is
				// rejected. Scripts pass its transform instead.
				UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				resourceManager.SetGrayMaterial(go);
				result = 0;
			}
			else if (num == 3)
			{
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
				UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				bool isText = LuaDLL.luaL_checkboolean(L, 3);
				resourceManager.SetGrayMaterial(go, isText);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.ResourceManager.SetGrayMaterial");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCellMaterial(IntPtr L)
	{
		int result;
		try
		{
			// This uses the same two-form dispatch as SetGrayMaterial: a Transform alone, or a
			// Transform plus a boolean isText.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
				UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				resourceManager.SetCellMaterial(go);
				result = 0;
			}
			else if (num == 3)
			{
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
				UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				bool isText = LuaDLL.luaL_checkboolean(L, 3);
				resourceManager.SetCellMaterial(go, isText);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.ResourceManager.SetCellMaterial");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMaterial(IntPtr L)
	{
		int result;
		try
		{
			// The two strings are read in order, asset name first and then material name. Both are
			// plain strings, so swapping them is not detected here.
			ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			string materialName = ToLua.CheckString(L, 4);
			resourceManager.SetMaterial(go, assetName, materialName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCameraTexture(IntPtr L)
	{
		int result;
		try
		{
			// This call takes no arguments beyond the manager.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			resourceManager.SetCameraTexture();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAnimalRawImage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			string rawImageName = ToLua.CheckString(L, 3);
			resourceManager.SetAnimalRawImage(go, rawImageName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetItemImageSprite(IntPtr L)
	{
		int result;
		try
		{
			// The sprite setters below all share one shape: manager, a Transform, then an image
			// name string.
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			string imageName = ToLua.CheckString(L, 3);
			resourceManager.SetItemImageSprite(go, imageName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetButtonImageSprite(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			string imageName = ToLua.CheckString(L, 3);
			resourceManager.SetButtonImageSprite(go, imageName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRechargeImageSprite(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			string imageName = ToLua.CheckString(L, 3);
			resourceManager.SetRechargeImageSprite(go, imageName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeLockBtnSprite(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			string imageName = ToLua.CheckString(L, 3);
			resourceManager.ChangeLockBtnSprite(go, imageName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeFamilySprite(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			string imageName = ToLua.CheckString(L, 3);
			resourceManager.ChangeFamilySprite(go, imageName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeLandProductSprite(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			string imageName = ToLua.CheckString(L, 3);
			resourceManager.ChangeLandProductSprite(go, imageName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeSprite(IntPtr L)
	{
		int result;
		try
		{
			// The atlas name precedes the image name. Both are strings, so their order is not
			// checked.
			ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			string atlas = ToLua.CheckString(L, 3);
			string imageName = ToLua.CheckString(L, 4);
			resourceManager.ChangeSprite(go, atlas, imageName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadXmlStr(IntPtr L)
	{
		int result;
		try
		{
			// The meaning of slot 2 depends on the count. With 2 slots it is the XML name. With 3
			// slots it is the bundle name, and the XML name moves to slot 3.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
				string xmlName = ToLua.CheckString(L, 2);
				System.Xml.XmlNode o = resourceManager.LoadXmlStr(xmlName);
				// PushObject chooses the Lua type from the node's runtime type rather than the
				// declared XmlNode.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 3)
			{
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
				string bundleName = ToLua.CheckString(L, 2);
				string xmlName = ToLua.CheckString(L, 3);
				System.Xml.XmlNode o = resourceManager.LoadXmlStr(bundleName, xmlName);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.ResourceManager.LoadXmlStr");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadShaders(IntPtr L)
	{
		int result;
		try
		{
			// Like Initialize, this takes only the manager, so rm:LoadShaders() is the only
			// accepted form.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)ToLua.CheckObject<LuaFramework.ResourceManager>(L, 1);
			resourceManager.LoadShaders();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A value that is not a UnityEngine.Object makes the cast throw, which becomes a Lua
			// error. Destroyed objects compare equal to null under Unity's ==.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
